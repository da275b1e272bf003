/*
 * Holds report values for reading back. It keeps group totals in Wt, Vol and Mol, RON
 * contributions, whole-sample values such as RON, MON, RelativeDensity and BromineNumber, and four
 * Collections. Report computes nothing itself: callers fill it through setters and read it back.
 * The constructor creates the four lists and zeroes the totals. Clear empties the lists and zeroes
 * most totals for reuse, while Dispose only empties the lists through the null-tolerant
 * ClearCollection. Lists are emptied in place, so any other holder of the same Collection sees it
 * emptied too.
 */
#region Using directives

using System;
using netCDF_AX;
using MELNETEC;

#endregion

namespace MELNETEC
{
	public class Report : IReport
	{
		/// <summary>
		/// These three totals have no property here; only the constructor and Clear write them,
		/// both setting 0.0.
		/// </summary>
		private double _c14PlusTotWt;

		private double _c14PlusTotVol;

		private double _c14PlusTotMol;

		private double _aromaticTotMol;

		private double _aromaticTotVol;

		private double _aromaticTotWt;

		/// <summary>
		/// The RON-contribution fields appear in neither the constructor nor Clear, so they start
		/// at the language default 0.0 and keep whatever a setter last stored.
		/// </summary>
		private double _aromaticRonContrib;

		private double _avgMolWeight;

		private double _bromineNumber;

		private double _calcOctaneNumber;

		/// <summary>
		/// The Dienes totals and _dienesMass are likewise left out of both the constructor and
		/// Clear, starting at 0.0 by default.
		/// </summary>
		private double _dienesTotMol;

		private double _dienesTotVol;

		private double _dienesTotWt;

		private double _dienesRonContrib;

		private double _dienesMass;

		private double _iparaffinTotMol;

		private double _iparaffinTotVol;

		private double _iparaffinTotWt;

		private double _iparaffinRonContrib;

		/// <summary>
		/// Also not reset by the constructor or Clear, so a reused instance still reports the
		/// previous MAV.
		/// </summary>
		private double _mav;

		private double _mon;

		private double _multiSubAromaticTotVol;

		private double _multiSubAromaticTotWt;

		private double _naptheneTotMol;

		private double _naptheneTotVol;

		private double _naptheneTotWt;

		private double _naptheneRonContrib;

		private double _olefinTotMol;

		private double _olefinTotVol;

		private double _olefinTotWt;

		private double _olefinRonContrib;

		private double _oxygenateTotMol;

		private double _oxygenateTotVol;

		private double _oxygenateTotWt;

		private double _oxygenateRonContrib;

		private double _paraffinTotMol;

		private double _paraffinTotVol;

		private double _paraffinTotWt;

		private double _paraffinRonContrib;

		private double _percentCarbon;

		private double _percentHydrogen;

		/// <summary>
		/// These Plus totals are separate from the _c14PlusTot fields above. They are not zeroed by
		/// the constructor or Clear, so after Clear they keep their earlier values.
		/// </summary>
		private double _plusTotMol;

		private double _plusTotVol;

		private double _plusTotWt;

		private double _relativeDensity;

		private double _ron;

		private double _totOxyContent;

		private double _unknownTotMol;

		private double _unknownTotVol;

		private double _unknownTotWt;

		private double _vaporPressureEpa;

		/// <summary>
		/// Each list gets a new Collection in the constructor, and the matching setter swaps it for
		/// another reference.
		/// </summary>
		private Collection _bpDist;

		private Collection _carbonDist;

		private Collection _compIdList;

		private Collection _volBpDist;

		/// <summary>
		/// Every scalar property is a plain read/write pass-through with no range check, so
		/// negative values, NaN or totals that do not add up are stored as given.
		/// </summary>
		public double Aromatic_TotMol
		{
			get
			{
				return _aromaticTotMol;
			}
			set
			{
				_aromaticTotMol = value;
			}
		}

		public double Aromatic_TotVol
		{
			get
			{
				return _aromaticTotVol;
			}
			set
			{
				_aromaticTotVol = value;
			}
		}

		public double Aromatic_TotWt
		{
			get
			{
				return _aromaticTotWt;
			}
			set
			{
				_aromaticTotWt = value;
			}
		}

		public double AromaticRONContrib
		{
			get
			{
				return _aromaticRonContrib;
			}
			set
			{
				_aromaticRonContrib = value;
			}
		}

