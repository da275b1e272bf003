/*
 * Provides static, typed settings (doubles, ints, strings and bools), each fetched as text by
 * passing ID.IZ()'s result, a section string and a key string to OK.T. The getters then parse and
 * range-check that text, and return a fallback when it is empty, unparsable or out of bounds.
 * Setters pass the same first three arguments plus a formatted value to OK.E, and write fallback
 * text instead when the value fails a similar bound check. Bounds and defaults live in static
 * fields filled from GC.I and GC.T when the type initializes. Nothing is cached, so every access
 * calls ID.IZ() and OK again. Numbers are parsed and formatted with the invariant culture, so the
 * text does not vary with the current locale.
 */
using System;
using System.Globalization;

namespace A {
    /// <summary>
    /// Every member is static, so instances carry no data. The only shared state is the bound and
    /// default fields below, which no member of this class reassigns.
    /// </summary>
    public sealed class ZK {
        /// <summary>
        /// The single member `values` gets the underlying value 0 by language default. Casting an
        /// int to this enum and calling ToString gives "values" for 0 and the plain decimal digits
        /// for any other number, e.g. (ValueKind)3 gives "3".
        /// </summary>
        private enum ValueKind {
            values
        }

        /// <summary>
        /// Static fields are initialized in textual order, once, when the type first initializes,
        /// each by one GC call. This one is the inclusive upper bound shared by the ten double
        /// settings S, P, M, VZ, ZZ, EZ, TZ, LZ, BZ and IZ in both getters and setters, so changing
        /// it moves the accepted range of all ten at once. O exposes it.
        /// </summary>
        static double sharedMaximum = GC.I(123744);
        /// <summary>
        /// The ratio fields bound YZ and supply its fallback. U and N expose the minimum and
        /// maximum, while ratioDefault is reachable only as the value YZ falls back to.
        /// </summary>
        static double ratioMaximum = GC.I(123752);
        static double ratioMinimum = GC.I(123760);
        static double ratioDefault = GC.I(123768);
        /// <summary>
        /// The factor fields play the same role for KZ. C and Q expose the minimum and maximum.
        /// </summary>
        static double factorMaximum = GC.I(123776);
        static double factorMinimum = GC.I(123784);
        static double factorDefault = GC.I(123792);
        /// <summary>
        /// The count fields are ints used by PZ. X and W expose the minimum and maximum.
        /// </summary>
        static int countMinimum = GC.T(123800);
        static int countMaximum = GC.T(123804);
        static int countDefault = GC.T(123808);
        /// <summary>
        /// The level fields are ints used by MZ. G and J expose the minimum and maximum.
        /// </summary>
        static int levelDefault = GC.T(123812);
        static int levelMinimum = GC.T(123816);
        static int levelMaximum = GC.T(123820);
        /// <summary>
        /// U through J are read-only views of the bound fields. None of the default fields is
        /// exposed this way.
        /// </summary>
        public static double U {
            get { return ratioMinimum; }
        }
        public static double N {
            get { return ratioMaximum; }
        }
        public static double C {
            get { return factorMinimum; }
        }
        public static double Q {
            get { return factorMaximum; }
        }
        public static double O {
            get { return sharedMaximum; }
        }
        /// <summary>
        /// X and W return int fields through a double property type. The implicit int-to-double
        /// conversion is exact, so a count bound of 50 reads back as 50.0.
        /// </summary>
        public static double X {
            get { return countMinimum; }
        }
        public static double W {
            get { return countMaximum; }
        }
        /// <summary>
        /// G and J keep the int type, unlike X and W, which widen the count bounds.
        /// </summary>
        public static int G {
            get { return levelMinimum; }
        }
        public static int J {
            get { return levelMaximum; }
        }

        /// <summary>
        /// A null or empty section returns WC.E(2914) without calling ID.IZ() or OK.T. Otherwise
        /// OK.T's result is returned unchanged, with no fallback, so null or empty text passes
        /// straight through to the caller.
        /// </summary>
        public static string A(string section) {
            if (string.IsNullOrEmpty(section)) return WC.E(2914);
            string settingsFile = ID.IZ();
            // The key is the ValueKind name for the int from GC.T(122504), or that int's digits if
            // it names no member (see the enum above).
            string result = OK.T(settingsFile, section, ((ValueKind)GC.T(122504)).ToString());
            return result;
        }

