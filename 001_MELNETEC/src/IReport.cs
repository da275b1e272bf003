/*
 * Declares the COM-facing contract for a computed summary. It holds per-class totals by mol,
 * volume and weight, octane contributions, bulk properties such as density and vapor pressure,
 * four netCDF_AX collections and a Clear method. Every value is a read-write double or collection
 * with no validation here, so the contract does not separate calculated results from values a
 * caller writes in.
 */
using System.Runtime.InteropServices;

namespace MELNETEC
{
    /// <summary>
    /// As with the other COM interfaces here, the fixed Guid and the member order form the binary
    /// contract, so new members belong at the end.
    /// </summary>
    [ComVisible(true)]
    [Guid("091C71B0-31DD-44b2-9480-275F12355634")]
    public interface IReport
    {
        /// <summary>
        /// Aromatic, Dienes, IParaffin, Napthene, Olefin, Oxygenate, Paraffin, Plus and Unknown
        /// each get a _TotMol, _TotVol and _TotWt member; nothing here forces any of these totals,
        /// or their sum across classes, to reach 100.
        /// </summary>
        double Aromatic_TotMol
        {
            get;
            set;
        }

        double Aromatic_TotVol
        {
            get;
            set;
        }

        double Aromatic_TotWt
        {
            get;
            set;
        }

        /// <summary>
        /// A RONContrib double exists for Aromatic, IParaffin, Napthene, Olefin, Oxygenate and
        /// Paraffin, but not for Dienes, Plus or Unknown.
        /// </summary>
        double AromaticRONContrib
        {
            get;
            set;
        }

        double AvgMolWeight
        {
            get;
            set;
        }

        double BromineNumber
        {
            get;
            set;
        }

        double CalcOctaneNumber
        {
            get;
            set;
        }

        double Dienes_TotMol
        {
            get;
            set;
        }

        double Dienes_TotVol
        {
            get;
            set;
        }

        double Dienes_TotWt
        {
            get;
            set;
        }

        /// <summary>
        /// Stands apart from the Dienes_ totals; the contract does not relate it to Dienes_TotWt.
        /// </summary>
        double DienesMass
        {
            get;
            set;
        }

        double IParaffin_TotMol
        {
            get;
            set;
        }

        double IParaffin_TotVol
        {
            get;
            set;
        }

        double IParaffin_TotWt
        {
            get;
            set;
        }

        double IParaffinRONContrib
        {
            get;
            set;
        }

        double MAV
        {
            get;
            set;
        }

        double MON
        {
            get;
            set;
        }

        /// <summary>
        /// MultiSubAromatic has volume and weight totals but no _TotMol member, unlike the classes
        /// with full mol, volume and weight sets.
        /// </summary>
        double MultiSubAromatic_TotVol
        {
            get;
            set;
        }

        double MultiSubAromatic_TotWt
        {
            get;
            set;
        }

        double Napthene_TotMol
        {
            get;
            set;
        }

        double Napthene_TotVol
        {
            get;
            set;
        }

        double Napthene_TotWt
        {
            get;
            set;
        }

        double NaptheneRONContrib
        {
            get;
            set;
        }

        double Olefin_TotMol
        {
            get;
            set;
        }

        double Olefin_TotVol
        {
            get;
            set;
        }

        double Olefin_TotWt
        {
            get;
            set;
        }

        double OlefinRONContrib
        {
            get;
            set;
        }

        double Oxygenate_TotMol
        {
            get;
            set;
        }

        double Oxygenate_TotVol
        {
            get;
            set;
        }

        double Oxygenate_TotWt
        {
            get;
            set;
        }

        double OxygenateRONContrib
        {
            get;
            set;
        }

        double Paraffin_TotMol
        {
            get;
            set;
        }

        double Paraffin_TotVol
        {
            get;
            set;
        }

        double Paraffin_TotWt
        {
            get;
            set;
        }

        double ParaffinRONContrib
        {
            get;
            set;
        }

        double PercentCarbon
        {
            get;
            set;
        }

        double PercentHydrogen
        {
            get;
            set;
        }

        double Plus_TotMol
        {
            get;
            set;
        }

        double Plus_TotVol
        {
            get;
            set;
        }

        double Plus_TotWt
        {
            get;
            set;
        }

        double RelativeDensity
        {
            get;
            set;
        }

        double RON
        {
            get;
            set;
        }

        double TotOxyContent
        {
            get;
            set;
        }

        double Unknown_TotMol
        {
            get;
            set;
        }

        double Unknown_TotVol
        {
            get;
            set;
        }

        double Unknown_TotWt
        {
            get;
            set;
        }

        double VaporPressureEPA
        {
            get;
            set;
        }

        /// <summary>
        /// These collections expose netCDF_AX Collection objects whose item type is not stated
        /// here; BPDist shares its name with a property on IDHAObject, but nothing ties the two to
        /// the same collection.
        /// </summary>
        netCDF_AX.Collection BPDist
        {
            get;
            set;
        }

        netCDF_AX.Collection CarbonDist
        {
            get;
            set;
        }

        netCDF_AX.Collection CompIDList
        {
            get;
            set;
        }

        netCDF_AX.Collection VolBPDist
        {
            get;
            set;
        }

        /// <summary>
        /// Clear is the only method here; which doubles and collections it resets, and to what
        /// values, is decided by the implementing class, and the contract does not require calling
        /// it before new totals are written.
        /// </summary>
        void Clear();
    }
}
