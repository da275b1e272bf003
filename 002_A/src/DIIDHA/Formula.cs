using System;
using System.IO;

namespace DIIDHA
{
    public static class Formula
    {
        /// <summary>
        /// formulaCode is the path of a formula file.
        /// </summary>
        public static bool FormulaExists(string formulaCode)
        {
            if (String.IsNullOrEmpty(formulaCode)) { return false; }

            return File.Exists(formulaCode);
        }
    }
}
