/*
 * Reads and writes string settings through OK.T (read) and OK.E (write) in the store whose path
 * ID.LZ returns. Each group (A, G, D, S1, S2, S3) has its own section name and key prefix, and a
 * key is that prefix followed by a decimal number. The numbered getters scan a range of keys, skip
 * empty values and return the rest in key order. The setters build keys the same way, so the
 * getters can read what they write. SelectionFlags keeps byte flags per view type, in a store that
 * ApplicationPaths.YZ picks, under one shared section.
 */
namespace A
{
    // Класс-обертка для чтения и записи параметров настроек приложения
    public sealed class CommonSettings
    {
        /// <summary>
        /// Every getter below reads through this method. The path is fetched from ID.LZ on each
        /// call, so a changed path applies to the next read. The result is whatever OK.T returns,
        /// and the list getters treat null or empty as an absent key.
        /// </summary>
        public static string GetParameter(string section, string key)
        {
            string _path = ID.LZ();
            string _value = OK.T(_path, section, key);
            return _value;
        }

        #region A

        /// <summary>
        /// The loop start, step and bound offset come from GC.T. Only the upper bound depends on
        /// the caller: it is count plus an offset, so raising count by one extends the scan by one.
        /// Empty values are skipped, so the list can be shorter than the range, and a list index
        /// need not match the number in its key.
        /// </summary>
        public static System.Collections.Generic.List<string> GetAParameters(int count)
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            // If count makes the bound no greater than the start, the loop never runs and an empty
            // list is returned.
            for (int i = GC.T(124680); i < (count + GC.T(124688)); i += GC.T(124684))
            {
                // For i = 5 the key is the A prefix followed by "5". SetAParameter builds the
                // identical text.
                string num = WC.E(137209) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(157878), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// This uses the same section and key scheme as GetAParameters, but every bound comes from
        /// GC.T, so the range does not depend on any caller input.
        /// </summary>
        public static System.Collections.Generic.List<string> GetAFixedParameters()
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            for (int i = GC.T(124692); i < GC.T(124700); i += GC.T(124696))
            {
                string num = WC.E(137209) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(157878), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// No range check is made on number. A value is returned by the getters only if number
        /// falls inside the range that they scan.
        /// </summary>
        public static void SetAParameter(int number, string value)
        {
            string _path = ID.LZ();
            string _key = WC.E(137209) + number.ToString();
            OK.E(_path, WC.E(157878), _key, value);
        }

        /// <summary>
        /// This uses the same path and section as SetAParameter, but passes a null key and a null
        /// value instead of one numbered key.
        /// </summary>
        public static void ClearAParameters()
        {
            string _path = ID.LZ();
            OK.E(_path, WC.E(157878), null, null);
        }
        #endregion

        #region G

        /// <summary>
        /// This is the same pattern as the A group, with its own key prefix and section name.
        /// </summary>
        public static System.Collections.Generic.List<string> GetGParameters(int count)
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            for (int i = GC.T(124704); i < (count + GC.T(124712)); i += GC.T(124708))
            {
                string num = WC.E(42333) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(157905), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// The G range is fixed by GC.T values alone.
        /// </summary>
        public static System.Collections.Generic.List<string> GetGFixedParameters()
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            for (int i = GC.T(124716); i < GC.T(124724); i += GC.T(124720))
            {
                string num = WC.E(42333) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(157905), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// The key is built exactly as in the G getters, so the same number maps to the same key.
        /// </summary>
        public static void SetGParameter(int number, string value)
        {
            string _path = ID.LZ();
            string _key = WC.E(42333) + number.ToString();
            OK.E(_path, WC.E(157905), _key, value);
        }

        /// <summary>
        /// This passes a null key and a null value for the G section.
        /// </summary>
        public static void ClearGParameters()
        {
            string _path = ID.LZ();
            OK.E(_path, WC.E(157905), null, null);
        }
        #endregion

        #region D

        /// <summary>
        /// This is the same pattern with the D key prefix and section name.
        /// </summary>
        public static System.Collections.Generic.List<string> GetDParameters(int count)
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            for (int i = GC.T(124728); i < (count + GC.T(124736)); i += GC.T(124732))
            {
                string num = WC.E(27728) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(157926), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// The D range is fixed by GC.T values alone.
        /// </summary>
        public static System.Collections.Generic.List<string> GetDFixedParameters()
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            for (int i = GC.T(124740); i < GC.T(124748); i += GC.T(124744))
            {
                string num = WC.E(27728) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(157926), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// The key is built as in the D getters.
        /// </summary>
        public static void SetDParameter(int number, string value)
        {
            string _path = ID.LZ();
            string _key = WC.E(27728) + number.ToString();
            OK.E(_path, WC.E(157926), _key, value);
        }

        /// <summary>
        /// This passes a null key and a null value for the D section.
        /// </summary>
        public static void ClearDParameters()
        {
            string _path = ID.LZ();
            OK.E(_path, WC.E(157926), null, null);
        }
        #endregion

        #region S

        /// <summary>
        /// S1, S2 and S3 share one key prefix and differ only in section name. The same number
        /// therefore names three distinct settings.
        /// </summary>
        public static System.Collections.Generic.List<string> GetS1Parameters(int count)
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            for (int i = GC.T(124752); i < (count + GC.T(124760)); i += GC.T(124756))
            {
                string num = WC.E(157941) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(157950), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// The S1 range is fixed by GC.T values alone.
        /// </summary>
        public static System.Collections.Generic.List<string> GetS1FixedParameters()
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            for (int i = GC.T(124764); i < GC.T(124772); i += GC.T(124768))
            {
                string num = WC.E(157941) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(157950), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// This reads the S2 section with the shared S key prefix.
        /// </summary>
        public static System.Collections.Generic.List<string> GetS2Parameters(int count)
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            for (int i = GC.T(124776); i < (count + GC.T(124784)); i += GC.T(124780))
            {
                string num = WC.E(157941) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(157983), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// The S2 range is fixed by GC.T values alone.
        /// </summary>
        public static System.Collections.Generic.List<string> GetS2FixedParameters()
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            for (int i = GC.T(124788); i < GC.T(124796); i += GC.T(124792))
            {
                string num = WC.E(157941) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(157983), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// This reads the S3 section with the shared S key prefix.
        /// </summary>
        public static System.Collections.Generic.List<string> GetS3Parameters(int count)
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            for (int i = GC.T(124800); i < (count + GC.T(124808)); i += GC.T(124804))
            {
                string num = WC.E(157941) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(158014), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// The S3 range is fixed by GC.T values alone.
        /// </summary>
        public static System.Collections.Generic.List<string> GetS3FixedParameters()
        {
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
            for (int i = GC.T(124812); i < GC.T(124820); i += GC.T(124816))
            {
                string num = WC.E(157941) + i.ToString();
                string param = string.Empty;
                param = GetParameter(WC.E(158014), num);
                if (string.IsNullOrEmpty(param))
                    continue;
                lst.Add(param);
            }

            return lst;
        }

        /// <summary>
        /// The section chosen here must match GetS1Parameters, because the key prefix alone does
        /// not tell S1 apart from S2 or S3.
        /// </summary>
        public static void SetS1Parameter(int number, string value)
        {
            string _path = ID.LZ();
            string _key = WC.E(157941) + number.ToString();
            OK.E(_path, WC.E(157950), _key, value);
        }

        /// <summary>
        /// This passes a null key and a null value for the S1 section only. The S2 and S3 sections
        /// are left as they are.
        /// </summary>
        public static void ClearS1Parameters()
        {
            string _path = ID.LZ();
            OK.E(_path, WC.E(157950), null, null);
        }

        /// <summary>
        /// This writes into the S2 section with the shared S key prefix.
        /// </summary>
        public static void SetS2Parameter(int number, string value)
        {
            string _path = ID.LZ();
            string _key = WC.E(157941) + number.ToString();
            OK.E(_path, WC.E(157983), _key, value);
        }

        /// <summary>
        /// This passes a null key and a null value for the S2 section.
        /// </summary>
        public static void ClearS2Parameters()
        {
            string _path = ID.LZ();
            OK.E(_path, WC.E(157983), null, null);
        }

        /// <summary>
        /// This writes into the S3 section with the shared S key prefix.
        /// </summary>
        public static void SetS3Parameter(int number, string value)
        {
            string _path = ID.LZ();
            string _key = WC.E(157941) + number.ToString();
            OK.E(_path, WC.E(158014), _key, value);
        }

        /// <summary>
        /// This passes a null key and a null value for the S3 section.
        /// </summary>
        public static void ClearS3Parameters()
        {
            string _path = ID.LZ();
            OK.E(_path, WC.E(158014), null, null);
        }
        #endregion
    }

    /// <summary>
    /// Stores one byte per flag name for each VD.ZI view type. The bytes are kept as decimal text,
    /// so SetFlag and GetFlag round-trip values from 0 to 255.
    /// </summary>
    public sealed class SelectionFlags
    {
        /// <summary>
        /// One section name serves every view. Separation between views comes only from the path
        /// that ApplicationPaths.YZ returns.
        /// </summary>
        private static string SectionName = WC.E(158039);

        /// <summary>
        /// The type only selects the path. The same name under two types addresses two separate
        /// entries.
        /// </summary>
        public static void SetFlag(VD.ZI type, string name, byte @value)
        {
            var path = ApplicationPaths.YZ(type);
            // byte.ToString gives plain decimal text, for example 7 becomes "7", which
            // byte.TryParse in GetFlag reads back.
            OK.E(path, SectionName, name, @value.ToString());
        }

        /// <summary>
        /// This reads from the same path and section that SetFlag writes to.
        /// </summary>
        public static byte GetFlag(VD.ZI type, string name)
        {
            var path = ApplicationPaths.YZ(type);
            string data = OK.T(path, SectionName, name);
            byte Nvalue = (byte)GC.T(124824);
            // byte.TryParse assigns its out argument in every case. When data is null, empty, not
            // a number or outside 0 to 255, Nvalue becomes 0 and that is what the method returns.
            byte.TryParse(data, out Nvalue);
            return Nvalue;
        }
    }
}
