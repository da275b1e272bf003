/*
 * Reads and writes string and integer values in an INI-style file through the Win32
 * private-profile API. The constructor stores the file path in a static field, so every instance
 * uses the path given to the most recently constructed one. The properties work on two fixed
 * sections, while the static methods take the path on each call and address numbered item
 * sections. Each access first checks that the file exists, so a missing file yields empty or
 * negative results and writes are skipped rather than creating the file.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Globalization;

namespace A
{
  public sealed class EY
  {
    [DllImport("kernel32", EntryPoint = "WritePrivateProfileString", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    static extern long WritePrivateProfileString(String section, String key, String value, String path);
    
    [DllImport("kernel32", EntryPoint = "GetPrivateProfileString", SetLastError = true)]
    static extern int GetPrivateProfileString(
      string section, string key,
      string def, StringBuilder retVal, int size, string filePath);

    /// <summary>
    /// Static, so constructing a second instance redirects all existing instances to the new path.
    /// </summary>
    private static string _filePath;

    private static string VariableSection = WC.E(158285);

    public EY(String path)
    {
      // A null or empty path leaves this empty, and File.Exists on an empty path is false, so
      // every property then returns its default.
      _filePath = String.Empty;
      if ( String.IsNullOrEmpty(path) )
        return;
      _filePath = path;
    }
    
    private static string ExpressionSection = WC.E(158300);

    private static void WriteValue(String path, String section, String key, String value)
    {
      WritePrivateProfileString(section, key, value, path);
    }

    /// <summary>
    /// The empty default string means a missing section or key reads back as an empty string, not
    /// null; the API's return value is ignored.
    /// </summary>
    private static String ReadValue(String path, String section, String key)
    {
      StringBuilder buffer = new StringBuilder(GC.T(128580));
      GetPrivateProfileString(section, key, "", buffer, GC.T(128584), path);
      return buffer.ToString();
    }

    public String D
    {
      get
      {
        if ( !File.Exists(_filePath) ) return String.Empty;
        // The key name is the enum member's text, here "Name".
        String result = ReadValue(_filePath, VariableSection, VariableKey.Name.ToString());
        return result;
      }
      set
      {
        if ( !File.Exists(_filePath) ) return;
        WriteValue(_filePath, VariableSection, VariableKey.Name.ToString(), value);
      }
    }
    
    public int K
    {
      // Returns -2 when the file is missing or the value is absent or empty, -1 when the stored
      // text is not an integer, otherwise the parsed value.
      get
      {
        if ( !File.Exists(_filePath) ) return -2;
        String s = ReadValue(_filePath, VariableSection, VariableKey.VarNum.ToString());
        if ( String.IsNullOrEmpty(s) )
          return -2;
        Int32 result;
        if ( Int32.TryParse(
              s, NumberStyles.Integer,
              CultureInfo.InvariantCulture,
              out result ) )
        {
          return result;
        }
        return -1;
      }
      set
      {
        if ( !File.Exists(_filePath) ) return;
        Int32? num = value;
        if ( !num.HasValue )
        {
          WriteValue(_filePath, VariableSection, VariableKey.VarNum.ToString(), "");
          return;
        }
        WriteValue(_filePath, VariableSection, VariableKey.VarNum.ToString(), value.ToString());
      }
    }

    private enum VariableKey
    {
      Name,
      VarNum
    }
    
    private static string ItemSectionPrefix = WC.E(158321);
    
    public String Y
    {
      get
      {
        if ( !File.Exists(_filePath) ) return String.Empty;
        String result = ReadValue(_filePath, ExpressionSection, ExpressionKey.ExpressionText.ToString());
        return result;
      }
      set
      {
        if ( !File.Exists(_filePath) ) return;
        WriteValue(_filePath, ExpressionSection, ExpressionKey.ExpressionText.ToString(), value);
      }
    }

    private enum ExpressionKey
    {
      ExpressionText
    }

    public static String F(String path, Int32 which)
    {
      if ( String.IsNullOrEmpty(path) ) return String.Empty;
      if ( !File.Exists(path) ) return String.Empty;
      if (which < 0) return String.Empty;

      // The section name is the prefix, a separator and the index, so which = 3 gives a section
      // ending in "3"; negative indexes are rejected earlier.
      String str1 = ItemSectionPrefix + WC.E(22020) + which.ToString();
      String result = ReadValue(path, str1, ItemKey.Name.ToString());
      return result;
    }

    public static void H(String path, Int32 which, String name)
    {
      if ( String.IsNullOrEmpty(path) ) return;
      if ( !File.Exists(path) ) return;
      if (which < 0) return;

      String str1 = ItemSectionPrefix + WC.E(22020) + which.ToString();
      WriteValue(path, str1, ItemKey.Name.ToString(), name);
    }

    public static String U(String path, Int32 which)
    {
      if ( String.IsNullOrEmpty(path) ) return String.Empty;
      if ( !File.Exists(path) ) return String.Empty;
      if (which < 0) return String.Empty;

      String str1 = ItemSectionPrefix + WC.E(22020) + which.ToString();
      String result = ReadValue(path, str1, ItemKey.DataType.ToString());
      return result;
    }

    public static void N(String path, Int32 which, String dataType)
    {
      if ( String.IsNullOrEmpty(path) ) return;
      if ( !File.Exists(path) ) return;
      if (which < 0) return;

      String str1 = ItemSectionPrefix + WC.E(22020) + which.ToString();
      WriteValue(path, str1, ItemKey.DataType.ToString(), dataType);
    }

    /// <summary>
    /// Uses -2 for a missing path, file or value, and -4 for a negative index or stored text that
    /// does not parse as an integer.
    /// </summary>
    public static Int32 C(String path, Int32 which)
    {
      if ( String.IsNullOrEmpty(path) ) return -2;
      if ( !File.Exists(path) ) return -2;
      if (which < 0) return -4;

      String str1 = ItemSectionPrefix + WC.E(22020) + which.ToString();
      String s = ReadValue(path, str1, ItemKey.Element.ToString());
      if ( String.IsNullOrEmpty(s) )
        return -2;
      Int32 result;
      if ( Int32.TryParse(
            s, NumberStyles.Integer,
            CultureInfo.InvariantCulture,
            out result ) )
          return result;
        return -4;
    }

    public static void Q(String path, Int32 which, String element)
    {
      if ( String.IsNullOrEmpty(path) ) return;
      if ( !File.Exists(path) ) return;
      if (which < 0) return;

      String str1 = ItemSectionPrefix + WC.E(22020) + which.ToString();
      WriteValue(path, str1, ItemKey.Element.ToString(), element);
    }

    /// <summary>
    /// Removes up to four numbered sections, indexes 1 through 4, from the file.
    /// </summary>
    public static void O(String path)
    {
      if ( String.IsNullOrEmpty(path) ) return;
      if ( !File.Exists(path) ) return;
        for (Int32 which = 1; which <= 4; which += 1)
        {
          // Passing a null key to WritePrivateProfileString deletes the whole named section,
          // including all its keys.
          WritePrivateProfileString(WC.E(158266) + which.ToString(), null, null, path);
        }
    }

    /// <summary>
    /// Each member's name is written as the key text inside an item section.
    /// </summary>
    private enum ItemKey
    {
      Name,
      DataType,
      Element
    }
  }
}
