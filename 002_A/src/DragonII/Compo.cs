namespace DragonII
{
    /// <summary>
    /// One history record. The History grid generates its columns from these public properties
    /// and then looks them up by name, so the names must stay as they are.
    /// </summary>
    public sealed class Compo
    {
        public string IDData { get; set; }

        public string Variable { get; set; }

        public string Value { get; set; }

        public double VNU { get; set; }

        public double VNUFactor { get; set; }

        public double CriticalTemperatureK { get; set; }

        public double CriticalPressurePsi { get; set; }

        public double DiameterMole { get; set; }

        public double DensityOilAt60 { get; set; }
    }
}
