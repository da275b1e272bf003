/*
 * Holds twelve integer settings under the WC.E(156675) section of the file at ID.LZ(), each read
 * and written through OK.T and OK.E with its key taken from a Key enum name. Every getter returns
 * its own GC.T default when the stored text is empty, unparsable, above the shared MaxValue, or
 * below a per-property lower bound. Every setter writes value.ToString() when it lies within its
 * bounds, and otherwise writes a per-property fallback text from WC.E, which the getter later
 * parses like any other stored text. Nothing is cached between accesses.
 */
#pragma warning disable 1591

namespace A
{
	
	public  sealed class SD
	{
		
		 
		 /// <summary>
		 /// Instances carry no state; every setting is static.
		 /// </summary>
		 public SD()
		{
			 return;
		}

	
		 /// <summary>
		 /// Resolved once at type initialization; all twelve properties read and write under this
		 /// section.
		 /// </summary>
		 private static global::System.String SectionName = global::A.WC.E(156675);
		  /// <summary>
		  /// Inclusive upper bound shared by every getter and setter in this class; lower bounds
		  /// differ per property and come from separate GC.T calls.
		  /// </summary>
		  private static global::System.Int32 MaxValue = global::A.GC.T(122380);
		 
		  /// <summary>
		  /// The getter's lower bound is GC.T(122056) and the setter's is GC.T(122068), so the read
		  /// and write ranges agree only when those return the same number.
		  /// </summary>
		  public static global::System.Int32 E
		{
			get {
				// The default is a local computed on each call rather than a field, which lets
				// each property carry its own default.
				global::System.Int32 defaultValue = global::A.GC.T(122044);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122048)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				// Empty text means the key is absent or blank. A null from OK.T skips this test
				// but then fails TryParse, giving the default either way.
				if (text == "") return defaultValue;
				// Invariant culture keeps parsing independent of regional settings; for example, a
				// stored "12abc" fails to parse and returns defaultValue.
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122052)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					// The upper check runs first; a value equal to MaxValue passes, and only
					// strictly greater values fall back.
					if (parsed > MaxValue) return defaultValue;
					// A value equal to the lower bound is kept; only smaller values fall back.
					if (parsed < global::A.GC.T(122056)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				// Wrapping the plain int always gives HasValue true, so the first branch runs only
				// if GC.T(122064) equals 1.
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				key = ((global::A.SD.Key) global::A.GC.T(122060)).ToString();
				// The fallback is text, not defaultValue. The getter later parses it, and if it
				// does not parse or lies out of range, the getter returns its own defaultValue
				// instead.
				fallback = global::A.WC.E(140314);
				path = global::A.ID.LZ();
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122064)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					// The non-short-circuit & evaluates both sides, and GetValueOrDefault does not
					// throw, so this acts as a plain value > MaxValue test; a value of MaxValue +
					// 1 writes the fallback.
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122068);
						// Lower bound for writes: a value one below limit writes the fallback,
						// while the limit itself is stored as its digits.
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}
		 
		  /// <summary>
		  /// Same read and write scheme as E. The getter reads under GC.T(122076), and the setter
		  /// writes under GC.T(122088) with fallback text WC.E(156666), which U also uses.
		  /// </summary>
		  public static global::System.Int32 T
		{
			get {
				global::System.Int32 defaultValue = global::A.GC.T(122072);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122076)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				if (text == "") return defaultValue;
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122080)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					// Any stored number above MaxValue, even one this property's own setter would
					// never write, reads back as defaultValue.
					if (parsed > MaxValue) return defaultValue;
					if (parsed < global::A.GC.T(122084)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				key = ((global::A.SD.Key) global::A.GC.T(122088)).ToString();
				// T's out-of-range writes store this text instead of value; whether it then reads
				// back as a number depends on how it parses.
				fallback = global::A.WC.E(156666);
				path = global::A.ID.LZ();
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122092)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122096);
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}
		 
		  /// <summary>
		  /// Same scheme as E; its setter's fallback is WC.E(156669), shared with K and Y, and its
		  /// lower bounds come from GC.T(122112) on read and GC.T(122124) on write.
		  /// </summary>
		  public static global::System.Int32 L
		{
			get {
				global::System.Int32 defaultValue = global::A.GC.T(122100);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122104)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				if (text == "") return defaultValue;
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122108)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					if (parsed > MaxValue) return defaultValue;
					if (parsed < global::A.GC.T(122112)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				key = ((global::A.SD.Key) global::A.GC.T(122116)).ToString();
				fallback = global::A.WC.E(156669);
				path = global::A.ID.LZ();
				// As in E, this first branch runs only if GC.T(122120) equals 1, since requested
				// always has a value.
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122120)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122124);
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}
		 
		  /// <summary>
		  /// Same scheme as E, with fallback WC.E(140314), the same text E, I, R and D write for
		  /// out-of-range input.
		  /// </summary>
		  public static global::System.Int32 B
		{
			get {
				global::System.Int32 defaultValue = global::A.GC.T(122128);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122132)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				if (text == "") return defaultValue;
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122136)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					// A stored "-5" parses, then falls back here only if it is below the lower
					// bound GC.T(122140); the upper test cannot reject it.
					if (parsed > MaxValue) return defaultValue;
					if (parsed < global::A.GC.T(122140)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				key = ((global::A.SD.Key) global::A.GC.T(122144)).ToString();
				fallback = global::A.WC.E(140314);
				path = global::A.ID.LZ();
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122148)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122152);
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}
		 
		  /// <summary>
		  /// Same scheme as E; reads take the default from GC.T(122156), and out-of-range writes
		  /// store WC.E(140314).
		  /// </summary>
		  public static global::System.Int32 I
		{
			get {
				global::System.Int32 defaultValue = global::A.GC.T(122156);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122160)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				if (text == "") return defaultValue;
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122164)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					if (parsed > MaxValue) return defaultValue;
					if (parsed < global::A.GC.T(122168)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				key = ((global::A.SD.Key) global::A.GC.T(122172)).ToString();
				// An out-of-range write stores this shared fallback rather than clamping, so the
				// requested number is lost rather than limited to the nearest bound.
				fallback = global::A.WC.E(140314);
				path = global::A.ID.LZ();
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122176)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122180);
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}
		 
		  /// <summary>
		  /// Same scheme as E, with fallback WC.E(140314); reads use lower bound GC.T(122196) and
		  /// writes use GC.T(122208).
		  /// </summary>
		  public static global::System.Int32 R
		{
			get {
				global::System.Int32 defaultValue = global::A.GC.T(122184);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122188)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				if (text == "") return defaultValue;
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122192)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					if (parsed > MaxValue) return defaultValue;
					if (parsed < global::A.GC.T(122196)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				key = ((global::A.SD.Key) global::A.GC.T(122200)).ToString();
				fallback = global::A.WC.E(140314);
				path = global::A.ID.LZ();
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122204)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122208);
						// Only after passing the upper test does a value reach this lower test, so
						// each out-of-range value triggers exactly one fallback write.
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}
		 
		  /// <summary>
		  /// Same scheme as E, with fallback WC.E(140314) and its own default from GC.T(122212).
		  /// </summary>
		  public static global::System.Int32 D
		{
			get {
				global::System.Int32 defaultValue = global::A.GC.T(122212);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122216)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				if (text == "") return defaultValue;
				// A number with surrounding text, such as "7 units", is rejected by TryParse
				// unless the GC.T NumberStyles allows it, and then returns defaultValue.
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122220)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					if (parsed > MaxValue) return defaultValue;
					if (parsed < global::A.GC.T(122224)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				key = ((global::A.SD.Key) global::A.GC.T(122228)).ToString();
				fallback = global::A.WC.E(140314);
				path = global::A.ID.LZ();
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122232)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122236);
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}
		 
		  /// <summary>
		  /// Same scheme as E, with fallback WC.E(156669), the text L and Y also write.
		  /// </summary>
		  public static global::System.Int32 K
		{
			get {
				global::System.Int32 defaultValue = global::A.GC.T(122240);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122244)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				if (text == "") return defaultValue;
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122248)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					if (parsed > MaxValue) return defaultValue;
					if (parsed < global::A.GC.T(122252)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				// The setter's key comes from GC.T(122256), separate from the getter's
				// GC.T(122244); both pass through the Key enum name.
				key = ((global::A.SD.Key) global::A.GC.T(122256)).ToString();
				fallback = global::A.WC.E(156669);
				path = global::A.ID.LZ();
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122260)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122264);
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}
		 
		  /// <summary>
		  /// Same scheme as E, with fallback WC.E(156669); reads use lower bound GC.T(122280) and
		  /// writes use GC.T(122292).
		  /// </summary>
		  public static global::System.Int32 Y
		{
			get {
				global::System.Int32 defaultValue = global::A.GC.T(122268);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122272)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				if (text == "") return defaultValue;
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122276)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					if (parsed > MaxValue) return defaultValue;
					if (parsed < global::A.GC.T(122280)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				key = ((global::A.SD.Key) global::A.GC.T(122284)).ToString();
				fallback = global::A.WC.E(156669);
				path = global::A.ID.LZ();
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122288)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122292);
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}
		 
		  /// <summary>
		  /// Same scheme as E, with fallback WC.E(156672), shared only with H.
		  /// </summary>
		  public static global::System.Int32 F
		{
			get {
				global::System.Int32 defaultValue = global::A.GC.T(122296);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122300)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				if (text == "") return defaultValue;
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122304)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					if (parsed > MaxValue) return defaultValue;
					// Values below GC.T(122308) read back as defaultValue even though they parsed.
					if (parsed < global::A.GC.T(122308)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				key = ((global::A.SD.Key) global::A.GC.T(122312)).ToString();
				fallback = global::A.WC.E(156672);
				path = global::A.ID.LZ();
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122316)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122320);
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}
		 
		  /// <summary>
		  /// Same scheme as E, with fallback WC.E(156672) and default from GC.T(122324).
		  /// </summary>
		  public static global::System.Int32 H
		{
			get {
				global::System.Int32 defaultValue = global::A.GC.T(122324);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122328)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				if (text == "") return defaultValue;
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122332)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					if (parsed > MaxValue) return defaultValue;
					if (parsed < global::A.GC.T(122336)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				key = ((global::A.SD.Key) global::A.GC.T(122340)).ToString();
				fallback = global::A.WC.E(156672);
				path = global::A.ID.LZ();
				// As elsewhere, this branch depends only on GC.T(122344) equalling 1, because
				// requested always has a value.
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122344)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122348);
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}
		 
		  /// <summary>
		  /// Same scheme as E, with fallback WC.E(156666), shared with T; its bounds come from
		  /// MaxValue and from GC.T(122364) and GC.T(122376).
		  /// </summary>
		  public static global::System.Int32 U
		{
			get {
				global::System.Int32 defaultValue = global::A.GC.T(122352);
				global::System.String key = ((global::A.SD.Key) global::A.GC.T(122356)).ToString();
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.SD.SectionName, key);global::System.Int32 parsed;
				if (text == "") return defaultValue;
				if (global::System.Int32.TryParse(text, ((global::System.Globalization.NumberStyles) global::A.GC.T(122360)), ((global::System.IFormatProvider) global::System.Globalization.CultureInfo.InvariantCulture), out parsed)) {
					if (parsed > MaxValue) return defaultValue;
					if (parsed < global::A.GC.T(122364)) return defaultValue;
					return parsed;
				} else {
					return defaultValue;
				}
			}

			 
			 set {
				global::System.String key;global::System.String fallback;global::System.String path;
				global::System.Nullable<global::System.Int32> requested = new global::System.Nullable<global::System.Int32>(value);
				key = ((global::A.SD.Key) global::A.GC.T(122368)).ToString();
				fallback = global::A.WC.E(156666);
				path = global::A.ID.LZ();
				if ((requested.HasValue ? 1 : 0) == global::A.GC.T(122372)) {
					global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
				} else {
					global::System.Nullable<global::System.Int32> candidate;
					candidate = requested;
					global::System.Int32 limit = MaxValue;
					if (candidate.GetValueOrDefault() > limit & candidate.HasValue) {
						global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
					} else {
						candidate = requested;
						limit = global::A.GC.T(122376);
						if (candidate.GetValueOrDefault() < limit & candidate.HasValue) {
							global::A.OK.E(path, global::A.SD.SectionName, key, fallback);
						} else global::A.OK.E(path, global::A.SD.SectionName, key, value.ToString());
					}
				}
			}
		}

		 
		 /// <summary>
		 /// Setting keys are these member names. ToString on a cast number gives the name when the
		 /// number is defined and its digits otherwise, and that string is the key passed to OK.T
		 /// and OK.E.
		 /// </summary>
		 private enum Key : int
		{
			Octane = 0,
			MW = 1,
			RD = 2,
			BPDistributionTemps = 3,
			VaporPressure = 4,
			BromineNumber = 5,
			BromineIndex = 6,
			MAV = 7,
			PMI = 8,
			RT = 9,
			RI = 10,
			RF = 11,
		}
	}
}
