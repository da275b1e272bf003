/*
 * Builds a title string from a template: the template comes from NK.DE, or from the built-in
 * default when that is null or empty. When flAuth is true, ExtractKeys pulls every braced name out
 * of the template. Each name that matches one of three known keys, ignoring case, has its braced
 * placeholder replaced by a value from GetFilterName, CD.XU or CD.CU. Names outside the key list
 * stay in the text unchanged.
 */
namespace A
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.IO;

    public sealed partial class CL
    {
        /// <summary>
        /// Fallback title used when NK.DE is empty; E also starts from it.
        /// </summary>
        private static string defaultTitle = "Схема данных";
        /// <summary>
        /// T tests these by index 0, 1 and 2, so their order decides which source each key is
        /// filled from.
        /// </summary>
        private static List<string> templateKeys = new List<string> { "ИмяРечФбр", "ИмяБаза", "ИмяBaseLib" };
        public static string E = defaultTitle;
        /// <summary>
        /// With flAuth false the template is returned with no substitution. Example: "{ИмяБаза}"
        /// with CD.XU giving "C:\db\base.mdb" becomes "base".
        /// </summary>
        public static string T(bool flAuth)
        {
            string UT = NK.DE;
            if (String.IsNullOrEmpty(UT)) UT=defaultTitle;

            if (flAuth == false) return UT;

            List<string> L = ExtractKeys(UT);
            if (L == null) return UT;
            if (L.Count == 0) return UT;
            foreach (string item in L)
            {
                // Both sides are upper-cased before comparison, so the match ignores case; the
                // replacement still looks for the exact braced key.
                if (item.ToUpper() == templateKeys[0].ToUpper())
                {
                    string File = GetFilterName();
                    UT = UT.Replace(@"{" + templateKeys[0] + @"}", File);
                }
                if (item.ToUpper() == templateKeys[1].ToUpper())
                {
                    string BZ = CD.XU();
                    string BZName = Path.GetFileNameWithoutExtension(BZ);
                    UT = UT.Replace(@"{" + templateKeys[1] + @"}", BZName);
                }
                if (item.ToUpper() == templateKeys[2].ToUpper())
                {
                    string BL = CD.CU();
                    UT = UT.Replace(@"{" + templateKeys[2] + @"}", BL);
                }
            }
            return UT;
        }
        /// <summary>
        /// Returns a new list, so callers cannot alter templateKeys through it.
        /// </summary>
        public static List<string> L()
        {
            if (templateKeys == null) return null;
            List<string> L = new List<string>();
            foreach (string item in templateKeys)
            {
                L.Add(item);
            }
            return L;
        }
        /// <summary>
        /// The lazy group stops at the first closing brace: "{a}x{b}" gives "a" and "b", "{}" gives
        /// an empty name, and a brace with no partner gives nothing.
        /// </summary>
        private static List<string> ExtractKeys(string text)
        {
            List<string> L = new List<string>();
            string sPatt = @"{(.*?)}";
            MatchCollection matches = Regex.Matches(text, sPatt);
            foreach (Match m in matches)
            {
                String value = m.Groups[1].Value;
                L.Add(value);
            }
            return L;
        }
        /// <summary>
        /// CD.LF takes precedence. Any other kind gives an empty string, which erases the
        /// placeholder.
        /// </summary>
        private static string GetFilterName()
        {
            if (CD.LF()) return "AnyFilter";
            VD.WB kind = ID.UE(VD.TI.ieQFK);
            if (kind == VD.WB.kcQFK10) return "AA.Filters.IMLQFK10";
            else if (kind == VD.WB.kcQFKLight) return "AA.Filters.IMLQFKLight";
            else return string.Empty;
        }
    }

}
