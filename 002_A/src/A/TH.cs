/*
 * Holds a set of numeric settings and a peak list whose values live in the EH.ZH members instead
 * of in the TH instance, so every TH object reads and writes the same shared values. Constructing
 * with reset true writes a fixed default for each setting and clears the peak list. Constructing
 * with reset false only gives a handle onto whatever is already stored. IZ builds a detached copy
 * of the stored peak list for callers, dropping peaks whose retention time is NaN.
 */
using System;
using System.Collections.Generic;
namespace A
{
    public sealed partial class TH {
        /// <summary>
        /// With reset false nothing is written, so new TH(false) can be used just to read the
        /// current values. With reset true, every setting gets the default below, V is set to
        /// VD.WB.FM and BZ is set to null, discarding any stored peaks.
        /// </summary>
        public TH(Boolean reset) {
            if (reset == false) {
                return;
            }
            EH.ZH.BZ = null;
            EH.ZH.V = VD.WB.FM;
            // These literals are the values every reset restores; changing one changes the
            // starting value for every later new TH(true).
            EH.ZH.Z = 4000;
            EH.ZH.E = 5;
            EH.ZH.T = 800;
            EH.ZH.L = 8;
            EH.ZH.B = 10;
            EH.ZH.I = 10;
            EH.ZH.R = 25;
            EH.ZH.D = 80;
            EH.ZH.K = 25;
            EH.ZH.Y = 150;
            EH.ZH.F = 8;
            EH.ZH.H = 500;
            EH.ZH.U = 8;
            EH.ZH.N = 75;
            EH.ZH.C = 150;
            EH.ZH.Q = 150;
            EH.ZH.O = 150;
            EH.ZH.X = 300;
            EH.ZH.W = 25;
            EH.ZH.G = 50;
            EH.ZH.J = 5;
            EH.ZH.A = 5;
            EH.ZH.S = 45;
            EH.ZH.P = 4;
            EH.ZH.M = 35;
            EH.ZH.VZ = 35;
            EH.ZH.ZZ = 5;
            EH.ZH.EZ = 50;
            EH.ZH.TZ = 100;
            EH.ZH.LZ = 0;
        }

        /// <summary>
        /// Each property from here through LZ forwards to the EH.ZH member of the same name with no
        /// checks or conversion. A value set through one instance is therefore seen through any
        /// other and outlives the instance.
        /// </summary>
        public VD.WB V {
            get {
                return EH.ZH.V;
            }
            set {
                EH.ZH.V = value;
            }
        }

        public Double Z {
            get {
                return EH.ZH.Z;
            }
            set {
                EH.ZH.Z = value;
            }
        }

        public Double E {
            get {
                return EH.ZH.E;
            }
            set {
                EH.ZH.E = value;
            }
        }

        public Double T {
            get {
                return EH.ZH.T;
            }
            set {
                EH.ZH.T = value;
            }
        }

        public Double L {
            get {
                return EH.ZH.L;
            }
            set {
                EH.ZH.L = value;
            }
        }

        public Double B {
            get {
                return EH.ZH.B;
            }
            set {
                EH.ZH.B = value;
            }
        }

        public Double I {
            get {
                return EH.ZH.I;
            }
            set {
                EH.ZH.I = value;
            }
        }

        public Double R {
            get {
                return EH.ZH.R;
            }
            set {
                EH.ZH.R = value;
            }
        }

        public Double D {
            get {
                return EH.ZH.D;
            }
            set {
                EH.ZH.D = value;
            }
        }

        public Double K {
            get {
                return EH.ZH.K;
            }
            set {
                EH.ZH.K = value;
            }
        }

        public Double Y {
            get {
                return EH.ZH.Y;
            }
            set {
                EH.ZH.Y = value;
            }
        }

        public Double F {
            get {
                return EH.ZH.F;
            }
            set {
                EH.ZH.F = value;
            }
        }

        public Double H {
            get {
                return EH.ZH.H;
            }
            set {
                EH.ZH.H = value;
            }
        }

