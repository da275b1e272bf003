/*
 * Keeps lists of ID ranges, each a start, an end and a group name, and moves them between a
 * MELNETEC.DHAObject chosen by a VD.TI kind and plain OF objects. QF's constructor, L, F and H
 * each pick the object the same way, from only three kinds, and then read, list, clear or append
 * its IDRanges collection, which counts from 1. Z, E and T test a peak named "ID" against the
 * ranges copied into V. B and R translate group names to VD.VI names and back, and I, D and Y
 * build and check one-line text forms of a range. XF carries per-file values such as names,
 * counts, sample rate and peaks, and GF opens a file into a DHAObject.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace A
{
    public sealed partial class QF
    {
        /// <summary>
        /// Filled only by the constructor, and left null when no object matches the kind or the
        /// object holds no ranges. Z, E and T loop over it.
        /// </summary>
        public List<OF> V;
        /// <summary>
        /// Only kinds I, F and J select an object. Any other kind leaves dhaObject null, so the
        /// constructor returns with V unset.
        /// </summary>
        public QF(VD.TI kind)
        {
            var dhaObject = (MELNETEC.DHAObject)null;
            if (kind == VD.TI.I)
                dhaObject = UE.LB();
            if (kind == VD.TI.F)
                dhaObject = NZ.Z();
            if (kind == VD.TI.J)
                dhaObject = XZ.L();
            if (dhaObject == null)
                return;
            int count = dhaObject.IDRanges.Get_Count();
            if (count <= 0)
                return;
            var ranges = new List<OF>();
            var index = 0;
            // Copies every stored range in index order (the Collection counts from 1), so V keeps the
            // object's order.
            while (index <= count - 1)
            {
                MELNETEC.IDRangeItem item = dhaObject.IDRanges.Get_Item(index + 1);
                var range = new OF();
                range.IDGroup = item.IDGroup;
                range.IDStart = item.IDStart;
                range.IDEnd = item.IDEnd;
                var groupType = range.get_T();
                ranges.Add(range);
                index += 1;
            }

            this.V = ranges;
        }

        /// <summary>
        /// Returns true only when the entry's name is "ID" in any letter case, UZ(group) is not
        /// negative, and that value lies in some range with both ends included. For example, with
        /// ranges 1–10 and 20–30, a value of 25 matches the second range, and 15 gives false.
        /// </summary>
        public bool Z(Peak entry)
        {
            var name = entry.Name;
            var group = entry.Group;
            // Upper-casing both sides makes "id", "Id" and "ID" all pass.
            if ((name.ToUpper() ?? "") != (@"ID".ToUpper() ?? ""))
                return false;
            var id = ComponentInfo.UZ(group);
            if (id < 0)
                return false;
            foreach (var range in this.V)
            {
                if (id >= range.IDStart & id <= range.IDEnd)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same name and value checks as Z. It returns the text for the first containing
        /// range whose group type is not empty, and a containing range with an empty type does not
        /// stop the search. For example, value 5 in range 1–10 with group "Analyte" gives "ID5: "
        /// followed by the name of VD.VI.T.
        /// </summary>
        public string E(Peak entry)
        {
            var result = string.Empty;
            var name = entry.Name;
            var group = entry.Group;
            if ((name.ToUpper() ?? "") != (@"ID".ToUpper() ?? ""))
                return string.Empty;
            var id = ComponentInfo.UZ(group);
            if (id < 0)
                return string.Empty;
            foreach (var range in this.V)
            {
                if (id >= range.IDStart & id <= range.IDEnd)
                {
                    var groupType = range.get_T();
                    if (!string.IsNullOrEmpty(groupType))
                    {
                        result = "ID" + id + ": " + groupType;
                        return result;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// For the first range accepted by the test below, removes every "Sample ID" from the group
        /// name and appends the value. For example, with range 1–10 and value 7, group "Sample ID"
        /// gives "7" and group "Blank" gives "Blank7".
        /// </summary>
        public string T(Peak entry)
        {
            var name = entry.Name;
            var group = entry.Group;
            if ((name.ToUpper() ?? "") != (@"ID".ToUpper() ?? ""))
                return string.Empty;
            var id = ComponentInfo.UZ(group);
            if (id < 0)
                return string.Empty;
            foreach (var range in this.V)
            {
                if (id > range.IDStart && id <= range.IDEnd)
                {
                    return range.IDGroup.Replace("Sample ID", string.Empty) + id.ToString();
                }
            }

            return string.Empty;
        }

        public static List<string> L(VD.TI kind)
        {
            var dhaObject = (MELNETEC.DHAObject)null;
            if (kind == VD.TI.I)
                dhaObject = UE.LB();
            if (kind == VD.TI.F)
                dhaObject = NZ.Z();
            if (kind == VD.TI.J)
                dhaObject = XZ.L();
            if (dhaObject == null)
                return null;
            int count = dhaObject.IDRanges.Get_Count();
            if (count < 0)
                return null;
            var lines = new List<string>();
            var index = 0;
            while (index <= count - 1)
            {
                MELNETEC.IDRangeItem item = dhaObject.IDRanges.Get_Item(index + 1);
                if (item != null)
                {
                    var line = I(item.IDStart, item.IDEnd, item.IDGroup);
                    if (!string.IsNullOrEmpty(line))
                        lines.Add(line);
                }

                index += 1;
            }

            return lines;
        }

        /// <summary>
        /// Prefixes are checked in this order with case-sensitive StartsWith, and group must not be
        /// null. Anything unmatched falls back to VD.VI.V, the same result as "Sample ID". For
        /// example, "Surrogate 2" gives the name of VD.VI.L.
        /// </summary>
        public static string B(string group)
        {
            if (group.StartsWith(@"Analyte"))
            {
                return VD.VI.T.ToString();
            }

            if (group.StartsWith(@"Surrogate"))
            {
                return VD.VI.L.ToString();
            }

            if (group.StartsWith(@"Blank"))
            {
                return VD.VI.B.ToString();
            }

            if (group.StartsWith(@"STD"))
            {
                return VD.VI.Z.ToString();
            }

            if (group.StartsWith(@"Sample ID"))
            {
                return VD.VI.V.ToString();
            }

            return VD.VI.V.ToString();
        }

        /// <summary>
        /// For example, I(1, 10, "Blank") gives "ID1 - 10 : " followed by the name of VD.VI.B. A
        /// null or empty group gives an empty string.
        /// </summary>
        public static string I(int idStart, int idEnd, string group)
        {
            if (string.IsNullOrEmpty(group))
                return string.Empty;
            var groupType = B(group);
            if (string.IsNullOrEmpty(groupType))
                return string.Empty;
            string[] parts = { "ID", idStart.ToString(), " - ", idEnd.ToString(), " : ", groupType };
            return string.Concat(parts);
        }

        /// <summary>
        /// Undoes B only for the five known names, matched exactly and with case. Any other text
        /// gives an empty string. Because B sends unknown groups to VD.VI.V, R(B(x)) yields "Sample
        /// ID" for them, not the original group.
        /// </summary>
        public static string R(string groupType)
        {
            if (string.IsNullOrEmpty(groupType))
                return string.Empty;
            if (groupType == VD.VI.T.ToString())
            {
                return @"Analyte";
            }

            if (groupType == VD.VI.L.ToString())
            {
                return @"Surrogate";
            }

            if (groupType == VD.VI.B.ToString())
            {
                return @"Blank";
            }

            if (groupType == VD.VI.Z.ToString())
            {
                return @"STD";
            }

            if (groupType == VD.VI.V.ToString())
            {
                return @"Sample ID";
            }

            return string.Empty;
        }

        /// <summary>
        /// Splitting on single spaces means that doubled spaces create empty tokens and shift every
        /// later position. At least six tokens are needed, and any tokens after the sixth are
        /// ignored. The sixth token must also be accepted by K.
        /// </summary>
        public static bool D(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;
            var source = text;
            char[] separators = { ' ' };
            var parts = source.Split(separators);
            if (parts.Length < 6)
                return false;
            if (!parts[0].ToUpper().StartsWith("ID"))
                return false;
            var idStart = ComponentInfo.UZ(parts[1]);
            // Both values must fit the range of a 16-bit signed integer, 0 to 32767.
            if (idStart < 0 | idStart > 32767)
                return false;
            if ((parts[2].ToUpper() ?? "") != ("-".ToUpper() ?? ""))
                return false;
            if (!parts[3].ToUpper().StartsWith("ID"))
                return false;
            // The end value is read from the same token whose "ID" prefix was just checked.
            var idEnd = ComponentInfo.UZ(parts[3]);
            if (idEnd < 0 | idEnd > 32767)
                return false;
            if (parts[4] != ":")
                return false;
            var groupType = parts[5];
            if (!K(groupType))
                return false;
            return true;
        }

        /// <summary>
        /// After D accepts the text, it splits the text again in the same way and takes the start
        /// from token 1, the end from token 3, and the group from R applied to token 5. It returns
        /// null on empty text, on failed validation, or on a type that R does not know.
        /// </summary>
        public static OF Y(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            if (!D(text))
                return null;
            var range = new OF();
            var source = text;
            char[] separators = { ' ' };
            var parts = source.Split(separators);
            var idStart = ComponentInfo.UZ(parts[1]);
            var idEnd = ComponentInfo.UZ(parts[3]);
            string group = R(parts[5]);
            if (string.IsNullOrEmpty(group))
                return null;
            range.IDStart = idStart;
            range.IDEnd = idEnd;
            range.IDGroup = group;
            return range;
        }

        /// <summary>
        /// Clears all ranges by removing the first one (the Collection counts from 1) again and again. The count is read again after
        /// each pass, so the loop stops once the collection is empty. An unknown kind or a missing
        /// object does nothing.
        /// </summary>
        public static void F(VD.TI kind)
        {
            var dhaObject = (MELNETEC.DHAObject)null;
            if (kind == VD.TI.I)
                dhaObject = UE.LB();
            if (kind == VD.TI.F)
                dhaObject = NZ.Z();
            if (kind == VD.TI.J)
                dhaObject = XZ.L();
            if (dhaObject == null)
                return;
            int count = dhaObject.IDRanges.Get_Count();
            if (count == 0)
                return;
            MELNETEC.IDRangeItem item = null;
            do
            {
                item = dhaObject.IDRanges.Get_Item(1);
                if (item != null)
                {
                    item = null;
                    dhaObject.IDRanges.Remove(1);
                }

                // Reading the count again after each removal is what lets the loop end once the
                // collection is empty.
                count = dhaObject.IDRanges.Get_Count();
            }

            while (count > 0);
        }

        /// <summary>
        /// Appends a new IDRangeItem for each range, copying start, end and group, and does not
        /// remove existing items. To replace the stored list rather than extend it, call F for the
        /// same kind first. A null or empty list, or a kind with no object, writes nothing.
        /// </summary>
        public static void H(List<OF> ranges, VD.TI kind)
        {
            var dhaObject = (MELNETEC.DHAObject)null;
            if (ranges == null)
                return;
            if (ranges.Count == 0)
                return;
            if (kind == VD.TI.I)
                dhaObject = UE.LB();
            if (kind == VD.TI.F)
                dhaObject = NZ.Z();
            if (kind == VD.TI.J)
                dhaObject = XZ.L();
            if (dhaObject == null)
            {
            }
            else
            {
                foreach (var range in ranges)
                {
                    var item = new MELNETEC.IDRangeItem();
                    item.IDStart = range.IDStart;
                    item.IDEnd = range.IDEnd;
                    item.IDGroup = range.IDGroup;
                    dhaObject.IDRanges.Add(item, null, null);
                    item = null;
                }
            }
        }
    }

    /// <summary>
    /// Holds one range. get_T works out the group type from IDGroup through B on every call, so the
    /// type always follows the current name, and a null IDGroup fails inside B.
    /// </summary>
    public sealed class OF
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string groupName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idStart;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idEnd;
        public string IDGroup
        {
            get => this.groupName;
            set => this.groupName = value;
        }

        public int IDStart
        {
            get => this.idStart;
            set => this.idStart = value;
        }

        public int IDEnd
        {
            get => this.idEnd;
            set => this.idEnd = value;
        }

        public string get_T()
        {
            return QF.B(this.IDGroup);
        }
    }

    /// <summary>
    /// Holds values as given, with no checks between them. The retention times and raw point values
    /// are stored as plain objects, so callers must know their real types.
    /// </summary>
    public sealed class XF : JF
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MELNETEC.DHAObject dhaObject;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string filename;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string sampleName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int peakCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pointCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double sampleRate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object retentionTimes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object rawPointValues;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private netCDF_AX.Collection peaks;
        public MELNETEC.DHAObject DHAObj
        {
            get => this.dhaObject;
            set => this.dhaObject = value;
        }

        public string Filename
        {
            get => this.filename;
            set => this.filename = value;
        }

        public string SampleName
        {
            get => this.sampleName;
            set => this.sampleName = value;
        }

        public int PeakCount
        {
            get => this.peakCount;
            set => this.peakCount = value;
        }

        public int PointCount
        {
            get => this.pointCount;
            set => this.pointCount = value;
        }

        public double SampleRate
        {
            get => this.sampleRate;
            set => this.sampleRate = value;
        }

        public object RetentionTimes
        {
            get => this.retentionTimes;
            set => this.retentionTimes = value;
        }

        public object RawPointValues
        {
            get => this.rawPointValues;
            set => this.rawPointValues = value;
        }

        public netCDF_AX.Collection Peaks
        {
            get => this.peaks;
            set => this.peaks = value;
        }
    }

    public sealed class GF
    {
        /// <summary>
        /// Returns an opened object only when the file exists and both PlotPoints and PlotTimes are
        /// non-null after OpenFile. Otherwise it returns null, and the object it created is
        /// dropped.
        /// </summary>
        public static MELNETEC.DHAObject V(string path)
        {
            if (!File.Exists(path))
                return null;
            var dhaObject = new MELNETEC.DHAObject();
            dhaObject.OpenFile(path, false);
            if (dhaObject.PlotPoints == null)
                return null;
            if (dhaObject.PlotTimes == null)
                return null;
            return dhaObject;
        }
    }
}
