namespace DragonIIDHA
{
    public static class DHEnums
    {
        /// <summary>
        /// Component classes of the library editor. Unknown is the class of a name no rule
        /// recognises.
        /// </summary>
        public enum ComponentGroup
        {
            Unknown,
            Paraffin,
            IsoParaffin,
            Aromatic,
            Naphthene,
            Olefin,
            Oxygenate
        }

        /// <summary>
        /// Help topics; the member name is the key looked up in the help index file.
        /// </summary>
        public enum HelpTopic
        {
            ComponentLibrary
        }
    }
}
