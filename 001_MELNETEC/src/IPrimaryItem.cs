/*
 * COM-visible contract for a reference entry: a name, retention time, percent window and FoundBy
 * string, plus a parallel Secondary_ set of name, retention time, relative retention time and
 * percent window.
 */
using System.Runtime.InteropServices;

namespace MELNETEC
{
    [ComVisible(true)]
    [Guid("F9851999-4E3F-460F-AE3E-D76B862E7FEA")]
    public interface IPrimaryItem
    {
        string FoundBy
        {
            get;
            set;
        }

        string Name
        {
            get;
            set;
        }

        double Percent_Window
        {
            get;
            set;
        }

        double Retention_Time
        {
            get;
            set;
        }

        string Secondary_Name
        {
            get;
            set;
        }

        double Secondary_Percent_Window
        {
            get;
            set;
        }

        double Secondary_Relative_Retention_Time
        {
            get;
            set;
        }

        /// <summary>
        /// Spelled with a lowercase t, unlike Retention_Time, so C# callers must use this exact
        /// casing.
        /// </summary>
        double Secondary_Retention_time
        {
            get;
            set;
        }
    }
}
