namespace A
{
    /// <summary>
    /// The output-option flags under the name XE and XL use for SelectionFlags: Z stores a flag,
    /// E reads it back.
    /// </summary>
    public static class HK
    {
        public static void Z(VD.ZI type, string name, byte value)
        {
            SelectionFlags.SetFlag(type, name, value);
        }

        public static byte E(VD.ZI type, string name)
        {
            return SelectionFlags.GetFlag(type, name);
        }
    }
}
