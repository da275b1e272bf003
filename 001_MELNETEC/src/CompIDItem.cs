/*
 * Holds one set of component values as a mutable record with no logic. These are boiling points in
 * C and F, density and molecular weight, and mass, mol and volume percentages. Time, Index,
 * PeakIndex and the CASNUM, Group and Name strings sit alongside them. Each property passes
 * straight through to its field, so Boil_Point_C and Boil_Point_F are stored independently and
 * nothing converts one into the other.
 */
using System;

namespace MELNETEC {
	public class CompIDItem : ICompIDItem {
		private double _boilPointC;
		private double _boilPointF;
		private double _index;
		private double _massPercent;
		private double _molPercent;
		private double _molecularWeight;
		private double _mon;
		private double _pmi;
		private double _relativeDensity;
		private double _ron;
		private double _rvp;
		private double _specificGravity;
		private double _time;
		private double _volumePercent;
		private double _vp443;
		private int _dbe;
		private int _octaneValue;
		private int _peakIndex;
		private string _casnum;
		private string _group;
		private string _name;
		public double Boil_Point_C { get => _boilPointC; set => _boilPointC=value; }
		public double Boil_Point_F { get => _boilPointF; set => _boilPointF=value; }
		public double Index { get => _index; set => _index=value; }
		public double Mass_Percent { get => _massPercent; set => _massPercent=value; }
		public double Mol_Percent { get => _molPercent; set => _molPercent=value; }
		public double Molecular_Weight { get => _molecularWeight; set => _molecularWeight=value; }
		public double MON { get => _mon; set => _mon=value; }
		public double PMI { get => _pmi; set => _pmi=value; }
		public double Relative_Density { get => _relativeDensity; set => _relativeDensity=value; }
		public double RON { get => _ron; set => _ron=value; }
		public double RVP { get => _rvp; set => _rvp=value; }
		public double SpecificGravity { get => _specificGravity; set => _specificGravity=value; }
		public double Time { get => _time; set => _time=value; }
		public double Volume_Percent { get => _volumePercent; set => _volumePercent=value; }
		public double VP_443 { get => _vp443; set => _vp443=value; }
		public int DBE { get => _dbe; set => _dbe=value; }
		public int Octane_Value { get => _octaneValue; set => _octaneValue=value; }
		public int PeakIndex { get => _peakIndex; set => _peakIndex=value; }
		public string CASNUM { get => _casnum; set => _casnum=value; }
		public string Group { get => _group; set => _group=value; }
		public string Name { get => _name; set => _name=value; }
		/// <summary>
		/// Assigns nothing, so every number starts at 0, but CASNUM, Group and Name start as null
		/// rather than empty, unlike ComponentItem. Any code reading those strings must allow for
		/// null.
		/// </summary>
		public CompIDItem() {
		}
	}
}
