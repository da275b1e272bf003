/*
 * Event handlers and helpers for the form XT. Action buttons call into FB and CD, usually between
 * two ID.F calls on this form, and end with DP. Filter toggles recolour their button and redraw
 * each of the charts cd, ce and cf whose CD check (QY, OY, XY) is true. Mouse handlers record
 * press and release positions in FB; on release in ce or cf, a series of guards may lead to FB.NI
 * finding a Peak, which is handed to CD.LT. Preset methods set FB's eight Show…Labels flags
 * together with button colours, and VA adds or removes the H tab group, which only exists after MJ
 * has run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows;
using System.Drawing;
using Steema.TeeChart;
using Steema.TeeChart.Drawing;

namespace A
{
	public sealed partial class XT : Form
	{
		#region Button Events

		#region Action Menu Button Events

		/// <summary>
		/// Reads the chart from FB.PB before calling FB.MB. Both branches end in DP, so the form
		/// refreshes even when no chart comes back; only the FB.OL call is skipped. The GC.T result
		/// is cast to VD.JB to choose the mode.
		/// </summary>
		private void CX(object sender, EventArgs e)
		{
			TChart chart = global::A.FB.PB();
			global::A.FB.MB();
			if (chart == null)
			{
				DP();
			}
			else
			{
				global::A.FB.OL(chart, (VD.JB)global::A.GC.T(30000));
				DP();
			}
		}

		/// <summary>
		/// Same pattern as CX. Only the GC.T key that chooses the VD.JB value passed to FB.OL
		/// differs.
		/// </summary>
		private void QX(object sender, EventArgs e)
		{
			TChart chart = global::A.FB.PB();
			global::A.FB.MB();
			if (chart == null)
			{
				DP();
			}
			else
			{
				global::A.FB.OL(chart, (VD.JB)global::A.GC.T(30004));
				DP();
			}
		}

		/// <summary>
		/// Same pattern as CX, but the chart goes to FB.NL. OX and XX differ only in their GC.T
		/// key.
		/// </summary>
		private void OX(object sender, EventArgs e)
		{
			TChart chart = global::A.FB.PB();
			global::A.FB.MB();
			if (chart == null)
			{
				DP();
			}
			else
			{
				global::A.FB.NL(chart, (VD.JB)global::A.GC.T(30008));
				DP();
			}
		}

		private void XX(object sender, EventArgs e)
		{
			TChart chart = global::A.FB.PB();
			global::A.FB.MB();
			if (chart == null)
			{
				DP();
			}
			else
			{
				global::A.FB.NL(chart, (VD.JB)global::A.GC.T(30012));
				DP();
			}
		}

		/// <summary>
		/// Same pattern again with FB.CL. WX and GX differ only in the GC.T key that becomes the
		/// VD.JB argument.
		/// </summary>
		private void WX(object sender, EventArgs e)
		{
			TChart chart = global::A.FB.PB();
			global::A.FB.MB();
			if (chart == null)
			{
				DP();
			}
			else
			{
				global::A.FB.CL(chart, (VD.JB)global::A.GC.T(30016));
				DP();
			}
		}

		private void GX(object sender, EventArgs e)
		{
			TChart chart = global::A.FB.PB();
			global::A.FB.MB();
			if (chart == null)
			{
				DP();
			}
			else
			{
				global::A.FB.CL(chart, (VD.JB)global::A.GC.T(30020));
				DP();
			}
		}

		/// <summary>
		/// Runs CD.AI between two ID.F calls on this form, each taking a flag derived from a GC.T
		/// value. AX and most of the handlers below use the same bracket around their work.
		/// </summary>
		private void JX(object sender, EventArgs e)
		{
			global::A.ID.F(this, global::A.GC.T(30024) != 0, null);
			global::A.CD.AI();
			global::A.ID.F(this, global::A.GC.T(30028) != 0, null);
		}

		private void AX(object sender, EventArgs e)
		{
			global::A.ID.F(this, global::A.GC.T(30032) != 0, null);
			global::A.CD.SI();
			global::A.ID.F(this, global::A.GC.T(30036) != 0, null);
		}

		private void SX(object sender, EventArgs e)
		{
			global::A.ID.F(this, global::A.GC.T(30040) != 0, null);
			// ML.V equality becomes 1 or 0 and is compared with another GC.T value. Depending on
			// that value, CD.LB runs either when ML.V matches or when it does not.
			if (((int)global::A.ML.V == global::A.GC.T(30044) ? 1 : 0) == global::A.GC.T(30048))
				global::A.CD.LB();
			// This test is independent of the previous one, so CD.LB and CD.PT can both run, or
			// neither.
			if ((int)global::A.ML.V == global::A.GC.T(30052))
				global::A.CD.PT();
			DP();
			// VM and cd.Draw come after DP, so cd is repainted once the refresh has run.
			VM(global::A.GC.T(30056) != 0);
			cd.Draw();
			global::A.ID.F(this, global::A.GC.T(30060) != 0, null);
		}

		private void PX(object sender, EventArgs e)
		{
			// Passes the current text of LL and TL, read at click time, to CD.VI.
			global::A.CD.VI(LL.Text, TL.Text);
			DP();
		}

		private void MX(object sender, EventArgs e)
		{
			global::A.CD.OB();
		}

		private void ZW(object sender, EventArgs e)
		{
			global::A.ID.F(this, global::A.GC.T(30080) != 0, null);
			// Same independent pair of ML.V tests as in SX, choosing CD.MI and/or X.Y.
			if (((int)global::A.ML.V == global::A.GC.T(30084) ? 1 : 0) == global::A.GC.T(30088))
				global::A.CD.MI();
			if ((int)global::A.ML.V == global::A.GC.T(30092))
				global::A.X.Y();
			// KB.B takes a WC.E string, RB.MessageBoxTitle, and GC.T values cast to
			// MessageBoxButtons and MessageBoxIcon. It runs whichever branches above were taken.
			global::A.KB.B(global::A.WC.E(21944), global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(30096), (MessageBoxIcon)global::A.GC.T(30100), global::A.GC.T(30104) != 0);
			global::A.ID.F(this, global::A.GC.T(30108) != 0, null);
		}

		/// <summary>
		/// Toggles HZ. Hiding it moves ME left to HZ.Left and widens ME by HZ.Width plus a GC.T
		/// gap; showing it moves ME back to L and narrows it by HZ.Width plus another gap. With ME
		/// 600 wide, HZ 200 and both gaps equal to g, one hide and show gives 800+g and then 600.
		/// PH's colour marks which state is current.
		/// </summary>
		private void EW(object sender, EventArgs e)
		{
			if (HZ.Visible)
			{
				HZ.Visible = global::A.GC.T(30112) != 0;
				ME.Left = HZ.Left;
				ME.Width = ME.Width + HZ.Width + global::A.GC.T(30116);
				PH.BackColor = global::A.ID.ButtonInactiveColor;
			}
			else
			{
				HZ.Visible = global::A.GC.T(30120) != 0;
				ME.Left = L;
				ME.Width = ME.Width - HZ.Width - global::A.GC.T(30124);
				PH.BackColor = global::A.ID.ButtonActiveColor;
			}
		}

		private void TW(object sender, EventArgs e)
		{
			global::A.CD.VL();
		}

		private void LW(object sender, EventArgs e)
		{
			global::A.ID.F(this, global::A.GC.T(30128) != 0, null);
			// With IsNewReference set, CD.OE runs. The second test compares the flag as 1 or 0
			// with a GC.T value, so CD.TT can run in addition to CD.OE or instead of it.
			if (IsNewReference)
				global::A.CD.OE();
			bool option = global::A.GC.T(30132) != 0;
			// option is passed by ref, but nothing here reads it after CD.TT returns.
			if ((IsNewReference ? 1 : 0) == global::A.GC.T(30136))
				global::A.CD.TT(ref option);
			DP();
			global::A.ID.F(this, global::A.GC.T(30140) != 0, null);
		}

		private void BW(object sender, EventArgs e)
		{
			global::A.ID.F(this, global::A.GC.T(30144) != 0, null);
			// Same two-way IsNewReference test as LW, choosing CD.WE and/or CD.IT.
			if (IsNewReference)
				global::A.CD.WE();
			if ((IsNewReference ? 1 : 0) == global::A.GC.T(30148))
				global::A.CD.IT();
			DP();
			global::A.ID.F(this, global::A.GC.T(30152) != 0, null);
		}

		private void IW(object sender, EventArgs e)
		{
		}

		private void RW(object sender, EventArgs e)
		{
			global::A.ID.F(this, global::A.GC.T(30156) != 0, null);
			// Same two-way IsNewReference test, choosing CD.AE and/or CD.DT.
			if (IsNewReference)
				global::A.CD.AE();
			if ((IsNewReference ? 1 : 0) == global::A.GC.T(30160))
				global::A.CD.DT();
			DP();
			global::A.ID.F(this, global::A.GC.T(30164) != 0, null);
		}

		private void DW(object sender, EventArgs e)
		{
			global::A.ID.F(this, global::A.GC.T(30168) != 0, null);
			global::A.CD.HT();
			DP();
			global::A.ID.F(this, global::A.GC.T(30172) != 0, null);
		}

		private void KW(object sender, EventArgs e)
		{
			global::A.ID.F(this, global::A.GC.T(30176) != 0, null);
			global::A.CD.MT();
			DP();
			global::A.ID.F(this, global::A.GC.T(30180) != 0, null);
		}

		#endregion

		#region Filter Menu Button Events

		/// <summary>
		/// Sets Visible on four JT items looked up by WC.E keys, then shows JT at location.
		/// PointToScreen converts from this form's client coordinates, so callers must pass a
		/// client point.
		/// </summary>
		private void FW(System.Drawing.Point location)
		{
			JT.Items[global::A.WC.E(28299)].Visible = global::A.GC.T(30328) != 0;
			JT.Items[global::A.WC.E(28366)].Visible = global::A.GC.T(30332) != 0;
			JT.Items[global::A.WC.E(28425)].Visible = global::A.GC.T(30336) != 0;
			JT.Items[global::A.WC.E(28490)].Visible = global::A.GC.T(30340) != 0;
			JT.BringToFront();
			JT.Show(PointToScreen(location));
		}			

		private void HW(object sender, bool isChecked)
		{
			// Only the checked state calls FB.DL. Unchecking just restores WZ to white.
			if (isChecked)
			{
				WZ.BackColor = Color.Red;
				global::A.FB.DL((VD.JB)global::A.GC.T(30344));
			}
			else
			{
				WZ.BackColor = Color.White;
			}
		}

		private void UW(object sender, bool isChecked)
		{
			// Unlike HW, the SS, PS, FB.WT, FB.DL and YP sequence runs on both states; only GZ's
			// colour depends on isChecked.
			if (isChecked)
			{
				GZ.BackColor = global::A.ID.ButtonActiveColor;				
			}
			else
			{
				GZ.BackColor = global::A.ID.ButtonInactiveColor;
			}
			SS((VD.AB)global::A.GC.T(30348));
			PS((VD.AB)global::A.GC.T(30352));
			global::A.FB.WT();
			global::A.FB.DL((VD.JB)global::A.GC.T(30356));
			YP();
		}									

		public void NW(object sender, bool isChecked)
		{
		}		

		public void CW(object sender, bool isChecked)
		{
		}		

		/// <summary>
		/// Recolours PE, then redraws cd, ce and cf only where CD.QY, CD.OY and CD.XY respectively
		/// return true. OW through SW repeat this and differ only in the button they recolour. No
		/// label flag is changed here.
		/// </summary>
		private void QW(object sender, bool isChecked)
		{
			if (isChecked)
			{
				PE.BackColor = global::A.ID.ButtonActiveColor;				
			}
			else
			{
				PE.BackColor = global::A.ID.ButtonInactiveColor;
			}
			if (global::A.CD.QY())
				cd.Draw();
			if (global::A.CD.OY())
				ce.Draw();
			if (global::A.CD.XY())
				cf.Draw();
		}

		private void OW(object sender, bool isChecked)
		{
			if (isChecked)
			{
				SE.BackColor = global::A.ID.ButtonActiveColor;
			}
			else
			{
				SE.BackColor = global::A.ID.ButtonInactiveColor;
			}
			if (global::A.CD.QY())
				cd.Draw();
			if (global::A.CD.OY())
				ce.Draw();
			if (global::A.CD.XY())
				cf.Draw();
		}

		private void XW(object sender, bool isChecked)
		{
			if (isChecked)
			{
				GE.BackColor = global::A.ID.ButtonActiveColor;
			}
			else
			{
				GE.BackColor = global::A.ID.ButtonInactiveColor;
			}
			if (global::A.CD.QY())
				cd.Draw();
			if (global::A.CD.OY())
				ce.Draw();
			if (global::A.CD.XY())
				cf.Draw();
		}			

		private void WW(object sender, bool isChecked)
		{
			if (isChecked)
			{
				JE.BackColor = global::A.ID.ButtonActiveColor;
			}
			else
			{
				JE.BackColor = global::A.ID.ButtonInactiveColor;
			}
			if (global::A.CD.QY())
				cd.Draw();
			if (global::A.CD.OY())
				ce.Draw();
			if (global::A.CD.XY())
				cf.Draw();
		}

		private void GW(object sender, bool isChecked)
		{
			if (isChecked)
			{
				AE.BackColor = global::A.ID.ButtonActiveColor;
			}
			else
			{
				AE.BackColor = global::A.ID.ButtonInactiveColor;
			}
			if (global::A.CD.QY())
				cd.Draw();
			if (global::A.CD.OY())
				ce.Draw();
			if (global::A.CD.XY())
				cf.Draw();
		}

		private void JW(object sender, bool isChecked)
		{
			if (isChecked)
			{
				WE.BackColor = global::A.ID.ButtonActiveColor;
			}
			else
			{
				WE.BackColor = global::A.ID.ButtonInactiveColor;
			}
			if (global::A.CD.QY())
				cd.Draw();
			if (global::A.CD.OY())
				ce.Draw();
			if (global::A.CD.XY())
				cf.Draw();
		}

		private void AW(object sender, bool isChecked)
		{
			if (isChecked)
			{
				XE.BackColor = global::A.ID.ButtonActiveColor;
			}
			else
			{
				XE.BackColor = global::A.ID.ButtonInactiveColor;
			}
			if (global::A.CD.QY())
				cd.Draw();
			if (global::A.CD.OY())
				ce.Draw();
			if (global::A.CD.XY())
				cf.Draw();
		}

		private void SW(object sender, bool isChecked)
		{
			if (isChecked)
			{
				XI.BackColor = global::A.ID.ButtonActiveColor;
			}
			else
			{
				XI.BackColor = global::A.ID.ButtonInactiveColor;
			}
			if (global::A.CD.QY())
				cd.Draw();
			if (global::A.CD.OY())
				ce.Draw();
			if (global::A.CD.XY())
				cf.Draw();
		}

		private void PW(object sender, TChart chart)
		{
		}

		#endregion

		#endregion

		#region Chart Events

		#region Sample Chart Events

		private void VG(object sender, MouseEventArgs e)
		{
			// The result of comparing FB.ActiveChart with cd is read before FB.OT(cd) is called.
			// It is based on whichever chart was active before this press.
			if (((global::A.FB.ActiveChart == cd) ? 1 : 0) == global::A.GC.T(30360))
			{
				global::A.FB.IsFirstClickOnInActiveSampleChart = global::A.GC.T(30364) != 0;
			}
			else
			{
				global::A.FB.IsFirstClickOnInActiveSampleChart = global::A.GC.T(30368) != 0;
			}
			// The press position is kept in FB alongside the flag.
			global::A.FB.SampleChartMouseDownX = e.X;
			global::A.FB.SampleChartMouseDownY = e.Y;
			global::A.FB.OT(cd);
			global::A.FB.XT((VD.GB)global::A.GC.T(30372));
		}

		/// <summary>
		/// EG sets a cross cursor and TG restores the arrow. Each of the other two charts has the
		/// same pair.
		/// </summary>
		private void EG(object sender, EventArgs e)
		{
			Cursor = Cursors.Cross;
		}

		private void TG(object sender, EventArgs e)
		{
			Cursor = Cursors.Arrow;
		}

		private void LG(object sender, Graphics3D g)
		{
			// While Z is true, no drawing by FB.YB or FB.WB happens for cd.
			if (Z)
				return;
			global::A.FB.YB(g, cd);
			global::A.FB.WB(g, cd);
			// On every run of this handler, the cd series at the GC.T index takes the header
			// font's colour, overriding any colour set on it elsewhere.
			cd.Series[global::A.GC.T(30480)].Color = ((TextShape)cd.Header).Font.Color;
		}

		private void BG(object sender, Graphics3D g)
		{
		}

		private void IG(object sender, Steema.TeeChart.GetAxisLabelEventArgs e)
		{
		}

		private void RG(object sender, EventArgs e)
		{
			global::A.FB.AT(cd);
		}

		#endregion

		#region Reference 1 Chart Events

		private void DG(object sender, MouseEventArgs e)
		{
			// Mirror of VG for ce, using the Reference1 fields in FB.
			if (((global::A.FB.ActiveChart == ce) ? 1 : 0) == global::A.GC.T(30484))
			{
				global::A.FB.IsFirstClickOnInActiveReference1Chart = global::A.GC.T(30488) != 0;
			}
			else
			{
				global::A.FB.IsFirstClickOnInActiveReference1Chart = global::A.GC.T(30492) != 0;
			}
			global::A.FB.Reference1ChartMouseDownX = e.X;
			global::A.FB.Reference1ChartMouseDownY = e.Y;
			global::A.FB.OT(ce);
			global::A.FB.XT((VD.GB)global::A.GC.T(30496));
		}

		private void YG(object sender, EventArgs e)
		{
			// FB's peak lookup below reads the mouse-up position; nothing else records it.
			MouseEventArgs mouse = e as MouseEventArgs;
			// If e is not a MouseEventArgs, the up position stored by an earlier release is used
			// below.
			if (mouse != null)
			{
				global::A.FB.Reference1ChartMouseUpX = mouse.X;
				global::A.FB.Reference1ChartMouseUpY = mouse.Y;
			}
			// A press flagged by DG as the first click ends here, before any peak lookup.
			if (global::A.FB.IsFirstClickOnInActiveReference1Chart)
				return;

			// Whether this guard returns depends on CD.QY compared as 1 or 0 with a GC.T value.
			if ((global::A.CD.QY() ? 1 : 0) == global::A.GC.T(30584))
				return;

			// Likewise gated on whether FB.SamplePeakSelectedRectangle has a value.
			if ((global::A.FB.SamplePeakSelectedRectangle.HasValue ? 1 : 0) == global::A.GC.T(30588))
				return;

			if (double.IsNaN((double)global::A.FB.Reference1ChartMouseUpX))
				return;

			Peak component = null;
			// FB.NI fills component by ref. A false result leaves no peak to pass on.
			if (!global::A.FB.NI(ce, global::A.FB.Reference1ChartMouseUpX, ref component))
				return;

			// The upper-cased peak name is compared with a WC.E string, and a match ends the
			// handler without calling CD.LT.
			if (component.Name.ToUpper() == global::A.WC.E(2914))
				return;

			// option comes from GC.T and goes to CD.LT by ref; its later value is not read.
			bool option = global::A.GC.T(30592) != 0;
			global::A.CD.LT(component, ref option);
		}

		private void FG(object sender, EventArgs e)
		{
			Cursor = Cursors.Cross;
		}

		private void HG(object sender, EventArgs e)
		{
			Cursor = Cursors.Arrow;
		}

		public void UG(object sender, Graphics3D g)
		{
			// Same as LG for ce, without the series recolouring.
			if (Z)
				return;
			global::A.FB.YB(g, ce);
			global::A.FB.WB(g, ce);
		}

		private void NG(object sender, Graphics3D g)
		{
		}		

		private void CG(object sender, EventArgs e)
		{
			global::A.FB.AT(ce);
		}

		#endregion

		#region Reference 2 Chart Events

		private void QG(object sender, MouseEventArgs e)
		{
			// Mirror of VG and DG for cf, storing the Reference2 press fields.
			if (((global::A.FB.ActiveChart == cf) ? 1 : 0) == global::A.GC.T(30596))
			{
				global::A.FB.IsFirstClickOnInActiveReference2Chart = global::A.GC.T(30600) != 0;
			}
			else
			{
				global::A.FB.IsFirstClickOnInActiveReference2Chart = global::A.GC.T(30604) != 0;
			}
			global::A.FB.Reference2ChartMouseDownX = e.X;
			global::A.FB.Reference2ChartMouseDownY = e.Y;
			global::A.FB.OT(cf);
			global::A.FB.XT((VD.GB)global::A.GC.T(30608));
		}

		private void XG(object sender, EventArgs e)
		{
			// FB's peak lookup below reads the mouse-up position; nothing else records it.
			MouseEventArgs mouse = e as MouseEventArgs;
			if (mouse != null)
			{
				global::A.FB.Reference2ChartMouseUpX = mouse.X;
				global::A.FB.Reference2ChartMouseUpY = mouse.Y;
			}
			// The same guard chain as YG, reading the Reference2 state in FB.
			if (global::A.FB.IsFirstClickOnInActiveReference2Chart)
				return;

			if ((global::A.CD.QY() ? 1 : 0) == global::A.GC.T(30696))
				return;

			if ((global::A.FB.SamplePeakSelectedRectangle.HasValue ? 1 : 0) == global::A.GC.T(30700))
				return;

			if (double.IsNaN((double)global::A.FB.Reference2ChartMouseUpX))
				return;

			Peak component = null;
			if (!global::A.FB.NI(cf, global::A.FB.Reference2ChartMouseUpX, ref component))
				return;
			if (component.Name.ToUpper() == global::A.WC.E(2914))
				return;
			bool option = global::A.GC.T(30704) != 0;
			global::A.CD.LT(component, ref option);
		}

		private void WG(object sender, EventArgs e)
		{
			Cursor = Cursors.Cross;
		}

		private void GG(object sender, EventArgs e)
		{
			Cursor = Cursors.Arrow;
		}

		private void JG(object sender, Graphics3D g)
		{
			// Same drawing pair as UG, for cf.
			if (Z)
				return;
			global::A.FB.YB(g, cf);
			global::A.FB.WB(g, cf);
		}

		private void AG(object sender, Graphics3D g)
		{
		}

		private void SG(object sender, EventArgs e)
		{
			global::A.FB.AT(cf);
		}

		#endregion		

		#endregion

		#region Scroll Events

		private void PG(object sender, ScrollEventArgs e)
		{
		}

		private void MG(object sender, ScrollEventArgs e)
		{
			// NN takes the scroll value before FB.WT is called. SZ shows the value formatted with
			// a WC.E format string plus a WC.E suffix.
			NN = MH.Value;
			global::A.FB.WT();
			SZ.Text = MH.Value.ToString(global::A.WC.E(28581)) + global::A.WC.E(28586);
		}

		#endregion
		#region Tool Tip Events

		#region Button Tool Tip Events

		private void VJ(object sender, EventArgs e)
		{
			AM();
		}

		private void ZJ(object sender, EventArgs e)
		{
			// Each tooltip handler reads its label's text at event time. Text changed later is
			// picked up the next time the handler runs.
			Label label = ED;
			MZ.SetToolTip(label, label.Text);
		}

		private void EJ(object sender, EventArgs e)
		{
			Label label = ZD;
			MZ.SetToolTip(label, label.Text);
		}

		private void TJ(object sender, EventArgs e)
		{
			Label label = SY;
			MZ.SetToolTip(label, label.Text);
		}

		private void LJ(object sender, EventArgs e)
		{
			Label label = VF;
			MZ.SetToolTip(label, label.Text);
		}

		private void BJ(object sender, EventArgs e)
		{
			Label label = MR;
			MZ.SetToolTip(label, label.Text);
		}

		private void IJ(object sender, EventArgs e)
		{
			Label label = TK;
			MZ.SetToolTip(label, label.Text);
		}			

		private void RJ(object sender, EventArgs e)
		{
			Label label = ZK;
			MZ.SetToolTip(label, label.Text);
		}

		private void DJ(object sender, EventArgs e)
		{
			Label label = MD;
			MZ.SetToolTip(label, label.Text);
		}

		private void KJ(object sender, EventArgs e)
		{
			Label label = OD;
			MZ.SetToolTip(label, label.Text);
		}

		private void YJ(object sender, EventArgs e)
		{
			// Here CD is the form's label member. The type is reached elsewhere as global::A.CD,
			// which this member does not shadow.
			Label label = CD;
			MZ.SetToolTip(label, label.Text);
		}

		private void FJ(object sender, EventArgs e)
		{
			Label label = UD;
			MZ.SetToolTip(label, label.Text);
		}

		private void HJ(object sender, EventArgs e)
		{
			Label label = FD;
			MZ.SetToolTip(label, label.Text);
		}

		private void UJ(object sender, EventArgs e)
		{
			Label label = SR;
			MZ.SetToolTip(label, label.Text);
		}

		private void NJ(object sender, EventArgs e)
		{
			Label label = JR;
			MZ.SetToolTip(label, label.Text);
		}

		private void CJ(object sender, EventArgs e)
		{
			Label label = WD;
			MZ.SetToolTip(label, label.Text);
		}

		private void QJ(object sender, EventArgs e)
		{
			Label label = ZF;
			MZ.SetToolTip(label, label.Text);
		}

		#endregion

		#endregion

		#region Other Methods

		/// <summary>
		/// Sets the text colour of the eight filter buttons toggled by QW to SW, each from ID.ZE
		/// with a VD.EI value.
		/// </summary>
		public void OJ()
		{
			PE.ForeColor = global::A.ID.ZE((VD.EI)global::A.GC.T(30708));
			SE.ForeColor = global::A.ID.ZE((VD.EI)global::A.GC.T(30712));
			GE.ForeColor = global::A.ID.ZE((VD.EI)global::A.GC.T(30716));
			JE.ForeColor = global::A.ID.ZE((VD.EI)global::A.GC.T(30720));
			AE.ForeColor = global::A.ID.ZE((VD.EI)global::A.GC.T(30724));
			WE.ForeColor = global::A.ID.ZE((VD.EI)global::A.GC.T(30728));
			XE.ForeColor = global::A.ID.ZE((VD.EI)global::A.GC.T(30732));
			XI.ForeColor = global::A.ID.ZE((VD.EI)global::A.GC.T(30736));
		}

		/// <summary>
		/// Gives the eight filter buttons one background colour; WJ and GJ use it.
		/// </summary>
		private void XJ(Color color)
		{
			PE.BackColor = color;
			SE.BackColor = color;
			GE.BackColor = color;
			JE.BackColor = color;
			AE.BackColor = color;
			WE.BackColor = color;
			XE.BackColor = color;
			XI.BackColor = color;
		}
		
		private void WJ()
		{
			// The form's Cursor is saved and later written back to Cursor.Current. The wait cursor
			// covers the flag changes, the redraws and DP.
			Cursor previousCursor = Cursor;
			Cursor.Current = Cursors.WaitCursor;
			// All eight FB label flags are set from GC.T before any chart is redrawn, so the
			// redraw sees the full set.
			global::A.FB.ShowParaffinsLabels = global::A.GC.T(30740) != 0;
			global::A.FB.ShowIsoParaffinsLabels = global::A.GC.T(30744) != 0;
			global::A.FB.ShowAromaticsLabels = global::A.GC.T(30748) != 0;
			global::A.FB.ShowNaphthenesLabels = global::A.GC.T(30752) != 0;
			global::A.FB.ShowOlefinsLabels = global::A.GC.T(30756) != 0;
			global::A.FB.ShowOxygenatesLabels = global::A.GC.T(30760) != 0;
			global::A.FB.ShowUnknownsLabels = global::A.GC.T(30764) != 0;
			global::A.FB.ShowPlusComponentLabels = global::A.GC.T(30768) != 0;
			XJ(global::A.ID.ButtonActiveColor);
			if (global::A.CD.QY())
				cd.Draw();
			if (global::A.CD.OY())
				ce.Draw();
			if (global::A.CD.XY())
				cf.Draw();
			DP();
			Cursor.Current = previousCursor;
		}

		/// <summary>
		/// Same as WJ, but uses the inactive colour and a different set of GC.T keys.
		/// </summary>
		private void GJ()
		{
			Cursor previousCursor = Cursor;
			Cursor.Current = Cursors.WaitCursor;
			global::A.FB.ShowParaffinsLabels = global::A.GC.T(30772) != 0;
			global::A.FB.ShowIsoParaffinsLabels = global::A.GC.T(30776) != 0;
			global::A.FB.ShowAromaticsLabels = global::A.GC.T(30780) != 0;
			global::A.FB.ShowNaphthenesLabels = global::A.GC.T(30784) != 0;
			global::A.FB.ShowOlefinsLabels = global::A.GC.T(30788) != 0;
			global::A.FB.ShowOxygenatesLabels = global::A.GC.T(30792) != 0;
			global::A.FB.ShowUnknownsLabels = global::A.GC.T(30796) != 0;
			global::A.FB.ShowPlusComponentLabels = global::A.GC.T(30800) != 0;
			XJ(global::A.ID.ButtonInactiveColor);
			if (global::A.CD.QY())
				cd.Draw();
			if (global::A.CD.OY())
				ce.Draw();
			if (global::A.CD.XY())
				cf.Draw();
			DP();
			Cursor.Current = previousCursor;
		}

		/// <summary>
		/// Sets the eight FB flags, the three peak-display properties and the button colours with
		/// no redraw or DP. A caller needs to draw afterwards. Here PE alone of the eight is
		/// active, and co is active while cn and VL are inactive.
		/// </summary>
		private void JJ()
		{
			global::A.FB.ShowParaffinsLabels = global::A.GC.T(30804) != 0;
			global::A.FB.ShowIsoParaffinsLabels = global::A.GC.T(30808) != 0;
			global::A.FB.ShowAromaticsLabels = global::A.GC.T(30812) != 0;
			global::A.FB.ShowNaphthenesLabels = global::A.GC.T(30816) != 0;
			global::A.FB.ShowOlefinsLabels = global::A.GC.T(30820) != 0;
			global::A.FB.ShowOxygenatesLabels = global::A.GC.T(30824) != 0;
			global::A.FB.ShowUnknownsLabels = global::A.GC.T(30828) != 0;
			global::A.FB.ShowPlusComponentLabels = global::A.GC.T(30832) != 0;
			PE.BackColor = global::A.ID.ButtonActiveColor;
			SE.BackColor = global::A.ID.ButtonInactiveColor;
			GE.BackColor = global::A.ID.ButtonInactiveColor;
			JE.BackColor = global::A.ID.ButtonInactiveColor;
			AE.BackColor = global::A.ID.ButtonInactiveColor;
			WE.BackColor = global::A.ID.ButtonInactiveColor;
			XE.BackColor = global::A.ID.ButtonInactiveColor;
			XI.BackColor = global::A.ID.ButtonInactiveColor;
			ShowPeakLabels = global::A.GC.T(30836) != 0;
			ShowPeakRTs = global::A.GC.T(30840) != 0;
			ShowPeakRIs = global::A.GC.T(30844) != 0;
			co.BackColor = global::A.ID.ButtonActiveColor;
			cn.BackColor = global::A.ID.ButtonInactiveColor;
			VL.BackColor = global::A.ID.ButtonInactiveColor;
		}

		/// <summary>
		/// Same shape as JJ with all eight filter buttons active. AJ and SJ differ only in the GC.T
		/// keys for the flags.
		/// </summary>
		private void AJ()
		{
			global::A.FB.ShowParaffinsLabels = global::A.GC.T(30848) != 0;
			global::A.FB.ShowIsoParaffinsLabels = global::A.GC.T(30852) != 0;
			global::A.FB.ShowAromaticsLabels = global::A.GC.T(30856) != 0;
			global::A.FB.ShowNaphthenesLabels = global::A.GC.T(30860) != 0;
			global::A.FB.ShowOlefinsLabels = global::A.GC.T(30864) != 0;
			global::A.FB.ShowOxygenatesLabels = global::A.GC.T(30868) != 0;
			global::A.FB.ShowUnknownsLabels = global::A.GC.T(30872) != 0;
			global::A.FB.ShowPlusComponentLabels = global::A.GC.T(30876) != 0;
			PE.BackColor = global::A.ID.ButtonActiveColor;
			SE.BackColor = global::A.ID.ButtonActiveColor;
			GE.BackColor = global::A.ID.ButtonActiveColor;
			JE.BackColor = global::A.ID.ButtonActiveColor;
			AE.BackColor = global::A.ID.ButtonActiveColor;
			WE.BackColor = global::A.ID.ButtonActiveColor;
			XE.BackColor = global::A.ID.ButtonActiveColor;
			XI.BackColor = global::A.ID.ButtonActiveColor;
			ShowPeakLabels = global::A.GC.T(30880) != 0;
			ShowPeakRTs = global::A.GC.T(30884) != 0;
			ShowPeakRIs = global::A.GC.T(30888) != 0;
			co.BackColor = global::A.ID.ButtonActiveColor;
			cn.BackColor = global::A.ID.ButtonInactiveColor;
			VL.BackColor = global::A.ID.ButtonInactiveColor;
		}

		private void SJ()
		{
			global::A.FB.ShowParaffinsLabels = global::A.GC.T(30892) != 0;
			global::A.FB.ShowIsoParaffinsLabels = global::A.GC.T(30896) != 0;
			global::A.FB.ShowAromaticsLabels = global::A.GC.T(30900) != 0;
			global::A.FB.ShowNaphthenesLabels = global::A.GC.T(30904) != 0;
			global::A.FB.ShowOlefinsLabels = global::A.GC.T(30908) != 0;
			global::A.FB.ShowOxygenatesLabels = global::A.GC.T(30912) != 0;
			global::A.FB.ShowUnknownsLabels = global::A.GC.T(30916) != 0;
			global::A.FB.ShowPlusComponentLabels = global::A.GC.T(30920) != 0;
			PE.BackColor = global::A.ID.ButtonActiveColor;
			SE.BackColor = global::A.ID.ButtonActiveColor;
			GE.BackColor = global::A.ID.ButtonActiveColor;
			JE.BackColor = global::A.ID.ButtonActiveColor;
			AE.BackColor = global::A.ID.ButtonActiveColor;
			WE.BackColor = global::A.ID.ButtonActiveColor;
			XE.BackColor = global::A.ID.ButtonActiveColor;
			XI.BackColor = global::A.ID.ButtonActiveColor;
			ShowPeakLabels = global::A.GC.T(30924) != 0;
			ShowPeakRTs = global::A.GC.T(30928) != 0;
			ShowPeakRIs = global::A.GC.T(30932) != 0;
			co.BackColor = global::A.ID.ButtonActiveColor;
			cn.BackColor = global::A.ID.ButtonInactiveColor;
			VL.BackColor = global::A.ID.ButtonInactiveColor;
		}		

		#region DashboardTabs Methods		

		private void PJ(object sender, EventArgs e)
		{
			// Returns when SelectedIndex is below a GC.T threshold; it is -1 when no tab is
			// selected.
			if (YB.SelectedIndex < global::A.GC.T(30936))
				return;
			string tabName = YB.SelectedTab.Name;
			// The tab's Name must equal the ToString text of a DashboardTabs value. Both tests
			// run, so IA and RA could both fire if the two values had the same text.
			if (tabName == ((XT.DashboardTabs)global::A.GC.T(30940)).ToString())
				IA();
			if (tabName == ((XT.DashboardTabs)global::A.GC.T(30944)).ToString())
				RA();			
		}
		
		private void MJ()
		{
			// The pages are taken by index from YB.TabPages at call time. MJ therefore has to run
			// while they are all present, and before ZA or EA, which iterate H.
			H = new List<TabPage>();
			H.Add(YB.TabPages[global::A.GC.T(30948)]);
			H.Add(YB.TabPages[global::A.GC.T(30952)]);
			H.Add(YB.TabPages[global::A.GC.T(30956)]);
			H.Add(YB.TabPages[global::A.GC.T(30960)]);
			U = new List<TabPage>();
			U.Add(YB.TabPages[global::A.GC.T(30964)]);			
		}
		
		public void VA(VD.AB mode)
		{
			// For values up to a GC.T threshold, the first switch works on offsets from one base
			// and returns on cases 0 to 7. Values that match none of these fall through to a
			// second switch on another base. Above the threshold, two exact values are ignored and
			// a third switch applies. For example, offset 4 in the first switch removes the H
			// pages and then calls TA.
			int value = (int)mode;
			if (value <= global::A.GC.T(30968))
			{
				switch (value - global::A.GC.T(30972))
				{
					case 0:
						ZA();
						return;
					case 1:
					case 3:
					case 5:
						return;
					case 2:
						EA();
						return;
					case 4:
						EA();
						TA();
						return;
					case 6:
					case 7:
						EA();
						LA();
						return;
				}
				// Only reached when the first switch matched no case. A value with no case here
				// either returns with no change.
				switch (value - global::A.GC.T(30976))
				{
					case 0:
					case 2:
						TA();
						return;
					case 4:
						LA();
						return;
				}
				return;
			}
			if (value == global::A.GC.T(30980))
				return;
			if (value == global::A.GC.T(30984))
				return;
			switch (value - global::A.GC.T(30988))
			{
				case 0:
					TA();
					ZA();
					break;
				case 4:
					ZA();
					break;
				case 2:
				case 5:
					EA();
					LA();
					break;
			}			
		}
		
		/// <summary>
		/// Appends H's pages to YB in list order, after any pages already there.
		/// </summary>
		private void ZA()
		{
			foreach (TabPage page in H)
			{
				YB.TabPages.Add(page);
			}
		}
		
		/// <summary>
		/// Removes every page in H from YB, leaving the page in U and the others in place.
		/// </summary>
		private void EA()
		{
			foreach (TabPage page in H)
			{
				YB.TabPages.Remove(page);
			}
		}

		#endregion

		#endregion
	}
}
