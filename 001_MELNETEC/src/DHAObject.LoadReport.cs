/*
 * Fills the report state of DHAObject from the netCDF data held in _cdfRawData, or seeds that data
 * with a new report stamp when none exists yet. LoadReport first makes sure a report_number
 * dimension is present. It then branches on whether the dha_report variable exists: if not, it
 * creates that variable holding a 64-character time stamp; if so, it rebuilds _report from groups
 * of parallel variables and from attributes attached to dha_report. While reading compound rows it
 * also writes results onto matching entries of _peaks, completed from the reference list
 * _components.
 */
using System;
using System.Dynamic;
using MELNETEC;
using netCDF_AX;

namespace MELNETEC
{
	public partial class DHAObject : IDHAObject, IDisposable
	{
		#region Private Methods

		/// <summary>
		/// Reads the stored report when dha_report exists; otherwise writes a fresh, empty report
		/// marker and leaves _report untouched.
		/// </summary>
		private void LoadReport()
		{
			CDF_AttribRec aRec;

			CDF_DimRec dRec;
			CDF_VarRec vRec;

			CDF_VarRec [] itemVar;

			// Reused scratch slots: each group of parallel variables is loaded into slots starting
			// at 1 and overwrites the previous group, so a slot only has meaning within the group
			// that last filled it.
			itemVar = new CDF_VarRec [28];

			// Writes the current _peakCount to the console; nothing below depends on it.
			Console.WriteLine(_peakCount);

			// The report_number dimension is ensured before either branch, because a newly created
			// dha_report variable takes it as its first dimension.
			dRec = _cdfRawData.Get_DimByName("report_number", Constants.nc_global);
			if (dRec == null)
			{
				dRec = new CDF_DimRec();
				dRec.Name = "report_number";
				// A new report_number dimension holds a single record (Len 1), matching the Shape
				// of 1 given to dha_report.
				dRec.ID = 999;
				dRec.Len = 1;

				_cdfRawData.Put_DimByName("report_number", Constants.nc_global, dRec);
			}

			// Whether dha_report exists decides the mode: missing means a report stamp is created
			// here, present means the stored report is read into _report.
			vRec = _cdfRawData.Get_VarByName("dha_report");
			if (vRec == null)
			{
				// Write the dha_report variable
				vRec = new CDF_VarRec();
				vRec.Name = "dha_report";
				vRec.ID = 999;
				// Shape 1 gives one value slot after ResizeValues, which receives the 64-character
				// stamp below.
				vRec.Shape = 1;
				vRec.VarType = Constants.nc_char;
				dRec = _cdfRawData.Get_DimByName("report_number", Constants.nc_global);
				vRec.Dimensions.Add(dRec);
				dRec = null;

				// The second dimension is looked up separately and created only if absent; both
				// paths then add it, size the values and store the same stamp.
				dRec = _cdfRawData.Get_DimByName("_64_byte_string", Constants.nc_global);
				if (dRec == null)
				{
					dRec = new CDF_DimRec();
					dRec.Name = "_64_byte_string";
					dRec.ID = -999;

					_cdfRawData.Put_DimByName("_64_byte_string", Constants.nc_global, dRec);

					vRec.Dimensions.Add(dRec);
					vRec.ResizeValues(vRec.Shape);

					// The stamp is the local current time text padded with '\0' to 64 characters,
					// so a 19-character time string gets 45 padding characters. String.PadRight
					// leaves text that is already 64 characters or longer unchanged.
					vRec.Values[0] = DateTime.Now.ToString().PadRight(64, '\0');
					_cdfRawData.Put_VarByName("dha_report", vRec);
				}
				else
				{
					// Same steps as the branch above, but reusing the existing dimension record.
					vRec.Dimensions.Add(dRec);
					vRec.ResizeValues(vRec.Shape);

					vRec.Values[0] = DateTime.Now.ToString().PadRight(64, '\0');
					_cdfRawData.Put_VarByName("dha_report", vRec);
				}
			}
			else				
			{
				// _report is cleared before refilling so repeated loads do not stack the
				// CarbonDist, BPDist and CompIDList rows; _idRanges below is only appended to.
				_report.Clear();
													
				// Carbon distribution columns: slot 1 holds the row names, and its Shape sets the
				// row count for the whole group.
				itemVar[1] 		= _cdfRawData.Get_VarByName("dha_carbon_dist_name");
				itemVar[2] 		= _cdfRawData.Get_VarByName("dha_carbon_dist_paraffins_weight");
		
				itemVar[3]		= _cdfRawData.Get_VarByName("dha_carbon_dist_isoparaffins_weight");

				itemVar[4]		= _cdfRawData.Get_VarByName("dha_carbon_dist_olefins_weight");
				itemVar[5]		= _cdfRawData.Get_VarByName("dha_carbon_dist_napthenes_weight");
				itemVar[6]		= _cdfRawData.Get_VarByName("dha_carbon_dist_aromatics_weight");

				itemVar[7]		= _cdfRawData.Get_VarByName("dha_carbon_dist_paraffins_volume");
				itemVar[8]		= _cdfRawData.Get_VarByName("dha_carbon_dist_isoparaffins_volume");
				itemVar[9]		= _cdfRawData.Get_VarByName("dha_carbon_dist_olefins_volume");
				itemVar[10]		= _cdfRawData.Get_VarByName("dha_carbon_dist_napthenes_volume");
				itemVar[11]		= _cdfRawData.Get_VarByName("dha_carbon_dist_aromatics_volume");
												   						
				itemVar[12]		= _cdfRawData.Get_VarByName("dha_carbon_dist_paraffins_mol");
				itemVar[13]		= _cdfRawData.Get_VarByName("dha_carbon_dist_isoparaffins_mol");
				itemVar[14]		= _cdfRawData.Get_VarByName("dha_carbon_dist_olefins_mol");
				itemVar[15]		= _cdfRawData.Get_VarByName("dha_carbon_dist_napthenes_mol");
				itemVar[16]		= _cdfRawData.Get_VarByName("dha_carbon_dist_aromatics_mol");
			
				itemVar[17]		= _cdfRawData.Get_VarByName("dha_carbon_dist_carbon_number");

				itemVar[18]		= _cdfRawData.Get_VarByName("dha_carbon_dist_oxygenates_weight");
				itemVar[19]		= _cdfRawData.Get_VarByName("dha_carbon_dist_oxygenates_volume");
				itemVar[20]		= _cdfRawData.Get_VarByName("dha_carbon_dist_oxygenates_mol");
				itemVar[21]		= _cdfRawData.Get_VarByName("dha_carbon_dist_is_oxygenate");
				itemVar[22]		= _cdfRawData.Get_VarByName("dha_carbon_dist_oxygenates_mass_percent");

				itemVar[23]		= _cdfRawData.Get_VarByName("dha_carbon_dist_average_mol_weight");
				itemVar[24]		= _cdfRawData.Get_VarByName("dha_carbon_dist_average_relative_density");
										   								
				itemVar[25]		= _cdfRawData.Get_VarByName("dha_carbon_dist_unknowns_weight");
				itemVar[26]		= _cdfRawData.Get_VarByName("dha_carbon_dist_unknowns_volume");
				itemVar[27]		= _cdfRawData.Get_VarByName("dha_carbon_dist_unknowns_mol");
			
				// Only the name variable is checked for presence here; every other column in this
				// group is read at the same row index without a check, apart from slots 21 and 25
				// to 27.
				if (itemVar[1] != null)
				{
					for(int ctr = 0; ctr < itemVar[1].Shape; ctr++)
					{
						CarbonItem item = new CarbonItem();

						// Names go through GetTrimmedString with "\0", matching the null padding
						// used for fixed-width char values such as the report stamp above.
						item.Name 				= GetTrimmedString(itemVar[1].Values[ctr], "\0");
						
						item.Paraffins_Wt		= itemVar[2].Values[ctr];
						item.IParaffins_Wt		= itemVar[3].Values[ctr];
						item.Olefins_Wt			= itemVar[4].Values[ctr];
						item.Napthenes_Wt		= itemVar[5].Values[ctr];
						item.Aromatics_Wt		= itemVar[6].Values[ctr];
														  
						item.Paraffins_Vol		= itemVar[7].Values[ctr];
						item.IParaffins_Vol		= itemVar[8].Values[ctr];
						item.Olefins_Vol		= itemVar[9].Values[ctr];
						item.Napthenes_Vol		= itemVar[10].Values[ctr];
						item.Aromatics_Vol		= itemVar[11].Values[ctr];
														  
						item.Paraffins_Mol		= itemVar[12].Values[ctr];
						item.IParaffins_Mol		= itemVar[13].Values[ctr];
						item.Olefins_Mol		= itemVar[14].Values[ctr];
						item.Napthenes_Mol		= itemVar[15].Values[ctr];
						item.Aromatics_Mol		= itemVar[16].Values[ctr];
				
						item.Cnum				= itemVar[17].Values[ctr];
							  
						item.Oxygenates_Wt		= itemVar[18].Values[ctr];
						item.Oxygenates_Vol		= itemVar[19].Values[ctr];
						item.Oxygenates_Mol	= itemVar[20].Values[ctr];

						// IsOxy is set only when the column exists: a stored 0 gives false, any
						// other value such as 1 gives true; without the column the item keeps its
						// default.
						if (itemVar[21] != null)
						{
							item.IsOxy = true;
							if (itemVar[21].Values[ctr] == 0) item.IsOxy = false;
						}

						item.Oxygenates_MassPercent = itemVar[22].Values[ctr];
						item.AvgMolWeight			= itemVar[23].Values[ctr];
						item.AvgRelDensity			= itemVar[24].Values[ctr];

						// The unknowns columns are optional, so when they are absent the item
						// keeps its default unknown amounts.
						if (itemVar[25] != null)	 item.Unknown_Wt = itemVar[25].Values[ctr];
						if (itemVar[26] != null)   item.Unknown_Vol = itemVar[26].Values[ctr];
						if (itemVar[27] != null)		 item.Unknown_Mol = itemVar[27].Values[ctr];

						_report.CarbonDist.Add(item);
					}
				}

				// Boiling-point distribution group; the percent column in slot 1 sets the row
				// count.
				itemVar[1] 		= _cdfRawData.Get_VarByName("dha_bp_dist_percent");
				itemVar[2]		= _cdfRawData.Get_VarByName("dha_bp_dist_bpf");
				itemVar[3]		= _cdfRawData.Get_VarByName("dha_bp_dist_bpc");
				itemVar[4]		= _cdfRawData.Get_VarByName("dha_bp_dist_time");
				itemVar[5]		= _cdfRawData.Get_VarByName("dha_bp_dist_ibp");
				itemVar[6]		= _cdfRawData.Get_VarByName("dha_bp_dist_fbp");

				if (itemVar[1] != null)
				{
					for(int ctr = 0; ctr < itemVar[1].Shape; ctr++)
					{
						BPDistItem item = new BPDistItem();

						item.Percent			= itemVar[1].Values[ctr];
						item.BPF			    = itemVar[2].Values[ctr];
						item.BPC				= itemVar[3].Values[ctr];
						item.Time				= itemVar[4].Values[ctr];
						item.IBP = false;
						// IBP and FBP are true only for a stored value of exactly 1; 0, 2 or any
						// other value gives false.
						if (itemVar[5].Values[ctr] == 1) item.IBP = true;

						item.FBP = false;
						if (itemVar[6].Values[ctr] == 1) item.FBP = true;

						_report.BPDist.Add(item);
					}
				}

				// ID range group: start, end and group columns read row by row, with the start
				// column deciding presence and row count.
				itemVar[1]		= _cdfRawData.Get_VarByName("idrange_idstart");
				itemVar[2]		= _cdfRawData.Get_VarByName("idrange_idend");
				itemVar[3]		= _cdfRawData.Get_VarByName("idrange_idgroup");

				if (itemVar[1] != null)
				{
					for (int ctr = 0; ctr < itemVar[1].Shape; ctr++)
					{
						IDRangeItem item = new IDRangeItem();

						item.IDStart		= itemVar[1].Values[ctr];
						item.IDEnd			= itemVar[2].Values[ctr];
						item.IDGroup		= itemVar[3].Values[ctr];

						// Ranges are appended, so entries already in _idRanges stay ahead of those
						// read here.
						_idRanges.Add(item);
					}
				}

				// Compound identification group; slot 8 holds the peak index that links each row
				// to an entry in _peaks.
				itemVar[1] 		= _cdfRawData.Get_VarByName("dha_comp_id_dist_name");
				itemVar[2] 		= _cdfRawData.Get_VarByName("dha_comp_id_dist_group");
				itemVar[3]		= _cdfRawData.Get_VarByName("dha_comp_id_dist_time"); 

				itemVar[4]		= _cdfRawData.Get_VarByName("dha_comp_id_dist_index");
				itemVar[5]		= _cdfRawData.Get_VarByName("dha_comp_id_dist_mass_percent");
				itemVar[6]		= _cdfRawData.Get_VarByName("dha_comp_id_dist_volume_percent");
				itemVar[7]		= _cdfRawData.Get_VarByName("dha_comp_id_dist_mol_percent");
				itemVar[8]		= _cdfRawData.Get_VarByName("dha_comp_id_dist_peak_index");
				itemVar[9]		= _cdfRawData.Get_VarByName("dha_comp_id_dist_molecular_weight");  

				itemVar[10]		= _cdfRawData.Get_VarByName("dha_comp_id_dist_relative_density");  
				itemVar[11]		= _cdfRawData.Get_VarByName("dha_comp_id_dist_RON"); 
				itemVar[12]		= _cdfRawData.Get_VarByName("dha_comp_id_dist_MON"); 

				if (itemVar[1] != null)
				{
					// Counts are taken once before the loop; the loop below treats _components as
					// 1-based, from 1 through ComponentCount.
					int PeakCount = _peaks.Get_Count();
					int ComponentCount = _components.Get_Count();
					for (int ctr = 0; ctr < itemVar[1].Shape; ctr++)
					{
						int peakIndex = itemVar[8].Values[ctr];

						// Rows whose peak index exceeds the peak count are skipped entirely, with
						// no peak update and no CompIDItem; with 120 peaks, a row pointing at peak
						// 121 is dropped.
						if (peakIndex <= PeakCount)
						{
							// thePeak is dynamic, so its Component and DHA members are resolved at
							// run time.
							dynamic thePeak = _peaks.Get_Item(peakIndex);

							// The peak's name, group, retention index and the three DHA
							// percentages are written first, so the name search below uses the
							// name just read from the file.
							thePeak.Component.Name = GetTrimmedString(itemVar[1].Values[ctr], "\0");
							thePeak.Component.Group = GetTrimmedString(itemVar[2].Values[ctr], "\0");

							// This retention index from the file stays only if no reference
							// component matches; a match overwrites it below.
							thePeak.Component.Retention_Index = itemVar[4].Values[ctr];
							thePeak.DHAWeightPercent = itemVar[5].Values[ctr];
							thePeak.DHAMolPercent = itemVar[7].Values[ctr];
							thePeak.DHAVolumePercent = itemVar[6].Values[ctr];

							// Linear search through the reference components for the peak's name,
							// costing up to ComponentCount comparisons per row.
							for (var ix = 1; ix < ComponentCount + 1; ix++)
							{
								var refComponent = (ComponentItem)_components.Get_Item(ix);

								// The comparison upper-cases both names, so "N-HEXANE" and
								// "n-hexane" match; the first match wins because of the break.
								if (refComponent.Name.ToUpper() == thePeak.Component.Name.ToUpper()) 
								{
									ComponentItem refCompItem = _components.Get_Item(ix);

									thePeak.Component.Molecular_Weight = refCompItem.Molecular_Weight;
									// Reference values replace the peak's component properties
									// field by field; properties not listed here keep whatever the
									// peak already held.
									thePeak.Component.Retention_Index = refCompItem.Retention_Index;
									thePeak.Component.Boil_Point_C = refCompItem.Boil_Point_C;
									thePeak.Component.Octane_Value = refCompItem.Octane_Value;
									thePeak.Component.Response_Factor = refCompItem.Response_Factor;
									thePeak.Component.Relative_Density = refCompItem.Relative_Density;
									thePeak.Component.RON = refCompItem.RON;
									thePeak.Component.MON = refCompItem.MON;
									thePeak.Component.PMI = refCompItem.PMI;
									thePeak.Component.Boil_Point_F = refCompItem.Boil_Point_F;
									thePeak.Component.DBE = refCompItem.DBE;
									thePeak.Component.VP_443 = refCompItem.VP_443;
									thePeak.Component.SpecificGravity = refCompItem.SpecificGravity;
									thePeak.Component.CASNUM = refCompItem.CASNUM;
									thePeak.Component.RVP = refCompItem.RVP;
									break;
								}
							}

							// The report row reuses the values just read, and takes relative
							// density from the peak, which holds the reference value when a name
							// match was found.
							CompIDItem item = new CompIDItem();

							item.Name 					= GetTrimmedString(itemVar[1].Values[ctr], "\0");
							item.PeakIndex 				= itemVar[8].Values[ctr];
							item.Time 					= itemVar[3].Values[ctr];
							item.Index 					= itemVar[4].Values[ctr];
							item.Mass_Percent 			= itemVar[5].Values[ctr];		
							item.Volume_Percent 		= itemVar[6].Values[ctr];
							item.Mol_Percent 			= itemVar[7].Values[ctr];
							item.Relative_Density 		= thePeak.Component.Relative_Density;
							item.Group 					= GetTrimmedString(itemVar[2].Values[ctr], "\0");
							
							// Molecular weight defaults to 0.0 and is replaced only when the
							// column exists and this row's value is not null.
							item.Molecular_Weight = 0.0;

							if (itemVar[9] != null && itemVar[9].Values[ctr] != null)
							{
								item.Molecular_Weight	= itemVar[9].Values[ctr];
							}
						
							_report.CompIDList.Add(item);
						}
					}
				}


				// Scalar totals are stored as attributes of the dha_report variable; each is read
				// from the first element of its value, and a missing attribute leaves the matching
				// _report field as Clear left it.
				aRec = _cdfRawData.Get_AttByName("paraffin_total_weight", vRec.Name);
				if (aRec != null)
				{
					_report.Paraffin_TotWt = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("paraffin_total_volume", vRec.Name);
				if (aRec != null)
				{
					_report.Paraffin_TotVol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("paraffin_total_mol", vRec.Name);
				if (aRec != null)
				{
					_report.Paraffin_TotMol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("dienes_total_weight", vRec.Name);
				if (aRec != null)
				{
					_report.Dienes_TotWt = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("dienes_total_volume", vRec.Name);
				if (aRec != null)
				{
					_report.Dienes_TotVol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("dienes_total_mol", vRec.Name);
				if (aRec != null)
				{
					_report.Dienes_TotMol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("isoparaffin_total_weight", vRec.Name);
				if (aRec != null)
				{
					_report.IParaffin_TotWt = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("isoparaffin_total_volume", vRec.Name);
				if (aRec != null)
				{
					_report.IParaffin_TotVol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("isoparaffin_total_mol", vRec.Name);
				if (aRec != null)
				{
					_report.IParaffin_TotMol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("olefin_total_weight", vRec.Name);
				if (aRec != null)
				{
					_report.Olefin_TotWt = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("olefin_total_volume", vRec.Name);
				if (aRec != null)
				{
					_report.Olefin_TotVol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("olefin_total_mol", vRec.Name);
				if (aRec != null)
				{
					_report.Olefin_TotMol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("napthene_total_weight", vRec.Name);
				if (aRec != null)
				{
					_report.Napthene_TotWt = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("napthene_total_volume", vRec.Name);
				if (aRec != null)
				{
					_report.Napthene_TotVol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("napthene_total_mol", vRec.Name);
				if (aRec != null)
				{
					_report.Napthene_TotMol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("aromatic_total_weight", vRec.Name);
				if (aRec != null)
				{
					_report.Aromatic_TotWt = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("aromatic_total_volume", vRec.Name);
				if (aRec != null)
				{
					_report.Aromatic_TotVol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("aromatic_total_mol", vRec.Name);
				if (aRec != null)
				{
					_report.Aromatic_TotMol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("plus_total_weight", vRec.Name);
				if (aRec != null)
				{
					_report.Plus_TotWt = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("plus_total_volume", vRec.Name);
				if (aRec != null)
				{
					_report.Plus_TotVol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("unknowns_total_weight", vRec.Name);
				if (aRec != null)
				{
					_report.Unknown_TotWt = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("unknowns_total_volume", vRec.Name);
				if (aRec != null)
				{
					_report.Unknown_TotVol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("msa_total_weight", vRec.Name);
				if (aRec != null)
				{
					_report.MultiSubAromatic_TotWt = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("msa_total_volume", vRec.Name);
				if (aRec != null)
				{
					_report.MultiSubAromatic_TotVol = aRec.Value[0];
				}

				// The same read-if-present step continues for vapor pressure, octane numbers,
				// elemental percentages and bromine number.
				aRec = _cdfRawData.Get_AttByName("vapor_pressure_epa", vRec.Name);
				if (aRec != null)
				{
					_report.VaporPressureEPA = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("calculated_octane_number", vRec.Name);
				if (aRec != null)
				{
					_report.CalcOctaneNumber = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("percent_carbon", vRec.Name);
				if (aRec != null)
				{
					_report.PercentCarbon = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("percent_hydrogen", vRec.Name);
				if (aRec != null)
				{
					_report.PercentHydrogen = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("bromine_number", vRec.Name);
				if (aRec != null)
				{
					_report.BromineNumber = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("research_octane_number", vRec.Name);
				if (aRec != null)
				{
					_report.RON = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("motor_octane_number", vRec.Name);
				if (aRec != null)
				{
					_report.MON = aRec.Value[0];
				}

				// The mol totals for the plus and unknowns categories are read here, after the
				// octane values rather than beside their weight and volume totals; reading order
				// does not affect the result since each attribute fills its own field.
				aRec = _cdfRawData.Get_AttByName("plus_total_mol", vRec.Name);
				if (aRec != null)
				{
					_report.Plus_TotMol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("unknowns_total_mol", vRec.Name);
				if (aRec != null)
				{
					_report.Unknown_TotMol = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("total_oxygen_content", vRec.Name);
				if (aRec != null)
				{
					_report.TotOxyContent = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("average_molecular_weight", vRec.Name);
				if (aRec != null)
				{
					_report.AvgMolWeight = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("relative_density", vRec.Name);
				if (aRec != null)
				{
					_report.RelativeDensity = aRec.Value[0];
				}

				// The RON contribution attributes, one for each hydrocarbon class and one for
				// oxygenates, close the report; as above, any that are missing leave their fields
				// unchanged.
				aRec = _cdfRawData.Get_AttByName("paraffin_ron_contribution", vRec.Name);
				if (aRec != null)
				{
					_report.ParaffinRONContrib = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("isoparaffin_ron_contribution", vRec.Name);
				if (aRec != null)
				{
					_report.IParaffinRONContrib = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("olefin_ron_contribution", vRec.Name);
				if (aRec != null)
				{
					_report.OlefinRONContrib = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("napthene_ron_contribution", vRec.Name);
				if (aRec != null)
				{
					_report.NaptheneRONContrib = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("aromatic_ron_contribution", vRec.Name);
				if (aRec != null)
				{
					_report.AromaticRONContrib = aRec.Value[0];
				}

				aRec = _cdfRawData.Get_AttByName("oxygenate_ron_contribution", vRec.Name);
				if (aRec != null)
				{
					_report.OxygenateRONContrib = aRec.Value[0];
				}								
			}
		}


		#endregion 
	}
}
