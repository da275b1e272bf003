namespace A
{
    public sealed partial class CL
    {
        /// <summary>
        /// The number format of the value XT shows before it takes a component's row.
        /// </summary>
        public static string B { get { return "0.000"; } }
    }
}
