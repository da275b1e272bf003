namespace A
{
    public sealed partial class DZ
    {
        /// <summary>
        /// The name DragonAPI uses for Z, which opens the data file into the view model.
        /// </summary>
        public void LoadDHS(string fileName)
        {
            Z(fileName);
        }
    }
}
