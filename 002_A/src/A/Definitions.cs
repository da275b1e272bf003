/*
 * Holds process-wide state for three samples and a block of numeric calculation results, plus an
 * interface describing one data set. Every field in the nested structs is static, so each exists
 * once per process and is shared by all code that names it. Whichever code writes a field last
 * decides what every reader sees. Reference fields stay null and numbers stay zero until something
 * assigns them.
 */
using System.Collections.Generic;
using netCDF_AX;
using MELNETEC;

namespace A
{
    public static class SharedData
    {

        /// <summary>
        /// Because all members are static, creating a FirstSample value copies nothing; the struct
        /// only groups names.
        /// </summary>
        public struct FirstSample
        {
            public static DHAObject DhaObject;
            public static string FileName; 
            public static string SampleName; 
            /// <summary>
            /// Both counts are stored apart from Peaks and RawPointValues, so the code that fills a
            /// sample must keep them in step.
            /// </summary>
            public static int PeakCount; 
            public static int PointCount; 
            public static double Value; 
            /// <summary>
            /// Object-typed fields must be cast back to whatever type was stored; a mismatched cast
            /// throws InvalidCastException at runtime.
            /// </summary>
            public static object RetentionTimes;
            public static object RawPointValues;
            public static Collection Peaks;
            /// <summary>
            /// The three peak lists are separate references and each is null until assigned, so
            /// readers should not assume any of them exists.
            /// </summary>
            public static List<Peak> PeakListOne;
            public static List<Peak> PeakListTwo;
            public static List<Peak> PeakListThree;
            public static List<ComponentInfo> GroupList;
            public static string Note;
        }

        /// <summary>
        /// Same layout as FirstSample but a distinct type, so code that handles several samples
        /// must address each struct's fields by name.
        /// </summary>
        public struct SecondSample
        {
            public static DHAObject DhaObject;
            public static string FileName; 
            public static string SampleName; 
            public static int PeakCount; 
            public static int PointCount; 
            public static double Value; 
            public static object RetentionTimes;
            public static object RawPointValues;
            public static Collection Peaks;
            public static List<Peak> PeakListOne;
            public static List<Peak> PeakListTwo;
            public static List<Peak> PeakListThree;
            public static List<ComponentInfo> GroupList;
            public static string Note;
        }

        public struct ThirdSample
        {
            public static DHAObject DhaObject;
            public static string FileName;
            public static string SampleName;
            public static int PeakCount;
            public static int PointCount;
            public static double Value;
            public static object RetentionTimes;
            public static object RawPointValues;
            public static Collection Peaks;
            public static List<Peak> PeakListOne;
            public static List<Peak> PeakListTwo;
            public static List<Peak> PeakListThree;
            public static List<ComponentInfo> GroupList;
            public static string Note;
        }

        /// <summary>
        /// An unassigned result reads as 0.0, which cannot be told apart from a computed zero.
        /// </summary>
        public struct CalculationResults
        {
            public static VD.WB Settings;
            public static double Value1;
            public static double Value2;
            public static double Value3;
            public static double Value4;
            public static double Value5;
            public static double Value6;
            public static double Value7;
            public static double Value8;
            public static double Value9;
            public static double Value10;
            public static double Value11;
            public static double Value12;
            public static double Value13;
            public static double Value14;
            public static double Value15;
            public static double Value16;
            public static double Value17;
            public static double Value18;
            public static double Value19;
            public static double Value20;
            public static double Value21;
            public static double Value22;
            public static double Value23;
            public static double Value24;
            public static double Value25;
            public static double Value26;
            public static double Value27;
            public static double Value28;
            public static double Value29;
            public static double Value30;
            /// <summary>
            /// Shares the Peak element type with the sample peak lists, so entries can be moved
            /// between them without conversion.
            /// </summary>
            public static List<Peak> PeakList;
        }
    }

    /// <summary>
    /// Declares as instance properties only part of the sample fields, leaving out Value, the peak
    /// lists, GroupList and Note. None of the sample structs implement it, and their static fields
    /// could not satisfy its instance members.
    /// </summary>
    public interface IChromatogramData
    { 
		DHAObject DHAObj { get; set; }
		string Filename { get; set; }
		string SampleName { get; set; }
		int PeakCount { get; set; }
		int PointCount { get; set; }
		object RetentionTimes { get; set; }
		object RawPointValues { get; set; }
		Collection Peaks { get; set; }

    } //interface

} //namespace        