		public double AvgMolWeight
		{
			get
			{
				return _avgMolWeight;
			}
			set
			{
				_avgMolWeight = value;
			}
		}

		public double BromineNumber
		{
			get
			{
				return _bromineNumber;
			}
			set
			{
				_bromineNumber = value;
			}
		}

		public double CalcOctaneNumber
		{
			get
			{
				return _calcOctaneNumber;
			}
			set
			{
				_calcOctaneNumber = value;
			}
		}

		public double Dienes_TotMol
		{
			get
			{
				return _dienesTotMol;
			}
			set
			{
				_dienesTotMol = value;
			}
		}

		public double Dienes_TotVol
		{
			get
			{
				return _dienesTotVol;
			}
			set
			{
				_dienesTotVol = value;
			}
		}

		public double Dienes_TotWt
		{
			get
			{
				return _dienesTotWt;
			}
			set
			{
				_dienesTotWt = value;
			}
		}

		public double DienesMass
		{
			get
			{
				return _dienesMass;
			}
			set
			{
				_dienesMass = value;
			}
		}

		public double IParaffin_TotMol
		{
			get
			{
				return _iparaffinTotMol;
			}
			set
			{
				_iparaffinTotMol = value;
			}
		}

		public double IParaffin_TotVol
		{
			get
			{
				return _iparaffinTotVol;
			}
			set
			{
				_iparaffinTotVol = value;
			}
		}

		public double IParaffin_TotWt
		{
			get
			{
				return _iparaffinTotWt;
			}
			set
			{
				_iparaffinTotWt = value;
			}
		}

		public double IParaffinRONContrib
		{
			get
			{
				return _iparaffinRonContrib;
			}
			set
			{
				_iparaffinRonContrib = value;
			}
		}

		public double MAV
		{
			get
			{
				return _mav;
			}
			set
			{
				_mav = value;
			}
		}

		public double MON
		{
			get
			{
				return _mon;
			}
			set
			{
				_mon = value;
			}
		}

		public double MultiSubAromatic_TotVol
		{
			get
			{
				return _multiSubAromaticTotVol;
			}
			set
			{
				_multiSubAromaticTotVol = value;
			}
		}

		public double MultiSubAromatic_TotWt
		{
			get
			{
				return _multiSubAromaticTotWt;
			}
			set
			{
				_multiSubAromaticTotWt = value;
			}
		}

		public double Napthene_TotMol
		{
			get
			{
				return _naptheneTotMol;
			}
			set
			{
				_naptheneTotMol = value;
			}
		}

		public double Napthene_TotVol
		{
			get
			{
				return _naptheneTotVol;
			}
			set
			{
				_naptheneTotVol = value;
			}
		}

		public double Napthene_TotWt
		{
			get
			{
				return _naptheneTotWt;
			}
			set
			{
				_naptheneTotWt = value;
			}
		}

		public double NaptheneRONContrib
		{
			get
			{
				return _naptheneRonContrib;
			}
			set
			{
				_naptheneRonContrib = value;
			}
		}

		public double Olefin_TotMol
		{
			get
			{
				return _olefinTotMol;
			}
			set
			{
				_olefinTotMol = value;
			}
		}

		public double Olefin_TotVol
		{
			get
			{
				return _olefinTotVol;
			}
			set
			{
				_olefinTotVol = value;
			}
		}

		public double Olefin_TotWt
		{
			get
			{
				return _olefinTotWt;
			}
			set
			{
				_olefinTotWt = value;
			}
		}

		public double OlefinRONContrib
		{
			get
			{
				return _olefinRonContrib;
			}
			set
			{
				_olefinRonContrib = value;
			}
		}

		public double Oxygenate_TotMol
		{
			get
			{
				return _oxygenateTotMol;
			}
			set
			{
				_oxygenateTotMol = value;
			}
		}

		public double Oxygenate_TotVol
		{
			get
			{
				return _oxygenateTotVol;
			}
			set
			{
				_oxygenateTotVol = value;
			}
		}

		public double Oxygenate_TotWt
		{
			get
			{
				return _oxygenateTotWt;
			}
			set
			{
				_oxygenateTotWt = value;
			}
		}

		public double OxygenateRONContrib
		{
			get
			{
				return _oxygenateRonContrib;
			}
			set
			{
				_oxygenateRonContrib = value;
			}
		}

