/*
 * Extension methods that give NU and QU the get_X and set_X call forms. Each is a single
 * expression that forwards to the instance property, so nothing is checked, converted or cached on
 * the way. The NU set holds every accessor the QU set has, and more. QU gets only a setter for K
 * and only getters for SampleName and PointCount. It has nothing for PeakCount or Peaks, so a call
 * such as set_PeakCount on a QU does not compile.
 */
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The accessor forms get_X() and set_X(v) that the callers of NU and QU use beside the
    /// properties; each reads or writes the property of the same name.
    /// </summary>
    public static class DataAccessors
    {
        public static MELNETEC.DHAObject get_DHAObj(this NU data) => data.DHAObj;
        public static string get_Filename(this NU data) => data.Filename;
        public static string get_SampleName(this NU data) => data.SampleName;
        public static void set_SampleName(this NU data, string value) => data.SampleName = value;
        public static int get_PeakCount(this NU data) => data.PeakCount;
        public static void set_PeakCount(this NU data, int value) => data.PeakCount = value;
        public static int get_PointCount(this NU data) => data.PointCount;
        public static void set_PointCount(this NU data, int value) => data.PointCount = value;
        /// <summary>
        /// Peaks can only be written through these accessors; NU is given no get_Peaks here.
        /// </summary>
        public static void set_Peaks(this NU data, netCDF_AX.Collection value) => data.Peaks = value;
        /// <summary>
        /// K is a double on both types, but only NU can read it back through get_K.
        /// </summary>
        public static double get_K(this NU data) => data.K;
        public static void set_K(this NU data, double value) => data.K = value;
        public static List<Peak> get_Y(this NU data) => data.Y;
        public static void set_Y(this NU data, List<Peak> value) => data.Y = value;
        public static List<Peak> get_F(this NU data) => data.F;
        public static void set_F(this NU data, List<Peak> value) => data.F = value;
        public static List<Peak> get_H(this NU data) => data.H;
        public static void set_H(this NU data, List<Peak> value) => data.H = value;
        public static List<ComponentInfo> get_U(this NU data) => data.U;
        public static void set_U(this NU data, List<ComponentInfo> value) => data.U = value;
        public static string get_N(this NU data) => data.N;
        public static void set_N(this NU data, string value) => data.N = value;

        /// <summary>
        /// The QU accessors below reuse the NU names, so code written against get_Y or set_N works
        /// on either type, with the overload picked by the type of the receiver.
        /// </summary>
        public static MELNETEC.DHAObject get_DHAObj(this QU data) => data.DHAObj;
        public static string get_Filename(this QU data) => data.Filename;
        public static string get_SampleName(this QU data) => data.SampleName;
        public static int get_PointCount(this QU data) => data.PointCount;
        public static void set_K(this QU data, double value) => data.K = value;
        public static List<Peak> get_Y(this QU data) => data.Y;
        public static void set_Y(this QU data, List<Peak> value) => data.Y = value;
        public static List<Peak> get_F(this QU data) => data.F;
        public static void set_F(this QU data, List<Peak> value) => data.F = value;
        public static List<Peak> get_H(this QU data) => data.H;
        public static void set_H(this QU data, List<Peak> value) => data.H = value;
        public static List<ComponentInfo> get_U(this QU data) => data.U;
        public static void set_U(this QU data, List<ComponentInfo> value) => data.U = value;
        public static string get_N(this QU data) => data.N;
        public static void set_N(this QU data, string value) => data.N = value;
    }
}
