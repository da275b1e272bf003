/*
 * Connects a main form, held in a static field behind MainForm, to peak lists, component lists and
 * the component grid MainForm.OL. Methods read and write grid cells, load entries from the master
 * component library through PU, and show message boxes or dialogs whose answers decide what
 * happens next. After the grid is edited in bulk, the methods re-run one fixed call sequence (LN,
 * NZ.AL, UE.OE, LB, FB.LT on chart cd), but only when JY() is true. Methods that touch the form
 * dereference MainForm without a null check, so it must be set before they are called. Lookups
 * into SF.PhysicalProperties return a constant from GC.I when the list is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

using System.Security.Principal;



namespace A
{
	public sealed partial class CD
	{
		/// <summary>
		/// Backing store for MainForm, shared by every static member. The attribute hides it from
		/// debugger variable windows.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static XT V;
		private static string Z;
		private static string E;
		private static string T;
		private static string L;
		private static string B;

		/// <summary>
		/// Instances carry no state, because every member shown is static.
		/// </summary>
		public CD()
		{
		}

		/// <summary>
		/// Every method that reaches the form goes through this property, so it must hold a form
		/// before any of them runs.
		/// </summary>
		public static XT MainForm
		{
			get
			{
				return CD.V;
			}
			set
			{
				CD.V = value;
			}
		}

		public static void I()
		{
		}

		public static void R()
		{
		}

		/// <summary>
		/// Appends a fixed text to the caller's message and shows it through KB.B. The buttons,
		/// icon and final flag come from GC.T constants.
		/// </summary>
		private static void D(string message)
		{
			string text = message + global::A.WC.E(141294);
			global::A.KB.B(text, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(112308), (MessageBoxIcon)GC.T(112312), GC.T(112316) != 0);
		}

		public static void K(bool value)
		{
		}

		/// <summary>
		/// Shows a fixed message through KB.B, with no caller text.
		/// </summary>
		public static void Y()
		{
			string message = global::A.WC.E(141500);
			global::A.KB.B(message, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(112320), (MessageBoxIcon)GC.T(112324), GC.T(112328) != 0);
		}

		/// <summary>
		/// Same shape as D, but with a different fixed suffix and different GC.T constants for
		/// buttons, icon and flag.
		/// </summary>
		private static void F(string message)
		{
			string text = message + global::A.WC.E(141601);
			global::A.KB.B(text, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(112332), (MessageBoxIcon)GC.T(112336), GC.T(112340) != 0);
		}

		/// <summary>
		/// KN() is read once, before the loop. Each peak's name is checked against it with X. For
		/// peaks whose result matches the constant, the form gets MVZ and then VZZ, and the peak is
		/// appended to addedPeaks. addedPeaks must therefore be non-null.
		/// </summary>
		public static void H(List<Peak> peaks, ref List<Peak> addedPeaks)
		{
			List<Peak> list = KN();
			foreach (Peak current in peaks)
			{
				if ((X(current.Name, list) ? 1 : 0) == GC.T(112344))
				{
					CD.MainForm.MVZ(current);
					CD.MainForm.VZZ();
					addedPeaks.Add(current);
				}
			}
		}

		/// <summary>
		/// UE receives the name, the value and the RN() peaks, and UE.G runs next. C() runs between
		/// the two writes of ValidateNormalParaffinDataEntryRT, so the form holds the first value
		/// while C updates it. IZ, RZ and BB follow, and the chart control cd is redrawn last.
		/// </summary>
		public static void U(string name, double value)
		{
			NU normalParaffins = new NU();
			List<Peak> peaks = RN();
			global::A.UE.A(name, value, peaks);
			global::A.UE.G();
			CD.MainForm.ValidateNormalParaffinDataEntryRT = GC.T(112348) != 0;
			CD.C();
			CD.MainForm.ValidateNormalParaffinDataEntryRT = GC.T(112352) != 0;
			global::A.UE.IZ();
			global::A.UE.RZ(GC.T(112356) != 0);
			BB();
			((Control)CD.MainForm.cd).Refresh();
		}

		public static void N(string name, double value)
		{
		}

		/// <summary>
		/// Sets the form's TI kind from NU.H. A count above the first constant selects TI_1 with
		/// FVZ. A null list selects TI_2 with UVZ. A count equal to a second constant selects TI_0
		/// with UVZ.
		/// </summary>
		public static void C()
		{
			NU normalParaffins = new NU();
			if (normalParaffins.H != null && normalParaffins.H.Count > GC.T(112360))
			{
				CD.MainForm.KZZ(VD.TI.TI_1);
				CD.MainForm.FVZ();
				return;
			}
			// If H is non-null but its count is neither above the first constant nor equal to the
			// second, no branch runs and the form is left unchanged.
			if (normalParaffins.H == null)
			{
				CD.MainForm.KZZ(VD.TI.TI_2);
				CD.MainForm.UVZ();
			}
			else if (normalParaffins.H == null || normalParaffins.H.Count == GC.T(112372))
			{
				CD.MainForm.KZZ(VD.TI.TI_0);
				CD.MainForm.UVZ();
			}
		}

		/// <summary>
		/// Maps a TI kind to the class that supplies its peak list. Any other kind returns null, so
		/// callers must handle null.
		/// </summary>
		public static List<Peak> Q(VD.TI type)
		{
			if (type == VD.TI.TI_0)
			{
				return global::A.UE.NK();
			}
			if (type == VD.TI.TI_1)
			{
				return global::A.NZ.JT();
			}
			if (type == VD.TI.TI_2)
			{
				return global::A.XZ.LZ();
			}
			return null;
		}

		/// <summary>
		/// Compares the group's rank from ComponentInfo.UZ with the rank of each listed peak.
		/// Retention times are rounded to GC.T digits before comparing, so times that differ only
		/// beyond that precision compare as equal.
		/// </summary>
		public static bool O(Peak peak, string group, List<Peak> peaks)
		{
			if (peaks == null)
			{
				return GC.T(112396) != 0;
			}
			if (peaks.Count == GC.T(112400))
			{
				return GC.T(112404) != 0;
			}
			int groupRank = global::A.ComponentInfo.UZ(group);
			// Forward pass: looks for a peak whose group ranks below this group and whose rounded
			// retention time gives the matching result in the <= test.
			for (int i = GC.T(112408); i < peaks.Count; i += GC.T(112428))
			{
				int otherGroupRank = global::A.ComponentInfo.UZ(peaks[i].Group);
				if (groupRank > otherGroupRank && (!(Math.Round(peak.RetentionTime, GC.T(112412)) <= Math.Round(peaks[i].RetentionTime, GC.T(112416))) ? 1 : 0) == GC.T(112420))
				{
					return GC.T(112424) != 0;
				}
			}
			// Backward pass from the end of the list: looks for a peak whose group ranks above
			// this group, using the >= test.
			for (int i = peaks.Count - GC.T(112432); i > GC.T(112456); i -= GC.T(112452))
			{
				int otherGroupRank = global::A.ComponentInfo.UZ(peaks[i].Group);
				if (groupRank < otherGroupRank && (!(Math.Round(peak.RetentionTime, GC.T(112436)) >= Math.Round(peaks[i].RetentionTime, GC.T(112440))) ? 1 : 0) == GC.T(112444))
				{
					return GC.T(112448) != 0;
				}
			}
			return GC.T(112460) != 0;
		}

		/// <summary>
		/// Compares names with ToUpper, so matching ignores case under the current culture. It
		/// returns on the first match. Both the argument and every peak's Name must be non-null,
		/// because ToUpper is called on each.
		/// </summary>
		public static bool X(string name, List<Peak> peaks)
		{
			if (peaks == null)
			{
				return GC.T(112464) != 0;
			}
			if (peaks.Count == GC.T(112468))
			{
				return GC.T(112472) != 0;
			}
			using (List<Peak>.Enumerator enumerator = peaks.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Peak current = enumerator.Current;
					if (current.Name.ToUpper() == name.ToUpper())
					{
						return GC.T(112476) != 0;
					}
				}
			}
			return GC.T(112480) != 0;
		}

		/// <summary>
		/// W, G and J pass straight through to CZZ, OZZ and QZZ on the form, so they work only once
		/// MainForm is set.
		/// </summary>
		public static double W()
		{
			return CD.MainForm.CZZ();
		}

		public static double G()
		{
			return CD.MainForm.OZZ();
		}

		public static double J()
		{
			return CD.MainForm.QZZ();
		}

		/// <summary>
		/// A null or empty name falls back to Peak.DefaultPeakWindow instead of asking the form.
		/// </summary>
		public static double A(string name)
		{
			double result;
			if (string.IsNullOrEmpty(name))
			{
				result = global::A.Peak.DefaultPeakWindow;
			}
			else
			{
				result = CD.MainForm.XZZ(name);
			}
			return result;
		}

		/// <summary>
		/// Fills each component's ReferenceRI from the first peak with the same name, compared
		/// without case. Peaks whose area is below MH() are skipped, so small peaks never supply a
		/// reference index. For groups that pass the ComponentInfo.AZ test, the value is reset first, so a
		/// component with no qualifying peak keeps that reset value.
		/// </summary>
		private static void S(ref List<ComponentInfo> components, List<Peak> peaks)
		{
			// Read once, so every component in this call is compared against the same area
			// threshold.
			double minimumArea = MH();
			foreach (ComponentInfo current in components)
			{
				string componentName = current.ComponentName;
				if ((global::A.ComponentInfo.AZ(current.Group) ? 1 : 0) == GC.T(112484))
				{
					current.ReferenceRI = GC.I(112488);
				}
				foreach (Peak current2 in peaks)
				{
					if (!(current2.Area < minimumArea))
					{
						if (current2.Name.ToUpper() == componentName.ToUpper())
						{
							current.ReferenceRI = current2.RI;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// accepted is set before anything else, so with a null component no dialog appears and the
		/// caller gets that first value. Otherwise, an answer equal to the GC.T result keeps the
		/// first value, and any other answer sets the second.
		/// </summary>
		private static void P(ComponentInfo component, ref bool accepted)
		{
			accepted = (GC.T(112496) != 0);
			if (component != null)
			{
				string str = 
                    global::A.WC.E(141769) + component.ComponentName + global::A.WC.E(141790) + Environment.NewLine + global::A.WC.E(141952);
				DialogResult dialogResult = MessageBox.Show(str, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(112524), (MessageBoxIcon)GC.T(112528));
				if (dialogResult == (DialogResult)GC.T(112532))
				{
					return;
				}
				accepted = (GC.T(112536) != 0);
			}
		}

		/// <summary>
		/// Same flow as P but with no null check, so component must be non-null; its ComponentName
		/// is read to build the prompt.
		/// </summary>
		private static void M(ComponentInfo component, ref bool accepted)
		{
			accepted = (GC.T(112540) != 0);
			string str = 
                component.ComponentName + global::A.WC.E(142001) + Environment.NewLine + global::A.WC.E(141952);
			DialogResult dialogResult = 
                MessageBox.Show(str, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(112544), (MessageBoxIcon)GC.T(112548));
			if (dialogResult == (DialogResult)GC.T(112552))
			{
				return;
			}
			accepted = (GC.T(112556) != 0);
		}

		/// <summary>
		/// Kinds WB_0 and WB_1 are never rescaled. After the dialog, Cancelled cancels,
		/// ReloadFromLibrary reloads factors from the library, and otherwise factors are divided by
		/// a reference factor.
		/// </summary>
		public static void VZ(VD.WB type)
		{
			if (type == VD.WB.WB_0 || type == VD.WB.WB_1)
			{
				return;
			}
			HitFeatureDialog dialog = new HitFeatureDialog(type);
			dialog.StartPosition = (FormStartPosition)GC.T(112572);
			DialogResult dialogResult = dialog.ShowDialog();
			// The outcome depends on the dialog's own Cancelled and ReloadFromLibrary properties.
			// The DialogResult from ShowDialog is not consulted.
			if (dialog.Cancelled)
			{
				return;
			}
			if (dialog.ReloadFromLibrary)
			{
				CD.ZZ(type);
				return;
			}
			CD.EZ(type);
		}

		/// <summary>
		/// Copies ResponseFactor from the master library into the grid, for each row whose name the
		/// library knows.
		/// </summary>
		public static void ZZ(VD.WB type)
		{
			if (type == VD.WB.WB_0 || type == VD.WB.WB_1)
			{
				return;
			}
			
            // flag and empty are passed by ref to PU.Z, which can set them. When the returned flag
            // matches the constant, the error text is shown and the grid is not touched.
            bool flag = GC.T(112588) != 0;
			string empty = string.Empty;

            List<ComponentInfo> masterComponentList = global::A.PU.Z(global::A.ApplicationPaths.MasterComponentLibraryPath, type, GC.T(112592) != 0, ref empty, ref flag);

            if ((flag ? 1 : 0) == GC.T(112596))
			{
                global::A.KB.B(empty, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(112600), (MessageBoxIcon)GC.T(112604), GC.T(112608) != 0);
				return;
			}

			foreach (DataGridViewRow dataGridViewRow in CD.MainForm.OL.Rows)
			{
				// An empty cell gives an empty name, so that row is skipped.
				string name = Convert.ToString(dataGridViewRow.Cells[GC.T(112612)].Value);
				if (!string.IsNullOrEmpty(name))
				{
                    // Only an index different from the GC.T constant is used to index the library
                    // list. Rows with any other result keep their current factor.
                    int index = global::A.PU.K(name, masterComponentList);

					if (index != GC.T(112616))
					{
						dataGridViewRow.Cells[GC.T(112620)].Value = masterComponentList[index].ResponseFactor;
					}
				}
			}
			
            // Shared refresh sequence. It runs only when JY() is true, so otherwise the grid edits
            // are not passed on to NZ, UE or the chart.
            if (CD.JY())
			{
                var list = LN();
				global::A.NZ.AL(list);
				global::A.UE.OE();
				LB();
                global::A.FB.LT(CD.MainForm.cd);
            }
		}

        /// <summary>
        /// Divides each row's response factor by a reference factor. CZ supplies it for WB_2 and QZ
        /// for WB_3. Any other kind keeps the GC.I default.
        /// </summary>
        public static void EZ(VD.WB type)
		{
			if (type == VD.WB.WB_0 || type == VD.WB.WB_1)
			{
				return;
			}
			double num = GC.I(112636);
			if (type == VD.WB.WB_2)
			{
				num = CD.CZ();
			}
			if (type == VD.WB.WB_3)
			{
				num = CD.QZ();
			}
			// A NaN factor stops the method before any cell changes. CZ and QZ can return GC.I
			// constants as well as a real factor.
			if (double.IsNaN(num))
			{
				return;
			}
			// A second bound test on the factor also stops the method before any division.
			if ((!(num <= GC.I(112652)) ? 1 : 0) == GC.T(112660))
			{
				return;
			}
            foreach (DataGridViewRow dataGridViewRow in CD.MainForm.OL.Rows)
            {
                var value = GC.I(112664);
                // A row is rescaled only if its name cell is non-empty and its ID.M test gives the
                // required result.
                if (!string.IsNullOrEmpty(Convert.ToString(dataGridViewRow.Cells[GC.T(112672)].Value)) &&
                    (ID.M(Convert.ToString(dataGridViewRow.Cells[GC.T(112676)].Value)) ? 1 : 0) != GC.T(112680))
                {
                    // The cast unboxes the cell value, so the cell must hold a boxed double; any
                    // other stored type throws InvalidCastException. Example: a factor of 2.4 with
                    // a reference of 1.2 is stored as 2.0.
                    value = (double)dataGridViewRow.Cells[GC.T(112684)].Value;
                    dataGridViewRow.Cells[GC.T(112688)].Value = value / num;
                }
            }
			if (CD.JY())
			{
				var list = LN();
				global::A.NZ.AL(list);
				global::A.UE.OE();
				LB();
                global::A.FB.LT(CD.MainForm.cd);
            }
		}

		/// <summary>
		/// Resets every row's activity index. Two group names, compared without case, map to ComponentInfo.X
		/// and ComponentInfo.W. Every other name, and any row failing the name test, gets the default value.
		/// </summary>
		public static void TZ()
		{
			// An empty grid returns at once, which also skips the refresh and the closing message.
			if (CD.MainForm.OL.RowCount == GC.T(112692))
			{
				return;
			}
			foreach (DataGridViewRow dataGridViewRow in CD.MainForm.OL.Rows)
			{
				double activityIndex = GC.I(112696);
				string text = string.Empty;
				// The name is read only when the emptiness test gives the required result;
				// otherwise text stays empty and is compared as empty.
				if ((string.IsNullOrEmpty(Convert.ToString(dataGridViewRow.Cells[GC.T(112704)].Value)) ? 1 : 0) == GC.T(112708))
				{
					text = Convert.ToString(dataGridViewRow.Cells[GC.T(112712)].Value);
				}
				if (text.ToUpper() == global::A.WC.E(142094))
				{
					activityIndex = global::A.ComponentInfo.X;
				}
				if (text.ToUpper() == global::A.WC.E(142099))
				{
					activityIndex = global::A.ComponentInfo.W;
				}
				dataGridViewRow.Cells[GC.T(112716)].Value = activityIndex;
			}
			if (CD.JY())
			{
				var list = LN();
				global::A.NZ.AL(list);
				global::A.UE.OE();
                LB();
                global::A.FB.LT(CD.MainForm.cd);
                // The confirmation message appears only inside the JY() branch, after the refresh.
                MessageBox.Show(global::A.WC.E(21944));
			}
		}

		/// <summary>
		/// For each peak whose name gives the required YZ result, a library component is fetched
		/// with PU.T for kind WB_0. A null result is skipped. Otherwise the form gets PEZ and then
		/// MEZ, and the component is appended to components, which must be non-null.
		/// </summary>
		public static void LZ(List<Peak> peaks, ref List<ComponentInfo> components)
		{
            using (List<Peak>.Enumerator enumerator = peaks.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Peak current = enumerator.Current;
                    if ((CD.YZ(current.Name) ? 1 : 0) == GC.T(112720))
                    {
                        ComponentInfo aH = global::A.PU.T(current.Name, VD.WB.WB_0);
                        if (aH == null)
                        {
                            continue;
                        }
                        CD.MainForm.PEZ(aH);
                        CD.MainForm.MEZ();
                        components.Add(aH);
                    }
                }
            }
        }

		/// <summary>
		/// Single-name form of the LZ loop. It returns early when the YZ test fails or the library
		/// has no component, and it collects nothing.
		/// </summary>
		public static void BZ(string componentName)
		{
			if ((CD.YZ(componentName) ? 1 : 0) != GC.T(112728))
			{
				return;
			}
			ComponentInfo aH = global::A.PU.T(componentName, VD.WB.WB_0);
			if (aH == null)
			{
				return;
			}
			CD.MainForm.PEZ(aH);
			CD.MainForm.MEZ();
		}

		/// <summary>
		/// Rewrites the library property cells of every named row from the master library. It stops
		/// early for kinds WB_0 and WB_1, when the JY test matches, when the grid is empty, or when
		/// the user's answer to the confirmation equals the GC.T result.
		/// </summary>
		public static void IZ(VD.WB type)
		{
			if (type == VD.WB.WB_0 || type == VD.WB.WB_1)
			{
				return;
			}
			if ((CD.JY() ? 1 : 0) == GC.T(112748))
			{
				return;
			}
			if (CD.MainForm.OL.RowCount == GC.T(112752))
			{
				return;
			}
			string str = global::A.WC.E(142104) + 
                Environment.NewLine + Environment.NewLine + global::A.WC.E(133925);
			DialogResult dialogResult = 
                MessageBox.Show(str, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(112756), (MessageBoxIcon)GC.T(112760));
			if (dialogResult == (DialogResult)GC.T(112764))
			{
				return;
			}

            bool flag = GC.T(112768) != 0;

			string errorMessage = string.Empty;

            List<ComponentInfo> masterComponentList = global::A.PU.Z(global::A.ApplicationPaths.MasterComponentLibraryPath, type, GC.T(112772) != 0, ref errorMessage, ref flag);

            if ((flag ? 1 : 0) == GC.T(112776))
			{
                global::A.KB.B(errorMessage, global::A.RB.MessageBoxTitle, 
                    (MessageBoxButtons)GC.T(112780), (MessageBoxIcon)GC.T(112784), GC.T(112788) != 0);
				return;
			}

			// updatedCount counts rows found in the library, and stringBuilder collects the names
			// that were not found.
			int updatedCount = GC.T(112792);
			// Taken before the loop and includes rows with empty names, so those rows count toward
			// the total but never toward updatedCount.
			int rowCount = MainForm.OL.RowCount;
			StringBuilder stringBuilder = new StringBuilder();
            var isBusy = GC.T(112796) != 0;
            
            
            // The loop is bracketed by two ID.F calls on the form, with isBusy taken from two
            // different GC.T constants.
            ID.F(MainForm, isBusy, null);
			foreach (DataGridViewRow dataGridViewRow in CD.MainForm.OL.Rows)
			{
				string text = Convert.ToString(dataGridViewRow.Cells[GC.T(112800)].Value);
				if (!string.IsNullOrEmpty(text))
				{
                    int index = global::A.PU.K(text, masterComponentList);

                    if (index == GC.T(112804))
					{
						stringBuilder.AppendLine(text);
					}
					else
					{
						double averageRI = masterComponentList[index].AverageRI;
						double responseFactor = masterComponentList[index].ResponseFactor;
						double molecularWeight = masterComponentList[index].MolecularWeight;
						double relativeDensity = masterComponentList[index].RelativeDensity;
						double bp_C = masterComponentList[index].BP_C;
						double bp_F = masterComponentList[index].BP_F;
						double ron = masterComponentList[index].RON;
						double mon = masterComponentList[index].MON;
						double rvp = masterComponentList[index].RVP;
						double vaporPressure = masterComponentList[index].VaporPressure;
						double dbe = masterComponentList[index].DBE;
						double pmiFactor = masterComponentList[index].PMI_Factor;
						string cASNumber = masterComponentList[index].CASNumber;
                        // Twelve numeric properties are each tested with IsNaN, and the CAS number
                        // with IsNullOrEmpty. Each cell is written only on its own matching
                        // branch, so one row can receive some values and not others.
                        if ((double.IsNaN(averageRI) ? 1 : 0) == GC.T(112808))
						{
							dataGridViewRow.Cells[GC.T(112812)].Value = averageRI;
						}
						if ((double.IsNaN(responseFactor) ? 1 : 0) == GC.T(112816))
						{
							dataGridViewRow.Cells[GC.T(112820)].Value = responseFactor;
						}
						if ((double.IsNaN(molecularWeight) ? 1 : 0) == GC.T(112824))
						{
							dataGridViewRow.Cells[GC.T(112828)].Value = molecularWeight;
						}
						if ((double.IsNaN(relativeDensity) ? 1 : 0) == GC.T(112832))
						{
							dataGridViewRow.Cells[GC.T(112836)].Value = relativeDensity;
						}
						if ((double.IsNaN(bp_C) ? 1 : 0) == GC.T(112840))
						{
							dataGridViewRow.Cells[GC.T(112844)].Value = bp_C;
						}
						if ((double.IsNaN(bp_F) ? 1 : 0) == GC.T(112848))
						{
							dataGridViewRow.Cells[GC.T(112852)].Value = bp_F;
						}
						if ((double.IsNaN(ron) ? 1 : 0) == GC.T(112856))
						{
							dataGridViewRow.Cells[GC.T(112860)].Value = ron;
						}
						if ((double.IsNaN(mon) ? 1 : 0) == GC.T(112864))
						{
							dataGridViewRow.Cells[GC.T(112868)].Value = mon;
						}
						if ((double.IsNaN(rvp) ? 1 : 0) == GC.T(112872))
						{
							dataGridViewRow.Cells[GC.T(112876)].Value = rvp;
						}
						if ((double.IsNaN(vaporPressure) ? 1 : 0) == GC.T(112880))
						{
							dataGridViewRow.Cells[GC.T(112884)].Value = vaporPressure;
						}
						if ((double.IsNaN(dbe) ? 1 : 0) == GC.T(112888))
						{
							dataGridViewRow.Cells[GC.T(112892)].Value = dbe;
						}
						if ((double.IsNaN(pmiFactor) ? 1 : 0) == GC.T(112896))
						{
							dataGridViewRow.Cells[GC.T(112900)].Value = pmiFactor;
						}
						if ((string.IsNullOrEmpty(cASNumber) ? 1 : 0) == GC.T(112904))
						{
							dataGridViewRow.Cells[GC.T(112908)].Value = cASNumber;
						}

                        // Counts the row once it is found in the library, however many of its
                        // cells were actually written.
                        updatedCount += GC.T(112912);
					}
				}
			}
            isBusy = (GC.T(112916) != 0);
            ID.F(MainForm, isBusy, null);
			// Example: 10 rows, one with an empty name and nine found, gives 9 against 10, so the
			// second message is shown even though every named row matched.
			if (rowCount == updatedCount)
			{
				DialogResult dialogResult2 = MessageBox.Show(string.Format(global::A.WC.E(142462), updatedCount, rowCount), global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(112920), (MessageBoxIcon)GC.T(112924));
				return;
			}

			// Adds an offer to the count message. An answer equal to the GC.T result ends here;
			// otherwise the missing names are handed on to FF.H below.
			dialogResult = MessageBox.Show(string.Concat(new string[]
			{
				string.Format(global::A.WC.E(142462), updatedCount, rowCount),
				Environment.NewLine,
				Environment.NewLine,
				global::A.WC.E(142750)
			}), global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(112928), (MessageBoxIcon)GC.T(112932));
			if (dialogResult == (DialogResult)GC.T(112936))
			{
				return;
			}
			// The log path must be non-empty. FF.H then receives the collected names, and only
			// when its flag permits is a process started with the log path as FileName.
			string commonLogFile = global::A.ApplicationPaths.CommonLogFile;
			if (string.IsNullOrEmpty(commonLogFile))
			{
				return;
			}
			flag = (GC.T(112940) != 0);
			global::A.FF.H(stringBuilder, ref flag);
			if ((flag ? 1 : 0) == GC.T(112944))
			{
				return;
			}
			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.FileName = commonLogFile;
			System.Diagnostics.Process process = System.Diagnostics.Process.Start(startInfo);
		}

		/// <summary>
		/// Kinds TI_0 and TI_1 return null without showing a dialog. Otherwise a TL dialog is shown
		/// modally, primed with a selected peak chosen by kind, and its ComponentSelected is
		/// returned after it closes.
		/// </summary>
		private static ComponentInfo RZ(VD.TI type)
		{
			if (type == VD.TI.TI_0 || type == VD.TI.TI_1)
			{
				return null;
			}
			TL form = new TL();
			if (type == (VD.TI)GC.T(112960))
			{
				form.samplePeak = global::A.FB.SamplePeakSelected;
			}
			if (type == (VD.TI)GC.T(112964))
			{
				form.samplePeak = global::A.FB.Reference1PeakSelected;
			}
			form.StartPosition = (FormStartPosition)GC.T(112968);
			form.IsNewReference = CD.MainForm.IsNewReference;
			form.IsAddingMissingComponents = GC.T(112972) != 0;
			form.ShowDialog();
			return form.ComponentSelected;
        }

		/// <summary>
		/// Shows TL modally with the missing components preset and returns whatever
		/// MissingComponentsSelected holds after it closes; the DialogResult is not checked.
		/// </summary>
		internal static List<ComponentInfo> DZ(List<ComponentInfo> missingComponents)
		{
			TL form = new TL();
			form.IsAddingMissingComponents = GC.T(112976) != 0;
			form.MissingReferenceComponents = missingComponents;
			form.IsNewReference = GC.T(112980) != 0;
			form.StartPosition = (FormStartPosition)GC.T(112984);
			DialogResult dialogResult = form.ShowDialog();
			return form.MissingComponentsSelected;
        }

		/// <summary>
		/// Checks a component's AverageRI against the RI of the peaks that UE.OK and UE.XK return
		/// for the peak's retention time. A null component, a null peak, or a kind of TI_0 or TI_1
		/// returns a constant first.
		/// </summary>
		private static bool KZ(VD.TI type, Peak peak, ComponentInfo component)
		{
			if (component == null)
			{
				return GC.T(112988) != 0;
			}
			if (peak == null)
			{
				return GC.T(112992) != 0;
			}
			if (type == VD.TI.TI_0 || type == VD.TI.TI_1)
			{
				return GC.T(113008) != 0;
			}
			Peak firstPeak = null;
			Peak secondPeak = null;
			if (type == VD.TI.TI_2)
			{
				firstPeak = global::A.UE.OK(peak.RetentionTime);
				secondPeak = global::A.UE.XK(peak.RetentionTime);
			}
			if (type == VD.TI.TI_1)
			{
				firstPeak = global::A.NZ.OT(peak.RetentionTime);
				secondPeak = global::A.NZ.XT(peak.RetentionTime);
			}
			// With no peak on either side there is nothing to compare, so a constant is returned.
			if (firstPeak == null && secondPeak == null)
			{
				return GC.T(113024) != 0;
			}
			// Each bound is tested only when its peak exists. Example: with firstPeak.RI 600 and
			// AverageRI 650, (650 <= 600) is false, the negation gives 1, and that 1 is compared
			// with the constant.
			if (firstPeak != null && (!(component.AverageRI <= firstPeak.RI) ? 1 : 0) == GC.T(113028))
			{
				return GC.T(113032) != 0;
			}
			if (secondPeak != null && (!(component.AverageRI >= secondPeak.RI) ? 1 : 0) == GC.T(113036))
			{
				return GC.T(113040) != 0;
			}
			return GC.T(113044) != 0;
		}

		/// <summary>
		/// Wraps the name in an au object so that its Z method can act as the FindIndex predicate
		/// over EN(). The found index is tested against a constant to choose the result.
		/// </summary>
		private static bool YZ(string componentName)
		{
			au match = new au();
			match.V = componentName;
			var list = EN();
			int index = list.FindIndex(match.Z);
			if ((index < GC.T(113048) ? 1 : 0) == GC.T(113052))
				return GC.T(113056) != 0;
			return GC.T(113060) != 0;
		}

		/// <summary>
		/// A null name returns a constant without calling ComponentInfo.TE.
		/// </summary>
		public static bool FZ(string name)
		{
            if (name == null)
            {
                return GC.T(113064) != 0; 
            }
			return global::A.ComponentInfo.TE(name);
		}

		/// <summary>
		/// A null name returns a constant without calling ComponentInfo.ZE.
		/// </summary>
		public static bool HZ(string name)
		{
            if (name == null)
            {
                return GC.T(113068) != 0; 
            }
			return global::A.ComponentInfo.ZE(name);
		}

		/// <summary>
		/// Maps a TI kind to its component list source; any other kind returns null.
		/// </summary>
		public static List<ComponentInfo> UZ(VD.TI type)
		{
			if (type == VD.TI.TI_0)
			{
				return global::A.UE.VY();
			}
			if (type == VD.TI.TI_1)
			{
				return global::A.NZ.FT();
			}
			if (type == VD.TI.TI_2)
			{
				return global::A.XZ.J();
			}
            return null;
		}

		/// <summary>
		/// Builds ComponentInfo objects for library entries, choosing them by how FindIndex locates
		/// each entry in the given components. It returns null when PU.B sets the error flag to the
		/// matching value.
		/// </summary>
		private static List<ComponentInfo> NZ(List<ComponentInfo> components)
		{
            string errorMessage = string.Empty;
            bool hasError = GC.T(113084) != 0;
            List<PU.OU> entries = global::A.PU.B(global::A.ApplicationPaths.MasterComponentLibraryPath, ref errorMessage, ref hasError);

			if ((hasError ? 1 : 0) == GC.T(113088))
                return null;
			
            var list = new List<ComponentInfo>();
			
            foreach (PU.OU entry in entries)
			{
                av match = new av();
                match.V = entry;

                // Entries whose upper-cased Active text equals the fixed string are skipped.
                // Active must be non-null here.
                if (match.V.Active.ToUpper() == global::A.WC.E(56855))
                    continue;

                int index = components.FindIndex(match.Z);
                if (index < GC.T(113092))
                {
                    // PU.T is given the entry's ComponentName and a WB kind cast from a constant.
                    // A null result leaves that entry out of the list.
                    ComponentInfo aH = global::A.PU.T(match.V.ComponentName, (VD.WB)GC.T(113096));
                    if (aH == null)
                        continue;
                    list.Add(aH);
                }
			}
			return list;
		}

		/// <summary>
		/// Supplies EZ's reference factor for WB_2. It returns the ResponseFactor of the EN() entry
		/// found by ao.V.B, and a GC.I constant when the list is null or empty or the index test
		/// fails.
		/// </summary>
		private static double CZ()
		{
			var list = EN();
			if (list == null)
			{
				return GC.I(113100);
			}
			if (list.Count == GC.T(113108))
			{
				return GC.I(113112);
			}

            var index = list.FindIndex(ao.V.B);
            if ((index < GC.T(113120) ? 1 : 0) == GC.T(113124))
            {
                return list[index].ResponseFactor;
            }


            return GC.I(113128);
        }

		/// <summary>
		/// Supplies EZ's reference factor for WB_3 in the same way, but finds the entry with the
		/// ao.V.I predicate.
		/// </summary>
		private static double QZ()
		{
            var list = EN();

			if (list == null)
			{
				return GC.I(113136);
			}
			if (list.Count == GC.T(113144))
			{
				return GC.I(113148);
			}

            var index = list.FindIndex(ao.V.I);

            if ((index < GC.T(113156) ? 1 : 0) == GC.T(113160))
			{
                return list[index].ResponseFactor;
            }
			
            return GC.I(113164);
		}

		/// <summary>
		/// Finds a name in SF.PhysicalProperties through the aw.Z predicate. A null or empty list
		/// returns a constant before searching.
		/// </summary>
		public static int OZ(string name)
		{
			aw match = new aw();
			match.V = name;
			if (global::A.SF.PhysicalProperties == null)
			{
				return GC.T(113172);
			}
			if (global::A.SF.PhysicalProperties.Count == GC.T(113176))
			{
				return GC.T(113180);
			}
			int index = GC.T(113184);
			index = global::A.SF.PhysicalProperties.FindIndex(match.Z);
			return index;
		}

		/// <summary>
		/// Only the single GC.T index value is trapped. Any other index that is negative or past
		/// the end makes the list indexer throw ArgumentOutOfRangeException.
		/// </summary>
		public static double XZ(int index)
		{
			if (global::A.SF.PhysicalProperties == null)
			{
				return GC.I(113188);
			}
			if (global::A.SF.PhysicalProperties.Count == GC.T(113196))
			{
				return GC.I(113200);
			}
			if (index == GC.T(113208))
			{
				return GC.I(113212);
			}
			return global::A.SF.PhysicalProperties[index].MolecularWeight;
		}

		/// <summary>
		/// Same guards as XZ, but returns Density.
		/// </summary>
		public static double WZ(int index)
		{
			if (global::A.SF.PhysicalProperties == null)
			{
				return GC.I(113220);
			}
			if (global::A.SF.PhysicalProperties.Count == GC.T(113228))
			{
				return GC.I(113232);
			}
			if (index == GC.T(113240))
			{
				return GC.I(113244);
			}
			return global::A.SF.PhysicalProperties[index].Density;
		}

		/// <summary>
		/// Same guards as XZ, but returns ResponseFactor.
		/// </summary>
		public static double GZ(int index)
		{
			if (global::A.SF.PhysicalProperties == null)
			{
				return GC.I(113252);
			}
			if (global::A.SF.PhysicalProperties.Count == GC.T(113260))
			{
				return GC.I(113264);
			}
			if (index == GC.T(113272))
			{
				return GC.I(113276);
			}
			return global::A.SF.PhysicalProperties[index].ResponseFactor;
		}

		/// <summary>
		/// Same guards as XZ, but returns BP_C.
		/// </summary>
		public static double JZ(int index)
		{
			if (global::A.SF.PhysicalProperties == null)
			{
				return GC.I(113284);
			}
			if (global::A.SF.PhysicalProperties.Count == GC.T(113292))
			{
				return GC.I(113296);
			}
			if (index == GC.T(113304))
			{
				return GC.I(113308);
			}
			return global::A.SF.PhysicalProperties[index].BP_C;
		}

		/// <summary>
		/// Same guards as XZ, but returns BP_F.
		/// </summary>
		public static double AZ(int index)
		{
			if (global::A.SF.PhysicalProperties == null)
			{
				return GC.I(113316);
			}
			if (global::A.SF.PhysicalProperties.Count == GC.T(113324))
			{
				return GC.I(113328);
			}
			if (index == GC.T(113336))
			{
				return GC.I(113340);
			}
			return global::A.SF.PhysicalProperties[index].BP_F;
		}

		/// <summary>
		/// Same guards as XZ, but returns RON.
		/// </summary>
		public static double SZ(int index)
		{
			if (global::A.SF.PhysicalProperties == null)
			{
				return GC.I(113348);
			}
			if (global::A.SF.PhysicalProperties.Count == GC.T(113356))
			{
				return GC.I(113360);
			}
			if (index == GC.T(113368))
			{
				return GC.I(113372);
			}
			return global::A.SF.PhysicalProperties[index].RON;
		}

		/// <summary>
		/// Same guards as XZ, but returns MON.
		/// </summary>
		public static double PZ(int index)
		{
			if (global::A.SF.PhysicalProperties == null)
			{
				return GC.I(113380);
			}
			if (global::A.SF.PhysicalProperties.Count == GC.T(113388))
			{
				return GC.I(113392);
			}
			if (index == GC.T(113400))
			{
				return GC.I(113404);
			}
			return global::A.SF.PhysicalProperties[index].MON;
		}
    }
}
