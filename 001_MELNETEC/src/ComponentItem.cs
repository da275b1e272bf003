/*
 * Holds a fixed set of per-component values as a mutable record with no behaviour. These are
 * boiling points in C and F, Gross_CV and Net_CV, Response_Factor, Retention_Index, density,
 * molecular weight and other numeric properties, plus the CASNUM, Group and Name strings. Every
 * property reads and writes its field directly, with no checks or conversions. Paired values such
 * as Boil_Point_C and Boil_Point_F, or Relative_Density and SpecificGravity, therefore match only
 * if the caller sets both.
 */
namespace MELNETEC {
	public class ComponentItem : IComponentItem {
		private double _boilPointC;
		private double _boilPointF;
		private double _grossCV;
		private double _molecularWeight;
		private double _mon;
		private double _netCV;
		private double _pmi;
		private double _relativeDensity;
		private double _responseFactor;
		private double _retentionIndex;
		private double _ron;
		private double _rvp;
		private double _specificGravity;
		private double _vp443;
		private int _dbe;
		private int _octaneValue;
		private string _casNum;
		private string _group;
		private string _name;
		public double Boil_Point_C { get => _boilPointC; set => _boilPointC=value; }
		public double Boil_Point_F { get => _boilPointF; set => _boilPointF=value; }
		public double Gross_CV { get => _grossCV; set => _grossCV=value; }
		public double Molecular_Weight { get => _molecularWeight; set => _molecularWeight=value; }
		public double MON { get => _mon; set => _mon=value; }
		public double Net_CV { get => _netCV; set => _netCV=value; }
		public double PMI { get => _pmi; set => _pmi=value; }
		public double Relative_Density { get => _relativeDensity; set => _relativeDensity=value; }
		public double Response_Factor { get => _responseFactor; set => _responseFactor=value; }
		public double Retention_Index { get => _retentionIndex; set => _retentionIndex=value; }
		public double RON { get => _ron; set => _ron=value; }
		public double RVP { get => _rvp; set => _rvp=value; }
		public double SpecificGravity { get => _specificGravity; set => _specificGravity=value; }
		public double VP_443 { get => _vp443; set => _vp443=value; }
		public int DBE { get => _dbe; set => _dbe=value; }
		public int Octane_Value { get => _octaneValue; set => _octaneValue=value; }
		public string CASNUM { get => _casNum; set => _casNum=value; }
		public string Group { get => _group; set => _group=value; }
		public string Name { get => _name; set => _name=value; }
		/// <summary>
		/// Sets all nineteen fields, so a new item has empty strings rather than null and zero for
		/// every number. A fresh item therefore looks the same as one whose values were all loaded
		/// as zero.
		/// </summary>
		public ComponentItem() {
			_name = string.Empty;
			_group = string.Empty;
			_retentionIndex = 0.0;
			_responseFactor = 0.0;
			_molecularWeight = 0.0;
			_relativeDensity = 0.0;
			_boilPointC = 0.0;
			_octaneValue = 0;
			_rvp = 0.0;
			_grossCV = 0.0;
			_netCV = 0.0;
			_dbe = 0;
			_vp443 = 0.0;
			_casNum = string.Empty;
			_ron = 0.0;
			_mon = 0.0;
			_pmi = 0.0;
			_boilPointF = 0.0;
			_specificGravity = 0.0;
		}
	}
}