        /// <summary>
        /// The ten doubles in section WC.E(156749) share one pattern, traced here in full. Null or
        /// empty text returns GC.I(122508) immediately, before any parsing.
        /// </summary>
        public static double S {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156749), WC.E(34702));
                if (string.IsNullOrEmpty(text)) return GC.I(122508);
                // The parse block runs only when the 0/1 emptiness flag equals GC.T(122516). Empty
                // text has already returned, so the flag here is 0. If the block is skipped, the
                // getter falls through to GC.I(122560).
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(122516)) {
                    double parsed = GC.I(122520);
                    // On failure, double.TryParse sets parsed to 0, replacing the initial
                    // GC.I(122520). Its 0/1 success flag, compared with GC.T(122532), decides the
                    // early return of GC.I(122536). The NumberStyles come from GC.T(122528).
                    if ((double.TryParse(text, (NumberStyles)GC.T(122528), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(122532)) return GC.I(122536);
                    // A number below GC.I(122544) is decided by GC.T(122556) != 0 alone. Otherwise
                    // the 0/1 "above sharedMaximum" flag must equal GC.T(122552). An accepted
                    // number is returned as parsed, not clamped, and a rejected one falls through
                    // to GC.I(122560).
                    if (parsed >= GC.I(122544) ? (parsed <= sharedMaximum ? 0 : 1) == GC.T(122552) : GC.T(122556) != 0) return parsed;
                }
                return GC.I(122560);
            }

            // NaN needs its own test because every comparison with NaN is false. Below, NaN <
            // GC.I(122568) is false and NaN > sharedMaximum is false, so NaN would reach the else
            // branch and be written as "NaN".
            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34702), WC.E(65176));
                } else if (number < GC.I(122568) ? GC.T(122576) != 0 : number > sharedMaximum) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34702), WC.E(65176));
                } else OK.E(settingsFile, WC.E(156749), WC.E(34702), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same steps as S, under key WC.E(34721) with its own GC constants. It shares section
        /// WC.E(156749) and sharedMaximum.
        /// </summary>
        public static double P {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156749), WC.E(34721));
                if (string.IsNullOrEmpty(text)) return GC.I(122580);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(122588)) {
                    double parsed = GC.I(122592);
                    if ((double.TryParse(text, (NumberStyles)GC.T(122600), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(122604)) return GC.I(122608);
                    if (parsed >= GC.I(122616) ? (parsed <= sharedMaximum ? 0 : 1) == GC.T(122624) : GC.T(122628) != 0) return parsed;
                }
                return GC.I(122632);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                // The NaN branch is needed for the reason given in S's setter. Rejection writes
                // the same WC.E(65176) text as the other settings bounded by sharedMaximum.
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34721), WC.E(65176));
                } else if (number < GC.I(122640) ? GC.T(122648) != 0 : number > sharedMaximum) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34721), WC.E(65176));
                } else OK.E(settingsFile, WC.E(156749), WC.E(34721), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same steps as S, under key WC.E(34782) in the shared section.
        /// </summary>
        public static double M {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156749), WC.E(34782));
                if (string.IsNullOrEmpty(text)) return GC.I(122652);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(122660)) {
                    double parsed = GC.I(122664);
                    if ((double.TryParse(text, (NumberStyles)GC.T(122672), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(122676)) return GC.I(122680);
                    // The lower bound is GC.I(122688), read separately from the setter's
                    // GC.I(122712). The two bounds are not tied to a shared field the way the
                    // upper bound is.
                    if (parsed >= GC.I(122688) ? (parsed <= sharedMaximum ? 0 : 1) == GC.T(122696) : GC.T(122700) != 0) return parsed;
                }
                return GC.I(122704);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34782), WC.E(65176));
                } else if (number < GC.I(122712) ? GC.T(122720) != 0 : number > sharedMaximum) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34782), WC.E(65176));
                } else OK.E(settingsFile, WC.E(156749), WC.E(34782), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same steps as S, under key WC.E(34761).
        /// </summary>
        public static double VZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156749), WC.E(34761));
                if (string.IsNullOrEmpty(text)) return GC.I(122724);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(122732)) {
                    double parsed = GC.I(122736);
                    if ((double.TryParse(text, (NumberStyles)GC.T(122744), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(122748)) return GC.I(122752);
                    if (parsed >= GC.I(122760) ? (parsed <= sharedMaximum ? 0 : 1) == GC.T(122768) : GC.T(122772) != 0) return parsed;
                }
                return GC.I(122776);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34761), WC.E(65176));
                } else if (number < GC.I(122784) ? GC.T(122792) != 0 : number > sharedMaximum) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34761), WC.E(65176));
                } else OK.E(settingsFile, WC.E(156749), WC.E(34761), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same steps as S, under key WC.E(34746).
        /// </summary>
        public static double ZZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156749), WC.E(34746));
                if (string.IsNullOrEmpty(text)) return GC.I(122796);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(122804)) {
                    double parsed = GC.I(122808);
                    if ((double.TryParse(text, (NumberStyles)GC.T(122816), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(122820)) return GC.I(122824);
                    if (parsed >= GC.I(122832) ? (parsed <= sharedMaximum ? 0 : 1) == GC.T(122840) : GC.T(122844) != 0) return parsed;
                }
                return GC.I(122848);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34746), WC.E(65176));
                } else if (number < GC.I(122856) ? GC.T(122864) != 0 : number > sharedMaximum) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34746), WC.E(65176));
                } else OK.E(settingsFile, WC.E(156749), WC.E(34746), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same steps as S, under key WC.E(103250).
        /// </summary>
        public static double EZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156749), WC.E(103250));
                if (string.IsNullOrEmpty(text)) return GC.I(122868);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(122876)) {
                    double parsed = GC.I(122880);
                    if ((double.TryParse(text, (NumberStyles)GC.T(122888), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(122892)) return GC.I(122896);
                    if (parsed >= GC.I(122904) ? (parsed <= sharedMaximum ? 0 : 1) == GC.T(122912) : GC.T(122916) != 0) return parsed;
                }
                return GC.I(122920);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156749), WC.E(103250), WC.E(65176));
                } else if (number < GC.I(122928) ? GC.T(122936) != 0 : number > sharedMaximum) {
                    OK.E(settingsFile, WC.E(156749), WC.E(103250), WC.E(65176));
                } else OK.E(settingsFile, WC.E(156749), WC.E(103250), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same steps as S, under key WC.E(156770).
        /// </summary>
        public static double TZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156749), WC.E(156770));
                if (string.IsNullOrEmpty(text)) return GC.I(122940);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(122948)) {
                    double parsed = GC.I(122952);
                    if ((double.TryParse(text, (NumberStyles)GC.T(122960), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(122964)) return GC.I(122968);
                    if (parsed >= GC.I(122976) ? (parsed <= sharedMaximum ? 0 : 1) == GC.T(122984) : GC.T(122988) != 0) return parsed;
                }
                return GC.I(122992);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156749), WC.E(156770), WC.E(65176));
                } else if (number < GC.I(123000) ? GC.T(123008) != 0 : number > sharedMaximum) {
                    OK.E(settingsFile, WC.E(156749), WC.E(156770), WC.E(65176));
                } else OK.E(settingsFile, WC.E(156749), WC.E(156770), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same steps as S, under key WC.E(34818).
        /// </summary>
        public static double LZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156749), WC.E(34818));
                if (string.IsNullOrEmpty(text)) return GC.I(123012);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(123020)) {
                    double parsed = GC.I(123024);
                    if ((double.TryParse(text, (NumberStyles)GC.T(123032), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(123036)) return GC.I(123040);
                    if (parsed >= GC.I(123048) ? (parsed <= sharedMaximum ? 0 : 1) == GC.T(123056) : GC.T(123060) != 0) return parsed;
                }
                return GC.I(123064);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34818), WC.E(65176));
                } else if (number < GC.I(123072) ? GC.T(123080) != 0 : number > sharedMaximum) {
                    OK.E(settingsFile, WC.E(156749), WC.E(34818), WC.E(65176));
                } else OK.E(settingsFile, WC.E(156749), WC.E(34818), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same steps as S, under key WC.E(104417).
        /// </summary>
        public static double BZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156749), WC.E(104417));
                if (string.IsNullOrEmpty(text)) return GC.I(123084);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(123092)) {
                    double parsed = GC.I(123096);
                    if ((double.TryParse(text, (NumberStyles)GC.T(123104), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(123108)) return GC.I(123112);
                    if (parsed >= GC.I(123120) ? (parsed <= sharedMaximum ? 0 : 1) == GC.T(123128) : GC.T(123132) != 0) return parsed;
                }
                return GC.I(123136);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156749), WC.E(104417), WC.E(65176));
                } else if (number < GC.I(123144) ? GC.T(123152) != 0 : number > sharedMaximum) {
                    OK.E(settingsFile, WC.E(156749), WC.E(104417), WC.E(65176));
                } else OK.E(settingsFile, WC.E(156749), WC.E(104417), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// The last of the ten settings bounded by sharedMaximum in section WC.E(156749), under key
        /// WC.E(156803).
        /// </summary>
        public static double IZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156749), WC.E(156803));
                if (string.IsNullOrEmpty(text)) return GC.I(123156);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(123164)) {
                    double parsed = GC.I(123168);
                    if ((double.TryParse(text, (NumberStyles)GC.T(123176), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(123180)) return GC.I(123184);
                    if (parsed >= GC.I(123192) ? (parsed <= sharedMaximum ? 0 : 1) == GC.T(123200) : GC.T(123204) != 0) return parsed;
                }
                return GC.I(123208);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156749), WC.E(156803), WC.E(65176));
                } else if (number < GC.I(123216) ? GC.T(123224) != 0 : number > sharedMaximum) {
                    OK.E(settingsFile, WC.E(156749), WC.E(156803), WC.E(65176));
                } else OK.E(settingsFile, WC.E(156749), WC.E(156803), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Section WC.E(156810), with its own bounds instead of sharedMaximum. Rejected values are
        /// written as WC.E(65169) rather than WC.E(65176).
        /// </summary>
        public static double RZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156810), WC.E(156837));
                if (string.IsNullOrEmpty(text)) return GC.I(123228);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(123236)) {
                    double parsed = GC.I(123240);
                    if ((double.TryParse(text, (NumberStyles)GC.T(123248), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(123252)) return GC.I(123256);
                    // The lower bound is exclusive here (> rather than >=), while the upper bound
                    // GC.I(123272) is inclusive. A stored number exactly equal to GC.I(123264)
                    // therefore goes to the GC.T(123284) branch. In the S group, a number equal to
                    // the lower bound would still reach the upper-bound test.
                    if (parsed > GC.I(123264) ? (parsed <= GC.I(123272) ? 0 : 1) == GC.T(123280) : GC.T(123284) != 0) return parsed;
                }
                return GC.I(123288);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156810), WC.E(156837), WC.E(65169));
                } else if (number <= GC.I(123296) ? GC.T(123312) != 0 : number > GC.I(123304)) {
                    OK.E(settingsFile, WC.E(156810), WC.E(156837), WC.E(65169));
                } else OK.E(settingsFile, WC.E(156810), WC.E(156837), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same steps as RZ, under key WC.E(156864) in the same section, with an exclusive lower
        /// bound and WC.E(65169) on rejection.
        /// </summary>
        public static double DZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156810), WC.E(156864));
                if (string.IsNullOrEmpty(text)) return GC.I(123316);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(123324)) {
                    double parsed = GC.I(123328);
                    if ((double.TryParse(text, (NumberStyles)GC.T(123336), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(123340)) return GC.I(123344);
                    if (parsed > GC.I(123352) ? (parsed <= GC.I(123360) ? 0 : 1) == GC.T(123368) : GC.T(123372) != 0) return parsed;
                }
                return GC.I(123376);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156810), WC.E(156864), WC.E(65169));
                } else if (number <= GC.I(123384) ? GC.T(123400) != 0 : number > GC.I(123392)) {
                    OK.E(settingsFile, WC.E(156810), WC.E(156864), WC.E(65169));
                } else OK.E(settingsFile, WC.E(156810), WC.E(156864), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Section WC.E(156891). Every fallback is factorDefault, so empty, unparsable and
        /// out-of-range text all read as the same value instead of separate GC constants.
        /// </summary>
        public static double KZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156891), WC.E(156916));
                if (string.IsNullOrEmpty(text)) return factorDefault;
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(123404)) {
                    double parsed = GC.I(123408);
                    if ((double.TryParse(text, (NumberStyles)GC.T(123416), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(123420)) return factorDefault;
                    // The range is factorMinimum to factorMaximum, both inclusive, the same fields
                    // C and Q report. Results still pass through the GC.T(123424) and GC.T(123428)
                    // comparisons.
                    if (parsed >= factorMinimum ? (parsed <= factorMaximum ? 0 : 1) == GC.T(123424) : GC.T(123428) != 0) return parsed;
                }
                return factorDefault;
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    // On NaN or an out-of-range value, the setter writes factorDefault as
                    // invariant text rather than a marker string. The stored text therefore stays
                    // numeric.
                    OK.E(settingsFile, WC.E(156891), WC.E(156916), factorDefault.ToString(CultureInfo.InvariantCulture));
                } else if (number < factorMinimum ? GC.T(123432) != 0 : number > factorMaximum) {
                    OK.E(settingsFile, WC.E(156891), WC.E(156916), factorDefault.ToString(CultureInfo.InvariantCulture));
                } else OK.E(settingsFile, WC.E(156891), WC.E(156916), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same steps as KZ, using the ratio fields and key WC.E(156951) in section WC.E(156891).
        /// </summary>
        public static double YZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156891), WC.E(156951));
                if (string.IsNullOrEmpty(text)) return ratioDefault;
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(123436)) {
                    double parsed = GC.I(123440);
                    if ((double.TryParse(text, (NumberStyles)GC.T(123448), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(123452)) return ratioDefault;
                    if (parsed >= ratioMinimum ? (parsed <= ratioMaximum ? 0 : 1) == GC.T(123456) : GC.T(123460) != 0) return parsed;
                }
                return ratioDefault;
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(156891), WC.E(156951), ratioDefault.ToString(CultureInfo.InvariantCulture));
                } else if (number < ratioMinimum ? GC.T(123464) != 0 : number > ratioMaximum) {
                    OK.E(settingsFile, WC.E(156891), WC.E(156951), ratioDefault.ToString(CultureInfo.InvariantCulture));
                } else OK.E(settingsFile, WC.E(156891), WC.E(156951), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Reads a caller-chosen key in section WC.E(156990) and has no setter. A null or empty key
        /// returns GC.I(123468) before ID.IZ() or OK.T is called.
        /// </summary>
        public static double FZ(string key) {
            if (string.IsNullOrEmpty(key)) return GC.I(123468);
            string settingsFile = ID.IZ();
            string text = OK.T(settingsFile, WC.E(156990), key);
            if (string.IsNullOrEmpty(text)) return GC.I(123476);
            if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(123484)) {
                double parsed = GC.I(123488);
                if ((double.TryParse(text, (NumberStyles)GC.T(123496), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(123500)) return GC.I(123504);
                // No range check is applied, so any number TryParse accepts under the GC.T(123496)
                // styles is returned as is.
                return parsed;
            }
            return GC.I(123512);
        }

        /// <summary>
        /// Section WC.E(157015), with inclusive bounds GC.I(123556) to GC.I(123564). Rejected
        /// writes store WC.E(65169).
        /// </summary>
        public static double HZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(157015), WC.E(157038));
                if (string.IsNullOrEmpty(text)) return GC.I(123520);
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(123528)) {
                    double parsed = GC.I(123532);
                    if ((double.TryParse(text, (NumberStyles)GC.T(123540), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(123544)) return GC.I(123548);
                    if (parsed >= GC.I(123556) ? (parsed <= GC.I(123564) ? 0 : 1) == GC.T(123572) : GC.T(123576) != 0) return parsed;
                }
                return GC.I(123580);
            }

            set {
                double number = value;
                string settingsFile = ID.IZ();
                if (double.IsNaN(number)) {
                    OK.E(settingsFile, WC.E(157015), WC.E(157038), WC.E(65169));
                } else if (number < GC.I(123588) ? GC.T(123604) != 0 : number > GC.I(123596)) {
                    OK.E(settingsFile, WC.E(157015), WC.E(157038), WC.E(65169));
                } else OK.E(settingsFile, WC.E(157015), WC.E(157038), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// The getter substitutes WC.E(82284) for null or empty text and otherwise returns the text
        /// untouched, with no trimming or validation.
        /// </summary>
        public static string UZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3604), WC.E(157067));
                if (string.IsNullOrEmpty(text)) return WC.E(82284);
                return text;
            }

            set {
                string settingsFile = ID.IZ();
                // Clearing the value writes the same fallback the getter substitutes, so an empty
                // assignment reads back as WC.E(82284).
                if (string.IsNullOrEmpty(value)) OK.E(settingsFile, WC.E(3604), WC.E(157067), WC.E(82284));
                // This check is evaluated independently of the one above. A non-empty value is
                // written only when the 0/1 emptiness flag equals GC.T(123608).
                if ((string.IsNullOrEmpty(value) ? 1 : 0) == GC.T(123608)) OK.E(settingsFile, WC.E(3604), WC.E(157067), value);
            }
        }

        /// <summary>
        /// NZ through JZ share key WC.E(157067) with UZ, and only their section strings tell them
        /// apart. Each has its own fallback text and its own GC.T constant for the second write.
        /// </summary>
        public static string NZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3424), WC.E(157067));
                if (string.IsNullOrEmpty(text)) return WC.E(157080);
                return text;
            }

            set {
                string settingsFile = ID.IZ();
                if (string.IsNullOrEmpty(value)) OK.E(settingsFile, WC.E(3424), WC.E(157067), WC.E(157080));
                if ((string.IsNullOrEmpty(value) ? 1 : 0) == GC.T(123612)) OK.E(settingsFile, WC.E(3424), WC.E(157067), value);
            }
        }

        /// <summary>
        /// Section WC.E(3474), with fallback WC.E(9673).
        /// </summary>
        public static string CZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3474), WC.E(157067));
                if (string.IsNullOrEmpty(text)) return WC.E(9673);
                return text;
            }

            set {
                string settingsFile = ID.IZ();
                if (string.IsNullOrEmpty(value)) OK.E(settingsFile, WC.E(3474), WC.E(157067), WC.E(9673));
                if ((string.IsNullOrEmpty(value) ? 1 : 0) == GC.T(123616)) OK.E(settingsFile, WC.E(3474), WC.E(157067), value);
            }
        }

        /// <summary>
        /// Section WC.E(3518), with fallback WC.E(9631).
        /// </summary>
        public static string QZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3518), WC.E(157067));
                if (string.IsNullOrEmpty(text)) return WC.E(9631);
                return text;
            }

            set {
                string settingsFile = ID.IZ();
                if (string.IsNullOrEmpty(value)) OK.E(settingsFile, WC.E(3518), WC.E(157067), WC.E(9631));
                if ((string.IsNullOrEmpty(value) ? 1 : 0) == GC.T(123620)) OK.E(settingsFile, WC.E(3518), WC.E(157067), value);
            }
        }

        /// <summary>
        /// Section WC.E(3338), with fallback WC.E(9593).
        /// </summary>
        public static string OZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3338), WC.E(157067));
                if (string.IsNullOrEmpty(text)) return WC.E(9593);
                return text;
            }

            set {
                string settingsFile = ID.IZ();
                if (string.IsNullOrEmpty(value)) OK.E(settingsFile, WC.E(3338), WC.E(157067), WC.E(9593));
                if ((string.IsNullOrEmpty(value) ? 1 : 0) == GC.T(123624)) OK.E(settingsFile, WC.E(3338), WC.E(157067), value);
            }
        }

        /// <summary>
        /// Section WC.E(3300), with fallback WC.E(157103).
        /// </summary>
        public static string XZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3300), WC.E(157067));
                if (string.IsNullOrEmpty(text)) return WC.E(157103);
                return text;
            }

            set {
                string settingsFile = ID.IZ();
                if (string.IsNullOrEmpty(value)) OK.E(settingsFile, WC.E(3300), WC.E(157067), WC.E(157103));
                if ((string.IsNullOrEmpty(value) ? 1 : 0) == GC.T(123628)) OK.E(settingsFile, WC.E(3300), WC.E(157067), value);
            }
        }

        /// <summary>
        /// Section WC.E(3238), with fallback WC.E(157120).
        /// </summary>
        public static string WZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3238), WC.E(157067));
                if (string.IsNullOrEmpty(text)) return WC.E(157120);
                return text;
            }

            set {
                string settingsFile = ID.IZ();
                if (string.IsNullOrEmpty(value)) OK.E(settingsFile, WC.E(3238), WC.E(157067), WC.E(157120));
                if ((string.IsNullOrEmpty(value) ? 1 : 0) == GC.T(123632)) OK.E(settingsFile, WC.E(3238), WC.E(157067), value);
            }
        }

        /// <summary>
        /// Section WC.E(3378), with fallback WC.E(157141).
        /// </summary>
        public static string GZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3378), WC.E(157067));
                if (string.IsNullOrEmpty(text)) return WC.E(157141);
                return text;
            }

            set {
                string settingsFile = ID.IZ();
                if (string.IsNullOrEmpty(value)) OK.E(settingsFile, WC.E(3378), WC.E(157067), WC.E(157141));
                if ((string.IsNullOrEmpty(value) ? 1 : 0) == GC.T(123636)) OK.E(settingsFile, WC.E(3378), WC.E(157067), value);
            }
        }

        /// <summary>
        /// Section WC.E(3564), with fallback WC.E(157156).
        /// </summary>
        public static string JZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3564), WC.E(157067));
                if (string.IsNullOrEmpty(text)) return WC.E(157156);
                return text;
            }

            set {
                string settingsFile = ID.IZ();
                if (string.IsNullOrEmpty(value)) OK.E(settingsFile, WC.E(3564), WC.E(157067), WC.E(157156));
                if ((string.IsNullOrEmpty(value) ? 1 : 0) == GC.T(123640)) OK.E(settingsFile, WC.E(3564), WC.E(157067), value);
            }
        }

        /// <summary>
        /// There is no fallback in either direction. The getter returns whatever OK.T gives, null
        /// or empty included, and the setter passes value through unchecked, null included.
        /// </summary>
        public static string AZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(157187), WC.E(157210));
                return text;
            }

            set {
                string settingsFile = ID.IZ();
                OK.E(settingsFile, WC.E(157187), WC.E(157210), value);
            }
        }

        /// <summary>
        /// Same pass-through as AZ, with a different key in the same section WC.E(157187).
        /// </summary>
        public static string SZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(157187), WC.E(157273));
                return text;
            }

            set {
                string settingsFile = ID.IZ();
                OK.E(settingsFile, WC.E(157187), WC.E(157273), value);
            }
        }

        /// <summary>
        /// Int setting in section WC.E(156891), using countDefault as every fallback.
        /// </summary>
        public static int PZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156891), WC.E(157326));
                if (string.IsNullOrEmpty(text)) return countDefault;
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(123644)) {
                    int parsed = countDefault;
                    // When TryParse fails, parsed becomes 0, replacing its countDefault start. For
                    // example, text "abc" gives 0 and a false flag, which is compared against
                    // GC.T(123652).
                    if ((int.TryParse(text, (NumberStyles)GC.T(123648), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(123652)) return countDefault;
                    // Below countMinimum, the result is GC.T(123660) != 0. Otherwise the 0/1
                    // "above countMaximum" flag must equal GC.T(123656), so countMaximum itself
                    // can pass.
                    if (parsed < countMinimum ? GC.T(123660) != 0 : (parsed > countMaximum ? 1 : 0) == GC.T(123656)) return parsed;
                }
                return countDefault;
            }

            set {
                int number = value;
                string settingsFile = ID.IZ();
                // An int cannot be NaN, so a single range test suffices. Rejected values store
                // countDefault's text rather than a marker.
                if (value < countMinimum ? GC.T(123664) != 0 : value > countMaximum) {
                    OK.E(settingsFile, WC.E(156891), WC.E(157326), countDefault.ToString());
                } else OK.E(settingsFile, WC.E(156891), WC.E(157326), number.ToString());
            }
        }

        /// <summary>
        /// Same steps as PZ, using the level fields, section WC.E(3593) and key WC.E(157369).
        /// </summary>
        public static int MZ {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3593), WC.E(157369));
                if (string.IsNullOrEmpty(text)) return levelDefault;
                if ((string.IsNullOrEmpty(text) ? 1 : 0) == GC.T(123668)) {
                    int parsed = levelDefault;
                    if ((int.TryParse(text, (NumberStyles)GC.T(123672), CultureInfo.InvariantCulture, out parsed) ? 1 : 0) == GC.T(123676)) return levelDefault;
                    if (parsed < levelMinimum ? GC.T(123684) != 0 : (parsed > levelMaximum ? 1 : 0) == GC.T(123680)) return parsed;
                }
                return levelDefault;
            }

            set {
                int number = value;
                string settingsFile = ID.IZ();
                // Out-of-range levels store levelDefault. levelMinimum and levelMaximum stay
                // accepted unless GC.T(123688) is nonzero.
                if (value < levelMinimum ? GC.T(123688) != 0 : value > levelMaximum) {
                    OK.E(settingsFile, WC.E(3593), WC.E(157369), levelDefault.ToString());
                } else OK.E(settingsFile, WC.E(3593), WC.E(157369), number.ToString());
            }
        }

        /// <summary>
        /// Unlike the other bools, VE gives null or empty text its own result, GC.T(123692) != 0,
        /// separate from the mismatch case.
        /// </summary>
        public static bool VE {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(156891), WC.E(157400));
                if (string.IsNullOrEmpty(text)) return GC.T(123692) != 0;
                else if (text == WC.E(140314)) {
                    return GC.T(123696) != 0;
                } else {
                    return GC.T(123700) != 0;
                }
            }

            set {
                // True writes WC.E(140314), the exact text the getter tests for. False writes
                // WC.E(65176), the same text the S-group setters store on rejection.
                if (value) {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(156891), WC.E(157400), WC.E(140314));
                } else {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(156891), WC.E(157400), WC.E(65176));
                }
            }
        }

        /// <summary>
        /// There is no empty check here. Null text compared with == is simply unequal, so it takes
        /// the else branch like any non-matching text.
        /// </summary>
        public static bool ZE {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3593), WC.E(157455));
                if (text == WC.E(140314)) {
                    return GC.T(123704) != 0;
                } else {
                    return GC.T(123708) != 0;
                }
            }

            // Writes the same true and false texts as VE, under section WC.E(3593).
            set {
                if (value) {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(3593), WC.E(157455), WC.E(140314));
                } else {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(3593), WC.E(157455), WC.E(65176));
                }
            }
        }

        /// <summary>
        /// Same steps as ZE, under key WC.E(157502).
        /// </summary>
        public static bool EE {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3593), WC.E(157502));
                if (text == WC.E(140314)) {
                    return GC.T(123712) != 0;
                } else {
                    return GC.T(123716) != 0;
                }
            }

            set {
                if (value) {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(3593), WC.E(157502), WC.E(140314));
                } else {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(3593), WC.E(157502), WC.E(65176));
                }
            }
        }

        /// <summary>
        /// Same steps as ZE, under key WC.E(157573).
        /// </summary>
        public static bool TE {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3593), WC.E(157573));
                if (text == WC.E(140314)) {
                    return GC.T(123720) != 0;
                } else {
                    return GC.T(123724) != 0;
                }
            }

            set {
                if (value) {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(3593), WC.E(157573), WC.E(140314));
                } else {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(3593), WC.E(157573), WC.E(65176));
                }
            }
        }

        /// <summary>
        /// Same steps as ZE, under key WC.E(157600).
        /// </summary>
        public static bool LE {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(3593), WC.E(157600));
                if (text == WC.E(140314)) {
                    return GC.T(123728) != 0;
                } else {
                    return GC.T(123732) != 0;
                }
            }

            set {
                if (value) {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(3593), WC.E(157600), WC.E(140314));
                } else {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(3593), WC.E(157600), WC.E(65176));
                }
            }
        }

        /// <summary>
        /// Same steps as ZE, but in section WC.E(157015), which it shares with HZ.
        /// </summary>
        public static bool BE {
            get {
                string settingsFile = ID.IZ();
                string text = OK.T(settingsFile, WC.E(157015), WC.E(157657));
                if (text == WC.E(140314)) {
                    return GC.T(123736) != 0;
                } else {
                    return GC.T(123740) != 0;
                }
            }

            set {
                if (value) {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(157015), WC.E(157657), WC.E(140314));
                } else {
                    string settingsFile = ID.IZ();
                    OK.E(settingsFile, WC.E(157015), WC.E(157657), WC.E(65176));
                }
            }
        }
    }
}
