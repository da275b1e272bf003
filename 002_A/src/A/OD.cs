/*
 * Reads one setting from the WC.E(156641) section of the file at ID.LZ(), falling back to
 * ApplicationPaths.ClientCHM when the stored text is null or empty.
 */
#pragma warning disable 1591

namespace A
{
	
	public  sealed class OD
	{
		
		 
		 public OD()
		{
			 return;
		}


		 
		 private static global::System.String SectionName = global::A.WC.E(156641);
		 
		  public static global::System.String Z
		{
			get {
				global::System.String text;
				global::System.String path = global::A.ID.LZ();
				text = global::A.OK.T(path, global::A.OD.SectionName, ((global::A.OD.Key) global::A.GC.T(121816)).ToString());
				if (global::System.String.IsNullOrEmpty(text)) return global::A.ApplicationPaths.ClientCHM;
				return text;
			}
		}

		 
		 private enum Key : int
		{
			ClientCHM = 0,
		}
	}
}
