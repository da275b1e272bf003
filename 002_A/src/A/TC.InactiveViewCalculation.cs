namespace A
{
	public sealed partial class TC
	{
		/// <summary>
		/// The calculation the results refresh runs instead of E when the sample component table
		/// is not the active view, so the peaks keep the rejections set there: the component
		/// percentages (B) with the internal standard taken out (UE.JE), normalized to the
		/// sample's normalization factor (UE.TD) when it has one, and the formula results cleared
		/// as E clears them.
		/// </summary>
		public static void V()
		{
			B();
			UE.JE();
			var peakData = new NU();
			if (peakData.F != null && peakData.F.Count > 0 && UE.TD() > 0 && F() > 0)
				NormalizeResults(ref peakData, UE.TD(), F(), H(), U());
			WindowsFormulationPropertyTables.B();
		}
	}
}
