/*
 * COM-visible contract for a grouped ID range: int IDStart and IDEnd bounds plus an IDGroup
 * string, with no check that IDStart is at most IDEnd.
 */
using System.Runtime.InteropServices;

namespace MELNETEC
{
    [ComVisible(true)]
    [Guid("2E243911-920D-4A0B-8117-E4969A41EF64")]
    public interface IIDRangeItem
    {

        //Fields
        int IDEnd
        {
            get;
            set;
        }

        int IDStart
        {
            get;
            set;
        }

        string IDGroup
        {
            get;
            set;
        }
    }
}
