/*
 * Writes the object's data out through its netCDF member and resets the object to default values.
 * SaveDHAFile stamps the analysis date and calls DHAData2CDF before writing with the "DHA" tag.
 * InitializeDHAObject creates new empty collections and arrays, and ClearCollection empties a
 * collection in place.
 */
using netCDF_AX;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MELNETEC
{
    public partial class DHAObject : IDHAObject, IDisposable
    {
        public int SaveDHAFile(string fileName)
        {
            // The date is set again on every save, before DHAData2CDF and the write.
            _analysisDate = System.DateTime.Now.ToString();
            DHAData2CDF();
            int RC = _cdfRawData.Output2CDF(fileName, "DHA", 0);
            // The return code from Output2CDF is passed back unchanged.
            return RC;
        }

        public int SaveRawFile(bool fileName)
        {
            return _cdfRawData.Output2CDF(fileName, "", 0);
        }



        private void InitializeDHAObject()
        {
            _cdfRawData = new netCDF();
            _areaReject = 0.0;
            _references = new Collection();
            _components = new Collection();
            _idRanges = new Collection();
            _comments = new Collection();
            _majorPeaks = new Collection();
            _peaks = new Collection();
            _formulas = new Collection();
            _bpDist = new Collection();
            _points = new double[0];
            _times = new double[0];
            _report = new Report();
            // Settings start at fixed defaults: standard "NONE" with amount 0.0, density 1.0, time
            // bounds 0.0 and normalization 100.0.
            _internalStandardName = "NONE";
            _internalStandardAmount = 0.0;
            _sampleDensity = 1.0;
            _startAtTime = 0.0;
            _endAtTime = 0.0;
            _normalizationFactor = 100.0;
            _location = string.Empty;
            _sampleID = string.Empty;
            _sampleIDComment = string.Empty;
            _sampleName = string.Empty;
            _applyNormToForm = false;
            _method = Methods.mD6730;
        }

        

        private void ClearCollection(Collection collection)
        {
            // A null collection is skipped.
            if (collection == null) { return; }
            // idx never changes, so each pass removes the first item until Count falls below 1.
            // With 3 items the loop runs three times.
            int idx = 1;
            while (!(collection.Count < idx))
            {
                collection.Remove(idx);
            }
        }

        private void LoadPointPeakAndTimeValues_REV1()
        {
           
        }
    }
}
