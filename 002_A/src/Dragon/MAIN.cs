namespace Dragon
{
    public static class MAIN
    {
        /// <summary>
        /// The program's settings file, which the Dragon.Settings classes read and write.
        /// </summary>
        public static string INIPath
        {
            get => global::A.ApplicationPaths.AppIniPath;
        }
    }
}
