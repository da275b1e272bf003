namespace A
{
    /// <summary>
    /// The prefix of carbon-number labels and groups ("C7").
    /// </summary>
    public static class CArbonNUMb
    {
        public const string CarbonNumber = "C";
    }
}
