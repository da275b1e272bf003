using System;
using System.Drawing;

namespace A
{
    /// <summary>
    /// Names used by CD.2 for colours, titles and texts. The colours, the title and the file
    /// filter are the ones RB holds. The message texts are not in this source, so reading one
    /// throws NotSupportedException.
    /// </summary>
    public static class Constants
    {
        public static string MessageBoxTitle => RB.MessageBoxTitle;

        public static Color UnIdentifiedNormalParaffinColor => RB.UnIdentifiedNormalParaffinColor;

        public static Color IdentifiedNormalParaffinReferenceColor => RB.IdentifiedNormalParaffinReferenceColor;

        /// <summary>
        /// The file filter of the reference save dialog, the one Dragon/_..cs passes as RB.H.
        /// </summary>
        public static string H => RB.H;

        /// <summary>
        /// The name an unassigned peak is given: the same value CD.3 passes to UE.FZ when it
        /// unassigns a peak with the same four calls.
        /// </summary>
        public static string UI_PARAFFIN_GROUP_UNUSED => WC.E(7893);

        public static string MSG_DT001 => throw NotInSource(nameof(MSG_DT001));

        public static string MSG_DT002 => throw NotInSource(nameof(MSG_DT002));

        public static string MSG_DT002_1 => throw NotInSource(nameof(MSG_DT002_1));

        public static string MSG_DT003 => throw NotInSource(nameof(MSG_DT003));

        public static string MSG_DT008 => throw NotInSource(nameof(MSG_DT008));

        public static string MSG_DT009 => throw NotInSource(nameof(MSG_DT009));

        public static string MSG_DT010 => throw NotInSource(nameof(MSG_DT010));

        public static string MSG_DT011 => throw NotInSource(nameof(MSG_DT011));

        public static string MSG_DT012 => throw NotInSource(nameof(MSG_DT012));

        public static string MSG_DT023 => throw NotInSource(nameof(MSG_DT023));

        public static string MSG_DT024 => throw NotInSource(nameof(MSG_DT024));

        public static string MSG_DT025 => throw NotInSource(nameof(MSG_DT025));

        public static string MSG_DT026 => throw NotInSource(nameof(MSG_DT026));

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The text of Constants." + name + " is not in this source.");
        }
    }
}
