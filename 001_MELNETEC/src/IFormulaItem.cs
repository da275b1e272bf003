/*
 * COM-visible contract for a formula entry that exposes only a read-write Name string.
 */
using System.Runtime.InteropServices;

namespace MELNETEC
{
    [ComVisible(true)]
    [Guid("10DF67D5-9380-4d0c-95E4-6AAF142E867F")]
    public interface IFormulaItem
    {

        //Fields
        string Name
        {
            get;
            set;
        }
    }
}
