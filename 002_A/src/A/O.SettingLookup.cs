namespace A
{
    public sealed partial class O
    {
        /// <summary>
        /// The numeric setting stored under this key (ComponentInfo.DZ reads a group's PMI factor this way).
        /// </summary>
        public static double V(string key)
        {
            return ReadSettingValue(key);
        }
    }
}
