using System;
using System.Globalization;

namespace DragonIIDHA
{
    public static class Conversions
    {
        /// <summary>
        /// True when the text, read in the current culture, is a number with no fractional part;
        /// "3" is whole, "3.5" and "abc" are not.
        /// </summary>
        public static bool IsWholeNumber(string text)
        {
            double value;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)) return false;
            return value == Math.Floor(value);
        }

        public static double CelsiusToFahrenheit(double celsius)
        {
            return celsius * 9.0 / 5.0 + 32.0;
        }
    }
}
