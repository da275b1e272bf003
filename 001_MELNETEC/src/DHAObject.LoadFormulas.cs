/*
 * Rebuilds the formula collection from the netCDF variable "dha_formula_name", adding one
 * FormulaItem named from each of its entries.
 */
using System;
using netCDF_AX;

namespace MELNETEC
{
    public partial class DHAObject : IDHAObject, IDisposable
    {
        private void LoadFormulas()
        {
            var relFormulaNames = _cdfRawData.Get_VarByName("dha_formula_name");
            // A missing variable returns before the clear, so any formulas already loaded are
            // kept.
            if (relFormulaNames == null) return;
            ClearCollection(_formulas);
            for (int i = 0; i < relFormulaNames.Shape; i++)
            {
                var item = new FormulaItem();
                item.Name = GetTrimmedString((string)((object[])relFormulaNames.Values)[i], "\0");
                _formulas.Add(item, null, null);
            }
        }

    }
}
