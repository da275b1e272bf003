using System;
using System.Collections.Generic;

namespace A
{
    public sealed partial class JN
    {
        /// <summary>
        /// Fills the multi-ring aromatics mass and volume from the results (the "multi-ring
        /// aromatics" rows of XL's reports): the components of two or more aromatic rings, whose
        /// double bond equivalent is at least 7 (naphthalene). Rounded to 2 places, as the other
        /// blend values here are.
        /// </summary>
        private void L(List<BasicComponentResult> test)
        {
            this.E = 0.0d;
            this.T = 0.0d;
            foreach (BasicComponentResult t in test)
            {
                if (t.component == null) continue;
                if (t.component.DBE < 7) continue;
                if (!Double.IsNaN(t.MassPercent)) this.E += t.MassPercent;
                if (!Double.IsNaN(t.VolumePercent)) this.T += t.VolumePercent;
            }
            MultiSubstitutedAromaticsMass = Math.Round(this.E, 2);
            MultiSubstitutedAromaticsVolume = Math.Round(this.T, 2);
        }
    }
}
