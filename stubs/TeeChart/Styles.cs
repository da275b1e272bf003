// Stand-in for Steema TeeChart (namespace Steema.TeeChart.Styles): a series keeps the X and Y
// values its callers add; it draws nothing.
using System;
using System.Drawing;

namespace Steema.TeeChart.Styles
{
    /// <summary>A growable list of doubles; Value is the backing array, valid up to Count.</summary>
    public class ValueList
    {
        private double[] values = new double[0];

        public int Count { get; private set; }

        public double[] Value { get { return values; } }

        public double this[int index]
        {
            get { Check(index); return values[index]; }
            set { Check(index); values[index] = value; }
        }

        internal void Add(double value)
        {
            if (Count == values.Length) Array.Resize(ref values, Math.Max(16, Count * 2));
            values[Count++] = value;
        }

        public void RemoveAt(int index)
        {
            Check(index);
            Array.Copy(values, index + 1, values, index, Count - index - 1);
            Count--;
        }

        public void Clear()
        {
            values = new double[0];
            Count = 0;
        }

        /// <summary>Index of the first value equal to value, or -1.</summary>
        public int IndexOf(double value)
        {
            return Array.IndexOf(values, value, 0, Count);
        }

        private void Check(int index)
        {
            if (index < 0 || index >= Count) throw new ArgumentOutOfRangeException(nameof(index));
        }
    }

    public class Series
    {
        public ValueList XValues { get; } = new ValueList();
        public ValueList YValues { get; } = new ValueList();
        public Color Color { get; set; } = Color.Red;

        /// <summary>Appends the pairs (x[i], y[i]) for every index both arrays hold.</summary>
        public void Add(double[] x, double[] y)
        {
            int count = Math.Min(x.Length, y.Length);
            for (int i = 0; i < count; i++)
            {
                XValues.Add(x[i]);
                YValues.Add(y[i]);
            }
        }
    }

    public class FastLine : Series
    {
    }
}
