/*
 * Exposes three parallel sets of DHA data, primary, secondary and tertiary, as named properties
 * over storage the classes do not hold themselves. None of the three classes has a field of its
 * own. Every getter and setter forwards to one member of EH.PF, EH.VH or EH.MF respectively, so
 * the values live in those objects rather than in the wrapper. The three classes share identical
 * property lists and the same name-to-member mapping, differing only in the object they forward
 * to. No property validates its value, so null, empty lists and any count pass straight through.
 */
using System;
using System.Collections.Generic;


namespace A {
	/// <summary>
	/// Forwards every property to the matching member of EH.PF.
	/// </summary>
	public sealed class PrimaryDhaData : JF {
		public PrimaryDhaData() { }

		public MELNETEC.DHAObject DHAObj {
			get { return EH.PF.V; }
			set { EH.PF.V = value; }
		}

		public string Filename {
			get { return EH.PF.Z; }
			set { EH.PF.Z = value; }
		}

		public string SampleName {
			get { return EH.PF.E; }
			set { EH.PF.E = value; }
		}

		/// <summary>
		/// PeakCount is stored apart from Peaks and the result lists, and nothing here keeps them
		/// in agreement, so code that changes one must update the other itself.
		/// </summary>
		public int PeakCount {
			get { return EH.PF.T; }
			set { EH.PF.T = value; }
		}

		public int PointCount {
			get { return EH.PF.L; }
			set { EH.PF.L = value; }
		}

		public double Factor {
			get { return EH.PF.B; }
			set { EH.PF.B = value; }
		}

		/// <summary>
		/// Typed as Object, so readers must cast to whatever shape was stored; the getter hands
		/// back EH.PF.I unconverted.
		/// </summary>
		public System.Object RetentionTimes {
			get { return EH.PF.I; }
			set { EH.PF.I = value; }
		}

		public System.Object RawPointValues {
			get { return EH.PF.R; }
			set { EH.PF.R = value; }
		}

		public netCDF_AX.Collection Peaks {
			get { return EH.PF.D; }
			set { EH.PF.D = value; }
		}

		/// <summary>
		/// FirstResults, SecondResults and ThirdResults map to K, Y and F, an order that is not
		/// alphabetical, so keep this mapping identical across all three classes when editing.
		/// </summary>
		public List<Peak> FirstResults {
			get { return EH.PF.K; }
			set { EH.PF.K = value; }
		}

		public List<Peak> SecondResults {
			get { return EH.PF.Y; }
			set { EH.PF.Y = value; }
		}

		public List<Peak> ThirdResults {
			get { return EH.PF.F; }
			set { EH.PF.F = value; }
		}

		public List<ComponentInfo> Annotations {
			get { return EH.PF.H; }
			set { EH.PF.H = value; }
		}

		public string Note {
			get { return EH.PF.U; }
			set { EH.PF.U = value; }
		}
	}

	/// <summary>
	/// Same property set as PrimaryDhaData, but every member forwards to EH.VH instead of EH.PF.
	/// </summary>
	public sealed class SecondaryDhaData : JF {
		public SecondaryDhaData() { }

		public MELNETEC.DHAObject DHAObj {
			get { return EH.VH.V; }
			set { EH.VH.V = value; }
		}

		public string Filename {
			get { return EH.VH.Z; }
			set { EH.VH.Z = value; }
		}

		public string SampleName {
			get { return EH.VH.E; }
			set { EH.VH.E = value; }
		}

		public int PeakCount {
			get { return EH.VH.T; }
			set { EH.VH.T = value; }
		}

		public int PointCount {
			get { return EH.VH.L; }
			set { EH.VH.L = value; }
		}

		public double Factor {
			get { return EH.VH.B; }
			set { EH.VH.B = value; }
		}

		public System.Object RetentionTimes {
			get { return EH.VH.I; }
			set { EH.VH.I = value; }
		}

		public System.Object RawPointValues {
			get { return EH.VH.R; }
			set { EH.VH.R = value; }
		}

		public netCDF_AX.Collection Peaks {
			get { return EH.VH.D; }
			set { EH.VH.D = value; }
		}

		public List<Peak> FirstResults {
			get { return EH.VH.K; }
			set { EH.VH.K = value; }
		}

		public List<Peak> SecondResults {
			get { return EH.VH.Y; }
			set { EH.VH.Y = value; }
		}

		public List<Peak> ThirdResults {
			get { return EH.VH.F; }
			set { EH.VH.F = value; }
		}

		public List<ComponentInfo> Annotations {
			get { return EH.VH.H; }
			set { EH.VH.H = value; }
		}

		public string Note {
			get { return EH.VH.U; }
			set { EH.VH.U = value; }
		}
	}

	/// <summary>
	/// Forwards to EH.MF; its mapping of names to members must stay in step with the other two
	/// classes.
	/// </summary>
	public sealed class TertiaryDhaData : JF {
		public TertiaryDhaData() { }

		public MELNETEC.DHAObject DHAObj {
			get { return EH.MF.V; }
			set { EH.MF.V = value; }
		}

		public string Filename {
			get { return EH.MF.Z; }
			set { EH.MF.Z = value; }
		}

		public string SampleName {
			get { return EH.MF.E; }
			set { EH.MF.E = value; }
		}

		public int PeakCount {
			get { return EH.MF.T; }
			set { EH.MF.T = value; }
		}

		public int PointCount {
			get { return EH.MF.L; }
			set { EH.MF.L = value; }
		}

		public double Factor {
			get { return EH.MF.B; }
			set { EH.MF.B = value; }
		}

		public System.Object RetentionTimes {
			get { return EH.MF.I; }
			set { EH.MF.I = value; }
		}

		public System.Object RawPointValues {
			get { return EH.MF.R; }
			set { EH.MF.R = value; }
		}

		public netCDF_AX.Collection Peaks {
			get { return EH.MF.D; }
			set { EH.MF.D = value; }
		}
		
		public List<Peak> FirstResults {
			get { return EH.MF.K; }
			set { EH.MF.K = value; }
		}

		public List<Peak> SecondResults {
			get { return EH.MF.Y; }
			set { EH.MF.Y = value; }
		}

		public List<Peak> ThirdResults {
			get { return EH.MF.F; }
			set { EH.MF.F = value; }
		}

		public List<ComponentInfo> Annotations {
			get { return EH.MF.H; }
			set { EH.MF.H = value; }
		}

		public string Note {
			get { return EH.MF.U; }
			set { EH.MF.U = value; }
		}
	}
}
