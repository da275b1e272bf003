/*
 * COM-visible contract for a named peak entry with a target index, an index range, min and max
 * values and an int SType, all read-write.
 */
using System.Runtime.InteropServices;

namespace MELNETEC
{
    [ComVisible(true)]
    [Guid("254BF37F-1CE2-4C6C-9B82-03C47EEB3187")]
    public interface IMajorPeakItem
    {

        //Fields
        double IndexRange
        {
            get;
            set;
        }

        /// <summary>
        /// MaxValue and MinValue are set independently; no ordering between them is enforced here.
        /// </summary>
        double MaxValue
        {
            get;
            set;
        }

        double MinValue
        {
            get;
            set;
        }

        double TargetIndex
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        int SType
        {
            get;
            set;
        }
    }
}
