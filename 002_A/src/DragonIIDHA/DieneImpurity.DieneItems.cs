using System.Collections.Generic;
using DragonIIDHA.Reporting;

namespace DragonIIDHA
{
    public sealed partial class DieneImpurity
    {
        /// <summary>
        /// One item per result whose component is a diene, named so by its "-diene" ending
        /// (butadiene, pentadiene, cyclopentadiene…) or isoprene, in result order. Null when there
        /// is none.
        /// </summary>
        private static List<DieneItem> GenerateDienes(List<BasicComponentResult> results)
        {
            List<DieneItem> dienes = new List<DieneItem>();
            foreach (BasicComponentResult result in results)
            {
                if (result == null || string.IsNullOrEmpty(result.Name)) continue;
                string name = result.Name.ToUpperInvariant();
                if (!name.Contains("DIENE") && !name.Contains("ISOPRENE")) continue;
                DieneItem item = new DieneItem();
                item.ComponentName = result.Name;
                item.Group = result.Group;
                item.RT = result.RetentionTime;
                item.RI = result.RI;
                item.Area = result.Area;
                item.MassPercent = result.MassPercent;
                item.VolumePercent = result.VolumePercent;
                item.MolePercent = result.MolePercent;
                dienes.Add(item);
            }
            if (dienes.Count == 0) return null;
            return dienes;
        }
    }
}
