/*
 * Holds one name string that starts as null; the Name property stores and returns whatever is
 * assigned, null or empty included, with no checks.
 */
namespace A
{
    public sealed class NamedItem
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string name = null;

        public NamedItem()
        {
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
    }


}
