using System;

namespace A
{
    /// <summary>
    /// The limits kept in the companion file of a data file: R and I are read from it, and D
    /// writes the unit and the two limits. The layout of that file is not in this source, so
    /// opening one or writing to it throws NotSupportedException.
    /// </summary>
    public sealed class SL
    {
        public readonly double R;

        public readonly double I;

        public SL(string fileName)
        {
            throw new NotSupportedException("The layout of the limits file read by SL is not in this source.");
        }

        public double get_R()
        {
            return this.R;
        }

        public double get_I()
        {
            return this.I;
        }

        public void D(string fileName, string unit, double maximum, double minimum)
        {
            throw new NotSupportedException("The layout of the limits file written by SL.D is not in this source.");
        }
    }
}
