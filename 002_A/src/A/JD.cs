/*
 * Stores and reads one group of settings through OK.T and OK.E, in the file path from ID.BZ() and
 * under the section text from WC.E(156655). Every property access fetches the path again and does
 * its own read or write, so nothing is cached and each get reflects the current stored text. The
 * string properties pass text through unchanged, and K splits one stored text into a list. Y
 * parses an integer bounded by MinValue and MaxValue, and the bool properties each store one of
 * two fixed texts.
 */
#pragma warning disable 1591

namespace A
{
	
	public  sealed class JD
	{
		
		 
		 /// <summary>
		 /// Instances carry no state; every other member is static.
		 /// </summary>
		 public JD()
		{
			 return;
		}
	
	
		 
		 /// <summary>
		 /// Resolved once when the type is first used; every key in this class is read and written
		 /// under this section.
		 /// </summary>
		 private static global::System.String SectionName = global::A.WC.E(156655);
		 
		 /// <summary>
		 /// Y returns this whenever the stored text is empty, unparsable, or outside MinValue to
		 /// MaxValue; Y's setter also writes it in its first branch.
		 /// </summary>
		 private static global::System.Int32 DefaultValue = global::A.GC.T(122032);
		 
		 /// <summary>
		 /// Inclusive lower bound for Y: a parsed value equal to MinValue is kept.
		 /// </summary>
		 private static global::System.Int32 MinValue = global::A.GC.T(122036);
		 
		 /// <summary>
		 /// Inclusive upper bound for Y: only values strictly greater fall back to DefaultValue.
		 /// </summary>
		 private static global::System.Int32 MaxValue = global::A.GC.T(122040);
		 
