namespace A
{
    public sealed partial class HitFeatureDialog
    {
        /// <summary>
        /// The value XT starts from before it reads a row's value: none.
        /// </summary>
        public static double B { get { return double.NaN; } }
    }
}
