using System;
using System.Collections.Generic;

namespace A {
    public sealed partial class CalculatedOctane {
        /// <summary>
        /// The last step of the constructor: each row adds its mass share times its blending
        /// octane numbers when the component is in the reference list, else times its group's
        /// average for its carbon number; RON and MON are the intercept and average sums per 100
        /// of mass, rounded as OctaneNumber rounds them.
        /// </summary>
        private void CZ(List<BasicComponentResult> @as) {
            foreach (BasicComponentResult item in @as) {
                if (double.IsNaN(item.MassPercent) || string.IsNullOrEmpty(item.Group)) {
                    continue;
                }
                int index = -1;
                double ron;
                double mon;
                if (TryFindComponent(item.Name, ref index)) {
                    ron = components[index].BlendRon;
                    mon = components[index].BlendMon;
                }
                else {
                    int carbonNumber = ComponentInfo.UZ(item.Group);
                    ron = GetRonAverage(item.Group, carbonNumber);
                    mon = GetMonAverage(item.Group, carbonNumber);
                }
                if (double.IsNaN(ron) == false) {
                    ronAverageSum = ronAverageSum + (item.MassPercent * ron);
                }
                if (double.IsNaN(mon) == false) {
                    monAverageSum = monAverageSum + (item.MassPercent * mon);
                }
            }
            RON = Math.Round((ronInterceptSum + ronAverageSum) / 100.0, CD.BU());
            MON = Math.Round((monInterceptSum + monAverageSum) / 100.0, CD.BU());
        }
    }
}
