/*
 * Stores and restores chart and grid display preferences as text, one named entry per setting.
 * Every accessor first calls ID.LZ() and passes that root, the shared registryKey string and the
 * SettingKey member name to OK.T to read or OK.E to write; nothing is cached, so each get or set
 * makes a fresh call. Color and Y-limit getters parse the text as an invariant-culture integer and
 * fall back to a fixed value when it is empty or unparseable, flag getters treat only "1" as true,
 * and FontSize is kept between MinimumFontSize and MaximumFontSize on both read and write. No call
 * order is required.
 */
using System.Windows.Forms;

namespace A {
    /// <summary>
    /// Static class for persisting user settings.
    /// </summary>
	public sealed partial class UserSettings {
        /// <summary>
        /// Constructor.
        /// </summary>
        public UserSettings() { }

        /// <summary>
        /// Setting names come from these members through ToString(), so renaming a member changes
        /// the name string passed to OK.T and OK.E and entries saved under the old name are no
        /// longer looked up; the shown code uses only the names, never the numeric values, so
        /// reordering members changes nothing here.
        /// </summary>
        private enum SettingKey {
            /// <summary>
            /// ParaffinColor through PeakSelectionColor hold colors kept as decimal integer text,
            /// each getter falling back to the ToArgb() result of an RV member.
            /// </summary>
            ParaffinColor,
            IsoParaffinColor,
            AromaticColor,
            NaphtheneColor,
            OlefinColor,
            OxygenateColor,
            PlusColor,
            UnknownColor,
            SampleCDFLineColor,
            SampleDHALineColor,
            Reference1LineColor,
            Reference2LineColor,
            PeakSelectionColor,
            /// <summary>
            /// StaticYMin and StaticYMax hold integer axis limits whose fallback is NV.InvalidValue
            /// rather than a color.
            /// </summary>
            StaticYMin,
            StaticYMax,
            /// <summary>
            /// FontSize is the only integer setting whose getter and setter both enforce a range.
            /// </summary>
            FontSize,
            /// <summary>
            /// AutoAdjustYScale through ShowFileNameOnSampleChart back flag properties that write
            /// "1" or "0".
            /// </summary>
            AutoAdjustYScale,
            StaticYEnabled,
            StartPeakRectAtBase,
            StartPeakRectAtTop,
            StartPeakRectAtChartBottom,
            StopPeakRectAtChartTop,
            ShowFileNameOnSampleChart,
            ShowFileNameOnReference1Chart,
            ShowFileNameOnReference2Chart,
            /// <summary>
            /// FontName is the one entry kept as free text rather than a number or a flag.
            /// </summary>
            FontName
        }

        // The registry string key
        private static string registryKey = @"DCADimplesHTMLGasolineAnalysis";
        
        /// <summary>
        /// Smallest font size for either the chart or grid.
        /// </summary>
        public static int MinimumFontSize { get; set; } = 5;

        /// <summary>
        /// Largest font size for either the chart or grid.
        /// </summary>
        public static int MaximumFontSize { get; set; } = 25;

        /// <summary>
        /// Default font size for either the chart or grid.
        /// </summary>
        public static int DefaultFontSize { get; set; } = 10;

        /// <summary>
        /// Gets/sets the font name.
        /// </summary>
        public static string FontName {
            // Returns the stored font name as is, with no parsing or validation, so any non-empty
            // text comes back unchanged, even one naming no installed font.
            get {
                // set the object
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.FontName.ToString());
                // init
                if (text == string.Empty) {
                    // Empty text falls back to the name of Control.DefaultFont, the Windows Forms
                    // default control font, so callers get a font name instead of an empty string.
                    return Control.DefaultFont.Name;
                }
                // result
                return text;
            }

