/*
 * Builds the component list held in _components from the component variables of the netCDF data in
 * _cdfRawData. Each variable is looked up once by name, and all of them are read in parallel by
 * the same position i, so entry i of every variable describes the same component. The
 * component_name variable drives the loop. The other variables are either required or optional:
 * optional ones fall back to 0, 0.0 or an empty string when absent.
 */
using netCDF_AX;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;


namespace MELNETEC
{
    #region Data Structures
    public partial class DHAObject : IDHAObject, IDisposable
    {
        /// <summary>
        /// All lookups run before ClearCollection, so a file without component_name returns early
        /// and leaves the existing _components untouched. Group, retention index, response factor,
        /// molecular weight, relative density, boiling point in C and octane value are read without
        /// null checks, so those variables must exist whenever names exist. Each must also hold at
        /// least vName.Shape entries. For example, with a Shape of 3 and an empty second name, two
        /// components are added, taken from positions 0 and 2.
        /// </summary>
        public void LoadComponents()
        {
            // 1) Get all variable records in one call per name
            CDF_VarRec
                vName = _cdfRawData.Get_VarByName("component_name"),
                vGrp = _cdfRawData.Get_VarByName("component_group"),
                vRetIndex = _cdfRawData.Get_VarByName("component_retention_index"),
                vResp = _cdfRawData.Get_VarByName("component_response_factor"),
                vMW = _cdfRawData.Get_VarByName("component_molecular_weight"),
                vRelDen = _cdfRawData.Get_VarByName("component_relative_density"),
                vBpC = _cdfRawData.Get_VarByName("component_boil_point_c"),
                vOctane = _cdfRawData.Get_VarByName("component_octane_value"),
                vRVP = _cdfRawData.Get_VarByName("component_RVP"),
                vGrossCV = _cdfRawData.Get_VarByName("component_gross_cv"),
                vNetCV = _cdfRawData.Get_VarByName("component_net_cv"),
                vDBE = _cdfRawData.Get_VarByName("component_DBE"),
                vVP = _cdfRawData.Get_VarByName("component_VP_443"),
                vCAS = _cdfRawData.Get_VarByName("component_casnum"),
                vRON = _cdfRawData.Get_VarByName("component_ron"),
                vMON = _cdfRawData.Get_VarByName("component_mon"),
                vPMI = _cdfRawData.Get_VarByName("component_pmi"),
                vBpF = _cdfRawData.Get_VarByName("component_boil_point_f"),
                vSG = _cdfRawData.Get_VarByName("component_specific_gravity");

            // 2) If no names -> nothing to do
            if (vName == null) return;

            // 3) Clear current collection
            ClearCollection(_components);

            // 4) Iterate over each name
            for (int i = 0; i < vName.Shape; i++)
            {
                // 5) Get name first - if empty, skip
                string compName = GetTrimmedString(((dynamic[])vName.Values)[i], "\0");
                // Skipping uses continue, so i still advances and every other variable stays
                // aligned by position. A blank slot leaves no gap in _components.
                if (string.IsNullOrEmpty(compName)) continue;

                // 6) Create ComponentItem
                ComponentItem c = new ComponentItem
                {
                    Name = compName,
                    Group = GetTrimmedString(((dynamic[])vGrp.Values)[i], "\0"),
                    Retention_Index = ((dynamic[])vRetIndex.Values)[i],
                    Response_Factor = ((dynamic[])vResp.Values)[i],
                    Molecular_Weight = ((dynamic[])vMW.Values)[i],
                    Relative_Density = ((dynamic[])vRelDen.Values)[i],
                    Boil_Point_C = ((dynamic[])vBpC.Values)[i],
                    Boil_Point_F = (vBpF != null) ? ((dynamic[])vBpF.Values)[i] : 0.0,
                    SpecificGravity = (vSG != null) ? ((dynamic[])vSG.Values)[i] : 0.0,
                    Octane_Value = ((dynamic[])vOctane.Values)[i],
                    RVP = (vRVP != null) ? ((dynamic[])vRVP.Values)[i] : 0.0,
                    Gross_CV = (vGrossCV != null) ? ((dynamic[])vGrossCV.Values)[i] : 0.0,
                    Net_CV = (vNetCV != null) ? ((dynamic[])vNetCV.Values)[i] : 0.0,
                    DBE = (vDBE != null) ? ((dynamic[])vDBE.Values)[i] : 0,
                    VP_443 = (vVP != null) ? ((dynamic[])vVP.Values)[i] : 0.0,
                    CASNUM = (vCAS != null) ? GetTrimmedString(((dynamic[])vCAS.Values)[i], "\0") : string.Empty,
                    RON = (vRON != null) ? ((dynamic[])vRON.Values)[i] : 0.0,
                    MON = (vMON != null) ? ((dynamic[])vMON.Values)[i] : 0.0,
                    PMI = (vPMI != null) ? ((dynamic[])vPMI.Values)[i] : 0.0
                };

                // Components are added in the order their names appear in the name variable.
                _components.Add(c, null, null);
            }
        }

        public void LoadComments()
        {
        }
    }
    #endregion
}
