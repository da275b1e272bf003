/*
 * COM-visible contract for one peak: retention and boundary times, size measures and several
 * percents, three ComponentItem slots, a Name and an NLock flag. All of these are read-write and
 * none is checked at this level.
 */
using System.Runtime.InteropServices;

namespace MELNETEC
{
    [ComVisible(true)]
    [Guid("0C3FF00D-BC59-4198-A2BF-FD4AF5165D58")]
    public interface IPeakItem
    {

        //Fields
        ComponentItem Component
        {
            get;
            set;
        }

        /// <summary>
        /// Component, Component2 and Component3 expose the concrete ComponentItem class rather than
        /// an interface, so COM clients see that class's own surface, and any of the three may be
        /// left null.
        /// </summary>
        ComponentItem Component2
        {
            get;
            set;
        }

        ComponentItem Component3
        {
            get;
            set;
        }
        double Amount
        {
            get;
            set;
        }

        double Area
        {
            get;
            set;
        }

        /// <summary>
        /// AreaPercent, HeightPercent and the DHA mol, volume and weight percents are independent
        /// setters; nothing here makes them total 100 across peaks.
        /// </summary>
        double AreaPercent
        {
            get;
            set;
        }

        double Asymmetry
        {
            get;
            set;
        }

        double Base
        {
            get;
            set;
        }

        double DHAMolPercent
        {
            get;
            set;
        }

        double DHAVolumePercent
        {
            get;
            set;
        }

        double DHAWeightPercent
        {
            get;
            set;
        }

        double Efficiency
        {
            get;
            set;
        }

        double Height
        {
            get;
            set;
        }

        double HeightPercent
        {
            get;
            set;
        }

        double Mass_On_Column
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        bool NLock
        {
            get;
            set;
        }

        /// <summary>
        /// The contract does not require PeakStart to be at or below Time, or Time to be at or
        /// below PeakEnd.
        /// </summary>
        double PeakEnd
        {
            get;
            set;
        }

        double PeakStart
        {
            get;
            set;
        }

        double Time
        {
            get;
            set;
        }

        double Volume
        {
            get;
            set;
        }

        double Width
        {
            get;
            set;
        }

        double Window
        {
            get;
            set;
        }
    }
}