            // An empty value is replaced by Control.DefaultFont.Name before writing, so this
            // setter never passes an empty string to OK.E and matches what the getter returns for
            // empty text.
            set {
                // set the object
                string root = ID.LZ();
                if (value == string.Empty) {
                    // write
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.FontName.ToString(), Control.DefaultFont.Name);
                    // Returning here keeps the second OK.E call below from running, so one write
                    // happens per set.
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.FontName.ToString(), value);
            }
        }
        /// <summary>
        /// Gets/sets the paraffin color.
        /// </summary>
        public static int ParaffinColor {
            // Every color getter follows this shape: fetch text for its setting name, return a
            // fixed fallback for empty text, otherwise parse a decimal integer and fall back again
            // if parsing fails.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.ParaffinColor.ToString());
                // check
                if (text == string.Empty) {
                    // RV.cI.ToArgb() is evaluated on each read rather than stored, so the fallback
                    // follows whatever RV.cI holds at that moment; no other property here uses
                    // RV.cI.
                    return RV.cI.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        // NumberStyles.Integer permits surrounding whitespace and a leading sign,
                        // so " -16777216 " parses to -16777216, while hexadecimal such as "FF0000"
                        // or a decimal such as "12.5" does not parse.
                        return result;
                    }
                    // Unparseable text gets the same fallback as empty text, so a damaged entry
                    // reads like an unsaved one; the getter never rewrites it.
                    return RV.cI.ToArgb();

                }
            }

            // Writes the integer in decimal through value.ToString(), the form the getter parses
            // back; no range check is made, so any int, negative ones included, is written.
            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.ParaffinColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.ParaffinColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the iso-paraffin color.
        /// </summary>
        public static int IsoParaffinColor {
            // Reads the IsoParaffinColor entry; missing and non-integer text both end at
            // RV.cP.ToArgb().
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.IsoParaffinColor.ToString());
                // check
                if (text == string.Empty) {
                    // RV.cP is also the SampleDHALineColor fallback, so the two read the same
                    // until either is saved.
                    return RV.cP.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        // Parsed values are returned unchecked, so a saved iso-paraffin color may
                        // equal another component's color.
                        return result;
                    }
                    return RV.cP.ToArgb();

                }
            }

            // Stores the iso-paraffin color under its own name; SampleDHALineColor is left
            // untouched even though both share a fallback.
            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.IsoParaffinColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.IsoParaffinColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the aromatics color.
        /// </summary>
        public static int AromaticColor {
            // Reads the AromaticColor entry; its fallback RV.cY is used by this property alone,
            // while RV.cy, differing only in case, belongs to Reference1LineColor.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.AromaticColor.ToString());
                // check
                if (text == string.Empty) {
                    // With nothing saved this returns RV.cY.ToArgb(); once OK.T yields "255" for
                    // this name, the parse below returns 255.
                    return RV.cY.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        return result;
                    }
                    // An overflowing number such as "99999999999" also fails int.TryParse and
                    // lands here.
                    return RV.cY.ToArgb();

                }
            }

            // Each set calls ID.LZ() again rather than reusing a cached root, so the write goes to
            // whatever root it returns at that moment.
            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.AromaticColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.AromaticColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the naphthenes color.
        /// </summary>
        public static int NaphtheneColor {
            // Reads NaphtheneColor, falling back to RV.cR.ToArgb(), a member no other property
            // here uses.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.NaphtheneColor.ToString());
                // check
                if (text == string.Empty) {
                    return RV.cR.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        // Any parsed int from int.MinValue to int.MaxValue passes through; the
                        // getter does not check that it is a meaningful color.
                        return result;
                    }
                    return RV.cR.ToArgb();

                }
            }

            // Writes under the NaphtheneColor name and the shared registryKey string, the same
            // pair the getter reads.
            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.NaphtheneColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.NaphtheneColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the olefins color.
        /// </summary>
        public static int OlefinColor {
            // Reads OlefinColor; its fallback RV.cQ is shared with Reference2LineColor.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.OlefinColor.ToString());
                // check
                if (text == string.Empty) {
                    // A change to RV.cQ shifts the unsaved default of both OlefinColor and
                    // Reference2LineColor at once.
                    return RV.cQ.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        // Leading zeros are accepted, so "00255" reads as 255.
                        return result;
                    }
                    return RV.cQ.ToArgb();

                }
            }

            // Saving an olefin color fixes it for later reads, independent of the
            // Reference2LineColor default that shares RV.cQ.
            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.OlefinColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.OlefinColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the oxygenates color.
        /// </summary>
        public static int OxygenateColor {
            // Reads OxygenateColor with fallback RV.cS.ToArgb(), used only here.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.OxygenateColor.ToString());
                // check
                if (text == string.Empty) {
                    return RV.cS.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        // Parsing uses InvariantCulture, so the accepted sign characters don't
                        // change with the user's regional settings.
                        return result;
                    }
                    return RV.cS.ToArgb();

                }
            }

            // Stores the oxygenate color; reading it back depends on OK.T returning the same
            // decimal text.
            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.OxygenateColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.OxygenateColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the plus color.
        /// </summary>
        public static int PlusColor {
            // Reads PlusColor with fallback RV.cT.ToArgb(), which no other property here uses.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.PlusColor.ToString());
                // check
                if (text == string.Empty) {
                    return RV.cT.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        // An explicit plus sign is allowed, so "+120" reads as 120.
                        return result;
                    }
                    return RV.cT.ToArgb();

                }
            }

            // Writes the plus color; int.ToString() adds no "+" sign, so the text has a form such
            // as "-5" or "120".
            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.PlusColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.PlusColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the unknown color.
        /// </summary>
        public static int UnknownColor {
            // Reads UnknownColor; its fallback RV.cU is also the fallback of PeakSelectionColor.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.UnknownColor.ToString());
                // check
                if (text == string.Empty) {
                    // Until either is saved, unknown components and the peak selection share
                    // RV.cU.ToArgb().
                    return RV.cU.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        return result;
                    }
                    return RV.cU.ToArgb();

                }
            }

            // Writes the unknown-component color under the UnknownColor name only.
            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.UnknownColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.UnknownColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the SampleCDFLineColor.
        /// </summary>
        public static int SampleCDFLineColor {
            // Reads SampleCDFLineColor with fallback RV.cv.ToArgb(), used by this property alone.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.SampleCDFLineColor.ToString());
                // check
                if (text == string.Empty) {
                    return RV.cv.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        return result;
                    }
                    // Whitespace-only text is not empty, so it reaches int.TryParse, fails and
                    // returns here.
                    return RV.cv.ToArgb();

                }
            }

            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.SampleCDFLineColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.SampleCDFLineColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the SampleDHALineColor.
        /// </summary>
        public static int SampleDHALineColor {
            // Reads SampleDHALineColor; its fallback RV.cP is the same one IsoParaffinColor uses.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.SampleDHALineColor.ToString());
                // check
                if (text == string.Empty) {
                    return RV.cP.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        return result;
                    }
                    return RV.cP.ToArgb();

                }
            }

            // Writes the SampleDHALineColor entry; IsoParaffinColor is not affected despite the
            // shared fallback.
            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.SampleDHALineColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.SampleDHALineColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the Reference1LineColor.
        /// </summary>
        public static int Reference1LineColor {
            // Reads Reference1LineColor with fallback RV.cy.ToArgb(); the lower-case name differs
            // from RV.cY used by AromaticColor.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.Reference1LineColor.ToString());
                // check
                if (text == string.Empty) {
                    return RV.cy.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        return result;
                    }
                    return RV.cy.ToArgb();

                }
            }

            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.Reference1LineColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.Reference1LineColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the Reference2LineColor.
        /// </summary>
        public static int Reference2LineColor {
            // Reads Reference2LineColor; its fallback RV.cQ is shared with OlefinColor.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.Reference2LineColor.ToString());
                // check
                if (text == string.Empty) {
                    return RV.cQ.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        return result;
                    }
                    return RV.cQ.ToArgb();

                }
            }

            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.Reference2LineColor.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.Reference2LineColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the PeakSelectionColor.
        /// </summary>
        public static int PeakSelectionColor {
            // Reads PeakSelectionColor; the fallback RV.cU is shared with UnknownColor.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.PeakSelectionColor.ToString());
                // check
                if (text == string.Empty) {
                    return RV.cU.ToArgb();
                } else {
                    // Get the integer argb value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        return result;
                    }
                    return RV.cU.ToArgb();

                }
            }

            // Writes the selection color through value.ToString(); like the other color setters it
            // accepts any int.
            set {
                string root = ID.LZ();
                int? nullable = value;
                if (nullable == null)
                {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.PeakSelectionColor.ToString(), IB.Eh);
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.PeakSelectionColor.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the static Ymin value.
        /// </summary>
        public static int StaticYMin {
            // Reads the lower static Y limit; unlike the colors, missing or bad text yields
            // NV.InvalidValue, so callers can tell a saved limit apart only by comparing against
            // it.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.StaticYMin.ToString());
                // check
                if (text == string.Empty) {
                    // Empty text returns NV.InvalidValue, the same value as unparseable text
                    // below, so the two cases can't be told apart.
                    return NV.InvalidValue;
                } else {
                    // Get the integer value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        // Nothing ties StaticYMin to StaticYMax; a saved minimum larger than the
                        // saved maximum is returned as stored.
                        return result;
                    }
                    return NV.InvalidValue;

                }
            }

            // Writes the minimum on its own; StaticYMax and StaticYEnabled are kept separately and
            // are not changed.
            set {
                string root = ID.LZ();
				int? nullable = value;
                if (nullable == null) {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StaticYMin.ToString(), "0");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StaticYMin.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the static Ymax value.
        /// </summary>
        public static int StaticYMax {
            // Reads the upper static Y limit with the same NV.InvalidValue fallback as StaticYMin.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.StaticYMax.ToString());
                // check
                if (text == string.Empty) {
                    return NV.InvalidValue;
                } else {
                    // Get the integer value
                    if (int.TryParse(
                            text,
                            System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out int result
                        )
                    ) {
                        // A stored "0" parses to 0 and is returned as a real limit, not as the
                        // fallback.
                        return result;
                    }
                    return NV.InvalidValue;

                }
            }

            // Writes the maximum independently of StaticYMin, so a pair such as min 100, max 50
            // can be saved.
            set {
                string root = ID.LZ();
				int? nullable = value;
                if (nullable == null) {
                    // reset
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StaticYMax.ToString(), IB.Eh);
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StaticYMax.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets the chart and grid font size.
        /// </summary>
        /// <remarks>
        /// Ensures within range regardless of its value.
        /// </remarks>
        public static int FontSize {
            // Reads the font size and keeps it within MinimumFontSize and MaximumFontSize, 5 to 25
            // unless those properties are changed, both bounds inclusive.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.FontSize.ToString());
                // check
                if (text == string.Empty)
                    return DefaultFontSize;
                // This starting value is overwritten by int.TryParse, which sets size to 0 on
                // failure; the fallback for bad text comes from the final return instead.
                int size = DefaultFontSize;
                if (int.TryParse(
                        text,
                        System.Globalization.NumberStyles.Integer,
                        System.Globalization.CultureInfo.InvariantCulture,
                        out size
                    )
                ) {
                    // check the ranged
                    if ((size < MinimumFontSize)
						|| (size > MaximumFontSize)
                    ) {
                        // Out-of-range sizes snap to DefaultFontSize, not to the nearest bound:
                        // with the initial settings "30" reads as 10, not 25, while "25" and "5"
                        // are kept.
                        return DefaultFontSize;
                    }
                    return size;
				}
                // Non-numeric text such as "large" or "12.5" also reads as DefaultFontSize.
                return DefaultFontSize;
            }
            

            // The setter applies the same range before writing, so setting 3 stores "10" with the
            // initial bounds; the bounds are read at call time, so changing MinimumFontSize or
            // MaximumFontSize later can leave a saved size outside the range, and the getter then
            // reports the default; if the minimum exceeds the maximum, every size is replaced.
            set {
                string root = ID.LZ();
                int? nullable = value;
				if (nullable == null) {
                    // write
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.FontSize.ToString(), DefaultFontSize.ToString());
                    return;
				}
                // check the range
                if ((value < MinimumFontSize)
                    || (value > MaximumFontSize)
                ) value = DefaultFontSize;
                // Only a value inside the range, or the default put in place of one outside it,
                // reaches this write.
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.FontSize.ToString(), value.ToString());
            }
        }

        /// <summary>
        /// Gets/sets auto adjusting of static Y min and Y max values.
        /// </summary>
        public static bool AutoAdjustYScale {
            // Reads the AutoAdjustYScale flag; only the exact text "1" means true, so "0", empty,
            // "true" or " 1" all read as false.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.AutoAdjustYScale.ToString());
                // check
                if (text == "1") {
                    return true;
                }
                // False is the result whenever no "1" was found, including when nothing has been
                // saved.
                return false;
            }

            // Writes "1" or "0", the only forms the getter compares against, so a set value reads
            // back unchanged as long as OK.T returns that text.
            set {
                string root = ID.LZ();
                if (value) {
                    // write
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.AutoAdjustYScale.ToString(), "1");
                    // Returning here keeps the "0" write below from overwriting the "1".
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.AutoAdjustYScale.ToString(), "0");
            }
        }

        /// <summary>
        /// Gets/sets static Y axis enabled.
        /// </summary>
        public static bool StaticYEnabled {
            // Reads StaticYEnabled; the flag is kept separately from StaticYMin and StaticYMax and
            // nothing here ties them together.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.StaticYEnabled.ToString());
                // check
                if (text == "1") {
                    return true;
                }
                return false;
            }

            // Writes "1" for true and "0" for false under the StaticYEnabled name.
            set {
                string root = ID.LZ();
                if (value) {
                    // write
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StaticYEnabled.ToString(), "1");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StaticYEnabled.ToString(), "0");
            }
        }

        /// <summary>
        /// Gets/sets start the peak selection rectangle at the baseline.
        /// </summary>
        public static bool StartPeakRectAtBase {
            // Reads StartPeakRectAtBase with the same exact-"1" rule as the other flags.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.StartPeakRectAtBase.ToString());
                // check
                if (text == "1") {
                    return true;
                }
                return false;
            }

            // This and the other StartPeakRect flags are written independently; nothing here
            // prevents several from being "1" at once.
            set {
                string root = ID.LZ();
                if (value) {
                    // write
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StartPeakRectAtBase.ToString(), "1");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StartPeakRectAtBase.ToString(), "0");
            }
        }

        /// <summary>
        /// Gets/sets start the peak selection rectangle at the top of the sample.
        /// </summary>
        public static bool StartPeakRectAtTop {
            // Reads StartPeakRectAtTop; case and whitespace matter, so "1 " is false.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.StartPeakRectAtTop.ToString());
                // check
                if (text == "1") {
                    return true;
                }
                return false;
            }

            set {
                string root = ID.LZ();
                if (value) {
                    // write
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StartPeakRectAtTop.ToString(), "1");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StartPeakRectAtTop.ToString(), "0");
            }
        }

        /// <summary>
        /// Gets/sets start the peak selection rectangle at the bottom of the chart.
        /// </summary>
        public static bool StartPeakRectAtChartBottom {
            // Reads StartPeakRectAtChartBottom, false unless exactly "1" is stored.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.StartPeakRectAtChartBottom.ToString());
                // check
                if (text == "1") {
                    return true;
                }
                return false;
            }

            set {
                string root = ID.LZ();
                if (value) {
                    // write
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StartPeakRectAtChartBottom.ToString(), "1");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StartPeakRectAtChartBottom.ToString(), "0");
            }
        }

        /// <summary>
        /// Gets/sets stop the peak selection rectangle at the top of the chart.
        /// </summary>
        public static bool StopPeakRectAtChartTop {
            // Reads StopPeakRectAtChartTop under the same exact-"1" rule, independent of the
            // StartPeakRect flags.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.StopPeakRectAtChartTop.ToString());
                // check
                if (text == "1") {
                    return true;
                }
                return false;
            }

            set {
                string root = ID.LZ();
                if (value) {
                    // write
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StopPeakRectAtChartTop.ToString(), "1");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.StopPeakRectAtChartTop.ToString(), "0");
            }
        }

        /// <summary>
        /// Gets/sets set the sample chart file name visibility.
        /// </summary>
        public static bool ShowFileNameOnSampleChart {
            // Reads ShowFileNameOnSampleChart; with nothing saved it is false.
            get {
                string root = ID.LZ();
                // set the string
                string text = OK.T(root, UserSettings.registryKey, UserSettings.SettingKey.ShowFileNameOnSampleChart.ToString());
                // check
                if (text == "1") {
                    return true;
                }
                return false;
            }

            // Writes the sample chart file-name flag as "1" or "0".
            set {
                string root = ID.LZ();
                if (value) {
                    // write
                    OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.ShowFileNameOnSampleChart.ToString(), "1");
                    return;
                }
                // write
                OK.E(root, UserSettings.registryKey, UserSettings.SettingKey.ShowFileNameOnSampleChart.ToString(), "0");
            }
        }
	}
}