		public double Paraffin_TotMol
		{
			get
			{
				return _paraffinTotMol;
			}
			set
			{
				_paraffinTotMol = value;
			}
		}

		public double Paraffin_TotVol
		{
			get
			{
				return _paraffinTotVol;
			}
			set
			{
				_paraffinTotVol = value;
			}
		}

		public double Paraffin_TotWt
		{
			get
			{
				return _paraffinTotWt;
			}
			set
			{
				_paraffinTotWt = value;
			}
		}

		public double ParaffinRONContrib
		{
			get
			{
				return _paraffinRonContrib;
			}
			set
			{
				_paraffinRonContrib = value;
			}
		}

		public double PercentCarbon
		{
			get
			{
				return _percentCarbon;
			}
			set
			{
				_percentCarbon = value;
			}
		}

		public double PercentHydrogen
		{
			get
			{
				return _percentHydrogen;
			}
			set
			{
				_percentHydrogen = value;
			}
		}

		public double Plus_TotMol
		{
			get
			{
				return _plusTotMol;
			}
			set
			{
				_plusTotMol = value;
			}
		}

		public double Plus_TotVol
		{
			get
			{
				return _plusTotVol;
			}
			set
			{
				_plusTotVol = value;
			}
		}

		public double Plus_TotWt
		{
			get
			{
				return _plusTotWt;
			}
			set
			{
				_plusTotWt = value;
			}
		}

		public double RelativeDensity
		{
			get
			{
				return _relativeDensity;
			}
			set
			{
				_relativeDensity = value;
			}
		}

		public double RON
		{
			get
			{
				return _ron;
			}
			set
			{
				_ron = value;
			}
		}

		public double TotOxyContent
		{
			get
			{
				return _totOxyContent;
			}
			set
			{
				_totOxyContent = value;
			}
		}

		public double Unknown_TotMol
		{
			get
			{
				return _unknownTotMol;
			}
			set
			{
				_unknownTotMol = value;
			}
		}

		public double Unknown_TotVol
		{
			get
			{
				return _unknownTotVol;
			}
			set
			{
				_unknownTotVol = value;
			}
		}

		public double Unknown_TotWt
		{
			get
			{
				return _unknownTotWt;
			}
			set
			{
				_unknownTotWt = value;
			}
		}

		public double VaporPressureEPA
		{
			get
			{
				return _vaporPressureEpa;
			}
			set
			{
				_vaporPressureEpa = value;
			}
		}

		/// <summary>
		/// The setters for these four collections replace the reference without emptying the old
		/// collection, and null is accepted. After a null is set, Clear would fail on Get_Count
		/// for any list except VolBPDist, while Dispose skips it.
		/// </summary>
		public Collection BPDist
		{
			get
			{
				return _bpDist;
			}
			set
			{
				_bpDist = value;
			}
		}

		public Collection CarbonDist
		{
			get
			{
				return _carbonDist;
			}
			set
			{
				_carbonDist = value;
			}
		}

		public Collection CompIDList
		{
			get
			{
				return _compIdList;
			}
			set
			{
				_compIdList = value;
			}
		}

		public Collection VolBPDist
		{
			get
			{
				return _volBpDist;
			}
			set
			{
				_volBpDist = value;
			}
		}

		/// <summary>
		/// Creating the four lists first means Clear's unchecked Get_Count loops and Dispose find
		/// non-null lists on a fresh instance. The explicit zeroing equals the language default but
		/// lists the same fields Clear resets.
		/// </summary>
		public Report()
		{
			_bpDist = new Collection();
			_volBpDist = new Collection();
			_carbonDist = new Collection();
			_compIdList = new Collection();
			_paraffinTotWt = 0.0;
			_paraffinTotVol = 0.0;
			_paraffinTotMol = 0.0;
			_iparaffinTotWt = 0.0;
			_iparaffinTotVol = 0.0;
			_iparaffinTotMol = 0.0;
			_olefinTotWt = 0.0;
			_olefinTotVol = 0.0;
			_olefinTotMol = 0.0;
			_naptheneTotWt = 0.0;
			_naptheneTotVol = 0.0;
			_naptheneTotMol = 0.0;
			_aromaticTotWt = 0.0;
			_aromaticTotVol = 0.0;
			_aromaticTotMol = 0.0;
			_c14PlusTotWt = 0.0;
			_c14PlusTotVol = 0.0;
			_c14PlusTotMol = 0.0;
			_unknownTotWt = 0.0;
			_unknownTotVol = 0.0;
			_unknownTotMol = 0.0;
			_oxygenateTotWt = 0.0;
			_oxygenateTotVol = 0.0;
			_oxygenateTotMol = 0.0;
			_totOxyContent = 0.0;
			_multiSubAromaticTotWt = 0.0;
			_multiSubAromaticTotVol = 0.0;
			_avgMolWeight = 0.0;
			_relativeDensity = 0.0;
			_vaporPressureEpa = 0.0;
			_calcOctaneNumber = 0.0;
			_percentCarbon = 0.0;
			_percentHydrogen = 0.0;
			_bromineNumber = 0.0;
			_ron = 0.0;
			_mon = 0.0;
		}

