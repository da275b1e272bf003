/*
 * Builds an ordered list of entries, each holding one name string, from forty static string lists
 * and from component names gathered when the instance is created. The static constructor fills the
 * forty lists once, before any instance exists. Most of the values come from VD.Z, and one list
 * comes from enum member names. Each instance constructor walks the lists in its own fixed order
 * and wraps every string in a new SK with only Name set. It then appends component names, taken
 * from a path chosen by ML.V. CZ hands out the finished list for enumeration.
 */
using System;
using System.Collections.Generic;
using DragonIIDHA;

namespace A
{
	/// <summary>
	/// Its only instance state is the entry list built in the constructor, which the class itself
	/// never changes afterwards. Each instance therefore reflects the static lists and the
	/// component data as they stood at creation.
	/// </summary>
	public sealed class PK
	{
		/// <summary>
		/// Output order is fixed. First come all strings from the static lists, in the order
		/// visited here (Z, B, R, D, L, K, I, E, T, F … NZ, then Y last), which differs from the
		/// static constructor's fill order. The component names follow. Nothing is deduplicated, so
		/// a string found in two lists, or also returned as a component name, produces two entries.
		/// </summary>
		public PK()
		{
			// Created before any loop so every Add below has a target; this instance owns the list
			// and only ever appends to it.
			this.items = new List<SK>();
			// With the lists as the static constructor leaves them, Z adds 8 entries. Because the
			// field is public and writable, the loop reads whatever list Z holds at this moment,
			// and a null field would throw NullReferenceException here and abort construction.
			foreach (string name in PK.Z)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			// The explicit enumerator inside using behaves the same as the foreach loops: foreach
			// over a List<string> uses this same struct enumerator and disposes it. The two loop
			// forms can be swapped freely.
			using (List<string>.Enumerator enumerator = PK.B.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			// Adding to items while enumerating R is allowed because they are different lists.
			// Only a change to R itself during the loop would make the enumerator throw
			// InvalidOperationException.
			foreach (string name in PK.R)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			foreach (string name in PK.D)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			// L and D before it hold two names each as initialised, and K below holds three.
			foreach (string name in PK.L)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			foreach (string name in PK.K)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			using (List<string>.Enumerator enumerator = PK.I.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.E.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.T.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			// From F onward, every list the static constructor builds holds eight names. These
			// thirty loops therefore add 240 entries, unless a list has been replaced or edited.
			foreach (string name in PK.F)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			foreach (string name in PK.H)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			using (List<string>.Enumerator enumerator = PK.U.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			foreach (string name in PK.N)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			foreach (string name in PK.C)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			foreach (string name in PK.Q)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			foreach (string name in PK.O)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			foreach (string name in PK.X)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			foreach (string name in PK.W)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			using (List<string>.Enumerator enumerator = PK.G.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.J.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			foreach (string name in PK.A)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			foreach (string name in PK.S)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			foreach (string name in PK.P)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			foreach (string name in PK.M)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			using (List<string>.Enumerator enumerator = PK.VZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.ZZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.EZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.TZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.LZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.BZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.IZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.RZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.DZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.KZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.YZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			using (List<string>.Enumerator enumerator = PK.FZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			foreach (string name in PK.HZ)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			using (List<string>.Enumerator enumerator = PK.UZ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			foreach (string name in PK.NZ)
			{
				this.items.Add(new SK
				{
					Name = name
				});
			}
			// Y is visited last among the static lists, although it is filled tenth. Its 21
			// strings bring the fixed part to 22 + 240 + 21 = 283 entries with the initial lists.
			using (List<string>.Enumerator enumerator = PK.Y.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string name = enumerator.Current;
					this.items.Add(new SK
					{
						Name = name
					});
				}
			}
			// Names are computed now from a fresh YieldStructure only when ML.V equals one of
			// these two ML.T values; for any other value they come from CD.LN instead. Both
			// branches only append, so the fixed entries always stay first.
			if (ML.V == ML.T.LZ || ML.V == ML.T.UZ)
			{
				// Each GC.T value becomes a flag that is true when nonzero. The three flags go to
				// YieldStructure positionally, so their order must match YieldStructure's parameters.
				YieldStructure componentSource = new YieldStructure(GC.T(127424) != 0, GC.T(127428) != 0, GC.T(127432) != 0);
				// ComponentResults is passed on as is; CD.BL receives it together with a fourth
				// flag from GC.T and returns the list whose ComponentName values are appended.
				List<BasicComponentResult> componentResults = componentSource.ComponentResults;
				List<ComponentInfo> components = CD.BL(componentResults, GC.T(127436) != 0);
				// A null or empty result is not treated as an error. The constructor just ends
				// early, and the instance keeps only the fixed entries.
				if (components == null || components.Count == 0)
				{
					return;
				}
				// Entries follow the order CD.BL returned, one per ComponentInfo. ComponentName is
				// not checked, so a null or repeated name becomes its own entry.
				foreach (ComponentInfo component in components)
				{
					this.items.Add(new SK
					{
						Name = component.ComponentName
					});
				}
				return;
			}
			else
			{
				// This path calls CD.LN with no arguments and consults neither YieldStructure nor
				// GC.T.
				List<ComponentInfo> storedComponents = CD.LN();
				// Same guard as the other branch: a null or empty list leaves only the fixed
				// entries.
				if (storedComponents == null || storedComponents.Count == 0)
				{
					return;
				}
				// One entry per stored ComponentInfo, in list order, with no filtering of names.
				foreach (ComponentInfo component in storedComponents)
				{
					this.items.Add(new SK
					{
						Name = component.ComponentName
					});
				}
				return;
			}
		}

		/// <summary>
		/// Runs once, before the first PK is constructed or any static field is read, so the
		/// instance constructor never sees unfilled lists. If any VD.Z call throws, the runtime
		/// reports a TypeInitializationException. Every later use of PK in the same application
		/// domain then fails the same way, because type initialisation is not retried.
		/// </summary>
		static PK()
		{
			// Each list is built in a local and assigned to its field only when complete, so each
			// public field is assigned exactly once here, with its full contents.
			List<string> namesZ = new List<string>();
			namesZ.Add(VD.Z(VD.FI.yO));
			namesZ.Add(VD.Z(VD.FI.zO));
			namesZ.Add(VD.Z(VD.FI.AO));
			namesZ.Add(VD.Z(VD.FI.BO));
			namesZ.Add(VD.Z(VD.FI.CO));
			namesZ.Add(VD.Z(VD.FI.DO));
			namesZ.Add(VD.Z(VD.FI.EO));
			namesZ.Add(VD.Z(VD.FI.FO));
			PK.Z = namesZ;
			// E, T and B each hold a single name, while L, I, R and D hold two and K holds three.
			PK.E = new List<string>
			{
				VD.Z(VD.CI.kO)
			};
			PK.T = new List<string>
			{
				VD.Z(VD.NI.vO)
			};
			List<string> namesL = new List<string>();
			namesL.Add(VD.Z(VD.QI.AO));
			namesL.Add(VD.Z(VD.QI.BO));
			PK.L = namesL;
			PK.B = new List<string>
			{
				VD.Z(VD.OI.wO)
			};
			List<string> namesI = new List<string>();
			namesI.Add(VD.Z(VD.XI.ADF));
			namesI.Add(VD.Z(VD.XI.BDF));
			PK.I = namesI;
			List<string> namesR = new List<string>();
			namesR.Add(VD.Z(VD.WI.GAF));
			namesR.Add(VD.Z(VD.WI.HAF));
			PK.R = namesR;
			List<string> namesD = new List<string>();
			namesD.Add(VD.Z(VD.GI.yZJ));
			namesD.Add(VD.Z(VD.GI.zZJ));
			PK.D = namesD;
			List<string> namesK = new List<string>();
			namesK.Add(VD.Z(VD.JI.XRJ));
			namesK.Add(VD.Z(VD.JI.YRJ));
			namesK.Add(VD.Z(VD.JI.ZRJ));
			PK.K = namesK;
			List<string> namesY = new List<string>();
			// Y alone is filled with enum member names via ToString rather than with VD.Z results.
			// One local is reassigned for each of the 21 members, in the order written, so
			// renaming a VD.HI member changes the stored string. If two VD.HI members share an
			// underlying value, ToString may return either name.
			VD.HI enumValue = VD.HI.mPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.oPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.qPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.sPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.uPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.wPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.yPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.APJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.CPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.EPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.GPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.IPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.KPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.MPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.OPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.QPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.SPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.UPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.WPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.YPJ;
			namesY.Add(enumValue.ToString());
			enumValue = VD.HI.aPJ;
			namesY.Add(enumValue.ToString());
			PK.Y = namesY;
			// From here on each list takes eight values, all members of one nested VD type per
			// list, stored in the order written.
			List<string> namesF = new List<string>();
			namesF.Add(VD.Z(VD.AI.IKJ));
			namesF.Add(VD.Z(VD.AI.JKJ));
			namesF.Add(VD.Z(VD.AI.KKJ));
			namesF.Add(VD.Z(VD.AI.LKJ));
			namesF.Add(VD.Z(VD.AI.MKJ));
			namesF.Add(VD.Z(VD.AI.NKJ));
			namesF.Add(VD.Z(VD.AI.OKJ));
			namesF.Add(VD.Z(VD.AI.PKJ));
			PK.F = namesF;
			List<string> namesH = new List<string>();
			namesH.Add(VD.Z(VD.SI.eZJ));
			namesH.Add(VD.Z(VD.SI.fZJ));
			namesH.Add(VD.Z(VD.SI.gZJ));
			namesH.Add(VD.Z(VD.SI.hZJ));
			namesH.Add(VD.Z(VD.SI.iZJ));
			namesH.Add(VD.Z(VD.SI.jZJ));
			namesH.Add(VD.Z(VD.SI.kZJ));
			namesH.Add(VD.Z(VD.SI.lZJ));
			PK.H = namesH;
			List<string> namesU = new List<string>();
			namesU.Add(VD.Z(VD.PI.wPJ));
			namesU.Add(VD.Z(VD.PI.xPJ));
			namesU.Add(VD.Z(VD.PI.yPJ));
			namesU.Add(VD.Z(VD.PI.zPJ));
			namesU.Add(VD.Z(VD.PI.APJ));
			namesU.Add(VD.Z(VD.PI.BPJ));
			namesU.Add(VD.Z(VD.PI.CPJ));
			namesU.Add(VD.Z(VD.PI.DPJ));
			PK.U = namesU;
			List<string> namesN = new List<string>();
			namesN.Add(VD.Z(VD.MI.iPJ));
			namesN.Add(VD.Z(VD.MI.jPJ));
			namesN.Add(VD.Z(VD.MI.kPJ));
			namesN.Add(VD.Z(VD.MI.lPJ));
			namesN.Add(VD.Z(VD.MI.mPJ));
			namesN.Add(VD.Z(VD.MI.nPJ));
			namesN.Add(VD.Z(VD.MI.oPJ));
			namesN.Add(VD.Z(VD.MI.pPJ));
			PK.N = namesN;
			List<string> namesC = new List<string>();
			namesC.Add(VD.Z(VD.VR.WNJ));
			namesC.Add(VD.Z(VD.VR.XNJ));
			namesC.Add(VD.Z(VD.VR.YNJ));
			namesC.Add(VD.Z(VD.VR.ZNJ));
			namesC.Add(VD.Z(VD.VR.aNJ));
			namesC.Add(VD.Z(VD.VR.bNJ));
			namesC.Add(VD.Z(VD.VR.cNJ));
			namesC.Add(VD.Z(VD.VR.dNJ));
			PK.C = namesC;
			List<string> namesQ = new List<string>();
			namesQ.Add(VD.Z(VD.ZR.INJ));
			namesQ.Add(VD.Z(VD.ZR.JNJ));
			namesQ.Add(VD.Z(VD.ZR.KNJ));
			namesQ.Add(VD.Z(VD.ZR.LNJ));
			namesQ.Add(VD.Z(VD.ZR.MNJ));
			namesQ.Add(VD.Z(VD.ZR.NNJ));
			namesQ.Add(VD.Z(VD.ZR.ONJ));
			namesQ.Add(VD.Z(VD.ZR.PNJ));
			PK.Q = namesQ;
			List<string> namesO = new List<string>();
			namesO.Add(VD.Z(VD.ER.yNJ));
			namesO.Add(VD.Z(VD.ER.zNJ));
			namesO.Add(VD.Z(VD.ER.ANJ));
			namesO.Add(VD.Z(VD.ER.BNJ));
			namesO.Add(VD.Z(VD.ER.CNJ));
			namesO.Add(VD.Z(VD.ER.DNJ));
			namesO.Add(VD.Z(VD.ER.ENJ));
			namesO.Add(VD.Z(VD.ER.FNJ));
			PK.O = namesO;
			List<string> namesX = new List<string>();
			namesX.Add(VD.Z(VD.TR.OMJ));
			namesX.Add(VD.Z(VD.TR.PMJ));
			namesX.Add(VD.Z(VD.TR.QMJ));
			namesX.Add(VD.Z(VD.TR.RMJ));
			namesX.Add(VD.Z(VD.TR.SMJ));
			namesX.Add(VD.Z(VD.TR.TMJ));
			namesX.Add(VD.Z(VD.TR.UMJ));
			namesX.Add(VD.Z(VD.TR.VMJ));
			PK.X = namesX;
			List<string> namesW = new List<string>();
			namesW.Add(VD.Z(VD.LR.ULJ));
			namesW.Add(VD.Z(VD.LR.VLJ));
			namesW.Add(VD.Z(VD.LR.WLJ));
			namesW.Add(VD.Z(VD.LR.XLJ));
			namesW.Add(VD.Z(VD.LR.YLJ));
			namesW.Add(VD.Z(VD.LR.ZLJ));
			namesW.Add(VD.Z(VD.LR.aLJ));
			namesW.Add(VD.Z(VD.LR.bLJ));
			PK.W = namesW;
			List<string> namesG = new List<string>();
			namesG.Add(VD.Z(VD.BR.cMJ));
			namesG.Add(VD.Z(VD.BR.dMJ));
			namesG.Add(VD.Z(VD.BR.eMJ));
			namesG.Add(VD.Z(VD.BR.fMJ));
			namesG.Add(VD.Z(VD.BR.gMJ));
			namesG.Add(VD.Z(VD.BR.hMJ));
			namesG.Add(VD.Z(VD.BR.iMJ));
			namesG.Add(VD.Z(VD.BR.jMJ));
			PK.G = namesG;
			List<string> namesJ = new List<string>();
			namesJ.Add(VD.Z(VD.IR.mKJ));
			namesJ.Add(VD.Z(VD.IR.nKJ));
			namesJ.Add(VD.Z(VD.IR.oKJ));
			namesJ.Add(VD.Z(VD.IR.pKJ));
			namesJ.Add(VD.Z(VD.IR.qKJ));
			namesJ.Add(VD.Z(VD.IR.rKJ));
			namesJ.Add(VD.Z(VD.IR.sKJ));
			namesJ.Add(VD.Z(VD.IR.tKJ));
			PK.J = namesJ;
			List<string> namesA = new List<string>();
			namesA.Add(VD.Z(VD.RR.uKJ));
			namesA.Add(VD.Z(VD.RR.vKJ));
			namesA.Add(VD.Z(VD.RR.wKJ));
			namesA.Add(VD.Z(VD.RR.xKJ));
			namesA.Add(VD.Z(VD.RR.yKJ));
			namesA.Add(VD.Z(VD.RR.zKJ));
			namesA.Add(VD.Z(VD.RR.AKJ));
			namesA.Add(VD.Z(VD.RR.BKJ));
			PK.A = namesA;
			List<string> namesS = new List<string>();
			namesS.Add(VD.Z(VD.DR.PKJ));
			namesS.Add(VD.Z(VD.DR.QKJ));
			namesS.Add(VD.Z(VD.DR.RKJ));
			namesS.Add(VD.Z(VD.DR.SKJ));
			namesS.Add(VD.Z(VD.DR.TKJ));
			namesS.Add(VD.Z(VD.DR.UKJ));
			namesS.Add(VD.Z(VD.DR.VKJ));
			namesS.Add(VD.Z(VD.DR.WKJ));
			PK.S = namesS;
			List<string> namesP = new List<string>();
			namesP.Add(VD.Z(VD.KR.XKJ));
			namesP.Add(VD.Z(VD.KR.YKJ));
			namesP.Add(VD.Z(VD.KR.ZKJ));
			namesP.Add(VD.Z(VD.KR.aKJ));
			namesP.Add(VD.Z(VD.KR.bKJ));
			namesP.Add(VD.Z(VD.KR.cKJ));
			namesP.Add(VD.Z(VD.KR.dKJ));
			namesP.Add(VD.Z(VD.KR.eKJ));
			PK.P = namesP;
			List<string> namesM = new List<string>();
			namesM.Add(VD.Z(VD.YR.fKJ));
			namesM.Add(VD.Z(VD.YR.gKJ));
			namesM.Add(VD.Z(VD.YR.hKJ));
			namesM.Add(VD.Z(VD.YR.iKJ));
			namesM.Add(VD.Z(VD.YR.jKJ));
			namesM.Add(VD.Z(VD.YR.kKJ));
			namesM.Add(VD.Z(VD.YR.lKJ));
			namesM.Add(VD.Z(VD.YR.mKJ));
			PK.M = namesM;
			List<string> namesVZ = new List<string>();
			namesVZ.Add(VD.Z(VD.FR.tPJ));
			namesVZ.Add(VD.Z(VD.FR.uPJ));
			namesVZ.Add(VD.Z(VD.FR.vPJ));
			namesVZ.Add(VD.Z(VD.FR.wPJ));
			namesVZ.Add(VD.Z(VD.FR.xPJ));
			namesVZ.Add(VD.Z(VD.FR.yPJ));
			namesVZ.Add(VD.Z(VD.FR.zPJ));
			namesVZ.Add(VD.Z(VD.FR.APJ));
			PK.VZ = namesVZ;
			List<string> namesZZ = new List<string>();
			namesZZ.Add(VD.Z(VD.HR.JPJ));
			namesZZ.Add(VD.Z(VD.HR.KPJ));
			namesZZ.Add(VD.Z(VD.HR.LPJ));
			namesZZ.Add(VD.Z(VD.HR.MPJ));
			namesZZ.Add(VD.Z(VD.HR.NPJ));
			namesZZ.Add(VD.Z(VD.HR.OPJ));
			namesZZ.Add(VD.Z(VD.HR.PPJ));
			namesZZ.Add(VD.Z(VD.HR.QPJ));
			PK.ZZ = namesZZ;
			List<string> namesEZ = new List<string>();
			namesEZ.Add(VD.Z(VD.UR.TPJ));
			namesEZ.Add(VD.Z(VD.UR.UPJ));
			namesEZ.Add(VD.Z(VD.UR.VPJ));
			namesEZ.Add(VD.Z(VD.UR.WPJ));
			namesEZ.Add(VD.Z(VD.UR.XPJ));
			namesEZ.Add(VD.Z(VD.UR.YPJ));
			namesEZ.Add(VD.Z(VD.UR.ZPJ));
			namesEZ.Add(VD.Z(VD.UR.aPJ));
			PK.EZ = namesEZ;
			List<string> namesTZ = new List<string>();
			// The same member name appears under different nested types, for example OMJ in TR, NR
			// and QR. Each is a distinct value passed to VD.Z, so matching member names do not
			// mean matching strings.
			namesTZ.Add(VD.Z(VD.NR.OMJ));
			namesTZ.Add(VD.Z(VD.NR.PMJ));
			namesTZ.Add(VD.Z(VD.NR.QMJ));
			namesTZ.Add(VD.Z(VD.NR.RMJ));
			namesTZ.Add(VD.Z(VD.NR.SMJ));
			namesTZ.Add(VD.Z(VD.NR.TMJ));
			namesTZ.Add(VD.Z(VD.NR.UMJ));
			namesTZ.Add(VD.Z(VD.NR.VMJ));
			PK.TZ = namesTZ;
			List<string> namesLZ = new List<string>();
			namesLZ.Add(VD.Z(VD.CR.bMJ));
			namesLZ.Add(VD.Z(VD.CR.cMJ));
			namesLZ.Add(VD.Z(VD.CR.dMJ));
			namesLZ.Add(VD.Z(VD.CR.eMJ));
			namesLZ.Add(VD.Z(VD.CR.fMJ));
			namesLZ.Add(VD.Z(VD.CR.gMJ));
			namesLZ.Add(VD.Z(VD.CR.hMJ));
			namesLZ.Add(VD.Z(VD.CR.iMJ));
			PK.LZ = namesLZ;
			List<string> namesBZ = new List<string>();
			namesBZ.Add(VD.Z(VD.QR.NMJ));
			namesBZ.Add(VD.Z(VD.QR.OMJ));
			namesBZ.Add(VD.Z(VD.QR.PMJ));
			namesBZ.Add(VD.Z(VD.QR.QMJ));
			namesBZ.Add(VD.Z(VD.QR.RMJ));
			namesBZ.Add(VD.Z(VD.QR.SMJ));
			namesBZ.Add(VD.Z(VD.QR.TMJ));
			namesBZ.Add(VD.Z(VD.QR.UMJ));
			PK.BZ = namesBZ;
			List<string> namesIZ = new List<string>();
			namesIZ.Add(VD.Z(VD.OR.zMJ));
			namesIZ.Add(VD.Z(VD.OR.AMJ));
			namesIZ.Add(VD.Z(VD.OR.BMJ));
			namesIZ.Add(VD.Z(VD.OR.CMJ));
			namesIZ.Add(VD.Z(VD.OR.DMJ));
			namesIZ.Add(VD.Z(VD.OR.EMJ));
			namesIZ.Add(VD.Z(VD.OR.FMJ));
			namesIZ.Add(VD.Z(VD.OR.GMJ));
			PK.IZ = namesIZ;
			List<string> namesRZ = new List<string>();
			namesRZ.Add(VD.Z(VD.XR.nMJ));
			namesRZ.Add(VD.Z(VD.XR.oMJ));
			namesRZ.Add(VD.Z(VD.XR.pMJ));
			namesRZ.Add(VD.Z(VD.XR.qMJ));
			namesRZ.Add(VD.Z(VD.XR.rMJ));
			namesRZ.Add(VD.Z(VD.XR.sMJ));
			namesRZ.Add(VD.Z(VD.XR.tMJ));
			namesRZ.Add(VD.Z(VD.XR.uMJ));
			PK.RZ = namesRZ;
			List<string> namesDZ = new List<string>();
			namesDZ.Add(VD.Z(VD.WR.JMJ));
			namesDZ.Add(VD.Z(VD.WR.KMJ));
			namesDZ.Add(VD.Z(VD.WR.LMJ));
			namesDZ.Add(VD.Z(VD.WR.MMJ));
			namesDZ.Add(VD.Z(VD.WR.NMJ));
			namesDZ.Add(VD.Z(VD.WR.OMJ));
			namesDZ.Add(VD.Z(VD.WR.PMJ));
			namesDZ.Add(VD.Z(VD.WR.QMJ));
			PK.DZ = namesDZ;
			List<string> namesKZ = new List<string>();
			namesKZ.Add(VD.Z(VD.GR.rMJ));
			namesKZ.Add(VD.Z(VD.GR.sMJ));
			namesKZ.Add(VD.Z(VD.GR.tMJ));
			namesKZ.Add(VD.Z(VD.GR.uMJ));
			namesKZ.Add(VD.Z(VD.GR.vMJ));
			namesKZ.Add(VD.Z(VD.GR.wMJ));
			namesKZ.Add(VD.Z(VD.GR.xMJ));
			namesKZ.Add(VD.Z(VD.GR.yMJ));
			PK.KZ = namesKZ;
			List<string> namesYZ = new List<string>();
			namesYZ.Add(VD.Z(VD.JR.gNJ));
			namesYZ.Add(VD.Z(VD.JR.hNJ));
			namesYZ.Add(VD.Z(VD.JR.iNJ));
			namesYZ.Add(VD.Z(VD.JR.jNJ));
			namesYZ.Add(VD.Z(VD.JR.kNJ));
			namesYZ.Add(VD.Z(VD.JR.lNJ));
			namesYZ.Add(VD.Z(VD.JR.mNJ));
			namesYZ.Add(VD.Z(VD.JR.nNJ));
			PK.YZ = namesYZ;
			List<string> namesFZ = new List<string>();
			namesFZ.Add(VD.Z(VD.AR.pJF));
			namesFZ.Add(VD.Z(VD.AR.qJF));
			namesFZ.Add(VD.Z(VD.AR.rJF));
			namesFZ.Add(VD.Z(VD.AR.sJF));
			namesFZ.Add(VD.Z(VD.AR.tJF));
			namesFZ.Add(VD.Z(VD.AR.uJF));
			namesFZ.Add(VD.Z(VD.AR.vJF));
			namesFZ.Add(VD.Z(VD.AR.wJF));
			PK.FZ = namesFZ;
			List<string> namesHZ = new List<string>();
			namesHZ.Add(VD.Z(VD.SR.nJF));
			namesHZ.Add(VD.Z(VD.SR.oJF));
			namesHZ.Add(VD.Z(VD.SR.pJF));
			namesHZ.Add(VD.Z(VD.SR.qJF));
			namesHZ.Add(VD.Z(VD.SR.rJF));
			namesHZ.Add(VD.Z(VD.SR.sJF));
			namesHZ.Add(VD.Z(VD.SR.tJF));
			namesHZ.Add(VD.Z(VD.SR.uJF));
			PK.HZ = namesHZ;
			List<string> namesUZ = new List<string>();
			namesUZ.Add(VD.Z(VD.PR.EKJ));
			namesUZ.Add(VD.Z(VD.PR.FKJ));
			namesUZ.Add(VD.Z(VD.PR.GKJ));
			namesUZ.Add(VD.Z(VD.PR.HKJ));
			namesUZ.Add(VD.Z(VD.PR.IKJ));
			namesUZ.Add(VD.Z(VD.PR.JKJ));
			namesUZ.Add(VD.Z(VD.PR.KKJ));
			namesUZ.Add(VD.Z(VD.PR.LKJ));
			PK.UZ = namesUZ;
			List<string> namesNZ = new List<string>();
			namesNZ.Add(VD.Z(VD.MR.hPF));
			namesNZ.Add(VD.Z(VD.MR.iPF));
			namesNZ.Add(VD.Z(VD.MR.jPF));
			namesNZ.Add(VD.Z(VD.MR.kPF));
			namesNZ.Add(VD.Z(VD.MR.lPF));
			namesNZ.Add(VD.Z(VD.MR.mPF));
			namesNZ.Add(VD.Z(VD.MR.nPF));
			namesNZ.Add(VD.Z(VD.MR.oPF));
			PK.NZ = namesNZ;
		}

		/// <summary>
		/// Returns this instance's own list, not a copy, typed as IEnumerable&lt;SK&gt;. A caller
		/// that casts it back to List&lt;SK&gt; and edits it changes what every later caller of CZ
		/// sees.
		/// </summary>
		public IEnumerable<SK> CZ()
		{
			return this.items;
		}

		/// <summary>
		/// Assigned at the start of the instance constructor, so CZ never returns null for a
		/// constructed instance.
		/// </summary>
		private List<SK> items;

		/// <summary>
		/// All forty static lists are public and writable. The instance constructor reads them
		/// during construction, so replacing or editing one affects only instances created
		/// afterwards, and setting one to null makes construction throw.
		/// </summary>
		public static List<string> Z;

		public static List<string> E;

		public static List<string> T;

		public static List<string> L;

		public static List<string> B;

		public static List<string> I;

		public static List<string> R;

		public static List<string> D;

		public static List<string> K;

		/// <summary>
		/// The only list built from enum member names, and the last static list the instance
		/// constructor reads.
		/// </summary>
		public static List<string> Y;

		public static List<string> F;

		public static List<string> H;

		public static List<string> U;

		public static List<string> N;

		public static List<string> C;

		public static List<string> Q;

		public static List<string> O;

		public static List<string> X;

		public static List<string> W;

		public static List<string> G;

		public static List<string> J;

		public static List<string> A;

		public static List<string> S;

		public static List<string> P;

		public static List<string> M;

		/// <summary>
		/// Field order here matches neither the static constructor's fill order nor the instance
		/// constructor's read order; only the read order decides entry order.
		/// </summary>
		public static List<string> VZ;

		public static List<string> ZZ;

		public static List<string> EZ;

		public static List<string> TZ;

		public static List<string> LZ;

		public static List<string> BZ;

		public static List<string> IZ;

		public static List<string> RZ;

		public static List<string> DZ;

		public static List<string> KZ;

		public static List<string> YZ;

		public static List<string> FZ;

		public static List<string> HZ;

		public static List<string> UZ;

		/// <summary>
		/// The last list the static constructor fills, with eight VD.MR values.
		/// </summary>
		public static List<string> NZ;
	}
}
