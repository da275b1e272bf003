using System;
using System.Collections.Generic;
using System.Linq;

namespace DIIDHA
{
    public static class ExpressionTools
    {
        /// <summary>
        /// Longest name first, so that a name which is part of another ("C1" in "C10") is
        /// substituted after it.
        /// </summary>
        public static IOrderedEnumerable<KeyValuePair<string, double>> OrderParameters(Dictionary<string, double> parameters)
        {
            return parameters.OrderByDescending(p => p.Key.Length);
        }

        /// <summary>
        /// True when the whole text is one number in the current culture.
        /// </summary>
        public static bool IsNumeric(string text)
        {
            double value;

            return Double.TryParse(text, out value);
        }
    }
}
