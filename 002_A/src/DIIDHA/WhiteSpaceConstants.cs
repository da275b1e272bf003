/*
 * Separator strings, one or two characters long, for joining parts of text.
 */
namespace DIIDHA
{
    public static class WhiteSpaceConstants
    {
        public const string Space = " ";
        public const string Hyphen = "-";
        public const string Colon = ":";
        public const string CommaAndSpace = ", ";
    }
}
