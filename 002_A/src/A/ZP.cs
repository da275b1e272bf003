namespace A
{
    /// <summary>
    /// A run mode that ID compares ML.V with.
    /// </summary>
    public enum ZP
    {
        SimulationObserver
    }
}
