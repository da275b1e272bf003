namespace A
{
    using System;

    /// <summary>
    /// The file-dialog filters that ID's open and save dialogs use, one for each file type. Their
    /// text is not in this source.
    /// </summary>
    public static partial class RB
    {
        public static string U { get { throw NotInSource("U"); } }
        public static string H { get { throw NotInSource("H"); } }
        public static string N { get { throw NotInSource("N"); } }
        public static string C { get { throw NotInSource("C"); } }
        public static string Q { get { throw NotInSource("Q"); } }
        public static string X { get { throw NotInSource("X"); } }
        public static string W { get { throw NotInSource("W"); } }
        public static string G { get { throw NotInSource("G"); } }
        public static string J { get { throw NotInSource("J"); } }
        public static string O { get { throw NotInSource("O"); } }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The filter RB." + name + " is not in this source.");
        }
    }
}
