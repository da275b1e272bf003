using System.Globalization;

namespace A
{
    /// <summary>
    /// Options kept in the application settings file (YF.AppIniPath), section TK, one key per
    /// member under the member's name: R auto-loads the reference F at start-up (CD.IL), D and K
    /// are display switches, Y lets C be edited, C must lie between L and B, U and N are numbers
    /// of the options form, and H is the text recorded when the main window closes. The options
    /// form writes F, U, N and C through set_F … set_C, so those are fields read once from the
    /// file and written back by their setters. A value that is missing reads as false, empty or
    /// NaN.
    /// </summary>
    public static class TK
    {
        private const string Section = "TK";

        public static string F = Read("F");

        public static double U = Number("U");

        public static double N = Number("N");

        public static double C = Number("C");

        public static void set_F(string value)
        {
            F = value;
            Write("F", value);
        }

        public static void set_U(double value)
        {
            U = value;
            Write("U", value.ToString(CultureInfo.InvariantCulture));
        }

        public static void set_N(double value)
        {
            N = value;
            Write("N", value.ToString(CultureInfo.InvariantCulture));
        }

        public static void set_C(double value)
        {
            C = value;
            Write("C", value.ToString(CultureInfo.InvariantCulture));
        }

        public static bool R
        {
            get { return Flag("R"); }
            set { Write("R", value.ToString()); }
        }

        public static bool D
        {
            get { return Flag("D"); }
            set { Write("D", value.ToString()); }
        }

        public static bool K
        {
            get { return Flag("K"); }
            set { Write("K", value.ToString()); }
        }

        public static bool Y
        {
            get { return Flag("Y"); }
            set { Write("Y", value.ToString()); }
        }

        public static double L
        {
            get { return Number("L"); }
        }

        public static double B
        {
            get { return Number("B"); }
        }

        public static string H
        {
            get { return Read("H"); }
            set { Write("H", value); }
        }

        private static string Read(string key)
        {
            return OK.T(YF.AppIniPath, Section, key);
        }

        private static void Write(string key, string value)
        {
            OK.E(YF.AppIniPath, Section, key, value);
        }

        private static bool Flag(string key)
        {
            bool value;
            return bool.TryParse(Read(key), out value) && value;
        }

        private static double Number(string key)
        {
            double value;
            if (double.TryParse(Read(key), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return value;
            return double.NaN;
        }
    }
}
