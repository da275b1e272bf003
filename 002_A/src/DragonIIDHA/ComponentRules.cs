using System.Globalization;
using System.Text.RegularExpressions;

namespace DragonIIDHA
{
    /// <summary>
    /// Rules for the rows of the component library editor: which class a component belongs to,
    /// its carbon number, and whether an edited cell holds an acceptable value. The class is worked
    /// out from the component's name, as the library names them (for example "N-C7", "2-methyl
    /// pentane", "c-c5=", "cyclohexane", "toluene", "MTBE").
    /// </summary>
    public static class ComponentRules
    {
        private enum NameClass { None, Paraffin, IsoParaffin, Aromatic, Naphthene, Olefin, Oxygenate }

        private static readonly string[] oxygenateWords = { "MTBE", "ETBE", "TAME", "DIPE", "ETHER", "ALCOHOL" };
        private static readonly string[] aromaticWords = { "BENZ", "TOLUENE", "XYLENE", "CUMENE", "STYRENE", "INDAN", "NAPHTHALENE", "AROM" };

        public static bool IsParaffin(string name) { return Classify(name) == NameClass.Paraffin; }

        public static bool IsIsoParaffin(string name) { return Classify(name) == NameClass.IsoParaffin; }

        public static bool IsAromatic(string name) { return Classify(name) == NameClass.Aromatic; }

        public static bool IsNaphthene(string name) { return Classify(name) == NameClass.Naphthene; }

        public static bool IsOlefin(string name) { return Classify(name) == NameClass.Olefin; }

        public static bool IsOxygenate(string name) { return Classify(name) == NameClass.Oxygenate; }

        /// <summary>
        /// The number after the first "C" that is followed by digits, so "N-C7" and "IC7 Arom RON"
        /// give 7. A name without one gives -1.
        /// </summary>
        public static int GetCarbonNumber(string name)
        {
            if (string.IsNullOrEmpty(name)) return -1;
            Match match = Regex.Match(name, @"C(\d+)", RegexOptions.IgnoreCase);
            int number;
            if (match.Success && int.TryParse(match.Groups[1].Value, out number)) return number;
            return -1;
        }

        public static bool IsValidComponentName(string text) { return !string.IsNullOrWhiteSpace(text); }

        public static bool IsValidAverageRI(string text) { return Number(text) > 0; }

        public static bool IsValidGroup(string text) { return !string.IsNullOrWhiteSpace(text); }

        public static bool IsValidMolecularWeight(string text) { return Number(text) > 0; }

        public static bool IsValidRelativeDensity(string text) { return Number(text) > 0; }

        public static bool IsValidResponseFactor(string text) { return Number(text) > 0; }

        /// <summary>
        /// Boiling points below zero are real (methane boils near -162 C), so any number passes.
        /// </summary>
        public static bool IsValidBoilingPoint(string text) { return !double.IsNaN(Number(text)); }

        // The optional columns below are filled with 0 when cleared, so 0 is accepted.
        public static bool IsValidRVP(string text) { return Number(text) >= 0; }

        public static bool IsValidDBE(string text)
        {
            int value;
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value) && value >= 0;
        }

        public static bool IsValidVP443(string text) { return Number(text) >= 0; }

        public static bool IsValidOctaneNumber(string text) { return Number(text) >= 0; }

        public static bool IsValidPMI(string text) { return Number(text) >= 0; }

        /// <summary>
        /// Text that is not a number gives NaN, which fails every comparison above. The current
        /// culture is used, as the library reader parses with it.
        /// </summary>
        private static double Number(string text)
        {
            double value;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)) return value;
            return double.NaN;
        }

        /// <summary>
        /// One class per name, tested from the most specific wording to the least: normal paraffin
        /// ("C7", "N-C7", "NC7", "n-Heptane"), oxygenate (ethers, alcohols), aromatic, olefin ("-ene", "="),
        /// naphthene ("cyclo-"), and any other alkane ("-ane", "methyl", "iso", "IC7") as an
        /// iso-paraffin. A name matching none of them has no class.
        /// </summary>
        private static NameClass Classify(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return NameClass.None;
            string text = name.Trim().ToUpperInvariant();
            if (Regex.IsMatch(text, @"^N?-?C\d+$|^N-(?!.*CYCLO)[A-Z]+ANE$")) return NameClass.Paraffin;
            if (Contains(text, oxygenateWords) || text.EndsWith("OL") || text == "TBA") return NameClass.Oxygenate;
            if (Contains(text, aromaticWords)) return NameClass.Aromatic;
            if (text.Contains("ENE") || text.Contains("=")) return NameClass.Olefin;
            if (text.Contains("CYCLO") || text.StartsWith("CY")) return NameClass.Naphthene;
            if (Regex.IsMatch(text, @"ANE\b|^I-?C\d+|METHYL|ISO")) return NameClass.IsoParaffin;
            return NameClass.None;
        }

        private static bool Contains(string text, string[] words)
        {
            foreach (string word in words)
            {
                if (text.Contains(word)) return true;
            }
            return false;
        }
    }
}
