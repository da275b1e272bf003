using System.Collections.Generic;
using A;

namespace DragonIIDHA
{
    public sealed partial class YieldStructure
    {
        /// <summary>
        /// The accepted peaks' results. With pip or oxy and a cutoff peak found, the peaks from the
        /// cutoff on are added as one lumped result, whose accumulated percentages continue from
        /// the last row.
        /// </summary>
        private List<BasicComponentResult> BuildComponentResults()
        {
            List<BasicComponentResult> results = AllComponentResults();
            if (results == null) return null;
            if (!(pip || oxy) || indexOfLastIdentifiedPeak < 0) return results;

            BasicComponentResult lumped = UnidentifiedPeaksComponent(results);
            if (lumped == null) return results;
            double accMass = 0;
            double accVol = 0;
            if (results.Count > 0)
            {
                accMass = results[results.Count - 1].AccumulatedMassPercent;
                accVol = results[results.Count - 1].AccumulatedVolumePercent;
            }
            lumped.AccumulatedMassPercent = accMass + lumped.MassPercent;
            lumped.AccumulatedVolumePercent = accVol + lumped.VolumePercent;
            results.Add(lumped);
            return results;
        }

        /// <summary>
        /// Copies the name, group and component of the override that stands for the peak.
        /// </summary>
        private static void ApplyOverride(PeakOverrideList overrides, BasicComponentResult result, Peak peak)
        {
            Peak item = overrides.Overrides.Find(entry => entry.RetentionTime == peak.RetentionTime);
            if (item == null) return;
            result.Name = item.Name;
            result.Group = item.Group;
            result.component = item.component;
        }
    }
}