		  /// <summary>
		  /// Pass-through string setting with no default. The getter returns whatever OK.T yields,
		  /// and the setter writes value unchanged. The getter and setter each choose their key
		  /// through their own GC.T lookup.
		  /// </summary>
		  public static global::System.String L
		{
			get {
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121844)).ToString());
				return text;
			}

			 
			 set {
				global::System.String path;
				path = global::A.ID.BZ();
				global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121848)).ToString(), value);
			}
		}
		 
		  /// <summary>
		  /// Same pass-through scheme as L; the getter reads under the key chosen by GC.T(121852)
		  /// and the setter writes under GC.T(121856).
		  /// </summary>
		  public static global::System.String B
		{
			get {
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121852)).ToString());
				return text;
			}

			 
			 set {
				global::System.String path;
				path = global::A.ID.BZ();
				global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121856)).ToString(), value);
			}
		}
		 
		  /// <summary>
		  /// Pass-through string like L; nothing is trimmed or validated on either side.
		  /// </summary>
		  public static global::System.String I
		{
			get {
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121860)).ToString());
				return text;
			}

			 
			 set {
				global::System.String path;
				path = global::A.ID.BZ();
				global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121864)).ToString(), value);
			}
		}
		 
		  /// <summary>
		  /// Pass-through string like L; an empty value is written as given rather than replaced by
		  /// a default.
		  /// </summary>
		  public static global::System.String R
		{
			get {
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121868)).ToString());
				return text;
			}

			 
			 set {
				global::System.String path;
				path = global::A.ID.BZ();
				global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121872)).ToString(), value);
			}
		}
		 
		  /// <summary>
		  /// Pass-through string like L, reading under GC.T(121876) and writing under GC.T(121880).
		  /// </summary>
		  public static global::System.String D
		{
			get {
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121876)).ToString());
				return text;
			}

			 
			 set {
				global::System.String path;
				path = global::A.ID.BZ();
				global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121880)).ToString(), value);
			}
		}
		  /// <summary>
		  /// Read-only list rebuilt from one stored text on every access; there is no setter.
		  /// </summary>
		  public static global::System.Collections.Generic.List<System.String> K
		{
			get {
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121884)).ToString());
				global::System.String[] parts;global::System.Collections.Generic.List<System.String> list;
				// Null or empty text gives null rather than an empty list, so callers must check
				// for null before iterating.
				if (global::System.String.IsNullOrEmpty(text)) return null;
				// The separator array's length and its single set character both come from GC.T;
				// Split then breaks the text at each occurrence of the separators.
				global::System.Char[] separators = new global::System.Char[global::A.GC.T(121888)];
				separators[global::A.GC.T(121892)] = ((global::System.Char) global::A.GC.T(121896));
				parts = text.Split(separators);
				// A split count equal to GC.T(121900) also yields null.
				if (parts.Length == global::A.GC.T(121900)) return null;
				list = new global::System.Collections.Generic.List<System.String>();
				// Copies parts into a fresh list, starting at the index and stepping by the amount
				// GC.T supplies. Each call returns a new list, so changing it does not change the
				// stored setting.
				for (global::System.Int32 index = global::A.GC.T(121904); index < parts.Length; index += global::A.GC.T(121908)) {
					list.Add(parts[index]);
	     		}
				return list;
			}
		}
		 
		  /// <summary>
		  /// Integer setting that falls back to DefaultValue for any text it cannot use.
		  /// </summary>
		  public static global::System.Int32 Y
		{
			get {
				global::System.Int32 parsed;
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121912)).ToString());
				// Only the exact empty string is caught here. Any other text, null included, goes
				// on to TryParse, which returns false for null, so that case also ends at
				// DefaultValue.
				if (text == "") {
					return DefaultValue;
				} else {
					// Parsing uses the invariant culture, so it does not depend on the machine's
					// regional settings; the accepted NumberStyles come from GC.T. For example,
					// stored text "abc" fails here and yields DefaultValue.
					if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(121916)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
						// Bounds are inclusive: MinValue and MaxValue themselves are returned as
						// parsed.
						if (parsed < MinValue) return DefaultValue;
						if (parsed > MaxValue) return DefaultValue;
						return parsed;
					} else {
						return DefaultValue;
					}
				}
			}

			 
			 set {
				global::System.String path;global::System.String valuePath;
				// value is a plain int, so requested always has HasValue true; which branch runs
				// depends on whether GC.T(121920) equals 1.
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(121920)) {
					path = global::A.ID.BZ();
					global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121924)).ToString(), DefaultValue.ToString());
				} else {
					valuePath = global::A.ID.BZ();
					// No range check on write: an out-of-range number is stored as given, and the
					// getter then reads it back as DefaultValue.
					global::A.OK.E(valuePath, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121928)).ToString(), value.ToString());
				}
			}
		}
		 
		  /// <summary>
		  /// Flag stored as text. The getter treats only an exact, case-sensitive match with
		  /// WC.E(140314) as one state, and every other text, including missing or empty, as the
		  /// other. The setter writes WC.E(140314) for true and WC.E(65176) for false, so whatever
		  /// it writes reads back as the match.
		  /// </summary>
		  public static global::System.Boolean F
		{
			get {
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121932)).ToString());
				// Each branch returns a GC.T value compared with zero, so the bool for each case
				// comes from GC.T rather than a literal.
				if (text == global::A.WC.E(140314)) {
					return global::A.GC.T(121936) != 0;
				} else {
					return global::A.GC.T(121940) != 0;
				}
			}

			 
			 set {
				if (value) {
					global::System.String path;
					path = global::A.ID.BZ();
					global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121944)).ToString(), global::A.WC.E(140314));
				} else {
					global::System.String path;
					path = global::A.ID.BZ();
					global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121948)).ToString(), global::A.WC.E(65176));
				}
			}
		}
		 
		  /// <summary>
		  /// Same two-text flag scheme as F, under its own keys.
		  /// </summary>
		  public static global::System.Boolean H
		{
			get {
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121952)).ToString());
				if (text == global::A.WC.E(140314)) {
					return global::A.GC.T(121956) != 0;
				} else {
					return global::A.GC.T(121960) != 0;
				}
			}

			 
			 set {
				if (value) {
					global::System.String path;
					path = global::A.ID.BZ();
					global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121964)).ToString(), global::A.WC.E(140314));
				} else {
					global::System.String path;
					path = global::A.ID.BZ();
					global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121968)).ToString(), global::A.WC.E(65176));
				}
			}
		}
		 
		  /// <summary>
		  /// Same two-text flag scheme as F; a stored text that differs only in case counts as no
		  /// match.
		  /// </summary>
		  public static global::System.Boolean U
		{
			get {
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121972)).ToString());
				if (text == global::A.WC.E(140314)) {
					return global::A.GC.T(121976) != 0;
				} else {
					return global::A.GC.T(121980) != 0;
				}
			}

			 
			 set {
				if (value) {
					global::System.String path;
					path = global::A.ID.BZ();
					global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121984)).ToString(), global::A.WC.E(140314));
				} else {
					global::System.String path;
					path = global::A.ID.BZ();
					global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121988)).ToString(), global::A.WC.E(65176));
				}
			}
		}
		 
		  /// <summary>
		  /// Same two-text flag scheme as F, reading under GC.T(121992) and writing under
		  /// GC.T(122004) and GC.T(122008).
		  /// </summary>
		  public static global::System.Boolean N
		{
			get {
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(121992)).ToString());
				if (text == global::A.WC.E(140314)) {
					return global::A.GC.T(121996) != 0;
				} else {
					return global::A.GC.T(122000) != 0;
				}
			}

			 
			 set {
				if (value) {
					global::System.String path;
					path = global::A.ID.BZ();
					global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(122004)).ToString(), global::A.WC.E(140314));
				} else {
					global::System.String path;
					path = global::A.ID.BZ();
					global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(122008)).ToString(), global::A.WC.E(65176));
				}
			}
		}
		 
		  /// <summary>
		  /// Same two-text flag scheme as F, under its own keys.
		  /// </summary>
		  public static global::System.Boolean C
		{
			get {
				global::System.String path = global::A.ID.BZ();
				global::System.String text = global::A.OK.T(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(122012)).ToString());
				if (text == global::A.WC.E(140314)) {
					return global::A.GC.T(122016) != 0;
				} else {
					return global::A.GC.T(122020) != 0;
				}
			}

			 
			 set {
				if (value) {
					global::System.String path;
					path = global::A.ID.BZ();
					global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(122024)).ToString(), global::A.WC.E(140314));
				} else {
					global::System.String path;
					path = global::A.ID.BZ();
					global::A.OK.E(path, global::A.JD.SectionName, ((global::A.JD.Key) global::A.GC.T(122028)).ToString(), global::A.WC.E(65176));
				}
			}
		}

		 
		 /// <summary>
		 /// Property keys come from these member names. Casting a number to Key and calling
		 /// ToString gives the member name when the number is defined and its digits otherwise, and
		 /// that text is what OK.T and OK.E receive.
		 /// </summary>
		 private enum Key : int
		{
			D86ApplicationPath = 0,
			D86FeedFile = 1,
			DHAFeedFile = 2,
			ConfigFile = 3,
			ResultFileApplicationPath = 4,
			Streams = 5,
			TimeOut = 6,
			Enabled = 7,
			CreateLIMSDownloadFile = 8,
			CreateReportOutputFile = 9,
			Visible = 10,
			ShowResultFile = 11,
		}
	}
}
