/*
 * Read-only forwarders for two values of namespace A; each get reads the source again, and nothing
 * is cached here.
 */
namespace ADragonApp.DI
{
    public static class GlobalParameters
    {
        public static string MessageBoxTitle
        {
            get => global::A.RB.MessageBoxTitle;
        }

        public static string MasterComponentLibraryPath
        {
            get => global::A.ApplicationPaths.MasterComponentLibraryPath;
        }
    }
}
