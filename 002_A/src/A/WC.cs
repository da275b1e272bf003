/*
 * Loads a byte table from an embedded resource once, during type initialization, and returns
 * strings from it by byte offset. Each entry is a big-endian length prefix of one, two or four
 * bytes, followed by that many bytes of UTF-16 text.
 */
using System;
using System.Runtime.CompilerServices;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Text;
using System.Security.Permissions;

namespace A
{
  internal sealed partial class WC
  {
    internal readonly int Z;

    internal static readonly byte[] V;

    static WC()
    {
      if (V == null)
      {
        // The resource name is stored as Base64 and decoded as UTF-8 text before the lookup.
        string s = "RHJhZ29uSUlESEEk";
        byte[] bv = System.Convert.FromBase64String(s);
        s = System.Text.Encoding.UTF8.GetString(bv, 0, bv.Length);
        Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
        V = A.XC.K(97L, stream);
      }
    }

    internal static string E(int offset)
    {
      int l = 0;
      // When the top bit is clear, the single byte is the length, from 0 to 127.
      if ((WC.V[offset] & 128) == 0)
      {
        l = (int)WC.V[offset];
        ++offset;
      }
      else if ((WC.V[offset] & 64) == 0)
      {
        // When the top bits are 10, the prefix is two bytes with 14 length bits. For example, 0x81
        // 0x05 gives (0x01 << 8) | 0x05 = 261.
        l = ((int)WC.V[offset] & -129) << 8;
        l |= (int)WC.V[offset + 1];
        offset += 2;
      }
      else
      {
        // When the top bits are 11, the prefix is four bytes with 30 length bits.
        l = ((int)WC.V[offset] & -193) << 24;
        l |= (int)WC.V[offset + 1] << 16;
        l |= (int)WC.V[offset + 2] << 8;
        l |= (int)WC.V[offset + 3];
        offset += 4;
      }
      // The length counts bytes, not characters. A zero length returns an empty string without
      // reading any text.
      if (l < 1) return string.Empty;
      string str = Encoding.Unicode.GetString(WC.V, offset, l);

      // Interning makes equal decoded strings share one instance.
      return string.Intern(str);
    }
  }
}
