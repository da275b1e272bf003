/*
 * Derives a filtered list of per-component results that carry oxygen contributions, plus sums over
 * that list. S builds a YieldStructure from three GC.T flags and keeps only components that have a
 * group, are not rejected by CD.HZ, and have a numeric mass percent and molecular weight. A kept
 * component also needs a molecular weight of at most 128.26 and an area of at least CD.MH. S
 * copies each kept component into an IC with rounded percents and computed oxygen percents. Each
 * summing method calls S again, so every call rebuilds the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using A;
using GC = A.GC;

namespace DragonIIDHA.Reporting
{
    public sealed class IC : BasicComponentResult
    {
        public IC()
        {
        }

        public Double OxygenMassPercent { get; set; } = 0.00;
        public Double OxygenVolumePercent { get; set; } = 0.00;
        public Double OxygenMolePercent { get; set; } = 0.00;

        /// <summary>
        /// Returns null when the YieldStructure has no results. If every result is filtered out it
        /// returns an empty list instead, and the sums over it then come to 0.
        /// </summary>
        public static List<IC> S()
        {
            Int32 cs = ID.A();
            YieldStructure tr = new YieldStructure(GC.T(155168) != 0, GC.T(155172) != 0, GC.T(155176) != 0);
            List<BasicComponentResult> nr = tr.ComponentResults;
            if (nr == null) return null;
            if (nr.Count == 0) return null;

            List<IC> pr = new List<IC>();
            Double mr = CD.MH();
            foreach (BasicComponentResult lr in nr)
            {
                // The checks run in order, so lr.component is dereferenced only after the group
                // and mass-percent checks pass.
                if (String.IsNullOrEmpty(lr.Group)) continue;
                if (CD.HZ(lr.Group)) continue;
                if (Double.IsNaN(lr.MassPercent)) continue;
                if (Double.IsNaN(lr.component.MolecularWeight)) continue;
                if (lr.component.MolecularWeight > 128.26) continue;
                if (lr.Area < mr) continue;

                IC or = new IC();
                or.Name = lr.Name;
                or.Group = lr.Group;
                or.RetentionTime = lr.RetentionTime;
                or.RI = lr.RI;
                or.Area = lr.Area;

                or.MassPercent = Math.Round(lr.MassPercent, cs);
                // Scales the already rounded mass percent by GC.I(155200) divided by the molecular
                // weight; for example, a mass percent of 10 with a weight of 50 gives 0.2 times
                // that factor.
                or.OxygenMassPercent = Math.Round(or.MassPercent * GC.I(155200) / lr.component.MolecularWeight, cs);
                or.VolumePercent = Math.Round(lr.VolumePercent, cs);
                // OxygenVolumePercent keeps its 0.00 default when relative density is NaN or not
                // positive, which also avoids a division by zero.
                if (Double.IsNaN(lr.component.RelativeDensity) == false)
                    if (lr.component.RelativeDensity > 0.00)
                        or.OxygenVolumePercent = Math.Round(or.OxygenMassPercent / lr.component.RelativeDensity, cs);

                or.MolePercent = Math.Round(lr.MolePercent, cs);
                // Builds on the rounded oxygen mass percent, so its rounding error carries into
                // this value before it is rounded again.
                or.OxygenMolePercent = Math.Round((or.OxygenMassPercent / lr.component.MolecularWeight) * GC.I(155220), cs);

                pr.Add(or);
            }

            return pr;
        }

        /// <summary>
        /// Rounds the sum of the rounded mass percents again; it returns 0.00 when S gives null and
        /// 1.00 when the sum is NaN.
        /// </summary>
        public static Double P()
        {
            Int32 cs = ID.A();
            List<IC> tr = S();
            if (tr == null) return 0.00;
            Double nr = Math.Round(tr.Sum(c => c.MassPercent), cs);
            if (Double.IsNaN(nr)) return 1.00;
            return nr;
        }

        /// <summary>
        /// Same pattern over oxygen mass percents, and each call pays for a fresh YieldStructure
        /// build inside S.
        /// </summary>
        public static Double M()
        {
            Int32 cs = ID.A();
            List<IC> tr = S();
            if (tr == null) return 0.00;
            Double nr = Math.Round(tr.Sum(c => c.OxygenMassPercent), cs);
            if (Double.IsNaN(nr)) return 1.00;
            return nr;
        }

        /// <summary>
        /// Sums volume percents; unlike the other sums, a NaN result is returned as is.
        /// </summary>
        public static Double VZ()
        {
            Int32 cs = ID.A();
            List<IC> tr = S();
            if (tr == null) return 0.00;
            Double nr = Math.Round(tr.Sum(c => c.VolumePercent), cs);
            return nr;
        }

        /// <summary>
        /// OxygenVolumePercent is 0.00 for components without a usable density, so those components
        /// add nothing to this sum.
        /// </summary>
        public static Double ZZ()
        {
            Int32 cs = ID.A();
            List<IC> tr = S();
            if (tr == null) return 0.00;
            Double nr = Math.Round(tr.Sum(c => c.OxygenVolumePercent), cs);
            if (Double.IsNaN(nr)) return 0.00;
            return nr;
        }

        public static Double EZ()
        {
            Int32 cs = ID.A();
            List<IC> tr = S();
            if (tr == null) return 0.00;
            Double nr = Math.Round(tr.Sum(c => c.MolePercent), cs);
            if (Double.IsNaN(nr)) return 0.00;
            return nr;
        }

        /// <summary>
        /// Sums oxygen mole percents; it returns 0.00 for a null list or a NaN sum.
        /// </summary>
        public static Double TZ()
        {
            Int32 cs = ID.A();
            List<IC> tr = S();
            if (tr == null) return 0.00;
            Double nr = Math.Round(tr.Sum(c => c.OxygenMolePercent), cs);
            if (Double.IsNaN(nr)) return 0.00;
            return nr;
        }
    }
}
