/*
 * Resolves application settings and component, paraffin and library lists for the rest of the
 * program. Most setting readers ask GY() which of two sources to read, NZ or UE, and then check
 * the raw value against recognised codes, a sentinel string or a value list, falling back to an NK
 * default. The list getters either hand back live MainForm lists or build per-item copies from
 * MainForm or UE. IN merges analysis results with the reference and master libraries into one
 * sorted list. WC runs a fixed sequence that loads a program file and then a library file, and it
 * sets ML.V only when both loads succeed.
 */
namespace A
{
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DragonIIDHA;

    public sealed partial class CD
    {
        /// <summary>
        /// Reads an integer code from NZ.KZ when GY() holds, otherwise from UE.AI. The initial GC.T
        /// value is always overwritten before the checks. Each of the two recognised codes maps to
        /// its own fixed boolean. Any other code returns the NK.EZ default, so an unset or unknown
        /// value never raises an error.
        /// </summary>
        public static bool EH()
        {
            bool defaultValue = global::A.NK.EZ;
            int setting = GC.T(120068);
            if (GY())
            {
                setting = global::A.NZ.KZ();
            }
            else
            {
                setting = global::A.UE.AI();
            }
            // The first code is tested before the second, so if both constants were equal only the
            // first branch could ever be reached.
            if (setting == GC.T(120072))
                return GC.T(120076) != 0;
            else if (setting == GC.T(120080))
                return GC.T(120084) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.YZ or UE.SI, with NK.TZ as the fallback for an
        /// unrecognised code.
        /// </summary>
        public static bool TH()
        {
            bool defaultValue = global::A.NK.TZ;
            int setting = GC.T(120088);
            if (GY())
            {
                setting = global::A.NZ.YZ();
            }
            else
            {
                setting = global::A.UE.SI();
            }
            if (setting == GC.T(120092))
                return GC.T(120096) != 0;
            else if (setting == GC.T(120100))
                return GC.T(120104) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.FZ or UE.PI, with NK.LZ as the fallback.
        /// </summary>
        public static bool LH()
        {
            bool defaultValue = global::A.NK.LZ;
            int setting = GC.T(120108);
            if (GY())
            {
                setting = global::A.NZ.FZ();
            }
            else
            {
                setting = global::A.UE.PI();
            }
            if (setting == GC.T(120112))
                return GC.T(120116) != 0;
            else if (setting == GC.T(120120))
                return GC.T(120124) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.HZ or UE.MI, with NK.BZ as the fallback.
        /// </summary>
        public static bool BH()
        {
            bool defaultValue = global::A.NK.BZ;
            int setting = GC.T(120128);
            if (GY())
            {
                setting = global::A.NZ.HZ();
            }
            else
            {
                setting = global::A.UE.MI();
            }
            if (setting == GC.T(120132))
                return GC.T(120136) != 0;
            else if (setting == GC.T(120140))
                return GC.T(120144) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.UZ or UE.VR, with NK.IZ as the fallback.
        /// </summary>
        public static bool IH()
        {
            bool defaultValue = global::A.NK.IZ;
            int setting = GC.T(120148);
            if (GY())
            {
                setting = global::A.NZ.UZ();
            }
            else
            {
                setting = global::A.UE.VR();
            }
            if (setting == GC.T(120152))
                return GC.T(120156) != 0;
            else if (setting == GC.T(120160))
                return GC.T(120164) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.bt or UE.ZR, with NK.YZ as the fallback.
        /// </summary>
        public static bool RH()
        {
            bool defaultValue = global::A.NK.YZ;
            int setting = GC.T(120168);
            if (GY())
            {
                setting = global::A.NZ.bt();
            }
            else
            {
                setting = global::A.UE.ZR();
            }
            if (setting == GC.T(120172))
                return GC.T(120176) != 0;
            else if (setting == GC.T(120180))
                return GC.T(120184) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.CZ or UE.ER, with NK.FZ as the fallback.
        /// </summary>
        public static bool DH()
        {
            bool defaultValue = global::A.NK.FZ;
            int setting = GC.T(120188);
            if (GY())
            {
                setting = global::A.NZ.CZ();
            }
            else
            {
                setting = global::A.UE.ER();
            }
            if (setting == GC.T(120192))
                return GC.T(120196) != 0;
            else if (setting == GC.T(120200))
                return GC.T(120204) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.QZ or UE.TR, with NK.HZ as the fallback.
        /// </summary>
        public static bool KH()
        {
            bool defaultValue = global::A.NK.HZ;
            int setting = GC.T(120208);
            if (GY())
            {
                setting = global::A.NZ.QZ();
            }
            else
            {
                setting = global::A.UE.TR();
            }
            if (setting == GC.T(120212))
                return GC.T(120216) != 0;
            else if (setting == GC.T(120220))
                return GC.T(120224) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.XZ or UE.BR, with NK.RZ as the fallback.
        /// </summary>
        public static bool YH()
        {
            bool defaultValue = global::A.NK.RZ;
            int setting = GC.T(120228);
            if (GY())
            {
                setting = global::A.NZ.XZ();
            }
            else
            {
                setting = global::A.UE.BR();
            }
            if (setting == GC.T(120232))
                return GC.T(120236) != 0;
            else if (setting == GC.T(120240))
                return GC.T(120244) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.WZ or UE.IR, with NK.DZ as the fallback.
        /// </summary>
        public static bool FH()
        {
            bool defaultValue = global::A.NK.DZ;
            int setting = GC.T(120248);
            if (GY())
            {
                setting = global::A.NZ.WZ();
            }
            else
            {
                setting = global::A.UE.IR();
            }
            if (setting == GC.T(120252))
                return GC.T(120256) != 0;
            else if (setting == GC.T(120260))
                return GC.T(120264) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.GZ or UE.RR, with NK.KZ as the fallback.
        /// </summary>
        public static bool HH()
        {
            bool defaultValue = global::A.NK.KZ;
            int setting = GC.T(120268);
            if (GY())
            {
                setting = global::A.NZ.GZ();
            }
            else
            {
                setting = global::A.UE.RR();
            }
            if (setting == GC.T(120272))
                return GC.T(120276) != 0;
            else if (setting == GC.T(120280))
                return GC.T(120284) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Tests whether value appears in the B list of a freshly built BPResult, leaving out items
        /// rejected by a remainder filter. ZU uses it to validate a setting. The scan stops at the
        /// first exact match.
        /// </summary>
        public static bool UH(double value)
        {
            // A new BPResult is built on every call, so the list checked is whatever its
            // construction yields, not a cached copy.
            BPResult reference = new BPResult();
            foreach (double item in reference.B)
            {
                // An item is skipped when the result of testing whether its remainder by one
                // constant equals another constant matches the flag constant. Only the items that
                // are left can match, and they are compared with exact double equality, so a value
                // that differs in its last bit is not found.
                if ((item % GC.I(120288) == GC.I(120296)) == (GC.T(120304) != 0))
                {
                    continue;
                }
                else if (item == value)
                    return GC.T(120308) != 0;
            }
            // Reached when nothing matched, including when B is empty.
            return GC.T(120312) != 0;
        }

        /// <summary>
        /// Unfiltered version of UH: every item in B is compared exactly with value. EU uses it to
        /// validate its setting.
        /// </summary>
        public static bool NH(double value)
        {
            BPResult reference = new BPResult();
            foreach (double item in reference.B)
            {
                if (item == value)
                    return GC.T(120316) != 0;
            }
            return GC.T(120320) != 0;
        }

        /// <summary>
        /// Null and empty strings are answered before any comparison. Otherwise value must equal,
        /// case-sensitively, the ToString name of one of two VD.UB members. Each name has its own
        /// result, and any other text gets a third fixed result.
        /// </summary>
        public static bool CH(string value)
        {
            if (string.IsNullOrEmpty(value))
                return GC.T(120324) != 0;
            else if (value == ((VD.UB)GC.T(120328)).ToString())
                return GC.T(120332) != 0;
            else if (value == ((VD.UB)GC.T(120336)).ToString())
                return GC.T(120340) != 0;
            else return GC.T(120344) != 0;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.AZ or UE.KR, with NK.UZ as the fallback.
        /// </summary>
        public static bool QH()
        {
            bool defaultValue = global::A.NK.UZ;
            int setting = GC.T(120348);
            if (GY())
            {
                setting = global::A.NZ.AZ();
            }
            else
            {
                setting = global::A.UE.KR();
            }
            if (setting == GC.T(120352)) return GC.T(120356) != 0;
            else if (setting == GC.T(120360)) return GC.T(120364) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.SZ or UE.YR, with NK.NZ as the fallback.
        /// </summary>
        public static bool OH()
        {
            bool defaultValue = global::A.NK.NZ;
            int setting = GC.T(120368);
            if (GY())
            {
                setting = global::A.NZ.SZ();
            }
            else
            {
                setting = global::A.UE.YR();
            }
            if (setting == GC.T(120372)) return GC.T(120376) != 0;
            else if (setting == GC.T(120380)) return GC.T(120384) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.PZ or UE.FR, with NK.CZ as the fallback.
        /// </summary>
        public static bool XH()
        {
            bool defaultValue = global::A.NK.CZ;
            int setting = GC.T(120388);
            if (GY())
            {
                setting = global::A.NZ.PZ();
            }
            else
            {
                setting = global::A.UE.FR();
            }
            if (setting == GC.T(120392)) return GC.T(120396) != 0;
            else if (setting == GC.T(120400)) return GC.T(120404) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.MZ or UE.HR, with NK.QZ as the fallback.
        /// </summary>
        public static bool WH()
        {
            bool defaultValue = global::A.NK.QZ;
            int setting = GC.T(120408);
            if (GY())
            {
                setting = global::A.NZ.MZ();
            }
            else
            {
                setting = global::A.UE.HR();
            }
            if (setting == GC.T(120412)) return GC.T(120416) != 0;
            else if (setting == GC.T(120420)) return GC.T(120424) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.VE or UE.UR, with NK.XZ as the fallback.
        /// </summary>
        public static bool GH()
        {
            bool defaultValue = global::A.NK.XZ;
            int setting = GC.T(120428);
            if (GY())
            {
                setting = global::A.NZ.VE();
            }
            else
            {
                setting = global::A.UE.UR();
            }
            if (setting == GC.T(120432)) return GC.T(120436) != 0;
            else if (setting == GC.T(120440)) return GC.T(120444) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.ZE or UE.NR, with NK.OZ as the fallback.
        /// </summary>
        public static bool JH()
        {
            bool defaultValue = global::A.NK.OZ;
            int setting = GC.T(120448);
            if (GY())
            {
                setting = global::A.NZ.ZE();
            }
            else
            {
                setting = global::A.UE.NR();
            }
            if (setting == GC.T(120452)) return GC.T(120456) != 0;
            else if (setting == GC.T(120460)) return GC.T(120464) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Same two-source lookup as EH, reading NZ.EE or UE.CR, with NK.WZ as the fallback.
        /// </summary>
        public static bool AH()
        {
            bool defaultValue = global::A.NK.WZ;
            int setting = GC.T(120468);
            if (GY())
            {
                setting = global::A.NZ.EE();
            }
            else
            {
                setting = global::A.UE.CR();
            }
            if (setting == GC.T(120472)) return GC.T(120476) != 0;
            else if (setting == GC.T(120480)) return GC.T(120484) != 0;
            else return defaultValue;
        }

        /// <summary>
        /// Checks whether a registry key exists under HKEY_CLASSES_ROOT.
        /// </summary>
        private static bool SH()
        {
            // Any exception thrown while opening the key, such as a permissions error, is
            // swallowed and turned into a fixed result.
            try
            {
                // The key handle is disposed by the using block, and existence is judged only by
                // whether OpenSubKey returned a handle.
                using (var key = Registry.ClassesRoot.OpenSubKey(global::A.WC.E(155913)))
                    return (key != null);
            }
            catch (Exception)
            {
                return GC.T(120488) != 0;
            }
        }

        /// <summary>
        /// Checks a registry key under HKEY_LOCAL_MACHINE, then falls back to a file in a special folder.
        /// </summary>
        private static bool PH()
        {
            try
            {
                // A missing key gives a fixed constant. An existing key counts only when its
                // default (unnamed) value is present. When the condition fails the code falls
                // through to the file check.
                using (var key = Registry.LocalMachine.OpenSubKey(global::A.WC.E(155948)))
                    if (key == null ? GC.T(120492) != 0 : key.GetValue("") != null)
                        return GC.T(120496) != 0;
            }
            catch (Exception)
            {
                // If an exception occurs, ignore it and continue checking.
            }
            // The file test runs whenever the registry test did not return early, including after
            // an exception.
            var path = Path.Combine(Environment.GetFolderPath((Environment.SpecialFolder)GC.T(120500)), global::A.WC.E(155388));
            return File.Exists(path);
        }

        /// <summary>
        /// Passes through NZ.QE or UE.ID, chosen by GY(), with no range or list validation. The
        /// initial constant is always overwritten.
        /// </summary>
        public static double MH()
        {
            double value = GC.I(120504);
            if (GY())
                value = global::A.NZ.QE();
            else
                value = global::A.UE.ID();
            return value;
        }

        /// <summary>
        /// Always reads UE.FD, whatever GY() returns.
        /// </summary>
        public static double VU()
        {
            return global::A.UE.FD();
        }

        /// <summary>
        /// The raw setting is accepted only when UH finds it among the filtered BPResult values.
        /// Otherwise NK.JZ is returned.
        /// </summary>
        public static double ZU()
        {
            double defaultValue = global::A.NK.JZ;
            double setting = GC.I(120512);
            if (GY())
            {
                setting = global::A.NZ.GE();
            }
            else
            {
                setting = global::A.UE.UD();
            }
            if (UH(setting))
                return setting;
            else
                return defaultValue;
        }

        /// <summary>
        /// Like ZU, but validated with NH against the full BPResult list, with NK.VE as the
        /// fallback.
        /// </summary>
        public static double EU()
        {
            double defaultValue = global::A.NK.VE;
            double setting = GC.I(120520);
            if (GY())
            {
                setting = global::A.NZ.JE();
            }
            else
            {
                setting = global::A.UE.ND();
            }
            if (NH(setting))
                return setting;
            else
                return defaultValue;
        }

        /// <summary>
        /// Fixed fallback channel used by IU.
        /// </summary>
        public static int TU()
        {
            return GC.T(120528);
        }

        /// <summary>
        /// Fixed fallback channel used by BU.
        /// </summary>
        public static int LU()
        {
            return GC.T(120532);
        }

        /// <summary>
        /// Starts from NK.AZ, and a source value above the first threshold overrides it. A result
        /// that still lies below the lower bound, whether from the default or an override, is
        /// replaced by LU(), so the lower bound holds on every path.
        /// </summary>
        public static int BU()
        {
            int channel = global::A.NK.AZ;
            int setting = GC.T(120536);
            if (GY())
                setting = global::A.NZ.H();
            else
                setting = global::A.UE.SB();
            // Values at or below the threshold are treated as unset and leave the NK default in
            // place.
            if (setting > GC.T(120540))
                channel = setting;
            if (channel < GC.T(120544))
                channel = LU();
            return channel;
        }

        /// <summary>
        /// Mirrors BU, but with an upper-bound check: when the comparison against the bound matches
        /// the flag constant, the channel is replaced by TU().
        /// </summary>
        public static int IU()
        {
            int channel = global::A.NK.SZ;
            int setting = GC.T(120548);
            if (GY())
                setting = global::A.NZ.OZ();
            else
                setting = global::A.UE.LR();
            if (setting > GC.T(120552))
                channel = setting;
            if ((channel > GC.T(120556)) == (GC.T(120560) != 0))
                channel = TU();
            return channel;
        }

        /// <summary>
        /// Count read from NZ.JZ or UE.DR. It overrides NK.PZ only above a threshold and is clamped
        /// to a fixed constant when below the minimum.
        /// </summary>
        public static int RU()
        {
            int count = global::A.NK.PZ;
            int setting = GC.T(120564);
            if (GY())
                setting = global::A.NZ.JZ();
            else
                setting = global::A.UE.DR();
            if (setting > GC.T(120568))
                count = setting;
            if (count < GC.T(120572))
                count = GC.T(120576);
            return count;
        }

        /// <summary>
        /// DU always reads NZ, while KU, YU and FU always read UE, regardless of GY().
        /// </summary>
        public static string DU()
        {
            return global::A.NZ.VT();
        }

        public static string KU()
        {
            return global::A.UE.XD();
        }

        public static string YU()
        {
            return global::A.UE.XD();
        }

        public static string FU()
        {
            return global::A.UE.GD();
        }

        /// <summary>
        /// A null or empty name returns a fixed code without calling ComponentInfo.UZ.
        /// </summary>
        public static int HU(string name)
        {
            if (string.IsNullOrEmpty(name)) return GC.T(120580);
            else return global::A.ComponentInfo.UZ(name);
        }

        /// <summary>
        /// ML.V is compared with the first mode constant. If it matches, the condition is a fixed
        /// flag. If not, it is true only for the second mode constant. The chosen branch decides
        /// whether the text comes from X.bq or from MainForm.UZZ.
        /// </summary>
        public static string UU()
        {
            if ((int)ML.V == GC.T(120584) ? GC.T(120592) != 0 : (int)ML.V == GC.T(120588))
            {
                return global::A.X.bq();
            }
            else
            {
                return MainForm.UZZ();
            }
        }

        /// <summary>
        /// Gets the names of the UI reference components.
        /// </summary>
        /// <returns>A list of component names, or null if no components are available.</returns>
        public static List<String> NU()
        {
            // Reads the live MainForm list through EN. Null and empty are both reported as null.
            List<ComponentInfo> components = EN();
            if (components == null) return null;
            else if (components.Count == GC.T(120596)) return null;
            List<String> names = new List<String>();
            foreach (ComponentInfo component in components)
            {
                // Only components whose name-emptiness matches the flag constant are collected. If
                // none pass, an empty list is returned rather than null.
                if (string.IsNullOrEmpty(component.ComponentName) == (GC.T(120600) != 0))
                {
                    names.Add(component.ComponentName);
                }
            }
            return names;
        }

        public static string CU()
        {
            return global::A.UE.QD();
        }

        public static string QU()
        {
            return global::A.NZ.PE();
        }

        /// <summary>
        /// The state checks run in a fixed order: SY, PY, MY, AY, JY. The first true one decides
        /// the source, NZ.SE or UE.MD. When none holds, the result is String.Empty.
        /// </summary>
        public static string XU()
        {
            string value = String.Empty;
            if (SY())
            {
                value = global::A.NZ.SE();
            }
            else if (PY())
            {
                value = global::A.UE.MD();
            }
            else if (MY())
            {
                value = global::A.NZ.SE();
            }
            else if (AY())
            {
                value = global::A.UE.MD();
            }
            else if (JY())
            {
                value = global::A.NZ.SE();
            }
            return value;
        }

        /// <summary>
        /// Reads a string from NZ.ET or UE.VK. A return equal to the WC.E(5880) sentinel means
        /// unset and gives NK.ZE. Any other string, compared by value, is returned as is.
        /// </summary>
        public static string JU()
        {
            string defaultValue = global::A.NK.ZE;
            string setting = global::A.WC.E(5880);
            if (GY())
            {
                setting = global::A.NZ.ET();
            }
            else
            {
                setting = global::A.UE.VK();
            }
            if (setting == global::A.WC.E(5880))
                return defaultValue;
            else
                return setting;
        }

        /// <summary>
        /// Same sentinel fallback as JU, reading NZ.TT or UE.ZK, with NK.RE as the default.
        /// </summary>
        public static string AU()
        {
            string defaultValue = global::A.NK.RE;
            string setting = global::A.WC.E(5880);
            if (GY())
            {
                setting = global::A.NZ.TT();
            }
            else
            {
                setting = global::A.UE.ZK();
            }
            if (setting == global::A.WC.E(5880))
                return defaultValue;
            else
                return setting;
        }

        /// <summary>
        /// Same sentinel fallback as JU, reading NZ.LT or UE.EK, with NK.TE as the default.
        /// </summary>
        public static string SU()
        {
            string defaultValue = global::A.NK.TE;
            string setting = global::A.WC.E(5880);
            if (GY())
            {
                setting = global::A.NZ.LT();
            }
            else
            {
                setting = global::A.UE.EK();
            }
            if (setting == global::A.WC.E(5880))
                return defaultValue;
            else
                return setting;
        }

        /// <summary>
        /// Same sentinel fallback as JU, reading NZ.BT or UE.TK, with NK.EE as the default.
        /// </summary>
        public static string PU()
        {
            string defaultValue = global::A.NK.EE;
            string setting = global::A.WC.E(5880);
            if (GY())
            {
                setting = global::A.NZ.BT();
            }
            else
            {
                setting = global::A.UE.TK();
            }
            if (setting == global::A.WC.E(5880))
                return defaultValue;
            else
                return setting;
        }

        /// <summary>
        /// Same sentinel fallback as JU, reading NZ.IT or UE.LK, with NK.BE as the default.
        /// </summary>
        public static string MU()
        {
            string defaultValue = global::A.NK.BE;
            string setting = global::A.WC.E(5880);
            if (GY())
            {
                setting = global::A.NZ.IT();
            }
            else
            {
                setting = global::A.UE.LK();
            }
            if (setting == global::A.WC.E(5880))
                return defaultValue;
            else
                return setting;
        }

        /// <summary>
        /// Same sentinel fallback as JU, reading NZ.DT or UE.BK, with NK.IE as the default.
        /// </summary>
        public static string VN()
        {
            string defaultValue = global::A.NK.IE;
            string setting = global::A.WC.E(5880);
            if (GY())
            {
                setting = global::A.NZ.DT();
            }
            else
            {
                setting = global::A.UE.BK();
            }
            if (setting == global::A.WC.E(5880))
                return defaultValue;
            else
                return setting;
        }

        /// <summary>
        /// Same sentinel fallback as JU, reading NZ.KT or UE.IK, with NK.LE as the default.
        /// </summary>
        public static string ZN()
        {
            string defaultValue = global::A.NK.LE;
            string setting = global::A.WC.E(5880);
            if (GY())
            {
                setting = global::A.NZ.KT();
            }
            else
            {
                setting = global::A.UE.IK();
            }
            if (setting == global::A.WC.E(5880))
                return defaultValue;
            else
                return setting;
        }

        /// <summary>
        /// Gets the UI reference components.
        /// </summary>
        public static List<ComponentInfo> EN()
        {
            // Returns MainForm's own list object, not a copy, so adding to or removing from the
            // result changes the list the UI holds. Use LN for an independent list.
            return MainForm.UIReferenceComponents;
        }

        /// <summary>
        /// Gets a copy of the UI reference components.
        /// </summary>
        /// <returns>A list of reference components, or null if the UI reference components are empty.</returns>
        public static List<ComponentInfo> LN()
        {
            // Each element is a new ComponentInfo built property by property, so editing the copies leaves
            // the UI list untouched.
            List<ComponentInfo> copies = new List<ComponentInfo>();
            List<ComponentInfo> components = MainForm.UIReferenceComponents;
            // A null or empty source returns null before any copy is made.
            if (components == null) return null;
            else if (components.Count == GC.T(120636)) return null;
            foreach (ComponentInfo component in components)
            {
                ComponentInfo copy = new ComponentInfo();
                // Copy the properties from the current component to the new component
                copy.BP_C = component.BP_C;
                copy.BP_F = component.BP_F;
                copy.CASNumber = component.CASNumber;
                copy.ComponentName = component.ComponentName;
                copy.DBE = component.DBE;
                copy.Group = component.Group;
                copy.AverageRI = component.AverageRI;
                // ReferenceRI is copied only when it is above the threshold; otherwise the new ComponentInfo
                // keeps its own initial ReferenceRI.
                if (component.ReferenceRI > GC.I(120640))
                {
                    copy.ReferenceRI = component.ReferenceRI;
                }
                copy.MolecularWeight = component.MolecularWeight;
                copy.RON = component.RON;
                copy.MON = component.MON;
                copy.PMI_Factor = component.PMI_Factor;
                copy.RVP = component.RVP;
                copy.RelativeDensity = component.RelativeDensity;
                copy.ResponseFactor = component.ResponseFactor;
                copy.VaporPressure = component.VaporPressure;
                copies.Add(copy);
            }
            // Returning null on an empty result keeps the same contract as the early return above.
            if (copies.Count == GC.T(120648)) return null;
            return copies;
        }

        /// <summary>
        /// Same per-property copy as LN, but the source is UE.ZY() instead of the MainForm list,
        /// and the same ReferenceRI threshold rule applies.
        /// </summary>
        public static List<ComponentInfo> BN()
        {
            NU manager = new NU();
            if (manager == null) return null;
            List<ComponentInfo> components = global::A.UE.ZY();
            if (components == null) return null;
            if (components.Count == GC.T(120652)) return null;
            List<ComponentInfo> copies = new List<ComponentInfo>();
            foreach (ComponentInfo component in components)
            {
                ComponentInfo copy = new ComponentInfo();
                // Copy the properties from the existing component.
                copy.BP_C = component.BP_C;
                copy.BP_F = component.BP_F;
                copy.CASNumber = component.CASNumber;
                copy.ComponentName = component.ComponentName;
                copy.DBE = component.DBE;
                copy.Group = component.Group;
                copy.AverageRI = component.AverageRI;
                // As in LN, ReferenceRI is copied only above the threshold, so a copied component
                // can differ from its source in that field.
                if (component.ReferenceRI > GC.I(120656))
                {
                    copy.ReferenceRI = component.ReferenceRI;
                }
                copy.MolecularWeight = component.MolecularWeight;
                copy.RON = component.RON;
                copy.MON = component.MON;
                copy.PMI_Factor = component.PMI_Factor;
                copy.RVP = component.RVP;
                copy.RelativeDensity = component.RelativeDensity;
                copy.ResponseFactor = component.ResponseFactor;
                copy.VaporPressure = component.VaporPressure;
                copies.Add(copy);
            }
            if (copies.Count == GC.T(120664)) return null;
            return copies;
        }

        /// <summary>
        /// Builds a sorted list of components from the given results, optionally adding
        /// the reference components and the master component library.
        /// </summary>
        /// <param name="results">The list of results.</param>
        /// <param name="useMasterLibrary">Whether to add the master component library.</param>
        /// <param name="useReferenceLibrary">Whether to add the reference components.</param>
        /// <returns>A list of components, or null if none exist.</returns>
        public static List<ComponentInfo> IN(List<BasicComponentResult> results, bool useMasterLibrary, bool useReferenceLibrary)
        {
            // Entries are added in this order: converted results, then accepted reference
            // components, then accepted master components. Each later candidate is tested against
            // everything added before it.
            List<ComponentInfo> components = new List<ComponentInfo>();
            List<ComponentInfo> referenceComponents = null;
            List<ComponentInfo> masterComponents = null;
            if (useReferenceLibrary)
            {
                // LN returns copies, so reference entries added here can be changed without
                // touching the UI list.
                referenceComponents = LN();
            }
            if (useMasterLibrary)
            {
                // Load the master component library.
                string message = string.Empty;
                bool success = GC.T(120668) != 0;
                // The message and success values set by PU.Z are not checked here. A null or empty
                // load result is skipped by the count test further down.
                masterComponents = global::A.PU.Z(global::A.ApplicationPaths.MasterComponentLibraryPath, (VD.WB)GC.T(120672), GC.T(120676) != 0, ref message, ref success);
            }
            // lastRI is the running maximum RI, used as the base for synthetic RIs.
            double lastRI = GC.I(120680);
            if ((results != null) && (results.Count > GC.T(120688)))
            {
                foreach (BasicComponentResult result in results)
                {
                    ComponentInfo component = new ComponentInfo();
                    component.ComponentName = result.Name;
                    // For groups flagged by ComponentInfo.LE, a synthetic RI is made by stepping past the
                    // previous maximum. The result's own RI is overwritten with it, so the input
                    // list is changed in place. For example, with a maximum of 700 and a step of
                    // 1, successive flagged entries get 701, then 702.
                    if (global::A.ComponentInfo.LE(result.Group))
                    {
                        lastRI += GC.I(120696);
                        component.AverageRI = lastRI;
                        result.RI = lastRI;
                    }
                    else
                    {
                        component.AverageRI = result.RI;
                    }
                    // The maximum is updated after each entry, whether its RI was synthetic or
                    // measured, so flagged entries always step past every RI seen before them in
                    // input order.
                    if (result.RI > lastRI)
                        lastRI = result.RI;
                    component.Group = result.Group;
                    // Every result-derived component gets the same fixed CASNumber, whatever the
                    // result carries.
                    component.CASNumber = global::A.WC.E(113405);
                    components.Add(component);
                    // Setting the local to null has no effect on the item already added to the
                    // list.
                    component = null;
                }
            }
            if ((referenceComponents != null) && (referenceComponents.Count > GC.T(120704)))
            {
                foreach (ComponentInfo item in referenceComponents)
                {
                    ar match = new ar();
                    match.V = item;
                    // Items whose uppercased name equals a fixed string are never merged.
                    if (match.V.ComponentName.ToUpper() == global::A.WC.E(2914))
                        continue;
                    // Counts the components already in the list that satisfy the ar predicate for
                    // this item, and adds the item only when that count equals the constant.
                    // Because results come first, the predicate sees them before any library item.
                    int count = components.Count(match.Z);
                    if (count == GC.T(120712))
                        components.Add(match.V);
                }
            }
            if ((masterComponents != null) && (masterComponents.Count > GC.T(120716)))
            {
                foreach (ComponentInfo item in masterComponents)
                {
                    at match = new at();
                    match.V = item;
                    if (match.V.ComponentName.ToUpper() == global::A.WC.E(2914))
                        continue;
                    // Master items are tested the same way against results plus the reference
                    // items accepted above, so reference entries are already present when master
                    // items are checked.
                    int count = components.Count(match.Z);
                    if (count == GC.T(120724))
                        components.Add(match.V);
                }
            }
            // An empty merge gives null, even when a library load returned nothing.
            if (components.Count == GC.T(120728)) return null;
            // The Comparison delegate is created once from ao.V.D and cached in ao.L, so later
            // calls reuse it. The sort runs in place on the merged list.
            components.Sort(ao.L ?? (ao.L = new Comparison<ComponentInfo>(ao.V.D)));
            return components;
        }

        /// <summary>
        /// Gets a copy of the UI reference normal paraffins.
        /// </summary>
        /// <returns>A list of normal paraffins, or null if the list is empty.</returns>
        public static List<Peak> RN()
        {
            // No paraffins give null, as for an empty list: the callers (UE.N, the paraffin
            // dialogs) test the result for null.
            List<Peak> copies = new List<Peak>();
            List<Peak> paraffins = MainForm.UIReferenceNormalParaffins;
            // A null source list gives null before any copy is made.
            if (paraffins == null) return null;
            foreach (Peak paraffin in paraffins)
            {
                // Each field is copied one by one into a new Peak, so changes to the copy's value
                // fields leave the UI list unchanged.
                Peak copy = new Peak();
                copy.RetentionTime = paraffin.RetentionTime;
                copy.Area = paraffin.Area;
                copy.Group = paraffin.Group;
                copy.IsUserAssigned = paraffin.IsUserAssigned;
                copy.Name = paraffin.Name;
                copy.RI = paraffin.RI;
                copy.Width = paraffin.Width;
                copy.Window = paraffin.Window;
                // The component reference is shared, not cloned, so the copies and the originals
                // point at the same ComponentInfo.
                copy.component = paraffin.component;
                copies.Add(copy);
            }
            if (copies.Count == GC.T(120732)) return null;
            return copies;
        }

        /// <summary>
        /// Same field-by-field copy as RN, but the source is UE.JK(), and an empty source returns
        /// null before the loop starts.
        /// </summary>
        public static List<Peak> DN()
        {
            NU manager = new NU();
            if (manager == null) return null;
            List<Peak> paraffins = global::A.UE.JK();
            if (paraffins == null) return null;
            if (paraffins.Count == GC.T(120736)) return null;
            List<Peak> copies = new List<Peak>();
            foreach (Peak paraffin in paraffins)
            {
                Peak copy = new Peak();
                copy.RetentionTime = paraffin.RetentionTime;
                copy.Area = paraffin.Area;
                copy.Group = paraffin.Group;
                copy.IsUserAssigned = paraffin.IsUserAssigned;
                copy.Name = paraffin.Name;
                copy.RI = paraffin.RI;
                copy.Width = paraffin.Width;
                copy.Window = paraffin.Window;
                // As in RN, the component reference is shared with the source peak.
                copy.component = paraffin.component;
                copies.Add(copy);
            }
            if (copies.Count == GC.T(120740)) return null;
            return copies;
        }

        public static List<Peak> KN()
        {
            // KN and YN return MainForm's current values directly, with no copy.
            return MainForm.HN;
        }

        public static VD.WB YN()
        {
            return MainForm.UN;
        }

        /// <summary>
        /// Gets the names of the component libraries.
        /// </summary>
        /// <returns>A list of library names, or null if none exist.</returns>
        public static List<string> FN()
        {
            // The initial empty list is immediately replaced by global::A.TB.U()'s result.
            List<global::A.TB.EB> libraries = new List<global::A.TB.EB>();
            libraries = global::A.TB.U();
            if (libraries == null) return null;
            else if (libraries.Count == GC.T(120744)) return null;
            List<string> names = new List<string>();
            foreach (global::A.TB.EB library in libraries)
            {
                // Libraries with a null or empty name are left out. If all of them are left out,
                // an empty list is returned rather than null.
                if (library.Name == null)
                    continue;
                if (string.IsNullOrEmpty(library.Name))
                    continue;
                names.Add(library.Name);
            }
            return names;
        }

        /// <summary>
        /// The methods from here to RC are thin pass-throughs to TB and LB. Any ref message and
        /// success arguments are handed straight on, so the callee alone decides their final
        /// values.
        /// </summary>
        public static global::A.TB.EB HN(string name)
        {
            return global::A.TB.L(name);
        }

        public static List<global::A.TB.EB> UN()
        {
            return global::A.TB.U();
        }

        public static int NN(string name)
        {
            return global::A.TB.K(name);
        }

        public static int CN()
        {
            return global::A.TB.H();
        }

        public static bool QN(string name)
        {
            return global::A.TB.O(name);
        }

        public static bool ON(global::A.TB.EB library)
        {
            return global::A.TB.Q(library);
        }

        public static void XN(string name, ref string message, ref bool success)
        {
            global::A.TB.E(name, ref message, ref success);
        }

        public static void WN(string name, string description, ref string message, ref bool success)
        {
            global::A.TB.T(name, description, ref message, ref success);
        }

        public static void GN(int id, global::A.TB.EB library, ref string message, ref bool success)
        {
            global::A.TB.Z(id, library, ref message, ref success);
        }

        public static List<string> JN()
        {
            return global::A.LB.Z();
        }

        public static List<string> AN()
        {
            return global::A.LB.E();
        }

        public static List<string> SN()
        {
            return global::A.LB.T();
        }

        public static List<string> PN()
        {
            return global::A.LB.L();
        }

        public static void MN(string value)
        {
            global::A.LB.R(value);
        }

        public static void VC(string value)
        {
            global::A.LB.D(value);
        }

        public static void ZC(string value)
        {
            global::A.LB.K(value);
        }

        public static void EC(string value)
        {
            global::A.LB.Y(value);
        }

        public static void TC(string value)
        {
            global::A.LB.F(value);
        }

        public static List<string> LC()
        {
            return global::A.LB.B();
        }

        public static void BC(string value)
        {
            global::A.LB.H(value);
        }

        public static List<string> IC()
        {
            return global::A.LB.I();
        }

        public static void RC(string value)
        {
            global::A.LB.N(value);
        }

        /// <summary>
        /// Shows a message, or otherwise opens a dialog form.
        /// </summary>
        public static void DC()
        {
            string message = string.Empty;
            // When the UE.DB() result matches the flag, a fixed message is shown through KB.B and
            // no form is created.
            if (global::A.UE.DB() == (GC.T(120748) != 0))
            {
                message = global::A.WC.E(156075);
                global::A.KB.B(message, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(120752), (MessageBoxIcon)GC.T(120756), GC.T(120760) != 0);
            }
            else
            {
                FL form = new FL();
                form.StartPosition = (FormStartPosition)GC.T(120764);
                // The form is shown modally, so this call blocks until the user closes FL.
                DialogResult result = form.ShowDialog();
            }
        }

        public static void HC()
        {
            MainForm.JM();
        }

        public static void UC(int index)
        {
            // While JY() holds, RZ.V is not called. A message is shown instead and index is
            // ignored.
            if (JY())
            {
                global::A.KB.B(global::A.WC.E(156142), global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(121568), (MessageBoxIcon)GC.T(121572), GC.T(121576) != 0);
            }
            else global::A.RZ.V(index);
        }

        public static void NC()
        {
            global::A.RZ.Z();
        }

        public static int CC()
        {
            return global::A.RZ.EZ();
        }

        public static Dictionary<int, string> QC()
        {
            return global::A.RZ.LZ();
        }

        /// <summary>
        /// The message is always set to the same fixed text, whatever the outcome. The state checks
        /// run in order, and each true check overwrites the result, so the last true one wins. For
        /// example, if SY and JY both hold, JY's constant is returned. MY returns at once, which
        /// overrides all the others.
        /// </summary>
        public static bool OC(ref string message)
        {
            bool result = GC.T(121580) != 0;
            message = global::A.WC.E(156282);
            if (SY()) result = GC.T(121584) != 0;
            if (PY()) result = GC.T(121588) != 0;
            if (AY()) result = GC.T(121592) != 0;
            if (JY()) result = GC.T(121596) != 0;
            if (MY()) return GC.T(121600) != 0;
            return result;
        }

        /// <summary>
        /// Loads the program file through DL. The NZ.Y() result after DL decides whether the
        /// program loaded; on failure a message is shown and false is returned.
        /// </summary>
        private static bool LoadProgramFile(string programPath)
        {
            DL(programPath, GC.T(121732) != 0);
            // The load counts as failed when the comparison of NZ.Y() with the threshold matches
            // the flag constant. The check relies on DL having updated NZ before it runs.
            if ((global::A.NZ.Y() > GC.T(121736)) == (GC.T(121740) != 0))
            {
                global::A.KB.B(global::A.WC.E(153508), global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(121744), (MessageBoxIcon)GC.T(121748), GC.T(121752) != 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs a fixed sequence: a status message, then program path validation, then library path
        /// validation, then the program load, then the library load, then the UE.XB() check. An
        /// invalid path in either validation step returns silently after the first status message,
        /// with nothing loaded.
        /// </summary>
        public static void WC()
        {
            global::A.KB.R(global::A.WC.E(156499), GC.T(121712) != 0);
            bool isValid = GC.T(121716) != 0;
            string programPath = GetProgramPath(ref isValid);
            if (isValid == (GC.T(121720) != 0))
            {
                return;
            }
            // isValid is reset before the second lookup so the library check does not start from
            // the program check's outcome.
            isValid = GC.T(121724) != 0;
            string libraryPath = GetLibraryPath(ref isValid);
            if (isValid == (GC.T(121728) != 0))
                return;
            // On failure to load the program the library is never loaded.
            if (LoadProgramFile(programPath))
            {
                // The library is loaded into UE only after the program load succeeds. The UE.XB()
                // test that follows judges that load.
                VB(libraryPath, null);
                if ((global::A.UE.XB() > GC.T(121756)) == (GC.T(121760) != 0))
                {
                    global::A.KB.B(global::A.WC.E(153605), global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(121764), (MessageBoxIcon)GC.T(121768), GC.T(121772) != 0);
                }
                else
                {
                    // The mode in ML.V changes only when both loads succeed. UU and other readers
                    // of ML.V see the new mode only after this point.
                    ML.V = (VD.XB)GC.T(121776);
                    global::A.KB.R(global::A.WC.E(156572), GC.T(121780) != 0);
                }
            }
        }

        /// <summary>
        /// Gets the program path.
        /// </summary>
        /// <param name="isValid">Set to indicate whether the path is valid.</param>
        /// <returns>The program path, or an empty string if the path is invalid.</returns>
        private static string GetProgramPath(ref bool isValid)
        {
            // isValid is first set to the failure-side constant, so every early return leaves it
            // there. Only the final assignment marks the path usable.
            isValid = GC.T(121784) != 0;
            if (ML.G() == (GC.T(121788) != 0)) return string.Empty;
            string path = ML.LZ();
            if (string.IsNullOrEmpty(path)) return string.Empty;
            // A path equal to a fixed token is replaced by TK.F, which must also be non-empty.
            if (path == global::A.WC.E(124770))
            {
                path = global::A.TK.F;
                if (string.IsNullOrEmpty(path)) return string.Empty;
            }
            // A path string that passes the checks above is still rejected when no file exists at
            // it.
            if (File.Exists(path) == (GC.T(121792) != 0)) return string.Empty;
            isValid = GC.T(121796) != 0;
            return path;
        }

        /// <summary>
        /// Gets the library path.
        /// </summary>
        /// <param name="isValid">Set to indicate whether the path is valid.</param>
        /// <returns>The library path, or an empty string if the path is invalid.</returns>
        private static string GetLibraryPath(ref bool isValid)
        {
            // Same contract as GetProgramPath: failure-side constant first, success set only at
            // the end. The library path has no token substitution.
            isValid = GC.T(121800) != 0;
            if (ML.M() == (GC.T(121804) != 0)) return string.Empty;
            string path = ML.BZ();
            if (string.IsNullOrEmpty(path)) return string.Empty;
            if (File.Exists(path) == (GC.T(121808) != 0)) return string.Empty;
            isValid = GC.T(121812) != 0;
            return path;
        }

        [Serializable]
        private sealed partial class ao
        {
            /// <summary>
            /// Shared static delegate slots. IN fills L lazily and reuses it for sorting. V is the
            /// single instance whose methods back these delegates.
            /// </summary>
            public static Predicate<ComponentInfo> Z;
            public static Predicate<ComponentInfo> E;
            public static Comparison<ComponentInfo> T;
            public static Comparison<ComponentInfo> L;
            public static readonly ao V = new ao();

            /// <summary>
            /// Compares the uppercased Group of an item with a fixed string, so the match ignores
            /// letter case.
            /// </summary>
            internal bool B(ComponentInfo item)
            {
                return item.Group.ToUpper() == global::A.WC.E(14993);
            }
        }
    }
}
