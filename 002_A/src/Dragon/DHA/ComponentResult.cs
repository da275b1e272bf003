/*
 * Turns one delimited text row of component results into a ComponentResult, which callers then
 * check with IsValid. The constructor splits the row on DHAConstants.FieldSeparator and reads
 * fixed field positions. Any field that is absent or fails to parse keeps its default. IsValid
 * rejects rows with NaN numbers, a non-positive carbon number or no name, and fills in a missing
 * category, so it should run before a result is used.
 */
using System;
using A;

namespace Dragon.DHA
{
    public sealed class ComponentResult
    {
        #region Constructor

        public ComponentResult(string line)
        {
            // A null or empty row returns before any defaults are assigned, so the numbers stay 0
            // and the string properties stay null rather than empty.
            if (string.IsNullOrEmpty(line))
                return;

            bool hasPMI = true;
            bool hasMolePercent = true;
            string separators = DHAConstants.FieldSeparator;
            double value = 0;
            int carbonNumber = 0;

            RT = 0.0;
            RI = 0.0;
            RF = 0.0;
            Area = 0.0;
            Density = 0.0;
            MassPercent = 0.0;
            VolumePercent = 0.0;
            MolePercent = 0.0;
            PMI = 0.0;
            ComponentName = string.Empty;
            Category = string.Empty;
            string groupName = string.Empty;
            CAS = string.Empty;
            CarbonNumber = 0;
            Excluded = false;
            IsSpectrallyVerified = false;

            // Each character of FieldSeparator acts as its own separator, and adjacent separators
            // yield empty fields, so positions stay fixed when a value is blank; a row with fewer
            // than six fields stops after the defaults above.
            string[]
            fields = line.Split(separators.ToCharArray());
            // Fields 6 to 11 are read only when the row contains them; missing fields keep their
            // defaults.
            if (fields.Length < 6)
                return;

            if (fields.Length < 13)
                hasMolePercent = false;

            if (fields.Length < 14)
                hasPMI = false;

            value = 0.00;

            // Numbers are parsed with the current culture's format, and only a successful parse is
            // assigned, so an unparsable field leaves the property at 0.0.
            if (double.TryParse(fields[0].Trim(), out value))
            {
                RT = value;
            }

            // Blankness is tested on the trimmed field but the untrimmed text is stored; any
            // non-blank CAS field also marks the result as spectrally verified.
            if (!string.IsNullOrEmpty(fields[2].Trim()))
            {
                CAS = fields[2];
                IsSpectrallyVerified = true;
            }

            if (!string.IsNullOrEmpty(fields[3].Trim()))
                ComponentName = fields[3];

            if (!string.IsNullOrEmpty(fields[4].Trim()))
                Category = fields[4];

            carbonNumber = 0;

            // A carbon number that is not a plain integer, such as "C7" or "7.0", leaves
            // CarbonNumber at 0, which IsValid later rejects.
            if (int.TryParse(fields[5].Trim(), out carbonNumber))
            {
                CarbonNumber = carbonNumber;
            }

            value = 0.00;

            if (fields.Length > 6 && double.TryParse(fields[6].Trim(), out value))
            {
                RI = value;
            }

            value = 0.00;

            if (fields.Length > 7 && double.TryParse(fields[7].Trim(), out value))
            {
                RF = value;
            }

            value = 0.00;

            if (fields.Length > 8 && double.TryParse(fields[8].Trim(), out value))
            {
                Density = value;
            }

            value = 0.00;

            if (fields.Length > 9 && double.TryParse(fields[9].Trim(), out value))
            {
                Area = value;
            }

            value = 0.00;
            if (fields.Length > 10 && double.TryParse(fields[10].Trim(), out value))
            {
                MassPercent = value;
            }

            value = 0.00;
            if (fields.Length > 11 && double.TryParse(fields[11].Trim(), out value))
            {
                VolumePercent = value;
            }

            value = 0.00;
            if (hasMolePercent == true)
            {
                // Mole percent is read only from rows with thirteen or more fields, and PMI only from
                // rows with fourteen or more.
                if (double.TryParse(fields[12].Trim(), out value))
                {
                    MolePercent = value;
                }
            }

            value = 0.00;
            if (hasPMI == true)
            {
                if (double.TryParse(fields[13].Trim(), out value))
                {
                    PMI = value;
                }
            }
        }

        #endregion

        #region Properties
        public double RT
        {
            get;
            set;
        }
        public double RI
        {
            get;
            set;
        }
        public double RF
        {
            get;
            set;
        }
        public double Area
        {
            get;
            set;
        }
        public double Density
        {
            get;
            set;
        }
        public double MassPercent
        {
            get;
            set;
        }
        public double VolumePercent
        {
            get;
            set;
        }
        public double MolePercent
        {
            get;
            set;
        }
        public double PMI
        {
            get;
            set;
        }
        public string ComponentName
        {
            get;
            set;
        }
        public string CAS
        {
            get;
            set;
        }
        public string Category
        {
            get;
            set;
        }
        public string Group
        {
            get;
            set;
        }
        public int CarbonNumber
        {
            get;
            set;
        }
        public ComponentInfo component
        {
            get;
            set;
        }

        public bool Excluded
        {
            get;
            set;
        }

        public bool IsSpectrallyVerified
        {
            get;
            set;
        }


        #endregion

        #region Static methods

        /// <summary>
        /// Checks a parsed result and also changes it in place; result must not be null. Failed
        /// parses leave 0.0, so NaN reaches these properties only from a field that double.TryParse
        /// reads as NaN or from a caller's assignment.
        /// </summary>
        public static bool IsValid(ComponentResult result)
        {
            if (double.IsNaN(result.RT))
                return false;

            if (double.IsNaN(result.RI))
                return false;

            if (double.IsNaN(result.RF))
                return false;

            if (double.IsNaN(result.Area))
                return false;

            if (double.IsNaN(result.Density))
                return false;

            if (double.IsNaN(result.MassPercent))
                return false;

            if (double.IsNaN(result.VolumePercent))
                return false;

            // MassPercent and VolumePercent have already passed their NaN checks above, so a NaN
            // mole percent is replaced by 0.0 and the row is not rejected.
            if (double.IsNaN(result.MolePercent))
                if (!double.IsNaN(result.MassPercent) && !double.IsNaN(result.VolumePercent))
                {
                    result.MolePercent = 0.0;
                }
                else
                    return false;

            // A row whose carbon number field was missing, non-integer or "0" fails here.
            if (result.CarbonNumber <= 0)
                return false;

            if (string.IsNullOrEmpty(result.ComponentName))
                return false;

            // A missing category does not reject the row; it is replaced with
            // DHAConstants.UnknownCategory on the caller's object.
            if (string.IsNullOrEmpty(result.Category))
                result.Category = DHAConstants.UnknownCategory;

            return true;
        }
        #endregion
    }
}
