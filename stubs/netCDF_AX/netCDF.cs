// Stand-in for the netCDF_AX ActiveX component, which is not in this source: an in-memory
// netCDF file that reads classic netCDF files (CDF-1, and CDF-2 with 64-bit offsets) and writes
// CDF-1, written from the netCDF classic format specification. Values come as object arrays:
// a char variable gives one string per row (the last dimension is the string length), a char
// attribute one string without its trailing NULs, byte/short/int values boxed int and
// float/double values boxed double. A dimension of length 0 and the variables that use it are
// left out on writing (a classic file holds no empty fixed dimension); a record dimension is
// read with its record count as its length and written as a fixed dimension.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace netCDF_AX
{
    /// <summary>
    /// Keeps one netCDF file in memory as three lists of records (dimensions, global attributes,
    /// variables), which the name lookups and Put methods search by first match and change in
    /// place. OpenCDF replaces all three lists by walking the big-endian header with Reader and
    /// decoding each variable's data into its Values. It also keeps the path it opened, which
    /// Output2CDF writes back to when it is not given a string path. Output2CDF builds the header
    /// twice: the first pass only measures the header's length, and the second uses that length to
    /// write each variable's start offset. The variables' data then follow the header in list
    /// order.
    /// </summary>
    public static class Constants
    {
        public const int nc_global = -1;
    }

    public class CDF_DimRec
    {
        public string Name { get; set; }
        public int ID { get; set; }
        public int Len { get; set; }
    }

    public class CDF_AttribRec
    {
        public string Name { get; set; }
        public int ID { get; set; }
        public int Len { get; set; }
        public int AttType { get; set; }
        public dynamic[] Value { get; set; } = new object[0];
    }

    public class CDF_VarRec
    {
        public string Name { get; set; }
        public int ID { get; set; }
        /// <summary>Number of values: rows of strings for char data, else the element count.</summary>
        public int Shape { get; set; }
        public int VarType { get; set; }
        public List<CDF_DimRec> Dimensions { get; } = new List<CDF_DimRec>();
        internal List<CDF_AttribRec> Attributes { get; } = new List<CDF_AttribRec>();
        public int DimCount => Dimensions.Count;
        public int AttsCount => Attributes.Count;
        public dynamic[] Values { get; set; } = new object[0];

        public void ResizeValues(int count)
        {
            object[] values = Values;
            Array.Resize(ref values, count);
            Values = values;
        }
    }

    /// <summary>A read-only list of header records, counted from 1.</summary>
    public class CDF_Records<T>
    {
        internal readonly List<T> Items = new List<T>();
        public int Count() => Items.Count;
        public T Get_Item(int index) => Items[index - 1];
    }

    public class netCDF
    {
        private const int NC_BYTE = 1, NC_CHAR = 2, NC_SHORT = 3, NC_INT = 4, NC_FLOAT = 5, NC_DOUBLE = 6;
        private const int NC_DIMENSION = 0x0A, NC_VARIABLE = 0x0B, NC_ATTRIBUTE = 0x0C;
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        private string _fileName;

        public CDF_Records<CDF_DimRec> Dimensions { get; private set; } = new CDF_Records<CDF_DimRec>();
        public CDF_Records<CDF_AttribRec> GlobalAttributes { get; private set; } = new CDF_Records<CDF_AttribRec>();
        public CDF_Records<CDF_VarRec> Variables { get; private set; } = new CDF_Records<CDF_VarRec>();

        #region lookup
        public CDF_DimRec Get_DimByName(string name, int varId) => Dimensions.Items.FirstOrDefault(d => d.Name == name);

        public CDF_VarRec Get_VarByName(string name) => Variables.Items.FirstOrDefault(v => v.Name == name);

        /// <summary>A global attribute when varName is "-1", else an attribute of that variable.</summary>
        public CDF_AttribRec Get_AttByName(string attName, string varName) => AttList(varName)?.FirstOrDefault(a => a.Name == attName);

        /// <summary>Adds the dimension, or puts it in place of the one of that name wherever that one is used.</summary>
        public void Put_DimByName(string name, int varId, CDF_DimRec dim)
        {
            CDF_DimRec old = Get_DimByName(name, varId);
            Put(Dimensions.Items, old, dim);
            foreach (CDF_VarRec v in Variables.Items)
                for (int i = 0; i < v.Dimensions.Count; i++)
                    if (v.Dimensions[i] == old) v.Dimensions[i] = dim;
        }

        public void Put_VarByName(string name, CDF_VarRec var) => Put(Variables.Items, Get_VarByName(name), var);

        /// <summary>Adds or replaces a global attribute (varName "-1") or an attribute of that variable.</summary>
        public void Put_AttByName(string attName, string varName, CDF_AttribRec att)
        {
            List<CDF_AttribRec> list = AttList(varName) ?? throw new ArgumentException("No variable " + varName);
            Put(list, list.FirstOrDefault(a => a.Name == attName), att);
        }

        private List<CDF_AttribRec> AttList(string varName) =>
            varName == Constants.nc_global.ToString() ? GlobalAttributes.Items : Get_VarByName(varName)?.Attributes;

        private static void Put<T>(List<T> list, T old, T item) where T : class
        {
            int at = list.IndexOf(old);
            if (at < 0) list.Add(item); else list[at] = item;
        }
        #endregion

        #region read
        /// <summary>Replaces the in-memory file with the classic netCDF file read from fileName.</summary>
        public int OpenCDF(string fileName)
        {
            var r = new Reader(File.ReadAllBytes(fileName));
            if (r.Bytes.Length < 4 || Latin1.GetString(r.Bytes, 0, 3) != "CDF" || (r.Bytes[3] != 1 && r.Bytes[3] != 2))
                throw new InvalidDataException(fileName + " is not a classic netCDF file");
            r.Pos = 4;
            bool offset64 = r.Bytes[3] == 2;
            int numRecs = r.Int();
            Dimensions = new CDF_Records<CDF_DimRec>();
            GlobalAttributes = new CDF_Records<CDF_AttribRec>();
            Variables = new CDF_Records<CDF_VarRec>();
            CDF_DimRec recordDim = null;
            int count = r.ListCount(NC_DIMENSION);
            for (int i = 0; i < count; i++)
            {
                var dim = new CDF_DimRec { Name = r.Name(), ID = i, Len = r.Int() };
                if (dim.Len == 0) { recordDim = dim; dim.Len = Math.Max(numRecs, 0); }
                Dimensions.Items.Add(dim);
            }
            GlobalAttributes.Items.AddRange(ReadAtts(r));
            count = r.ListCount(NC_VARIABLE);
            var begins = new long[count];
            var vsizes = new long[count];
            for (int i = 0; i < count; i++)
            {
                var v = new CDF_VarRec { Name = r.Name(), ID = i };
                int dims = r.Int();
                for (int d = 0; d < dims; d++) v.Dimensions.Add(Dimensions.Items[r.Int()]);
                v.Attributes.AddRange(ReadAtts(r));
                v.VarType = r.Int();
                vsizes[i] = (uint)r.Int();
                begins[i] = offset64 ? r.Long() : (uint)r.Int();
                Variables.Items.Add(v);
            }
            // Record variables share one record after another; a lone one is not padded.
            var recVars = Variables.Items.Where(v => v.Dimensions.Count > 0 && v.Dimensions[0] == recordDim).ToList();
            long recSize = recVars.Count == 1 ? SlabCount(recVars[0], 1) * TypeSize(recVars[0].VarType)
                : recVars.Sum(v => vsizes[v.ID]);
            foreach (CDF_VarRec v in Variables.Items)
            {
                int size = TypeSize(v.VarType);
                byte[] data;
                if (!recVars.Contains(v))
                    data = r.Slice(begins[v.ID], SlabCount(v, 0) * size);
                else
                {
                    int slab = SlabCount(v, 1) * size;
                    data = new byte[slab * recordDim.Len];
                    for (int rec = 0; rec < recordDim.Len; rec++)
                        Buffer.BlockCopy(r.Slice(begins[v.ID] + rec * recSize, slab), 0, data, rec * slab, slab);
                }
                v.Values = Decode(v.VarType, data, v.Dimensions.Count == 0 ? 1 : v.Dimensions.Last().Len, v.Dimensions.Count > 1);
                v.Shape = v.Values.Length;
            }
            _fileName = fileName;
            return 0;
        }

        private static List<CDF_AttribRec> ReadAtts(Reader r)
        {
            var atts = new List<CDF_AttribRec>();
            int count = r.ListCount(NC_ATTRIBUTE);
            for (int i = 0; i < count; i++)
            {
                var att = new CDF_AttribRec { Name = r.Name(), ID = i, AttType = r.Int(), Len = r.Int() };
                int bytes = att.Len * TypeSize(att.AttType);
                att.Value = Decode(att.AttType, r.Slice(r.Pos, bytes), bytes, false);
                if (att.AttType == NC_CHAR) att.Value[0] = ((string)att.Value[0]).TrimEnd('\0');
                r.Pos += Pad(bytes);
                atts.Add(att);
            }
            return atts;
        }

        /// <summary>Element count of a variable, leaving out its first dimension when skip is 1.</summary>
        private static int SlabCount(CDF_VarRec v, int skip)
        {
            int n = 1;
            for (int i = skip; i < v.Dimensions.Count; i++) n *= v.Dimensions[i].Len;
            return n;
        }

        private static object[] Decode(int type, byte[] data, int rowLen, bool rows)
        {
            if (type == NC_CHAR)
            {
                if (!rows) return new object[] { Latin1.GetString(data) };
                var strings = new object[rowLen == 0 ? 0 : data.Length / rowLen];
                for (int i = 0; i < strings.Length; i++) strings[i] = Latin1.GetString(data, i * rowLen, rowLen);
                return strings;
            }
            int size = TypeSize(type);
            var values = new object[data.Length / size];
            var r = new Reader(data);
            for (int i = 0; i < values.Length; i++)
            {
                switch (type)
                {
                    case NC_BYTE: values[i] = (int)(sbyte)data[r.Pos++]; break;
                    case NC_SHORT: values[i] = (int)(short)(data[r.Pos++] << 8 | data[r.Pos++]); break;
                    case NC_INT: values[i] = r.Int(); break;
                    case NC_FLOAT: values[i] = (double)BitConverter.ToSingle(BitConverter.GetBytes(r.Int()), 0); break;
                    case NC_DOUBLE: values[i] = BitConverter.Int64BitsToDouble(r.Long()); break;
                }
            }
            return values;
        }

        private static int TypeSize(int type)
        {
            switch (type)
            {
                case NC_BYTE: case NC_CHAR: return 1;
                case NC_SHORT: return 2;
                case NC_INT: case NC_FLOAT: return 4;
                case NC_DOUBLE: return 8;
                default: throw new InvalidDataException("Unknown netCDF type " + type);
            }
        }

        private static int Pad(int bytes) => (bytes + 3) & ~3;

        private class Reader
        {
            public readonly byte[] Bytes;
            public int Pos;
            public Reader(byte[] bytes) { Bytes = bytes; }
            public int Int() { int v = Bytes[Pos] << 24 | Bytes[Pos + 1] << 16 | Bytes[Pos + 2] << 8 | Bytes[Pos + 3]; Pos += 4; return v; }
            public long Long() { long hi = (uint)Int(); return hi << 32 | (uint)Int(); }
            public byte[] Slice(long at, int length)
            {
                var part = new byte[length];
                Buffer.BlockCopy(Bytes, (int)at, part, 0, length);
                return part;
            }
            public string Name()
            {
                int length = Int();
                string name = Encoding.UTF8.GetString(Bytes, Pos, length);
                Pos += Pad(length);
                return name;
            }
            /// <summary>Reads a list's tag and count; ABSENT (two zeros) gives 0.</summary>
            public int ListCount(int tag)
            {
                int found = Int(), count = Int();
                if (found != tag && (found != 0 || count != 0)) throw new InvalidDataException("Bad netCDF header");
                return count;
            }
        }
        #endregion

        #region write
        /// <summary>
        /// Writes the whole in-memory file as CDF-1 to fileName, or, when fileName is not a path,
        /// to the file last opened. kind and flag do not change what is written.
        /// </summary>
        public int Output2CDF(object fileName, string kind, int flag)
        {
            List<CDF_DimRec> dims = Dimensions.Items.Where(d => d.Len > 0).ToList();
            List<CDF_VarRec> vars = Variables.Items.Where(v => v.Dimensions.All(dims.Contains)).ToList();
            List<byte[]> data = vars.Select(v => Padded(Encode(v))).ToList();
            var header = new Writer();
            for (int pass = 0; pass < 2; pass++)
            {
                long begin = header.Length;
                header = new Writer();
                header.Bytes(Latin1.GetBytes("CDF\x01"));
                header.Int(0);
                header.Int(dims.Count == 0 ? 0 : NC_DIMENSION);
                header.Int(dims.Count);
                foreach (CDF_DimRec d in dims) { header.Name(d.Name); header.Int(d.Len); }
                WriteAtts(header, GlobalAttributes.Items);
                header.Int(vars.Count == 0 ? 0 : NC_VARIABLE);
                header.Int(vars.Count);
                for (int i = 0; i < vars.Count; i++)
                {
                    header.Name(vars[i].Name);
                    header.Int(vars[i].Dimensions.Count);
                    foreach (CDF_DimRec d in vars[i].Dimensions) header.Int(dims.IndexOf(d));
                    WriteAtts(header, vars[i].Attributes);
                    header.Int(vars[i].VarType);
                    header.Int(data[i].Length);
                    header.Int(checked((int)begin));
                    begin += data[i].Length;
                }
            }
            using (FileStream f = File.Create(fileName as string ?? _fileName))
            {
                header.WriteTo(f);
                foreach (byte[] d in data) f.Write(d, 0, d.Length);
            }
            return 0;
        }

        private static void WriteAtts(Writer w, List<CDF_AttribRec> atts)
        {
            w.Int(atts.Count == 0 ? 0 : NC_ATTRIBUTE);
            w.Int(atts.Count);
            foreach (CDF_AttribRec a in atts)
            {
                byte[] data = Encode(a.AttType, a.Value, 0, 0);
                w.Name(a.Name);
                w.Int(a.AttType);
                w.Int(data.Length / TypeSize(a.AttType));
                w.Bytes(Padded(data));
            }
        }

        private static byte[] Encode(CDF_VarRec v)
        {
            int count = SlabCount(v, 0);
            if (v.VarType != NC_CHAR) return Encode(v.VarType, v.Values, count, 0);
            int rowLen = v.Dimensions.Count == 0 ? 1 : v.Dimensions.Last().Len;
            return Encode(NC_CHAR, v.Values, count / rowLen, v.Dimensions.Count > 1 ? rowLen : count);
        }

        /// <summary>
        /// Big-endian bytes of count values (all values when count is 0); missing
        /// values are written as zero. Char data takes count strings of rowLen characters each, or
        /// the whole first string when rowLen is 0.
        /// </summary>
        private static byte[] Encode(int type, object[] values, int count, int rowLen)
        {
            var w = new Writer();
            if (type == NC_CHAR)
            {
                for (int i = 0; i < Math.Max(count, 1); i++)
                {
                    string s = values.Length > i ? Convert.ToString(values[i]) ?? "" : "";
                    if (rowLen > 0) s = s.Length > rowLen ? s.Substring(0, rowLen) : s.PadRight(rowLen, '\0');
                    w.Bytes(Latin1.GetBytes(s));
                }
            }
            else
            {
                if (count == 0) count = values.Length;
                for (int i = 0; i < count; i++)
                {
                    object value = i < values.Length && values[i] != null ? values[i] : 0;
                    switch (type)
                    {
                        case NC_BYTE: w.Bytes(new[] { (byte)Convert.ToSByte(value) }); break;
                        case NC_SHORT: short s = Convert.ToInt16(value); w.Bytes(new[] { (byte)(s >> 8), (byte)s }); break;
                        case NC_INT: w.Int(Convert.ToInt32(value)); break;
                        case NC_FLOAT: w.Int(BitConverter.ToInt32(BitConverter.GetBytes(Convert.ToSingle(value)), 0)); break;
                        case NC_DOUBLE: long l = BitConverter.DoubleToInt64Bits(Convert.ToDouble(value)); w.Int((int)(l >> 32)); w.Int((int)l); break;
                        default: throw new InvalidDataException("Unknown netCDF type " + type);
                    }
                }
            }
            return w.ToArray();
        }

        private static byte[] Padded(byte[] data)
        {
            Array.Resize(ref data, Pad(data.Length));
            return data;
        }

        private class Writer : MemoryStream
        {
            public void Int(int v) => Bytes(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
            public void Bytes(byte[] b) => Write(b, 0, b.Length);
            public void Name(string name)
            {
                byte[] b = Encoding.UTF8.GetBytes(name);
                Int(b.Length);
                Bytes(b);
                Bytes(new byte[Pad(b.Length) - b.Length]);
            }
        }
        #endregion
    }
}
