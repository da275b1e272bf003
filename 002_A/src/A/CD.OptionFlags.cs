/*
 * Static setters and getters of CD move option values between two stores, chosen by QY and ML.V. A
 * setter writes its static field of A.NK when QY's result, taken as 0 or 1, equals a GC.T value,
 * or when the ML.V test is nonzero; otherwise it forwards the value to a UE method. The boolean
 * getters from BF to ZH read a flag number from NZ when GY holds and from UE otherwise. Each maps
 * two GC.T values to fixed results and falls back to an A.NK field for any other number. Several
 * setters write the field a later getter uses as that fallback, such as LK with WF and HK with ZH.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DragonDHA;
using TeeChart;

namespace A
{
	public sealed partial class CD
	{
		#region setters
		/// <summary>
		/// Writes A.NK.W in the two A.NK branches, else calls UE.NT. WF reads A.NK.W only as its
		/// fallback, so a value stored here shows there only when WF's flag number matches neither
		/// of its GC.T values.
		/// </summary>
		public static void LK(bool value)
		{
			// QY is checked first in every setter, so the ML.V test is reached only when QY's
			// result does not match.
			if ((QY() ? 1 : 0) == GC.T(118756))
			{
				// global:: is needed because CD declares a method named NK, which would otherwise
				// hide the type A.NK inside this class.
				global::A.NK.W = value;
			}
			else if (((int)ML.V == GC.T(118760) ? GC.T(118768) : ((int)ML.V == GC.T(118764) ? 1 : 0)) != 0)
			{
				// ML.V is cast to int. If it equals one GC.T value, the test takes a second GC.T
				// value. Otherwise the test is 1 only when ML.V equals a third GC.T value. Any
				// nonzero result selects A.NK.
				global::A.NK.W = value;
			}
			else
			{
				// Reached only when neither A.NK branch is taken.
				global::A.UE.NT(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.G or UE.CT. GF uses A.NK.G as its fallback.
		/// </summary>
		public static void BK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118772))
			{
				global::A.NK.G = value;
			}
			else if (((int)ML.V == GC.T(118776) ? GC.T(118784) : ((int)ML.V == GC.T(118780) ? 1 : 0)) != 0)
			{
				global::A.NK.G = value;
			}
			else
			{
				global::A.UE.CT(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.J or UE.QT. JF uses A.NK.J as its fallback.
		/// </summary>
		public static void IK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118788))
			{
				global::A.NK.J = value;
			}
			else if (((int)ML.V == GC.T(118792) ? GC.T(118800) : ((int)ML.V == GC.T(118796) ? 1 : 0)) != 0)
			{
				global::A.NK.J = value;
			}
			else
			{
				global::A.UE.QT(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.A or UE.OT. AF uses A.NK.A as its fallback.
		/// </summary>
		public static void RK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118804))
			{
				global::A.NK.A = value;
			}
			else if (((int)ML.V == GC.T(118808) ? GC.T(118816) : ((int)ML.V == GC.T(118812) ? 1 : 0)) != 0)
			{
				global::A.NK.A = value;
			}
			else
			{
				global::A.UE.OT(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.S or UE.XT. SF uses A.NK.S as its fallback.
		/// </summary>
		public static void DK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118820))
			{
				global::A.NK.S = value;
			}
			else if (((int)ML.V == GC.T(118824) ? GC.T(118832) : ((int)ML.V == GC.T(118828) ? 1 : 0)) != 0)
			{
				global::A.NK.S = value;
			}
			else
			{
				global::A.UE.XT(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.P or UE.WT. PF uses A.NK.P as its fallback.
		/// </summary>
		public static void KK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118836))
			{
				global::A.NK.P = value;
			}
			else if (((int)ML.V == GC.T(118840) ? GC.T(118848) : ((int)ML.V == GC.T(118844) ? 1 : 0)) != 0)
			{
				global::A.NK.P = value;
			}
			else
			{
				global::A.UE.WT(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.M or UE.GT. MF uses A.NK.M as its fallback.
		/// </summary>
		public static void YK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118852))
			{
				global::A.NK.M = value;
			}
			else if (((int)ML.V == GC.T(118856) ? GC.T(118864) : ((int)ML.V == GC.T(118860) ? 1 : 0)) != 0)
			{
				global::A.NK.M = value;
			}
			else
			{
				global::A.UE.GT(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.VZ or UE.JT. VH uses A.NK.VZ as its fallback.
		/// </summary>
		public static void FK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118868))
			{
				global::A.NK.VZ = value;
			}
			else if (((int)ML.V == GC.T(118872) ? GC.T(118880) : ((int)ML.V == GC.T(118876) ? 1 : 0)) != 0)
			{
				global::A.NK.VZ = value;
			}
			else
			{
				global::A.UE.JT(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.ZZ or UE.AT. ZH uses A.NK.ZZ as its fallback.
		/// </summary>
		public static void HK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118884))
			{
				global::A.NK.ZZ = value;
			}
			else if (((int)ML.V == GC.T(118888) ? GC.T(118896) : ((int)ML.V == GC.T(118892) ? 1 : 0)) != 0)
			{
				global::A.NK.ZZ = value;
			}
			else
			{
				global::A.UE.AT(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.EZ or UE.ST.
		/// </summary>
		public static void UK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118900))
			{
				global::A.NK.EZ = value;
			}
			else if (((int)ML.V == GC.T(118904) ? GC.T(118912) : ((int)ML.V == GC.T(118908) ? 1 : 0)) != 0)
			{
				global::A.NK.EZ = value;
			}
			else
			{
				global::A.UE.ST(value);
			}
		}

		/// <summary>
		/// A method named NK. Its name is what forces the global::A.NK qualification throughout CD.
		/// It routes to A.NK.TZ or UE.PT.
		/// </summary>
		public static void NK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118916))
			{
				global::A.NK.TZ = value;
			}
			else if (((int)ML.V == GC.T(118920) ? GC.T(118928) : ((int)ML.V == GC.T(118924) ? 1 : 0)) != 0)
			{
				global::A.NK.TZ = value;
			}
			else
			{
				global::A.UE.PT(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.LZ or UE.MT.
		/// </summary>
		public static void CK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118932))
			{
				global::A.NK.LZ = value;
			}
			else if (((int)ML.V == GC.T(118936) ? GC.T(118944) : ((int)ML.V == GC.T(118940) ? 1 : 0)) != 0)
			{
				global::A.NK.LZ = value;
			}
			else
			{
				global::A.UE.MT(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.BZ or UE.VL.
		/// </summary>
		public static void QK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118948))
			{
				global::A.NK.BZ = value;
			}
			else if (((int)ML.V == GC.T(118952) ? GC.T(118960) : ((int)ML.V == GC.T(118956) ? 1 : 0)) != 0)
			{
				global::A.NK.BZ = value;
			}
			else
			{
				global::A.UE.VL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.IZ or UE.ZL.
		/// </summary>
		public static void OK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(118964))
			{
				global::A.NK.IZ = value;
			}
			else if (((int)ML.V == GC.T(118968) ? GC.T(118976) : ((int)ML.V == GC.T(118972) ? 1 : 0)) != 0)
			{
				global::A.NK.IZ = value;
			}
			else
			{
				global::A.UE.ZL(value);
			}
		}

		/// <summary>
		/// Double setter with a third test. Only on the UE path is the value first checked with UH
		/// before it reaches UE.EL.
		/// </summary>
		public static void XK(double value)
		{
			if ((QY() ? 1 : 0) == GC.T(118980))
			{
				global::A.NK.JZ = value;
			}
			else if (((int)ML.V == GC.T(118984) ? GC.T(118992) : ((int)ML.V == GC.T(118988) ? 1 : 0)) != 0)
			{
				global::A.NK.JZ = value;
			}
			else if ((UH(value) ? 1 : 0) == GC.T(118996))
			{
				// When UH's result, as 0 or 1, equals the GC.T value, the call ends here and the
				// value is stored nowhere. The A.NK branches above run before this test, so they
				// never consult UH.
				return;
			}
			else
			{
				global::A.UE.EL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.YZ or UE.TL.
		/// </summary>
		public static void WK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119000))
			{
				global::A.NK.YZ = value;
			}
			else if (((int)ML.V == GC.T(119004) ? GC.T(119012) : ((int)ML.V == GC.T(119008) ? 1 : 0)) != 0)
			{
				global::A.NK.YZ = value;
			}
			else
			{
				global::A.UE.TL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.FZ or UE.LL.
		/// </summary>
		public static void GK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119016))
			{
				global::A.NK.FZ = value;
			}
			else if (((int)ML.V == GC.T(119020) ? GC.T(119028) : ((int)ML.V == GC.T(119024) ? 1 : 0)) != 0)
			{
				global::A.NK.FZ = value;
			}
			else
			{
				global::A.UE.LL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.HZ or UE.BL.
		/// </summary>
		public static void JK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119032))
			{
				global::A.NK.HZ = value;
			}
			else if (((int)ML.V == GC.T(119036) ? GC.T(119044) : ((int)ML.V == GC.T(119040) ? 1 : 0)) != 0)
			{
				global::A.NK.HZ = value;
			}
			else
			{
				global::A.UE.BL(value);
			}
		}

		/// <summary>
		/// Int setter with the same routing, for A.NK.SZ or UE.IL. No range check is made in either
		/// path.
		/// </summary>
		public static void AK(int value)
		{
			if ((QY() ? 1 : 0) == GC.T(119048))
			{
				global::A.NK.SZ = value;
			}
			else if (((int)ML.V == GC.T(119052) ? GC.T(119060) : ((int)ML.V == GC.T(119056) ? 1 : 0)) != 0)
			{
				global::A.NK.SZ = value;
			}
			else
			{
				global::A.UE.IL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.RZ or UE.RL.
		/// </summary>
		public static void SK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119064))
			{
				global::A.NK.RZ = value;
			}
			else if (((int)ML.V == GC.T(119068) ? GC.T(119076) : ((int)ML.V == GC.T(119072) ? 1 : 0)) != 0)
			{
				global::A.NK.RZ = value;
			}
			else
			{
				global::A.UE.RL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.DZ or UE.DL.
		/// </summary>
		public static void PK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119080))
			{
				global::A.NK.DZ = value;
			}
			else if (((int)ML.V == GC.T(119084) ? GC.T(119092) : ((int)ML.V == GC.T(119088) ? 1 : 0)) != 0)
			{
				global::A.NK.DZ = value;
			}
			else
			{
				global::A.UE.DL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.KZ or UE.KL.
		/// </summary>
		public static void MK(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119096))
			{
				global::A.NK.KZ = value;
			}
			else if (((int)ML.V == GC.T(119100) ? GC.T(119108) : ((int)ML.V == GC.T(119104) ? 1 : 0)) != 0)
			{
				global::A.NK.KZ = value;
			}
			else
			{
				global::A.UE.KL(value);
			}
		}

		/// <summary>
		/// Int setter with the same routing, for A.NK.PZ or UE.YL.
		/// </summary>
		public static void VY(int value)
		{
			if ((QY() ? 1 : 0) == GC.T(119112))
			{
				global::A.NK.PZ = value;
			}
			else if (((int)ML.V == GC.T(119116) ? GC.T(119124) : ((int)ML.V == GC.T(119120) ? 1 : 0)) != 0)
			{
				global::A.NK.PZ = value;
			}
			else
			{
				global::A.UE.YL(value);
			}
		}

		/// <summary>
		/// String setter that stores the value as given, without trimming, in A.NK.ZE or UE.FL.
		/// </summary>
		public static void ZY(string value)
		{
			if ((QY() ? 1 : 0) == GC.T(119128))
			{
				global::A.NK.ZE = value;
			}
			else if (((int)ML.V == GC.T(119132) ? GC.T(119140) : ((int)ML.V == GC.T(119136) ? 1 : 0)) != 0)
			{
				global::A.NK.ZE = value;
			}
			else
			{
				global::A.UE.FL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.UZ or UE.HL.
		/// </summary>
		public static void EY(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119144))
			{
				global::A.NK.UZ = value;
			}
			else if (((int)ML.V == GC.T(119148) ? GC.T(119156) : ((int)ML.V == GC.T(119152) ? 1 : 0)) != 0)
			{
				global::A.NK.UZ = value;
			}
			else
			{
				global::A.UE.HL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.NZ or UE.UL.
		/// </summary>
		public static void TY(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119160))
			{
				global::A.NK.NZ = value;
			}
			else if (((int)ML.V == GC.T(119164) ? GC.T(119172) : ((int)ML.V == GC.T(119168) ? 1 : 0)) != 0)
			{
				global::A.NK.NZ = value;
			}
			else
			{
				global::A.UE.UL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.CZ or UE.NL.
		/// </summary>
		public static void LY(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119176))
			{
				global::A.NK.CZ = value;
			}
			else if (((int)ML.V == GC.T(119180) ? GC.T(119188) : ((int)ML.V == GC.T(119184) ? 1 : 0)) != 0)
			{
				global::A.NK.CZ = value;
			}
			else
			{
				global::A.UE.NL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.QZ or UE.CL.
		/// </summary>
		public static void BY(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119192))
			{
				global::A.NK.QZ = value;
			}
			else if (((int)ML.V == GC.T(119196) ? GC.T(119204) : ((int)ML.V == GC.T(119200) ? 1 : 0)) != 0)
			{
				global::A.NK.QZ = value;
			}
			else
			{
				global::A.UE.CL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.XZ or UE.QL.
		/// </summary>
		public static void IY(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119208))
			{
				global::A.NK.XZ = value;
			}
			else if (((int)ML.V == GC.T(119212) ? GC.T(119220) : ((int)ML.V == GC.T(119216) ? 1 : 0)) != 0)
			{
				global::A.NK.XZ = value;
			}
			else
			{
				global::A.UE.QL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.OZ or UE.OL.
		/// </summary>
		public static void RY(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119224))
			{
				global::A.NK.OZ = value;
			}
			else if (((int)ML.V == GC.T(119228) ? GC.T(119236) : ((int)ML.V == GC.T(119232) ? 1 : 0)) != 0)
			{
				global::A.NK.OZ = value;
			}
			else
			{
				global::A.UE.OL(value);
			}
		}

		/// <summary>
		/// Same routing as LK, for A.NK.WZ or UE.XL.
		/// </summary>
		public static void DY(bool value)
		{
			if ((QY() ? 1 : 0) == GC.T(119240))
			{
				global::A.NK.WZ = value;
			}
			else if (((int)ML.V == GC.T(119244) ? GC.T(119252) : ((int)ML.V == GC.T(119248) ? 1 : 0)) != 0)
			{
				global::A.NK.WZ = value;
			}
			else
			{
				global::A.UE.XL(value);
			}
		}

		/// <summary>
		/// Mirrors XK, using NH as the guard before UE.WL and A.NK.VE as the other store.
		/// </summary>
		public static void KY(double value)
		{
			if ((QY() ? 1 : 0) == GC.T(119256))
			{
				global::A.NK.VE = value;
			}
			else if (((int)ML.V == GC.T(119260) ? GC.T(119268) : ((int)ML.V == GC.T(119264) ? 1 : 0)) != 0)
			{
				global::A.NK.VE = value;
			}
			else if ((NH(value) ? 1 : 0) == GC.T(119272))
			{
				// When NH's result matches the GC.T value, the value is dropped rather than
				// forwarded.
				return;
			}
			else
			{
				global::A.UE.WL(value);
			}
		}

		/// <summary>
		/// Every path trims the value first, so " ab " is stored as "ab". A null value throws
		/// NullReferenceException at Trim before anything is stored.
		/// </summary>
		public static void YY(string value)
		{
			if ((QY() ? 1 : 0) == GC.T(119276))
			{
				global::A.NK.RE = value.Trim();
			}
			else if (((int)ML.V == GC.T(119280) ? GC.T(119288) : ((int)ML.V == GC.T(119284) ? 1 : 0)) != 0)
			{
				global::A.NK.RE = value.Trim();
			}
			else
			{
				global::A.UE.GL(value.Trim());
			}
		}

		/// <summary>
		/// Trims like YY, then stores in A.NK.TE or UE.JL.
		/// </summary>
		public static void FY(string value)
		{
			if ((QY() ? 1 : 0) == GC.T(119292))
			{
				global::A.NK.TE = value.Trim();
			}
			else if (((int)ML.V == GC.T(119296) ? GC.T(119304) : ((int)ML.V == GC.T(119300) ? 1 : 0)) != 0)
			{
				global::A.NK.TE = value.Trim();
			}
			else
			{
				global::A.UE.JL(value.Trim());
			}
		}

		/// <summary>
		/// Trims like YY, then stores in A.NK.EE or UE.AL.
		/// </summary>
		public static void HY(string value)
		{
			if ((QY() ? 1 : 0) == GC.T(119308))
			{
				global::A.NK.EE = value.Trim();
			}
			else if (((int)ML.V == GC.T(119312) ? GC.T(119320) : ((int)ML.V == GC.T(119316) ? 1 : 0)) != 0)
			{
				global::A.NK.EE = value.Trim();
			}
			else
			{
				global::A.UE.AL(value.Trim());
			}
		}

		/// <summary>
		/// Trims like YY, then stores in A.NK.BE or UE.SL.
		/// </summary>
		public static void UY(string value)
		{
			if ((QY() ? 1 : 0) == GC.T(119324))
			{
				global::A.NK.BE = value.Trim();
			}
			else if (((int)ML.V == GC.T(119328) ? GC.T(119336) : ((int)ML.V == GC.T(119332) ? 1 : 0)) != 0)
			{
				global::A.NK.BE = value.Trim();
			}
			else
			{
				global::A.UE.SL(value.Trim());
			}
		}

		/// <summary>
		/// Trims like YY, then stores in A.NK.IE or UE.PL.
		/// </summary>
		public static void NY(string value)
		{
			if ((QY() ? 1 : 0) == GC.T(119340))
			{
				global::A.NK.IE = value.Trim();
			}
			else if (((int)ML.V == GC.T(119344) ? GC.T(119352) : ((int)ML.V == GC.T(119348) ? 1 : 0)) != 0)
			{
				global::A.NK.IE = value.Trim();
			}
			else
			{
				global::A.UE.PL(value.Trim());
			}
		}

		/// <summary>
		/// Trims like YY, then stores in A.NK.LE or UE.ML.
		/// </summary>
		public static void CY(string value)
		{
			if ((QY() ? 1 : 0) == GC.T(119356))
			{
				global::A.NK.LE = value.Trim();
			}
			else if (((int)ML.V == GC.T(119360) ? GC.T(119368) : ((int)ML.V == GC.T(119364) ? 1 : 0)) != 0)
			{
				global::A.NK.LE = value.Trim();
			}
			else
			{
				global::A.UE.ML(value.Trim());
			}
		}
		#endregion setters

		#region getters
		/// <summary>
		/// Returns UE.BB() unchanged. Every setter and most getters start from this result, so it
		/// decides which store is used.
		/// </summary>
		public static bool QY()
		{
			return global::A.UE.BB();
		}

		/// <summary>
		/// Returns NZ.E() unchanged. Many getters test it before reading UE or MainForm state.
		/// </summary>
		public static bool OY()
		{
			return global::A.NZ.E();
		}

		/// <summary>
		/// Returns XZ.B() unchanged. It is consulted by WY and AY.
		/// </summary>
		public static bool XY()
		{
			return global::A.XZ.B();
		}

		public static bool WY()
		{
			// The tests run in order OY, XY, then QY, and the first match returns its GC.T result.
			// MainForm.IsNewReference is read only when none of them match.
			if (OY())
			{
				return GC.T(119372) != 0;
			}
			if (XY())
			{
				return GC.T(119376) != 0;
			}
			if ((QY() ? 1 : 0) == GC.T(119380))
			{
				return GC.T(119384) != 0;
			}
			return MainForm.IsNewReference;
		}

		public static bool GY()
		{
			// When QY is true, the condition is the GC.T value itself. When QY is false, it is 1
			// only if OY's result equals the other GC.T value. A nonzero condition returns before
			// MainForm.EditReference is read. GY's result picks NZ or UE as the flag source for
			// every getter from BF on.
			if ((QY() ? GC.T(119392) : ((OY() ? 1 : 0) == GC.T(119388) ? 1 : 0)) != 0) return GC.T(119396) != 0;
			
			if (MainForm.EditReference) return GC.T(119400) != 0;
			return GC.T(119404) != 0;
		}

		public static bool JY()
		{
			// Only when OY's result differs from the GC.T value does the answer come from
			// MainForm.EditReference.
			if ((OY() ? 1 : 0) == GC.T(119408)) return GC.T(119412) != 0;
			return MainForm.EditReference;
		}

		public static bool AY()
		{
			// Four early exits run in order: QY, OY, XY, then WY. Only after all of them is the NU
			// string examined.
			if ((QY() ? 1 : 0) == GC.T(119416))
			{
				return GC.T(119420) != 0;
			}
			if (OY())
			{
				return GC.T(119424) != 0;
			}
			if (XY())
			{
				return GC.T(119428) != 0;
			}
			if (WY())
			{
				return GC.T(119432) != 0;
			}
			// A new NU is built on every call, and its N string is read once and reused by the
			// checks below.
			var source = new NU();
			string access = source.N;
			// Null and empty strings share this exit, so HF.VZ is never called with them.
			if (string.IsNullOrEmpty(access))
			{
				return GC.T(119436) != 0;
			}
			// A string of exactly the GC.T length returns before HF.VZ is tried.
			if (access.Length == GC.T(119440))
			{
				return GC.T(119444) != 0;
			}
			// global:: is needed because CD declares a method named HF that would hide the type
			// A.HF. The result of HF.VZ, as 0 or 1, is compared with the GC.T value.
			if ((global::A.HF.VZ(access) ? 1 : 0) == GC.T(119448))
			{
				return GC.T(119452) != 0;
			}
			return GC.T(119456) != 0;
		}

		public static bool SY()
		{
			if ((QY() ? 1 : 0) == GC.T(119460))
			{
				return GC.T(119464) != 0;
			}
			
			if ((OY() ? 1 : 0) == GC.T(119468))
			{
				return GC.T(119472) != 0;
			}
			// After the QY and OY exits, the answer is HF.P applied to the UE.XD string.
			string current = global::A.UE.XD();
			return global::A.HF.P(current);
		}

		public static bool PY()
		{
			if ((QY() ? 1 : 0) == GC.T(119476))
			{
				return GC.T(119480) != 0;
			}
			
			if ((OY() ? 1 : 0) == GC.T(119484))
			{
				return GC.T(119488) != 0;
			}
			
			// JY is checked after the QY and OY exits, so MainForm.EditReference is read only when
			// both of those fall through.
			if (JY()) return GC.T(119492) != 0;
			

			string current = global::A.UE.XD();
			// NZ.SE gives the string that UE.XD's value is compared with by ordinal string
			// equality.
			string reference = global::A.NZ.SE();

			// Strings that differ return the GC.T result directly, and HF.VZ is not called.
			if (current != reference)
			{
				return GC.T(119496) != 0;
			}

			// Reached only when both strings are equal, so HF.VZ sees the shared value.
			return global::A.HF.VZ(current);
		}

		/// <summary>
		/// Mirrors PY with the equality test reversed.
		/// </summary>
		public static bool MY()
		{
			if ((QY() ? 1 : 0) == GC.T(119500))
			{
				return GC.T(119504) != 0;
			}
			
			if ((OY() ? 1 : 0) == GC.T(119508))
			{
				return GC.T(119512) != 0;
			}
			
			if (JY()) return GC.T(119516) != 0;
			

			string current = global::A.UE.XD();
			string reference = global::A.NZ.SE();

			// Equal strings return the GC.T result, so HF.VZ is called only when they differ.
			if (current == reference)
			{
				return GC.T(119520) != 0;
			}

			// Reached only when current and reference differ, so HF.VZ sees a value unlike
			// NZ.SE's.
			return global::A.HF.VZ(current);
		}

		/// <summary>
		/// The result depends only on whether the BackColor of MainForm.FE equals global::A.RB.DirtyColor.
		/// Any other colour gives the second result.
		/// </summary>
		public static bool TF()
		{
			if (MainForm.FE.BackColor == global::A.RB.DirtyColor)
			{
				return GC.T(119548) != 0;
			}
			return GC.T(119552) != 0;
		}

		public static bool LF()
		{
			// OY is tested before EN is called, so a matching OY skips building the list.
			if ((OY() ? 1 : 0) == GC.T(119556))
			{
				return GC.T(119560) != 0;
			}

			// Both a null list and an empty list give early results, before any entry is
			// inspected.
			List<ComponentInfo> entries = EN();

			if (entries == null)
			{
				return GC.T(119564) != 0;
			}

			// An empty list, with Count equal to the GC.T value, returns without entering the
			// loop.
			if (entries.Count == GC.T(119568))
			{
				return GC.T(119572) != 0;
			}

			foreach (ComponentInfo entry in entries)
			{
				// The factor is rounded before any comparison, so the equality tests below compare
				// rounded values against the GC.I value and against ComponentInfo.X and ComponentInfo.W. The number of
				// decimal places comes from GC.T.
				double factor = Math.Round(entry.ResponseFactor, GC.T(119576));
				string group = entry.Group;
				int value;

				if (string.IsNullOrEmpty(group))
				{
					// Entries with a null or empty Group are skipped. They never decide the
					// result.
					continue;
				}

				// Math.Round keeps NaN as NaN, so a NaN ResponseFactor is skipped here rather than
				// compared.
				if (double.IsNaN(factor))
				{
					continue;
				}
				
				// Groups other than the two WC.E strings are decided by the GC.I comparison. The
				// two WC.E groups get a fixed GC.T value instead and go on to the checks against
				// ComponentInfo.X and ComponentInfo.W.
				if (group != global::A.WC.E(142094) && group != global::A.WC.E(142099))
				{
					value = (factor == GC.I(119580) ? 1 : 0) == GC.T(119588) ? 1 : 0;
				}
				else
				{
					value = GC.T(119592);
				}
				

				// The first entry whose value is nonzero ends the whole scan. Later entries are
				// not looked at.
				if (value != 0)
				{
					return GC.T(119596) != 0;
				}
				
				// Only the first WC.E group is compared with ComponentInfo.X. For any other group, the
				// conditional yields the GC.T value instead.
				if ((group != global::A.WC.E(142094) ? GC.T(119604) : ((factor == global::A.ComponentInfo.X ? 1 : 0) == GC.T(119600) ? 1 : 0)) != 0)
				{
					return GC.T(119608) != 0;
				}

				// Likewise, only the second WC.E group is compared with ComponentInfo.W.
				if ((group != global::A.WC.E(142099) ? GC.T(119616) : ((factor == global::A.ComponentInfo.W ? 1 : 0) == GC.T(119612) ? 1 : 0)) != 0)
				{
					return GC.T(119620) != 0;
				}
			}

			// Reached when every entry was skipped or passed all three tests.
			return GC.T(119624) != 0;
		}

		/// <summary>
		/// First of the flag getters. It keeps A.NK.Z as a fallback, fetches a flag number from
		/// NZ.U when GY holds and from UE.PB otherwise, and checks that number against two GC.T
		/// values.
		/// </summary>
		public static bool BF()
		{
			// The A.NK field is read before the number is fetched and is returned only when
			// neither GC.T value matches.
			bool configured = global::A.NK.Z;
			int value = GC.T(119628);
			if (GY())
			{
				value = global::A.NZ.U();
			}
			else
			{
				value = global::A.UE.PB();
			}

			// The two GC.T tests are checked in order, so if both GC.T values were equal, the
			// first result would win.
			if (value == GC.T(119632))
			{
				return GC.T(119636) != 0;
			}
			
			if (value == GC.T(119640))
			{
				return GC.T(119644) != 0;
			}

			// Any number other than the two GC.T values yields the stored A.NK.Z flag.
			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.K and number from NZ.N or UE.MB.
		/// </summary>
		public static bool IF()
		{
			bool configured = global::A.NK.K;
			int value = GC.T(119648);
			if (GY())
			{
				value = global::A.NZ.N();
			}
			else
			{
				value = global::A.UE.MB();
			}

			if (value == GC.T(119652))
			{
				return GC.T(119656) != 0;
			}
			
			if (value == GC.T(119660))
			{
				return GC.T(119664) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.Y and number from NZ.C or UE.VI.
		/// </summary>
		public static bool DF()
		{
			bool configured = global::A.NK.Y;
			int value = GC.T(119668);
			if (GY())
			{
				value = global::A.NZ.C();
			}
			else
			{
				value = global::A.UE.VI();
			}

			if (value == GC.T(119672))
			{
				return GC.T(119676) != 0;
			}
			
			if (value == GC.T(119680))
			{
				return GC.T(119684) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.F and number from NZ.Q or UE.ZI.
		/// </summary>
		public static bool KF()
		{
			bool configured = global::A.NK.F;
			int value = GC.T(119688);
			if (GY())
			{
				value = global::A.NZ.Q();
			}
			else
			{
				value = global::A.UE.ZI();
			}

			if (value == GC.T(119692))
			{
				return GC.T(119696) != 0;
			}
			
			if (value == GC.T(119700))
			{
				return GC.T(119704) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.E and number from NZ.O or UE.EI.
		/// </summary>
		public static bool YF()
		{
			bool configured = global::A.NK.E;
			int value = GC.T(119708);
			if (GY())
			{
				value = global::A.NZ.O();
			}
			else
			{
				value = global::A.UE.EI();
			}

			if (value == GC.T(119712))
			{
				return GC.T(119716) != 0;
			}
			
			if (value == GC.T(119720))
			{
				return GC.T(119724) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.T and number from NZ.X or UE.TI.
		/// </summary>
		public static bool FF()
		{
			bool configured = global::A.NK.T;
			int value = GC.T(119728);
			if (GY())
			{
				value = global::A.NZ.X();
			}
			else
			{
				value = global::A.UE.TI();
			}

			if (value == GC.T(119732))
			{
				return GC.T(119736) != 0;
			}
			
			if (value == GC.T(119740))
			{
				return GC.T(119744) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.L and number from NZ.W or UE.LI. This method named
		/// HF is why calls to the type use global::A.HF.
		/// </summary>
		public static bool HF()
		{
			bool configured = global::A.NK.L;
			int value = GC.T(119748);
			if (GY())
			{
				value = global::A.NZ.W();
			}
			else
			{
				value = global::A.UE.LI();
			}

			if (value == GC.T(119752))
			{
				return GC.T(119756) != 0;
			}
			
			if (value == GC.T(119760))
			{
				return GC.T(119764) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.B and number from NZ.G or UE.BI.
		/// </summary>
		public static bool UF()
		{
			bool configured = global::A.NK.B;
			int value = GC.T(119768);
			if (GY())
			{
				value = global::A.NZ.G();
			}
			else
			{
				value = global::A.UE.BI();
			}

			if (value == GC.T(119772))
			{
				return GC.T(119776) != 0;
			}
			
			if (value == GC.T(119780))
			{
				return GC.T(119784) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.H and number from NZ.J or UE.II.
		/// </summary>
		public static bool NF()
		{
			bool configured = global::A.NK.H;
			int value = GC.T(119788);
			if (GY())
			{
				value = global::A.NZ.J();
			}
			else
			{
				value = global::A.UE.II();
			}

			if (value == GC.T(119792))
			{
				return GC.T(119796) != 0;
			}
			
			if (value == GC.T(119800))
			{
				return GC.T(119804) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.C and number from NZ.A or UE.DI.
		/// </summary>
		public static bool CF()
		{
			bool configured = global::A.NK.C;
			int value = GC.T(119808);
			if (GY())
			{
				value = global::A.NZ.A();
			}
			else
			{
				value = global::A.UE.DI();
			}

			if (value == GC.T(119812))
			{
				return GC.T(119816) != 0;
			}
			
			if (value == GC.T(119820))
			{
				return GC.T(119824) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.Q and number from NZ.S or UE.KI.
		/// </summary>
		public static bool QF()
		{
			bool configured = global::A.NK.Q;
			int value = GC.T(119828);
			if (GY())
			{
				value = global::A.NZ.S();
			}
			else
			{
				value = global::A.UE.KI();
			}

			if (value == GC.T(119832))
			{
				return GC.T(119836) != 0;
			}
			
			if (value == GC.T(119840))
			{
				return GC.T(119844) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.O and number from NZ.P or UE.YI.
		/// </summary>
		public static bool OF()
		{
			bool configured = global::A.NK.O;
			int value = GC.T(119848);
			if (GY())
			{
				value = global::A.NZ.P();
			}
			else
			{
				value = global::A.UE.YI();
			}

			if (value == GC.T(119852))
			{
				return GC.T(119856) != 0;
			}
			
			if (value == GC.T(119860))
			{
				return GC.T(119864) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.X and number from NZ.M or UE.FI.
		/// </summary>
		public static bool XF()
		{
			bool configured = global::A.NK.X;
			int value = GC.T(119868);
			if (GY())
			{
				value = global::A.NZ.M();
			}
			else
			{
				value = global::A.UE.FI();
			}

			if (value == GC.T(119872))
			{
				return GC.T(119876) != 0;
			}
			
			if (value == GC.T(119880))
			{
				return GC.T(119884) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.W, the field LK writes, and number from NZ.VZ or
		/// UE.HI.
		/// </summary>
		public static bool WF()
		{
			bool configured = global::A.NK.W;
			int value = GC.T(119888);
			if (GY())
			{
				value = global::A.NZ.VZ();
			}
			else
			{
				value = global::A.UE.HI();
			}

			if (value == GC.T(119892))
			{
				return GC.T(119896) != 0;
			}
			
			if (value == GC.T(119900))
			{
				return GC.T(119904) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.G, written by BK, and number from NZ.ZZ or UE.NI.
		/// </summary>
		public static bool GF()
		{
			bool configured = global::A.NK.G;
			int value = GC.T(119908);
			if (GY())
			{
				value = global::A.NZ.ZZ();
			}
			else
			{
				value = global::A.UE.NI();
			}

			if (value == GC.T(119912))
			{
				return GC.T(119916) != 0;
			}
			
			if (value == GC.T(119920))
			{
				return GC.T(119924) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.J, written by IK, and number from NZ.EZ or UE.CI.
		/// </summary>
		public static bool JF()
		{
			bool configured = global::A.NK.J;
			int value = GC.T(119928);
			if (GY())
			{
				value = global::A.NZ.EZ();
			}
			else
			{
				value = global::A.UE.CI();
			}

			if (value == GC.T(119932))
			{
				return GC.T(119936) != 0;
			}
			
			if (value == GC.T(119940))
			{
				return GC.T(119944) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.A, written by RK, and number from NZ.TZ or UE.QI.
		/// </summary>
		public static bool AF()
		{
			bool configured = global::A.NK.A;
			int value = GC.T(119948);
			if (GY())
			{
				value = global::A.NZ.TZ();
			}
			else
			{
				value = global::A.UE.QI();
			}

			if (value == GC.T(119952))
			{
				return GC.T(119956) != 0;
			}
			
			if (value == GC.T(119960))
			{
				return GC.T(119964) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.S, written by DK, and number from NZ.LZ or UE.OI.
		/// </summary>
		public static bool SF()
		{
			bool configured = global::A.NK.S;
			int value = GC.T(119968);
			if (GY())
			{
				value = global::A.NZ.LZ();
			}
			else
			{
				value = global::A.UE.OI();
			}

			if (value == GC.T(119972))
			{
				return GC.T(119976) != 0;
			}
			
			if (value == GC.T(119980))
			{
				return GC.T(119984) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.P, written by KK, and number from NZ.BZ or UE.XI.
		/// </summary>
		public static bool PF()
		{
			bool configured = global::A.NK.P;
			int value = GC.T(119988);
			if (GY())
			{
				value = global::A.NZ.BZ();
			}
			else
			{
				value = global::A.UE.XI();
			}

			if (value == GC.T(119992))
			{
				return GC.T(119996) != 0;
			}
			
			if (value == GC.T(120000))
			{
				return GC.T(120004) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.M, written by YK, and number from NZ.IZ or UE.WI.
		/// </summary>
		public static bool MF()
		{
			bool configured = global::A.NK.M;
			int value = GC.T(120008);
			if (GY())
			{
				value = global::A.NZ.IZ();
			}
			else
			{
				value = global::A.UE.WI();
			}

			if (value == GC.T(120012))
			{
				return GC.T(120016) != 0;
			}
			
			if (value == GC.T(120020))
			{
				return GC.T(120024) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.VZ, written by FK, and number from NZ.RZ or UE.GI.
		/// </summary>
		public static bool VH()
		{
			bool configured = global::A.NK.VZ;
			int value = GC.T(120028);
			if (GY())
			{
				value = global::A.NZ.RZ();
			}
			else
			{
				value = global::A.UE.GI();
			}

			if (value == GC.T(120032))
			{
				return GC.T(120036) != 0;
			}
			
			if (value == GC.T(120040))
			{
				return GC.T(120044) != 0;
			}

			return configured;
		}

		/// <summary>
		/// Same scheme as BF, with fallback A.NK.ZZ, written by HK, and number from NZ.DZ or UE.JI.
		/// </summary>
		public static bool ZH()
		{
			bool configured = global::A.NK.ZZ;
			int value = GC.T(120048);
			if (GY())
			{
				value = global::A.NZ.DZ();
			}
			else
			{
				value = global::A.UE.JI();
			}

			if (value == GC.T(120052))
			{
				return GC.T(120056) != 0;
			}
			
			if (value == GC.T(120060))
			{
				return GC.T(120064) != 0;
			}

			return configured;
		}
		#endregion getters
	}
}
