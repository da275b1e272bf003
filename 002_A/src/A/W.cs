namespace A
{
    /// <summary>
    /// A carbon-number component entry: ComponentInfo.DZ builds a component from it for group "C" plus the
    /// carbon number.
    /// </summary>
    public sealed class W
    {
        public int CarbonNumber { get; set; }

        public string ComponentName { get; set; }
    }
}
