using System;
using System.Drawing;
using System.Windows.Forms;
using A;
using DragonII;

namespace DragonIIDHA
{
    /// <summary>
    /// Fonts, colours and helpers shared by the history and notes forms. Fonts follow the chart
    /// and grid font chosen in the user settings; grid colours are the program's grid colours.
    /// </summary>
    public static class CustomControls
    {
        public static Font NormalFont
        {
            get { return new Font(UserSettings.FontName, UserSettings.FontSize); }
        }

        public static Font NormalFontButton
        {
            get { return new Font(UserSettings.FontName, UserSettings.FontSize); }
        }

        public static Font GridFont
        {
            get { return new Font(UserSettings.FontName, UserSettings.FontSize); }
        }

        public static Color GridWriteColor
        {
            get { return ID.GridWriteColor; }
        }

        public static Color GridReadOnlyColor
        {
            get { return ID.GridReadOnlyColor; }
        }

        /// <summary>
        /// Paraffins take the program's paraffin colour and blind spots the colour of found but
        /// unidentified peaks; every other type is written in the normal text colour.
        /// </summary>
        public static Color GetColor(CType type)
        {
            if (type == CType.Paraffin) return ID.GetHydroCarborateColor(VD.EI.Paraffin);
            if (type == CType.BlindSpot) return RB.UnIdentifiedNormalParaffinColor;
            return SystemColors.ControlText;
        }

        /// <summary>
        /// The type named by the text, in any case. Text naming no type is treated like a row
        /// without a type, as a blind spot.
        /// </summary>
        public static CType Parse(string text)
        {
            CType type;
            if (Enum.TryParse(text, true, out type) && Enum.IsDefined(typeof(CType), type)) return type;
            return CType.BlindSpot;
        }

        public static void CopyToClipboard(DataGridView grid)
        {
            ID.ExportGridToClipboard(grid);
        }
    }
}
