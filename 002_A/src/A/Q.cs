/*
 * Builds one breakdown of component groups as mass, volume and mole percentages, read from
 * S.ComponentResults at construction time. The constructor stores the flag and then runs
 * CalculateResults. For each group and basis, CalculateResults calls GetRoundedValue, which calls
 * BZ. BZ filters the components with a ComponentInfo test and hands the list to IZ, RZ or DZ.
 * Those methods add up per-component values that pass a NaN check and a check on the flag. The
 * plus values are not filtered this way; they come from constants or from S.RE, S.DE and S.KE. The
 * totals are the plain sum of the stored group values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    public sealed class Q
    {
        /// <summary>
        /// The fields hold results that CalculateResults fills once, in the constructor. The public
        /// properties below read and write them directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double paraffinsMassPercent;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double paraffinsVolumePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double paraffinsMolePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double isoParaffinsMassPercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double isoParaffinsVolumePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double isoParaffinsMolePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double aromaticsMassPercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double aromaticsVolumePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double aromaticsMolePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double naphthenesMassPercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double naphthenesVolumePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double naphthenesMolePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double olefinsMassPercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double olefinsVolumePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double olefinsMolePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double oxygenatesMassPercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double oxygenatesVolumePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double oxygenatesMolePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double plusMassPercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double plusVolumePercent;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double plusMolePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double unknownsMassPercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double unknownsVolumePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double unknownsMolePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double totalMassPercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double totalVolumePercent = 0.0;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double totalMolePercent = 0.0;

        /// <summary>
        /// Set by CalculateResults from S.OutliersReportingName when the object is built, and not
        /// changed after that.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string plusComponentName;
        /// <summary>
        /// Backing store for _spectrallyIdentified. CalculateResults uses it to choose how the plus
        /// values are set. IZ, RZ and DZ compare each component's IsSpectrallyVerified against it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool spectrallyIdentified;
        /// <summary>
        /// The flag must be stored before CalculateResults runs, because CalculateResults reads the
        /// flag through the property and not from its own parameter. S.ComponentResults, and the S
        /// values used for the plus figures, must be ready before the object is created; nothing
        /// here recomputes them later.
        /// </summary>
        public Q(bool spectrallyIdentified)
        {
            this._spectrallyIdentified = spectrallyIdentified;
            this.CalculateResults(spectrallyIdentified);
            return;
        }

        /// <summary>
        /// Every result property has a public setter that only writes its field. Setting a group
        /// value after construction does not update the totals.
        /// </summary>
        public double ParaffinsMassPercent
        {
            get { return this.paraffinsMassPercent; }
            set { this.paraffinsMassPercent = value; }
        }

        public double ParaffinsVolumePercent
        {
            get { return this.paraffinsVolumePercent; }
            set { this.paraffinsVolumePercent = value; }
        }

        public double ParaffinsMolePercent
        {
            get { return this.paraffinsMolePercent; }
            set { this.paraffinsMolePercent = value; }
        }

        public double IsoParaffinsMassPercent
        {
            get { return this.isoParaffinsMassPercent; }
            set { this.isoParaffinsMassPercent = value; }
        }

        public double IsoParaffinsVolumePercent
        {
            get { return this.isoParaffinsVolumePercent; }
            set { this.isoParaffinsVolumePercent = value; }
        }

        public double IsoParaffinsMolePercent
        {
            get { return this.isoParaffinsMolePercent; }
            set { this.isoParaffinsMolePercent = value; }
        }

        public double AromaticsMassPercent
        {
            get { return this.aromaticsMassPercent; }
            set { this.aromaticsMassPercent = value; }
        }

        public double AromaticsVolumePercent
        {
            get { return this.aromaticsVolumePercent; }
            set { this.aromaticsVolumePercent = value; }
        }

        public double AromaticsMolePercent
        {
            get { return this.aromaticsMolePercent; }
            set { this.aromaticsMolePercent = value; }
        }

        public double NaphthenesMassPercent
        {
            get { return this.naphthenesMassPercent; }
            set { this.naphthenesMassPercent = value; }
        }

        public double NaphthenesVolumePercent
        {
            get { return this.naphthenesVolumePercent; }
            set { this.naphthenesVolumePercent = value; }
        }

        public double NaphthenesMolePercent
        {
            get { return this.naphthenesMolePercent; }
            set { this.naphthenesMolePercent = value; }
        }

        public double OlefinsMassPercent
        {
            get { return this.olefinsMassPercent; }
            set { this.olefinsMassPercent = value; }
        }

        public double OlefinsVolumePercent
        {
            get { return this.olefinsVolumePercent; }
            set { this.olefinsVolumePercent = value; }
        }

        public double OlefinsMolePercent
        {
            get { return this.olefinsMolePercent; }
            set { this.olefinsMolePercent = value; }
        }

        public double OxygenatesMassPercent
        {
            get { return this.oxygenatesMassPercent; }
            set { this.oxygenatesMassPercent = value; }
        }

        public double OxygenatesVolumePercent
        {
            get { return this.oxygenatesVolumePercent; }
            set { this.oxygenatesVolumePercent = value; }
        }

        public double OxygenatesMolePercent
        {
            get { return this.oxygenatesMolePercent; }
            set { this.oxygenatesMolePercent = value; }
        }

        public double PlusMassPercent
        {
            get { return this.plusMassPercent; }
            set { this.plusMassPercent = value; }
        }

        public double PlusVolumePercent
        {
            get { return this.plusVolumePercent; }
            set { this.plusVolumePercent = value; }
        }

        public double PlusMolePercent
        {
            get { return this.plusMolePercent; }
            set { this.plusMolePercent = value; }
        }

        public double UnknownsMassPercent
        {
            get { return this.unknownsMassPercent; }
            set { this.unknownsMassPercent = value; }
        }

        public double UnknownsVolumePercent
        {
            get { return this.unknownsVolumePercent; }
            set { this.unknownsVolumePercent = value; }
        }

        public double UnknownsMolePercent
        {
            get { return this.unknownsMolePercent; }
            set { this.unknownsMolePercent = value; }
        }

        /// <summary>
        /// The totals are filled only in CalculateResults. They are not kept in step with later
        /// changes made through the setters.
        /// </summary>
        public double TotalMassPercent
        {
            get { return this.totalMassPercent; }
            set { this.totalMassPercent = value; }
        }

        public double TotalVolumePercent
        {
            get { return this.totalVolumePercent; }
            set { this.totalVolumePercent = value; }
        }

        public double TotalMolePercent
        {
            get { return this.totalMolePercent; }
            set { this.totalMolePercent = value; }
        }

        public string PlusComponentName
        {
            get { return this.plusComponentName; }
            set { this.plusComponentName = value; }
        }

        /// <summary>
        /// Private wrapper around the field. CalculateResults and the three summing methods read
        /// this property, so all of them see the value the constructor stored.
        /// </summary>
        private bool _spectrallyIdentified
        {
            get { return this.spectrallyIdentified; }
            set { this.spectrallyIdentified = value; }
        }

        /// <summary>
        /// The parameter is not read; the method uses _spectrallyIdentified instead. There are 21
        /// GetRoundedValue calls, and each one runs BZ, which filters all of S.ComponentResults
        /// again. The plus values and the totals must be set after the group values, because the
        /// totals add the properties that were already assigned.
        /// </summary>
        private void CalculateResults(bool spectrallyIdentified)
        {
            this.ParaffinsMassPercent = this.GetRoundedValue(VD.EI.V, VD.LI.Z);
            this.ParaffinsVolumePercent = this.GetRoundedValue(VD.EI.V, VD.LI.E);
            this.ParaffinsMolePercent = this.GetRoundedValue(VD.EI.V, VD.LI.L);
            this.IsoParaffinsMassPercent = this.GetRoundedValue(VD.EI.Z, VD.LI.Z);
            this.IsoParaffinsVolumePercent = this.GetRoundedValue(VD.EI.Z, VD.LI.E);
            this.IsoParaffinsMolePercent = this.GetRoundedValue(VD.EI.Z, VD.LI.L);
            this.AromaticsMassPercent = this.GetRoundedValue(VD.EI.E, VD.LI.Z);
            this.AromaticsVolumePercent = this.GetRoundedValue(VD.EI.E, VD.LI.E);
            this.AromaticsMolePercent = this.GetRoundedValue(VD.EI.E, VD.LI.L);
            this.NaphthenesMassPercent = this.GetRoundedValue(VD.EI.L, VD.LI.Z);
            this.NaphthenesVolumePercent = this.GetRoundedValue(VD.EI.L, VD.LI.E);
            this.NaphthenesMolePercent = this.GetRoundedValue(VD.EI.L, VD.LI.L);
            this.OlefinsMassPercent = this.GetRoundedValue(VD.EI.B, VD.LI.Z);
            this.OlefinsVolumePercent = this.GetRoundedValue(VD.EI.B, VD.LI.E);
            this.OlefinsMolePercent = this.GetRoundedValue(VD.EI.B, VD.LI.L);
            this.OxygenatesMassPercent = this.GetRoundedValue(VD.EI.T, VD.LI.Z);
            this.OxygenatesVolumePercent = this.GetRoundedValue(VD.EI.T, VD.LI.E);
            this.OxygenatesMolePercent = this.GetRoundedValue(VD.EI.T, VD.LI.L);
            this.PlusComponentName = S.OutliersReportingName;
            // The flag, as 1 or 0, is compared against GC.T(2120). When they match, the plus
            // values get the constants GC.I(2124), GC.I(2132) and GC.I(2140).
            if ((this._spectrallyIdentified ? 1 : 0) == GC.T(2120))
            {
                this.PlusMassPercent = GC.I(2124);
                this.PlusVolumePercent = GC.I(2132);
                this.PlusMolePercent = GC.I(2140);
            }
            // If the flag is true, this block always runs after the check above. Its values
            // replace anything the first block set.
            if (this._spectrallyIdentified)
            {
                double massPercent;
                double volumePercent;
                double molePercent;
                // These are the defaults. They are used unless the ZK.LE check below matches.
                massPercent = GC.I(2148);
                volumePercent = GC.I(2156);
                molePercent = GC.I(2164);
                // When ZK.LE, as 1 or 0, equals GC.T(2172), the plus figures come from S.RE, S.DE
                // and S.KE for mass, volume and mole. These values are not rounded to ID.A() here,
                // unlike the group values.
                if ((ZK.LE ? 1 : 0) == GC.T(2172))
                {
                    massPercent = S.RE();
                    volumePercent = S.DE();
                    molePercent = S.KE();
                }
                this.PlusMassPercent = massPercent;
                this.PlusVolumePercent = volumePercent;
                this.PlusMolePercent = molePercent;
            }
            // The switch in BZ has no case for VD.EI.D. Unless the first check in BZ catches it,
            // each of these three calls ends at the final return GC.I(2392), rounded.
            this.UnknownsMassPercent = this.GetRoundedValue(VD.EI.D, VD.LI.Z);
            this.UnknownsVolumePercent = this.GetRoundedValue(VD.EI.D, VD.LI.E);
            this.UnknownsMolePercent = this.GetRoundedValue(VD.EI.D, VD.LI.L);
            // This is a plain addition of the eight stored mass values and is not rounded again.
            // Even when each term has two decimals, the double sum can end in binary residue, such
            // as 99.99999999999999 instead of 100.
            this.TotalMassPercent = this.ParaffinsMassPercent + this.IsoParaffinsMassPercent + this.AromaticsMassPercent + this.NaphthenesMassPercent + this.OlefinsMassPercent + this.OxygenatesMassPercent + this.PlusMassPercent + this.UnknownsMassPercent;
            this.TotalVolumePercent = this.ParaffinsVolumePercent + this.IsoParaffinsVolumePercent + this.AromaticsVolumePercent + this.NaphthenesVolumePercent + this.OlefinsVolumePercent + this.OxygenatesVolumePercent + this.PlusVolumePercent + this.UnknownsVolumePercent;
            this.TotalMolePercent = this.ParaffinsMolePercent + this.IsoParaffinsMolePercent + this.AromaticsMolePercent + this.NaphthenesMolePercent + this.OlefinsMolePercent + this.OxygenatesMolePercent + this.PlusMolePercent + this.UnknownsMolePercent;
            return;
        }

        /// <summary>
        /// Reads the decimal count from ID.A() here and again inside BZ. Both reads must give the
        /// same value or the two rounding passes will disagree.
        /// </summary>
        private double GetRoundedValue(VD.EI group, VD.LI basis)
        {
            int decimals;
            decimals = ID.A();
            // IZ, RZ and DZ have already rounded their result to the same decimals, so this second
            // rounding leaves those values as they are. Math.Round throws for a decimal count
            // below 0 or above 15, and the clamp in IZ, RZ and DZ does not apply to this call.
            return Math.Round(this.BZ(group, basis), decimals);
        }

        /// <summary>
        /// Returns one group's percentage on one basis. It checks for an excluded group, a null
        /// list and an empty list before doing any filtering. A group value is chosen by the
        /// switch, and a basis by comparing (int)basis against three GC.T keys in each case. This
        /// method is public and unrounded apart from the summing methods' own rounding.
        /// </summary>
        public double BZ(VD.EI group, VD.LI basis)
        {
            // A group whose int value equals GC.T(2200) returns GC.I(2204) without reading
            // S.ComponentResults.
            if ((int)group == GC.T(2200))
            {
                return GC.I(2204);
            }
            else if (S.ComponentResults == null)
            {
                // A null list and an empty list each return a constant, so IZ, RZ and DZ never see
                // these cases from this path.
                return GC.I(2212);
            }
            else if (S.ComponentResults.Count == GC.T(2220))
            {
                return GC.I(2224);
            }
            // The decimal count is passed through unchanged. Each summing method clamps it against
            // its own GC.T keys.
            int decimals;
            decimals = ID.A();
            // Each case builds a fresh list with ToList. A component whose Group passes more than
            // one ComponentInfo test is counted in each of those groups.
            switch (group)
            {
                case VD.EI.V:
                    List<BasicComponentResult> paraffins;
                    // Each case picks components whose Group passes one ComponentInfo test and then sends the
                    // list to IZ for mass, RZ for volume or DZ for mole. The three basis checks in
                    // each case use different GC.T keys, so their values must stay in step with
                    // VD.LI.
                    paraffins = S.ComponentResults.Where(delegate(BasicComponentResult component)
                    {
                        return ComponentInfo.AZ(component.Group);
                    }).ToList();
                    if ((int)basis == GC.T(2232))
                    {
                        return this.IZ(paraffins, decimals);
                    }
                    else if ((int)basis == GC.T(2236))
                    {
                        return this.RZ(paraffins, decimals);
                    }
                    else if ((int)basis == GC.T(2240))
                    {
                        return this.DZ(paraffins, decimals);
                    }
                    else
                    {
                        // Reached when basis matches none of the three keys for this group, which
                        // happens if a VD.LI value exists outside the three handled ones.
                        return GC.I(2244);
                    }
                // Same pattern as the case above, filtered by ComponentInfo.SZ and using keys 2252
                // to 2260.
                case VD.EI.Z:
                    List<BasicComponentResult> isoParaffins;
                    isoParaffins = S.ComponentResults.Where(delegate(BasicComponentResult component)
                    {
                        return ComponentInfo.SZ(component.Group);
                    }).ToList();
                    if ((int)basis == GC.T(2252))
                    {
                        return this.IZ(isoParaffins, decimals);
                    }
                    else if ((int)basis == GC.T(2256))
                    {
                        return this.RZ(isoParaffins, decimals);
                    }
                    else if ((int)basis == GC.T(2260))
                    {
                        return this.DZ(isoParaffins, decimals);
                    }
                    else
                    {
                        return GC.I(2264);
                    }
                case VD.EI.E:
                    List<BasicComponentResult> aromatics;
                    aromatics = S.ComponentResults.Where(delegate(BasicComponentResult component)
                    {
                        return ComponentInfo.PZ(component.Group);
                    }).ToList();
                    if ((int)basis == GC.T(2272))
                    {
                        return this.IZ(aromatics, decimals);
                    }
                    else if ((int)basis == GC.T(2276))
                    {
                        return this.RZ(aromatics, decimals);
                    }
                    else if ((int)basis == GC.T(2280))
                    {
                        return this.DZ(aromatics, decimals);
                    }
                    else
                    {
                        return GC.I(2284);
                    }
                case VD.EI.B:
                    List<BasicComponentResult> olefins;
                    olefins = S.ComponentResults.Where(delegate(BasicComponentResult component)
                    {
                        return ComponentInfo.EE(component.Group);
                    }).ToList();
                    if ((int)basis == GC.T(2292))
                    {
                        return this.IZ(olefins, decimals);
                    }
                    else if ((int)basis == GC.T(2296))
                    {
                        return this.RZ(olefins, decimals);
                    }
                    else if ((int)basis == GC.T(2300))
                    {
                        return this.DZ(olefins, decimals);
                    }
                    else
                    {
                        return GC.I(2304);
                    }
                case VD.EI.T:
                    List<BasicComponentResult> oxygenates;
                    oxygenates = S.ComponentResults.Where(delegate(BasicComponentResult component)
                    {
                        return ComponentInfo.VE(component.Group);
                    }).ToList();
                    if ((int)basis == GC.T(2312))
                    {
                        return this.IZ(oxygenates, decimals);
                    }
                    else if ((int)basis == GC.T(2316))
                    {
                        return this.RZ(oxygenates, decimals);
                    }
                    else if ((int)basis == GC.T(2320))
                    {
                        return this.DZ(oxygenates, decimals);
                    }
                    else
                    {
                        return GC.I(2324);
                    }
                case VD.EI.L:
                    List<BasicComponentResult> naphthenes;
                    naphthenes = S.ComponentResults.Where(delegate(BasicComponentResult component)
                    {
                        return ComponentInfo.ZE(component.Group);
                    }).ToList();
                    if ((int)basis == GC.T(2332))
                    {
                        return this.IZ(naphthenes, decimals);
                    }
                    else if ((int)basis == GC.T(2336))
                    {
                        return this.RZ(naphthenes, decimals);
                    }
                    else if ((int)basis == GC.T(2340))
                    {
                        return this.DZ(naphthenes, decimals);
                    }
                    else
                    {
                        return GC.I(2344);
                    }
                // CalculateResults never requests VD.EI.I or VD.EI.R. These two cases are reached
                // only through direct calls to the public BZ.
                case VD.EI.I:
                    List<BasicComponentResult> otherComponents;
                    otherComponents = S.ComponentResults.Where(delegate(BasicComponentResult component)
                    {
                        return ComponentInfo.TE(component.Group);
                    }).ToList();
                    if ((int)basis == GC.T(2352))
                    {
                        return this.IZ(otherComponents, decimals);
                    }
                    else if ((int)basis == GC.T(2356))
                    {
                        return this.RZ(otherComponents, decimals);
                    }
                    else if ((int)basis == GC.T(2360))
                    {
                        return this.DZ(otherComponents, decimals);
                    }
                    else
                    {
                        return GC.I(2364);
                    }
                case VD.EI.R:
                    List<BasicComponentResult> remainingComponents;
                    remainingComponents = S.ComponentResults.Where(delegate(BasicComponentResult component)
                    {
                        return ComponentInfo.LE(component.Group);
                    }).ToList();
                    if ((int)basis == GC.T(2372))
                    {
                        return this.IZ(remainingComponents, decimals);
                    }
                    else if ((int)basis == GC.T(2376))
                    {
                        return this.RZ(remainingComponents, decimals);
                    }
                    else if ((int)basis == GC.T(2380))
                    {
                        return this.DZ(remainingComponents, decimals);
                    }
                    else
                    {
                        return GC.I(2384);
                    }
            }
            // Any group value without a case above ends here.
            return GC.I(2392);
        }

        /// <summary>
        /// Sums the MassPercent of the given components. Each term is rounded half away from zero
        /// before it is added, and the sum is then rounded with the default Math.Round. For
        /// example, with 2 decimals, 0.125 and 0.375 become 0.13 and 0.38, giving 0.51. Rounding
        /// the sum 0.5 directly would give 0.50.
        /// </summary>
        public double IZ(List<BasicComponentResult> components, int decimals)
        {
            // Null and empty lists return constants before the decimal clamp, so those results do
            // not depend on decimals.
            if (components == null)
            {
                return GC.I(2400);
            }
            else if (components.Count == GC.T(2408))
            {
                return GC.I(2412);
            }
            // A decimal count below GC.T(2420) is replaced by GC.T(2424) before any Math.Round
            // call. Counts above 15 are not changed here.
            if (decimals < GC.T(2420))
            {
                decimals = GC.T(2424);
            }
            double sum;
            sum = GC.I(2428);
            foreach (BasicComponentResult component in components)
            {
                // NaN entries are skipped, so a component with no mass value adds nothing instead
                // of making the whole sum NaN.
                if (double.IsNaN(component.MassPercent))
                {
                    continue;
                }
                else if ((component.IsSpectrallyVerified == this._spectrallyIdentified ? 1 : 0) == GC.T(2436))
                {
                    // The component's IsSpectrallyVerified, compared with this object's flag,
                    // gives 1 or 0. Components whose result equals GC.T(2436) are left out, so the
                    // flag given to the constructor decides which components count.
                    continue;
                }
                double rounded;
                // Rounding each term first means the sum is built from the values as they would be
                // shown, not from the raw doubles.
                rounded = Math.Round(component.MassPercent, decimals, MidpointRounding.AwayFromZero);
                sum = sum + rounded;
            }
            // A sum equal to GC.I(2444) is swapped for GC.I(2452). This also covers the case where
            // every component was skipped and the sum stayed at its GC.I(2428) start.
            if (sum == GC.I(2444))
            {
                return GC.I(2452);
            }
            // This rounding uses banker's rounding (to even). It cleans up binary residue from
            // adding the already-rounded terms.
            return Math.Round(sum, decimals);
        }

        /// <summary>
        /// Does the same as IZ, but over VolumePercent and with its own GC.T and GC.I keys. A
        /// change to the filtering or rounding rules must be made in IZ, RZ and DZ alike.
        /// </summary>
        public double RZ(List<BasicComponentResult> components, int decimals)
        {
            if (components == null)
            {
                return GC.I(2460);
            }
            else if (components.Count == GC.T(2468))
            {
                return GC.I(2472);
            }
            if (decimals < GC.T(2480))
            {
                decimals = GC.T(2484);
            }
            double sum;
            sum = GC.I(2488);
            foreach (BasicComponentResult component in components)
            {
                if (double.IsNaN(component.VolumePercent))
                {
                    continue;
                }
                else if ((component.IsSpectrallyVerified == this._spectrallyIdentified ? 1 : 0) == GC.T(2496))
                {
                    continue;
                }
                double rounded;
                rounded = Math.Round(component.VolumePercent, decimals, MidpointRounding.AwayFromZero);
                sum = sum + rounded;
            }
            if (sum == GC.I(2504))
            {
                return GC.I(2512);
            }
            return Math.Round(sum, decimals);
        }

        /// <summary>
        /// Does the same as IZ, but over MolePercent and with keys 2520 to 2572.
        /// </summary>
        public double DZ(List<BasicComponentResult> components, int decimals)
        {
            if (components == null)
            {
                return GC.I(2520);
            }
            else if (components.Count == GC.T(2528))
            {
                return GC.I(2532);
            }
            if (decimals < GC.T(2540))
            {
                decimals = GC.T(2544);
            }
            double sum;
            sum = GC.I(2548);
            foreach (BasicComponentResult component in components)
            {
                if (double.IsNaN(component.MolePercent))
                {
                    continue;
                }
                else if ((component.IsSpectrallyVerified == this._spectrallyIdentified ? 1 : 0) == GC.T(2556))
                {
                    continue;
                }
                double rounded;
                rounded = Math.Round(component.MolePercent, decimals, MidpointRounding.AwayFromZero);
                sum = sum + rounded;
            }
            if (sum == GC.I(2564))
            {
                return GC.I(2572);
            }
            // The result has the decimals that apply after the clamp, which may differ from the
            // value ID.A() returned to BZ.
            return Math.Round(sum, decimals);
        }
    }
}
