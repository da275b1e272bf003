/*
 * Builds a one-time snapshot of group-type totals. The constructor asks TC.C for the mass, volume
 * and mole percent of each of eight categories, rounds each value to the digit count from ID.A,
 * and then adds the rounded values into three totals. Because all of this runs once in the
 * constructor, the values reflect what TC.C returns at that moment and do not refresh later.
 * Callers can still overwrite any value through the public setters. The plus category also takes
 * its display name from CD.FU.
 */
using System;
using A;

namespace DragonIIDHA.Reporting
{
    public sealed class GroupTypeTotals
    {
        public GroupTypeTotals()
        {
            // Runs before any property can be read, so a new instance is already filled; any
            // exception from TC.C, ID.A or CD.FU propagates out of the constructor.
            INITIALIZE();
        }

        // Properties
        public Double ParaffinsMassPercent { get; set; }
        /// <summary>
        /// Each category has a mass, volume and mole value, each read with the same category and a
        /// different VD.LI basis.
        /// </summary>
        public Double ParaffinsVolumePercent { get; set; }
        public Double ParaffinsMolePercent { get; set; }

        public Double IsoParaffinsMassPercent { get; set; }
        public Double IsoParaffinsVolumePercent { get; set; }
        public Double IsoParaffinsMolePercent { get; set; }

        public Double AromaticsMassPercent { get; set; }
        public Double AromaticsVolumePercent { get; set; }
        public Double AromaticsMolePercent { get; set; }

        public Double NaphthenesMassPercent { get; set; }
        public Double NaphthenesVolumePercent { get; set; }
        public Double NaphthenesMolePercent { get; set; }

        public Double OlefinsMassPercent { get; set; }
        public Double OlefinsVolumePercent { get; set; }
        public Double OlefinsMolePercent { get; set; }

        public Double OxygenatesMassPercent { get; set; }
        public Double OxygenatesVolumePercent { get; set; }
        public Double OxygenatesMolePercent { get; set; }

        /// <summary>
        /// These are the plus category's percents; its component name is kept separately in
        /// PlusComponentName.
        /// </summary>
        public Double PlusMassPercent { get; set; }
        public Double PlusVolumePercent { get; set; }
        public Double PlusMolePercent { get; set; }

        public Double UnknownsMassPercent { get; set; }
        public Double UnknownsVolumePercent { get; set; }
        public Double UnknownsMolePercent { get; set; }

        /// <summary>
        /// Each total is the sum of the eight already rounded category values, covering unknowns
        /// and the plus category as well.
        /// </summary>
        public Double TotalMassPercent { get; set; }
        public Double TotalVolumePercent { get; set; }
        public Double TotalMolePercent { get; set; }

        public String PlusComponentName { get; set; }

