namespace A
{
	public  sealed partial class WD
	{
		/// <summary>
		/// The appearance setting, whose values are the names of VD.CB that IB compares it with.
		/// </summary>
		public static global::System.String Intellect
		{
			get { return global::A.WD.Z; }
		}
	}
}
