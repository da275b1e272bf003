namespace A
{
    /// <summary>
    /// The prefix of carbon-number labels and groups ("C7").
    /// </summary>
    public static class CarbonNumberLabel
    {
        public const string CarbonNumber = "C";
    }
}
