namespace A {
    /// <summary>
    /// The two reference chart file name switches, stored like ShowFileNameOnSampleChart under the
    /// key names that SettingKey already lists.
    /// </summary>
	public sealed partial class UserSettings {
        /// <summary>
        /// Gets/sets the reference 1 chart file name visibility.
        /// </summary>
        public static bool ShowFileNameOnReference1Chart {
            get {
                string root = ID.LZ();
                // Only "1" reads as true.
                return OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.ShowFileNameOnReference1Chart.ToString()) == "1";
            }
            set {
                string root = ID.LZ();
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.ShowFileNameOnReference1Chart.ToString(), value ? "1" : "0");
            }
        }

        /// <summary>
        /// Gets/sets the reference 2 chart file name visibility.
        /// </summary>
        public static bool ShowFileNameOnReference2Chart {
            get {
                string root = ID.LZ();
                return OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.ShowFileNameOnReference2Chart.ToString()) == "1";
            }
            set {
                string root = ID.LZ();
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.ShowFileNameOnReference2Chart.ToString(), value ? "1" : "0");
            }
        }
	}
}
