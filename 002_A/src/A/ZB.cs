namespace A
{
    /// <summary>
    /// The holding folder name, the one DragonHoldingFileFunctions holds.
    /// </summary>
    public static class ZB
    {
        public static string HoldingFolderName => global::ADragonApp.DI.DragonHoldingFileFunctions.HoldingFolderName;
    }
}
