/*
 * Reads and writes display settings under the WC.E(156650) section of the file at ID.LZ(). Z falls
 * back to the name of a VD.CB member when nothing is stored, and stores that same name when given
 * an empty string. E is a read-only pass-through with no default.
 */
#pragma warning disable 1591

namespace A
{
	
	public  sealed partial class WD
	{
		
		 
		 public WD()
		{
			 return;
		}

	
		 
		 private static global::System.String SectionName = global::A.WC.E(156650);
		 
		  public static global::System.String Z
		{
			get {
				global::System.String text;
				global::System.String path = global::A.ID.LZ();
				text = global::A.OK.T(path, global::A.WD.SectionName, ((global::A.WD.Key) global::A.GC.T(121820)).ToString());
				if (text == "") {
					// The fallback is the name of the VD.CB member chosen by GC.T, produced by
					// enum ToString.
					return ((global::VD.CB) global::A.GC.T(121824)).ToString();
				} else {
					return text;
				}
			}

			 
			 set {
				// Only the exact empty string triggers the default; a null value fails this test
				// and is passed unchanged to OK.E.
				if (value == "") {
					global::System.String path;
					path = global::A.ID.LZ();
					global::A.OK.E(path, global::A.WD.SectionName, ((global::A.WD.Key) global::A.GC.T(121828)).ToString(), ((global::VD.CB) global::A.GC.T(121832)).ToString());
				} else {
					global::System.String path;
					path = global::A.ID.LZ();
					global::A.OK.E(path, global::A.WD.SectionName, ((global::A.WD.Key) global::A.GC.T(121836)).ToString(), value);
				}
			}
		}
		 
		  public static global::System.String E
		{
			get {
				global::System.String path = global::A.ID.LZ();
				global::System.String text = global::A.OK.T(path, global::A.WD.SectionName, ((global::A.WD.Key) global::A.GC.T(121840)).ToString());
				return text;
			}
		}

		
		 private enum Key : int
		{
			Appearance = 0,
			ReferenceTabHeaderText = 1,
		}
	}
}