        // Methods
        private void INITIALIZE()
        {
            ParaffinsMassPercent = GetRoundedPercent(VD.EI.LIGHTPARAFFINCOMPCATEGORY, VD.LI.MASS);
            ParaffinsVolumePercent = GetRoundedPercent(VD.EI.LIGHTPARAFFINCOMPCATEGORY, VD.LI.VOLUME);
            ParaffinsMolePercent = GetRoundedPercent(VD.EI.LIGHTPARAFFINCOMPCATEGORY, VD.LI.MOLE);

            IsoParaffinsMassPercent = GetRoundedPercent(VD.EI.LIGHTISOPARAFFINCOMPCATEGORY, VD.LI.MASS);
            IsoParaffinsVolumePercent = GetRoundedPercent(VD.EI.LIGHTISOPARAFFINCOMPCATEGORY, VD.LI.VOLUME);
            IsoParaffinsMolePercent = GetRoundedPercent(VD.EI.LIGHTISOPARAFFINCOMPCATEGORY, VD.LI.MOLE);

            AromaticsMassPercent = GetRoundedPercent(VD.EI.LIGHTAROMATICCOMPCATEGORY, VD.LI.MASS);
            AromaticsVolumePercent = GetRoundedPercent(VD.EI.LIGHTAROMATICCOMPCATEGORY, VD.LI.VOLUME);
            AromaticsMolePercent = GetRoundedPercent(VD.EI.LIGHTAROMATICCOMPCATEGORY, VD.LI.MOLE);

            NaphthenesMassPercent = GetRoundedPercent(VD.EI.LIGHTNAPHTHENECOMPCATEGORY, VD.LI.MASS);
            NaphthenesVolumePercent = GetRoundedPercent(VD.EI.LIGHTNAPHTHENECOMPCATEGORY, VD.LI.VOLUME);
            NaphthenesMolePercent = GetRoundedPercent(VD.EI.LIGHTNAPHTHENECOMPCATEGORY, VD.LI.MOLE);

            OlefinsMassPercent = GetRoundedPercent(VD.EI.LIGHTOLEFINCOMPCATEGORY, VD.LI.MASS);
            OlefinsVolumePercent = GetRoundedPercent(VD.EI.LIGHTOLEFINCOMPCATEGORY, VD.LI.VOLUME);
            OlefinsMolePercent = GetRoundedPercent(VD.EI.LIGHTOLEFINCOMPCATEGORY, VD.LI.MOLE);

            OxygenatesMassPercent = GetRoundedPercent(VD.EI.LIGHTOXYGENATECOMPCATEGORY, VD.LI.MASS);
            OxygenatesVolumePercent = GetRoundedPercent(VD.EI.LIGHTOXYGENATECOMPCATEGORY, VD.LI.VOLUME);
            OxygenatesMolePercent = GetRoundedPercent(VD.EI.LIGHTOXYGENATECOMPCATEGORY, VD.LI.MOLE);

            // The name and the percents of the plus category come from separate calls, CD.FU and
            // TC.C.
            PlusComponentName = CD.FU();
            PlusMassPercent = GetRoundedPercent(VD.EI.PLUSCOMPONENTASCATEGORY, VD.LI.MASS);
            PlusVolumePercent = GetRoundedPercent(VD.EI.PLUSCOMPONENTASCATEGORY, VD.LI.VOLUME);
            PlusMolePercent = GetRoundedPercent(VD.EI.PLUSCOMPONENTASCATEGORY, VD.LI.MOLE);

            UnknownsMassPercent = GetRoundedPercent(VD.EI.LIGHTUNKNOWNCATEGORY, VD.LI.MASS);
            UnknownsVolumePercent = GetRoundedPercent(VD.EI.LIGHTUNKNOWNCATEGORY, VD.LI.VOLUME);
            UnknownsMolePercent = GetRoundedPercent(VD.EI.LIGHTUNKNOWNCATEGORY, VD.LI.MOLE);

            // Rounded values are summed, so a total can differ from the rounded sum of the raw
            // values. For example, with two digits, 33.333, 33.333 and 33.334 each round to 33.33
            // and the total is 99.99, not 100.00. The sum is not rounded again, so floating-point
            // addition can leave extra trailing digits.
            TotalMassPercent = ParaffinsMassPercent + IsoParaffinsMassPercent +
                               AromaticsMassPercent + NaphthenesMassPercent +
                               OlefinsMassPercent + OxygenatesMassPercent +
                               PlusMassPercent + UnknownsMassPercent;

            TotalVolumePercent = ParaffinsVolumePercent + IsoParaffinsVolumePercent +
                                 AromaticsVolumePercent + NaphthenesVolumePercent +
                                 OlefinsVolumePercent + OxygenatesVolumePercent +
                                 PlusVolumePercent + UnknownsVolumePercent;

            TotalMolePercent = ParaffinsMolePercent + IsoParaffinsMolePercent +
                               AromaticsMolePercent + NaphthenesMolePercent +
                               OlefinsMolePercent + OxygenatesMolePercent +
                               PlusMolePercent + UnknownsMolePercent;
        }

        /// <summary>
        /// Rounds TC.C's value for category p on basis q to ID.A() places, calling ID.A on every
        /// use. Math.Round throws if that count is outside 0 to 15, and by default it rounds
        /// midpoints to even, so 0.125 at two digits gives 0.12.
        /// </summary>
        private static Double GetRoundedPercent(VD.EI p, VD.LI q)
        {
            Int32 i = ID.A();
            return Math.Round(TC.C(p, q), i);
        }
    }
}
