using System;

namespace A
{
    /// <summary>
    /// Run modes that choose the extra rows of the fraction grid, compared with ML.V. The modes
    /// are not in this source, so reading one throws NotSupportedException.
    /// </summary>
    public static class J
    {
        public static VD.XB P => throw NotInSource(nameof(P));

        public static VD.XB PS => throw NotInSource(nameof(PS));

        public static VD.XB S => throw NotInSource(nameof(S));

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The value of J." + name + " is not in this source.");
        }
    }
}