        public Double U {
            get {
                return EH.ZH.U;
            }
            set {
                EH.ZH.U = value;
            }
        }

        public Double N {
            get {
                return EH.ZH.N;
            }
            set {
                EH.ZH.N = value;
            }
        }

        public Double C {
            get {
                return EH.ZH.C;
            }
            set {
                EH.ZH.C = value;
            }
        }

        public Double Q {
            get {
                return EH.ZH.Q;
            }
            set {
                EH.ZH.Q = value;
            }
        }

        public Double O {
            get {
                return EH.ZH.O;
            }
            set {
                EH.ZH.O = value;
            }
        }

        public Double X {
            get {
                return EH.ZH.X;
            }
            set {
                EH.ZH.X = value;
            }
        }

        public Double W {
            get {
                return EH.ZH.W;
            }
            set {
                EH.ZH.W = value;
            }
        }

        public Double G {
            get {
                return EH.ZH.G;
            }
            set {
                EH.ZH.G = value;
            }
        }

        public Double J {
            get {
                return EH.ZH.J;
            }
            set {
                EH.ZH.J = value;
            }
        }

        public Double A {
            get {
                return EH.ZH.A;
            }
            set {
                EH.ZH.A = value;
            }
        }

        public Double S {
            get {
                return EH.ZH.S;
            }
            set {
                EH.ZH.S = value;
            }
        }

        public Double P {
            get {
                return EH.ZH.P;
            }
            set {
                EH.ZH.P = value;
            }
        }

        public Double M {
            get {
                return EH.ZH.M;
            }
            set {
                EH.ZH.M = value;
            }
        }

        public Double VZ {
            get {
                return EH.ZH.VZ;
            }
            set {
                EH.ZH.VZ = value;
            }
        }

        public Double ZZ {
            get {
                return EH.ZH.ZZ;
            }
            set {
                EH.ZH.ZZ = value;
            }
        }

        public Double EZ {
            get {
                return EH.ZH.EZ;
            }
            set {
                EH.ZH.EZ = value;
            }
        }

        public Double TZ {
            get {
                return EH.ZH.TZ;
            }
            set {
                EH.ZH.TZ = value;
            }
        }

        public Double LZ {
            get {
                return EH.ZH.LZ;
            }
            set {
                EH.ZH.LZ = value;
            }
        }

        /// <summary>
        /// Returns the stored list itself, so adding or removing items through this property
        /// changes the shared list; IZ returns a copy instead.
        /// </summary>
        public List<Peak> BZ {
            get {
                return EH.ZH.BZ;
            }
            set {
                EH.ZH.BZ = value;
            }
        }

        /// <summary>
        /// Returns new Peak objects holding the Area, Group, IsUserAssigned, Name, RI,
        /// RetentionTime, Width and Window of each kept stored peak, in stored order.
        /// </summary>
        public static List<Peak> IZ() {
            // Read without the reset above, which would drop the list before it is read.
            TH settings = new TH(false);
            // A null and an empty stored list both give null, so callers must check for null and
            // cannot rely on getting an empty list.
            if (settings.BZ == null) {
                return null;
            }
            if (settings.BZ.Count == 0) {
                return null;
            }
            List<Peak> peaks = new List<Peak>();
            foreach (Peak item in settings.BZ) {
                Peak source = item;
                // Peaks whose retention time is NaN are skipped, so a stored list made only of
                // such peaks yields an empty list rather than null. For example, stored retention
                // times 1.2, NaN and 3.4 give a two-item result.
                if (Double.IsNaN(source.RetentionTime)) {
                    continue;
                }
                // Because each result is a new Peak, reassigning members of the returned peaks
                // does not change the peaks held in EH.ZH.BZ.
                Peak copy = new Peak();
                copy.Area = source.Area;
                copy.Group = source.Group;
                copy.IsUserAssigned = source.IsUserAssigned;
                copy.Name = source.Name;
                copy.RI = source.RI;
                copy.RetentionTime = source.RetentionTime;
                copy.Width = source.Width;
                copy.Window = source.Window;
                peaks.Add(copy);
            }
            return peaks;
        }
    }
}
