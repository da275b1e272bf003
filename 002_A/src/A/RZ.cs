namespace A
{
    using System.Collections.Generic;

    public sealed partial class RZ
    {
        /// <summary>
        /// Runs the user program of the profile with this id: its report file is written (and
        /// copied to LIMS when the profile asks), the report is printed or saved as PDF when the
        /// profile asks, and the program is started with the profile's resolved parameters; the
        /// command line W builds is logged first. A disabled or unknown profile does nothing.
        /// </summary>
        static public void V(int ID)
        {
            List<ZZ> appList = VZ.Z();
            int index = appList.FindIndex(z => z.IDNumber == ID);
            if (index == -1) return;
            ZZ app = appList[index];
            if (F(ID) == false) return;

            bool reportGenerated = false;
            SaveReportFile(ID, app.IDName, ref reportGenerated);
            if (app.PrintReport) WL.Report_Run();
            if (H(ID)) OpenActionOutput(app.IDName);

            // The slots are those W fills, in the same order.
            List<string> args = new List<string>();
            foreach (int slot in new int[] { GC.T(5680), GC.T(5684), GC.T(5688), GC.T(5692) })
            {
                string value = GetParamValue(app, slot);
                if (string.IsNullOrEmpty(value) == false) args.Add(value);
            }
            KB.R(W(ID), true);
            StartProgram(app.FileName, args);
        }
    }
}
