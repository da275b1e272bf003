using System.Drawing;

namespace A
{
    /// <summary>
    /// Names for colours, titles and texts. The colours, the title and the file filter are the
    /// ones RB holds.
    /// </summary>
    public static class Constants
    {
        public static string MessageBoxTitle => RB.MessageBoxTitle;

        public static Color UnIdentifiedNormalParaffinColor => RB.UnIdentifiedNormalParaffinColor;

        public static Color IdentifiedNormalParaffinReferenceColor => RB.IdentifiedNormalParaffinReferenceColor;

        /// <summary>
        /// The file filter of the reference save dialog, the one Dragon/MainFormProcesses.cs passes as RB.H.
        /// </summary>
        public static string H => RB.H;

        /// <summary>
        /// The name an unassigned peak is given: the same value CD.SampleCommands passes to UE.FZ when it
        /// unassigns a peak with the same four calls.
        /// </summary>
        public static string UI_PARAFFIN_GROUP_UNUSED => WC.E(7893);
    }
}
