/*
 * Exposes five static boolean flags backed by string entries: each getter takes a path from ID.LZ,
 * asks OK.T for the entry under the shared section and a key named after a Setting member, then
 * maps the answer to one of three GC.T-derived bools. Each setter hands one of two marker strings
 * to OK.E under the same path, section and key form. Nothing is cached, so every access repeats
 * the lookup.
 */
namespace A {
    public sealed class MD {
        /// <summary>
        /// All members are static, so instances carry no state.
        /// </summary>
        public MD() {
        }
        /// <summary>
        /// Shared by every property, so all five keys sit under one section name.
        /// </summary>
        private static string section = WC.E(156704);
        public static bool Z {
            get {
                string path = ID.LZ();
                // The key is the enum member's name from ToString; a GC.T result of 2 would give
                // "ResultsByCarbonNumberMassEnabled", while a number outside 0 to 4 gives its
                // digits instead.
                string stored = OK.T(path, section, ((MD.Setting)GC.T(122384)).ToString());
                // Three outcomes: a null or empty entry, an entry exactly equal to the WC.E(65176)
                // marker, and any other text each return their own GC.T-derived result.
                if (string.IsNullOrEmpty(stored))
                    return GC.T(122388) != 0;
                else if (stored == WC.E(65176))
                    return GC.T(122392) != 0;
                else
                    return GC.T(122396) != 0;
            }
            set {
                // The false branch writes the same WC.E(65176) marker the getter tests, so it is
                // read back through the second branch; the true branch's WC.E(140314) text reaches
                // the third branch whenever it differs from that marker.
                if (value) {
                    string path = ID.LZ();
                    OK.E(path, section, ((MD.Setting)GC.T(122400)).ToString(), WC.E(140314));
                }
                else {
                    string path = ID.LZ();
                    OK.E(path, section, ((MD.Setting)GC.T(122404)).ToString(), WC.E(65176));
                }
            }
        }
        /// <summary>
        /// Same read and write pattern as Z, differing only in the GC.T arguments that pick the key
        /// and the returned bools.
        /// </summary>
        public static bool E {
            get {
                string path = ID.LZ();
                string stored = OK.T(path, section, ((MD.Setting)GC.T(122408)).ToString());
                if (string.IsNullOrEmpty(stored))
                    return GC.T(122412) != 0;
                else if (stored == WC.E(65176))
                    return GC.T(122416) != 0;
                else
                    return GC.T(122420) != 0;
            }
            set {
                if (value) {
                    string path = ID.LZ();
                    OK.E(path, section, ((MD.Setting)GC.T(122424)).ToString(), WC.E(140314));
                }
                else {
                    string path = ID.LZ();
                    OK.E(path, section, ((MD.Setting)GC.T(122428)).ToString(), WC.E(65176));
                }
            }
        }
        /// <summary>
        /// T, L and B repeat that pattern with their own runs of GC.T arguments, so two properties
        /// resolving to the same Setting member would share one entry.
        /// </summary>
        public static bool T {
            get {
                string path = ID.LZ();
                string stored = OK.T(path, section, ((MD.Setting)GC.T(122432)).ToString());
                if (string.IsNullOrEmpty(stored))
                    return GC.T(122436) != 0;
                else if (stored == WC.E(65176))
                    return GC.T(122440) != 0;
                else
                    return GC.T(122444) != 0;
            }
            set {
                if (value) {
                    string path = ID.LZ();
                    OK.E(path, section, ((MD.Setting)GC.T(122448)).ToString(), WC.E(140314));
                }
                else {
                    string path = ID.LZ();
                    OK.E(path, section, ((MD.Setting)GC.T(122452)).ToString(), WC.E(65176));
                }
            }
        }
        public static bool L {
            get {
                string path = ID.LZ();
                string stored = OK.T(path, section, ((MD.Setting)GC.T(122456)).ToString());
                if (string.IsNullOrEmpty(stored))
                    return GC.T(122460) != 0;
                else if (stored == WC.E(65176))
                    return GC.T(122464) != 0;
                else
                    return GC.T(122468) != 0;
            }
            set {
                if (value) {
                    string path = ID.LZ();
                    OK.E(path, section, ((MD.Setting)GC.T(122472)).ToString(), WC.E(140314));
                }
                else {
                    string path = ID.LZ();
                    OK.E(path, section, ((MD.Setting)GC.T(122476)).ToString(), WC.E(65176));
                }
            }
        }
        public static bool B {
            get {
                string path = ID.LZ();
                string stored = OK.T(path, section, ((MD.Setting)GC.T(122480)).ToString());
                if (string.IsNullOrEmpty(stored))
                    return GC.T(122484) != 0;
                else if (stored == WC.E(65176))
                    return GC.T(122488) != 0;
                else
                    return GC.T(122492) != 0;
            }
            set {
                if (value) {
                    string path = ID.LZ();
                    OK.E(path, section, ((MD.Setting)GC.T(122496)).ToString(), WC.E(140314));
                }
                else {
                    string path = ID.LZ();
                    OK.E(path, section, ((MD.Setting)GC.T(122500)).ToString(), WC.E(65176));
                }
            }
        }
        /// <summary>
        /// Member names double as entry keys, so renaming a member changes which entry is read and
        /// written.
        /// </summary>
        private enum Setting : int {
            CalculatedValuesEnabled = 0,
            BoilingPointDistributionEnabled = 1,
            ResultsByCarbonNumberMassEnabled = 2,
            ResultsByCarbonNumberVolumeEnabled = 3,
            ResultsByCarbonNumberMoleEnabled = 4,
        }
    }
}
