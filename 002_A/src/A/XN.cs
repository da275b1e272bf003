/*
 * Holds a formula's name, its expression text and a numeric result.
 */
namespace A {
    public sealed class XN {
        public string FormulaName { get; set; }

        public string Expression { get; set; }

        public double Result { get; set; }
    }
}
