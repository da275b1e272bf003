namespace Dragon.DHA
{
    public static class SearchOptions
    {
        /// <summary>
        /// Set when a search has changed the component library file, so the analysis restores it.
        /// </summary>
        public static bool LibraryModified { get; set; }
    }
}
