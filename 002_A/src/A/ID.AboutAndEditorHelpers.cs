using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DragonIIDHA;

namespace A
{
    /// <summary>
    /// The names the About box (Dragon.DHA.Dialogs.WE) and the component-library editor
    /// (DragonIIDHA.GT) use for ID's helpers.
    /// </summary>
    public static partial class ID
    {
        /// <summary>
        /// The product, company and copyright lines of the About box.
        /// </summary>
        public static string AZ()
        {
            return GetAssemblyProduct();
        }

        public static string PZ()
        {
            return GetAssemblyCompany();
        }

        public static string MZ()
        {
            return GetAssemblyCopyright();
        }

        /// <summary>
        /// The second usage line of the About box: the process file version (JZ in ID.cs's
        /// declaration order).
        /// </summary>
        public static string JZ()
        {
            return GetProcessVersion();
        }

        /// <summary>
        /// Shows or clears the busy cursor and status text, as HandleCursor does.
        /// </summary>
        public static void ShowStatusMessage(Form self, bool on, string msg)
        {
            HandleCursor(self, on, msg);
        }

        /// <summary>
        /// The class of a component name, by the library editor's naming rules.
        /// </summary>
        public static DHEnums.ComponentGroup GetComponentGroup(string name)
        {
            if (ComponentRules.IsParaffin(name)) return DHEnums.ComponentGroup.Paraffin;
            if (ComponentRules.IsIsoParaffin(name)) return DHEnums.ComponentGroup.IsoParaffin;
            if (ComponentRules.IsAromatic(name)) return DHEnums.ComponentGroup.Aromatic;
            if (ComponentRules.IsNaphthene(name)) return DHEnums.ComponentGroup.Naphthene;
            if (ComponentRules.IsOlefin(name)) return DHEnums.ComponentGroup.Olefin;
            if (ComponentRules.IsOxygenate(name)) return DHEnums.ComponentGroup.Oxygenate;
            return DHEnums.ComponentGroup.Unknown;
        }

        /// <summary>
        /// The colour of a component class, the same colours GetHydroCarborateColor gives.
        /// </summary>
        public static Color GetComponentColor(DHEnums.ComponentGroup group)
        {
            switch (group)
            {
                case DHEnums.ComponentGroup.Paraffin: return FB.ParaffinColor;
                case DHEnums.ComponentGroup.IsoParaffin: return FB.IsoparaffinColor;
                case DHEnums.ComponentGroup.Aromatic: return FB.AromaticColor;
                case DHEnums.ComponentGroup.Naphthene: return FB.NaphtheneColor;
                case DHEnums.ComponentGroup.Olefin: return FB.OlefinColor;
                case DHEnums.ComponentGroup.Oxygenate: return FB.OxygenateColor;
                default: return FB.UnknownColor;
            }
        }

        /// <summary>
        /// The font of the library editor's grid: the user's font name and size.
        /// </summary>
        public static Font MasterFont
        {
            get { return new Font(UserSettings.FontName, UserSettings.FontSize); }
        }

        /// <summary>
        /// The file names of the master library and of its backup, which the editor swaps to
        /// find the backup beside the library.
        /// </summary>
        public static string MasterComponentLibrary
        {
            get { return Path.GetFileName(ApplicationPaths.MasterComponentLibraryPath); }
        }

        public static string BackUp
        {
            get { return Path.GetFileName(ApplicationPaths.MasterComponentLibraryRestorePath); }
        }

        /// <summary>
        /// Shows the grid's size and columns (the library editor's Ctrl+Alt+D diagnostics).
        /// </summary>
        public static void ShowGridDetails(DataGridView grid)
        {
            StringBuilder details = new StringBuilder();
            details.AppendLine(grid.Name + ": " + grid.Rows.Count + " rows, " + grid.Columns.Count + " columns");
            foreach (DataGridViewColumn column in grid.Columns)
                details.AppendLine(column.Index + "\t" + column.Name + "\t" + column.HeaderText);
            MessageBox.Show(details.ToString(), grid.Name);
        }
    }
}
