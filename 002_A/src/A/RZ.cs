namespace A
{
    using System;

    public sealed partial class RZ
    {
        /// <summary>
        /// Runs the user program of the profile with this id. The parameter slots and types it
        /// resolves are numbered by a table that is not in this source.
        /// </summary>
        static public void V(int ID)
        {
            throw new NotSupportedException("How RZ.V runs a user program is not in this source.");
        }
    }
}