		/// <summary>
		/// Empties the weight and volume boiling-point, carbon and component lists and zeroes the
		/// totals so the instance can be refilled. The diene and RON-contribution fields are
		/// left as they are.
		/// </summary>
		public void Clear()
		{
			// i is never incremented, so every pass removes position 1 and the loop stops only
			// once Get_Count drops below 1. For example, 3 items means Remove(1) three times, the
			// count reaches 0, and 1 > 0 exits. The loop therefore relies on each Remove lowering
			// the count.
			int i = 1;
			while (!(i > _bpDist.Get_Count()))
			{
				_bpDist.Remove(i);
			}
			i = 1;
			while (!(i > _carbonDist.Get_Count()))
			{
				_carbonDist.Remove(i);
			}
			i = 1;
			while (!(i > _compIdList.Get_Count()))
			{
				_compIdList.Remove(i);
			}
			// The same first-position removal, done through the helper.
			ClearCollection(_volBpDist);
			// Beyond the fields the summary names, the Plus totals and MAV also keep their values
			// here.
			_paraffinTotWt = 0.0;
			_paraffinTotVol = 0.0;
			_paraffinTotMol = 0.0;
			_iparaffinTotWt = 0.0;
			_iparaffinTotVol = 0.0;
			_iparaffinTotMol = 0.0;
			_olefinTotWt = 0.0;
			_olefinTotVol = 0.0;
			_olefinTotMol = 0.0;
			_naptheneTotWt = 0.0;
			_naptheneTotVol = 0.0;
			_naptheneTotMol = 0.0;
			_aromaticTotWt = 0.0;
			_aromaticTotVol = 0.0;
			_aromaticTotMol = 0.0;
			_c14PlusTotWt = 0.0;
			_c14PlusTotVol = 0.0;
			_c14PlusTotMol = 0.0;
			_unknownTotWt = 0.0;
			_unknownTotVol = 0.0;
			_unknownTotMol = 0.0;
			_oxygenateTotWt = 0.0;
			_oxygenateTotVol = 0.0;
			_oxygenateTotMol = 0.0;
			_totOxyContent = 0.0;
			_multiSubAromaticTotWt = 0.0;
			_multiSubAromaticTotVol = 0.0;
			_avgMolWeight = 0.0;
			_relativeDensity = 0.0;
			_vaporPressureEpa = 0.0;
			_calcOctaneNumber = 0.0;
			_percentCarbon = 0.0;
			_percentHydrogen = 0.0;
			_bromineNumber = 0.0;
			_ron = 0.0;
			_mon = 0.0;
		}

		/// <summary>
		/// Empties a list by repeatedly removing position 1; with i fixed at 1, the condition
		/// !(Get_Count() &lt; i) means "while at least one item remains".
		/// </summary>
		private void ClearCollection(Collection collection)
		{
			// The static object.Equals(collection, null) is true exactly when collection is null,
			// so no member is called on a null list.
			if (object.Equals(collection, null))
			{
				return;
			}
			int i = 1;
			// With an empty list, 0 < 1 holds at once and the body never runs.
			while (!(collection.Get_Count() < i))
			{
				collection.Remove(i);
			}
		}

		/// <summary>
		/// Empties all four lists null-safely but keeps the references, so the properties
		/// afterwards return the same, now empty, collections. Scalar totals are untouched, and a
		/// second call removes nothing because the lists are already empty.
		/// </summary>
		public void Dispose()
		{
			ClearCollection(_bpDist);
			ClearCollection(_volBpDist);
			ClearCollection(_carbonDist);
			ClearCollection(_compIdList);
		}
	}
}
