using Dragon.Settings;

namespace A
{
    /// <summary>
    /// Short names for the CONFIG settings, as IK is for AUTOSAVE: R auto-loads the reference F at
    /// start-up (CD.IL), D shows temperatures in Celsius, K calculates automatically, Y enables
    /// the alternative component identifications whose RI search window C lies between L and B,
    /// U and N are the IBP and FBP retention indexes, and H is the mode recorded when the main
    /// window closes. The options form writes F, U, N and C through set_F … set_C, so those are
    /// fields read once from the settings and written back by their setters.
    /// </summary>
    public static class TK
    {
        public static string F = CONFIG.ReferenceFilePath;

        public static double U = CONFIG.RetentionIndex_IBP_Min;

        public static double N = CONFIG.RetentionIndex_FBP_Max;

        public static double C = CONFIG.RetentionIndex_AlternativeCompRISearchWindow;

        public static void set_F(string value)
        {
            F = value;
            CONFIG.ReferenceFilePath = value;
        }

        public static void set_U(double value)
        {
            U = value;
            CONFIG.RetentionIndex_IBP_Min = value;
        }

        public static void set_N(double value)
        {
            N = value;
            CONFIG.RetentionIndex_FBP_Max = value;
        }

        public static void set_C(double value)
        {
            C = value;
            CONFIG.RetentionIndex_AlternativeCompRISearchWindow = value;
        }

        public static bool R { get => CONFIG.AutoLoad; set => CONFIG.AutoLoad = value; }

        public static bool D { get => CONFIG.TemperatureGradient_Celsius; set => CONFIG.TemperatureGradient_Celsius = value; }

        public static bool K { get => CONFIG.AutoCalc; set => CONFIG.AutoCalc = value; }

        public static bool Y { get => CONFIG.EnableAlternativeCompIdentifications; set => CONFIG.EnableAlternativeCompIdentifications = value; }

        public static double L => CONFIG.RetentionIndex_AlternativeCompRISearchWindow_Min;

        public static double B => CONFIG.RetentionIndex_AlternativeCompRISearchWindow_Max;

        public static string H { get => CONFIG.Mode; set => CONFIG.Mode = value; }
    }
}
