using System;
using System.Collections.Generic;

namespace A {
    /// <summary>
    /// The names CD uses for the reference file type and peak list that TH holds.
    /// </summary>
    public sealed partial class TH {
        public VD.WB SelectedFileExtension {
            get { return V; }
        }

        public List<Peak> UIComponents {
            get { return BZ; }
        }
    }
}
