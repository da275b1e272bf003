/*
 * Holds one row of composition data as a mutable record with no behaviour of its own. It has a
 * Name, an integer Cnum, an IsOxy flag and two averages. It also has seven groups (Paraffins,
 * IParaffins, Olefins, Napthenes, Aromatics, Unknown, Oxygenates), each stored three ways under
 * Wt, Vol and Mol suffixes, plus a separate Oxygenates_MassPercent. Every property reads and
 * writes its field directly, so setting Paraffins_Wt leaves Paraffins_Vol and Paraffins_Mol as
 * they were. Any consistency across the three forms or across groups must be kept by whoever fills
 * the object.
 */
namespace MELNETEC {
	public class CarbonItem : ICarbonItem {
		private double _aromaticsMol;
		private double _aromaticsVol;
		private double _aromaticsWt;
		private double _avgMolWeight;
		private double _avgRelDensity;
		private double _iParaffinsMol;
		private double _iParaffinsVol;
		private double _iParaffinsWt;
		private double _napthenesMol;
		private double _napthenesVol;
		private double _napthenesWt;
		private double _olefinsMol;
		private double _olefinsVol;
		private double _olefinsWt;
		private double _oxygenatesMassPercent;
		private double _oxygenatesMol;
		private double _oxygenatesVol;
		private double _oxygenatesWt;
		private double _paraffinsMol;
		private double _paraffinsVol;
		private double _paraffinsWt;
		private double _unknownMol;
		private double _unknownVol;
		private double _unknownWt;
		private int _cNum;
		private bool _isOxy;
		private string _name;
		/// <summary>
		/// Each property below passes straight through to its field, so negative values, NaN or
		/// percentages above 100 are stored as given.
		/// </summary>
		public double Aromatics_Mol { get => _aromaticsMol; set => _aromaticsMol=value; }
		public double Aromatics_Vol { get => _aromaticsVol; set => _aromaticsVol=value; }
		public double Aromatics_Wt { get => _aromaticsWt; set => _aromaticsWt=value; }
		public double AvgMolWeight { get => _avgMolWeight; set => _avgMolWeight=value; }
		public double AvgRelDensity { get => _avgRelDensity; set => _avgRelDensity=value; }
		public double IParaffins_Mol { get => _iParaffinsMol; set => _iParaffinsMol=value; }
		public double IParaffins_Vol { get => _iParaffinsVol; set => _iParaffinsVol=value; }
		public double IParaffins_Wt { get => _iParaffinsWt; set => _iParaffinsWt=value; }
		public double Napthenes_Mol { get => _napthenesMol; set => _napthenesMol=value; }
		public double Napthenes_Vol { get => _napthenesVol; set => _napthenesVol=value; }
		public double Napthenes_Wt { get => _napthenesWt; set => _napthenesWt=value; }
		public double Olefins_Mol { get => _olefinsMol; set => _olefinsMol=value; }
		public double Olefins_Vol { get => _olefinsVol; set => _olefinsVol=value; }
		public double Olefins_Wt { get => _olefinsWt; set => _olefinsWt=value; }
		/// <summary>
		/// Oxygenates_MassPercent is its own field, not derived from Oxygenates_Wt, so both must be
		/// set wherever both are read.
		/// </summary>
		public double Oxygenates_MassPercent { get => _oxygenatesMassPercent; set => _oxygenatesMassPercent=value; }
		public double Oxygenates_Mol { get => _oxygenatesMol; set => _oxygenatesMol=value; }
		public double Oxygenates_Vol { get => _oxygenatesVol; set => _oxygenatesVol=value; }
		public double Oxygenates_Wt { get => _oxygenatesWt; set => _oxygenatesWt=value; }
		public double Paraffins_Mol { get => _paraffinsMol; set => _paraffinsMol=value; }
		public double Paraffins_Vol { get => _paraffinsVol; set => _paraffinsVol=value; }
		public double Paraffins_Wt { get => _paraffinsWt; set => _paraffinsWt=value; }
		public double Unknown_Mol { get => _unknownMol; set => _unknownMol=value; }
		public double Unknown_Vol { get => _unknownVol; set => _unknownVol=value; }
		public double Unknown_Wt { get => _unknownWt; set => _unknownWt=value; }
		public int Cnum { get => _cNum; set => _cNum=value; }
		public bool IsOxy { get => _isOxy; set => _isOxy=value; }
		public string Name { get => _name; set => _name=value; }
		/// <summary>
		/// Only the Name assignment changes anything over C# field defaults, since without it Name
		/// would be null. AvgMolWeight and AvgRelDensity are not assigned here and start at 0.0
		/// from those defaults. A new item thus reads as empty-named, all-zero and not oxy.
		/// </summary>
		public CarbonItem() {
			_name = string.Empty;
			_cNum = 0;
			_paraffinsWt = 0.0;
			_iParaffinsWt = 0.0;
			_olefinsWt = 0.0;
			_napthenesWt = 0.0;
			_aromaticsWt = 0.0;
			_unknownWt = 0.0;
			_oxygenatesWt = 0.0;
			_paraffinsVol = 0.0;
			_iParaffinsVol = 0.0;
			_olefinsVol = 0.0;
			_napthenesVol = 0.0;
			_aromaticsVol = 0.0;
			_unknownVol = 0.0;
			_oxygenatesVol = 0.0;
			_paraffinsMol = 0.0;
			_iParaffinsMol = 0.0;
			_olefinsMol = 0.0;
			_napthenesMol = 0.0;
			_aromaticsMol = 0.0;
			_unknownMol = 0.0;
			_oxygenatesMol = 0.0;
			_oxygenatesMassPercent = 0.0;
			_isOxy = false;
		}
	}
}
