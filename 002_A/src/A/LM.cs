namespace A
{
    /// <summary>
    /// Key names of the help index file: each section is a help key, and MH is the entry in it that
    /// holds the topic.
    /// </summary>
    public static class LM
    {
        public const string MH = "Topic";
    }
}
