namespace A
{
    /// <summary>
    /// Finds a user program profile by its id number.
    /// </summary>
    public sealed class ST
    {
        /// <summary>
        /// The id number looked for.
        /// </summary>
        public int V;

        /// <summary>
        /// Matches a profile whose IDNumber equals V.
        /// </summary>
        public bool Z(ZZ profile)
        {
            return profile != null && profile.IDNumber == V;
        }
    }
}
