namespace A {
    public sealed partial class NK {
        /// <summary>
        /// The default output file type (CD.AU compares it with VD.UB's names), kept like the other
        /// report options.
        /// </summary>
        public static string RE {
            get {
                string ZZ = ID.LZ();
                return OK.T(ZZ, V, "RptOutputFileType");
            }
            set {
                string ZZ = ID.LZ();
                OK.E(ZZ, V, "RptOutputFileType", value);
            }
        }
    }
}
