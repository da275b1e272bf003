/*
 * Holds one reported peak's data: name, group, retention values, area, normalized and
 * non-normalized mass, volume and mole percents, accumulated percents, boiling points, CAS and a
 * linked ComponentInfo; it has no logic of its own.
 */
using System;
using A;

namespace DragonIIDHA.Reporting
{
    public class BasicComponentResult
    {
        public BasicComponentResult()
        {
        }

        public String Name { get; set; }
        public String Group { get; set; }
        public Double RetentionTime { get; set; }
        public Double RI { get; set; }
        public Double Area { get; set; }
        public Double MassPercent { get; set; }
        public Double VolumePercent { get; set; }
        public Double MolePercent { get; set; }
        public Double AccumulatedMassPercent { get; set; }
        public Double AccumulatedVolumePercent { get; set; }
        public Double BP_F { get; set; }
        public Double BP_C { get; set; }
        public String CAS { get; set; }
        /// <summary>
        /// IC.S reads MolecularWeight and RelativeDensity through this reference for every result
        /// that passes its group and mass-percent checks, so those results need it set.
        /// </summary>
        public ComponentInfo component { get; set; }
        public String Category { get; set; } = String.Empty;
        public Double NonNormMassPercent { get; set; }
        public Double NonNormVolumePercent { get; set; }
        public Double NonNormMolePercent { get; set; }
        public Boolean Excluded { get; set; }
        public Boolean IsSpectrallyVerified { get; set; }
    }
}
