namespace A
{
    /// <summary>
    /// The states of the shared database folder and the privilege levels that VB.BB passes to
    /// the ML database checks.
    /// </summary>
    public sealed class MachineLearningModel
    {
        public enum Status_Of_Dragon_Sharing_Folder
        {
            DatabasesOk,
            InValidDatabasespath,
            NoDatabases,
            MissingDefaultDatabase,
            MissingReferenceFileInDefaultDatabase,
            MissingHoldingFolder,
            HoldingFolderHasFiles
        }

        public enum Privilege_Type
        {
            Application
        }
    }
}
