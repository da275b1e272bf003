namespace DIIDHA
{
    public static class UserPreferences
    {
        /// <summary>
        /// True when temperatures are shown in °C: the IsCelsius setting of the program's ini.
        /// </summary>
        public static bool IsMetric => Dragon.Settings.CONFIG.TemperatureGradient_Celsius;
    }
}
