/*
 * Loads, caches, looks up and saves a table of named component properties kept as a delimited text
 * file that starts with one header line. F turns each line after the header into an SF by
 * splitting it on a separator and parsing seven numbers, and any value that cannot be parsed
 * becomes 0. Y picks the working file or the restore file and returns null when the read fails. O
 * stores Y's result in the static PhysicalProperties cache, while U, N, C and Q reread the working
 * file on every call and return one column for a matching name. X writes a list back through a
 * temporary file, and the header it writes is whatever the most recent F call captured.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace A
{
    public sealed class SF {
        /// <summary>
        /// Lists the file columns in the order F reads them and X writes them: field 0 is the name
        /// and fields 1 to 7 are the numbers.
        /// </summary>
        private enum Column {
            Name,
            MolecularWeight,
            Density,
            ResponseFactor,
            BP_C,
            BP_F,
            RON,
            MON
        }

        public SF() {
        }

        /// <summary>
        /// Returns the molecular weight for an exact, case-sensitive name match, taking the first
        /// row when names repeat. A name ending in the WC.E(6479) text first has that text replaced
        /// by the WC.E(41601) text, and the replacement covers every occurrence, not only the
        /// ending. A missing name and a failed read both give 0, so 0 does not tell the two apart,
        /// and name must not be null.
        /// </summary>
        public static Double U(String name) {
            if (name.EndsWith(WC.E(6479))) {
                name = name.Replace(WC.E(6479), WC.E(41601));
            }
            List<SF> properties = new List<SF>();
            // Reads the working file afresh on every call instead of using the PhysicalProperties
            // cache, so a file just saved by X is seen at once.
            properties = SF.Y(false);
            if (properties == null) {
                return 0;
            }
            foreach (SF property in properties) {
                if (property.Name == name) {
                    return property.MolecularWeight;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same lookup and name handling as U, returning the Density column.
        /// </summary>
        public static Double N(String name) {
            if (name.EndsWith(WC.E(6479))) {
                name = name.Replace(WC.E(6479), WC.E(41601));
            }
            List<SF> properties = new List<SF>();
            properties = SF.Y(false);
            if (properties == null) {
                return 0;
            }
            foreach (SF property in properties) {
                if (property.Name == name) {
                    return property.Density;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same lookup and name handling as U, returning the RON column.
        /// </summary>
        public static Double C(String name) {
            if (name.EndsWith(WC.E(6479))) {
                name = name.Replace(WC.E(6479), WC.E(41601));
            }
            List<SF> properties = new List<SF>();
            properties = SF.Y(false);
            if (properties == null) {
                return 0;
            }
            foreach (SF property in properties) {
                if (property.Name == name) {
                    return property.RON;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same lookup and name handling as U, returning the MON column.
        /// </summary>
        public static Double Q(String name) {
            if (name.EndsWith(WC.E(6479))) {
                name = name.Replace(WC.E(6479), WC.E(41601));
            }
            List<SF> properties = new List<SF>();
            properties = SF.Y(false);
            if (properties == null) {
                return 0;
            }
            foreach (SF property in properties) {
                if (property.Name == name) {
                    return property.MON;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reloads the cache from the working file, or from the restore file when restore is true;
        /// a failed read leaves the cache null.
        /// </summary>
        public static void O(Boolean restore) {
            // Clearing first means that if Y throws, the cache ends up null instead of keeping the
            // previous list.
            SF.PhysicalProperties = null;
            SF.PhysicalProperties = SF.Y(restore);
        }

        /// <summary>
        /// Saves the list as the working file and sets saved to true only once the new file has
        /// been moved into place. A null or empty list returns at once with saved false and the
        /// file untouched. Each failure along the way passes errorMessage to KB.B and returns with
        /// saved false.
        /// </summary>
        public static void X(List<SF> properties, ref Boolean saved) {
            saved = false;
            if (properties == null) {
                return;
            }
            if (properties.Count == 0) {
                return;
            }
            String errorMessage = WC.E(161250);
            // The temporary path is the working path with one substring swapped, so the working
            // file is not touched until the new content has been fully written.
            String tempPath = ApplicationPaths.UnknownComponentDefaultsPath.Replace(WC.E(58161), WC.E(58170));
            // A leftover temporary file is removed first; if it cannot be deleted, the save stops
            // before anything is written.
            if (File.Exists(tempPath)) {
                try {
                    File.Delete(tempPath);
                } catch (Exception) {
                    KB.B(errorMessage, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, false);
                    return;
                }
            }
            List<String> lines = new List<String>();
            // The header is the first line captured by the most recent F call and is written back
            // unchanged.
            lines.Add(A.SF._header);
            String separator = WC.E(2929);
            foreach (SF property in properties) {
                // Fifteen slots are filled, alternating eight values with seven separators in
                // Column order; the unused trailing slots stay null, which String.Concat treats as
                // empty. For example, a row named n with molecular weight 78.11 and all other
                // values 0 becomes n, 78.11 and six 0 values, each pair joined by the separator.
                String[] parts = new String[19];
                parts[0] = property.Name;
                parts[1] = separator;
                // Numbers are written with ToString in the current culture, which matches the
                // Double.TryParse calls in F when both run under the same culture.
                parts[2] = property.MolecularWeight.ToString();
                parts[3] = separator;
                parts[4] = property.Density.ToString();
                parts[5] = separator;
                parts[6] = property.ResponseFactor.ToString();
                parts[7] = separator;
                parts[8] = property.BP_C.ToString();
                parts[9] = separator;
                parts[10] = property.BP_F.ToString();
                parts[11] = separator;
                parts[12] = property.RON.ToString();
                parts[13] = separator;
                parts[14] = property.MON.ToString();
                String line = String.Concat(parts);
                lines.Add(line);
            }
            // File.WriteAllLines creates or overwrites the temporary file; an exception here is
            // not caught and leaves saved false.
            File.WriteAllLines(tempPath, lines);
            if (File.Exists(tempPath)) {
                // File.Move does not replace an existing target, so the old working file is
                // deleted first; if that delete succeeds but the move fails, only the temporary
                // file holds the data.
                if (File.Exists(ApplicationPaths.UnknownComponentDefaultsPath)) {
                    try {
                        File.Delete(ApplicationPaths.UnknownComponentDefaultsPath);
                        try {
                            File.Move(tempPath, ApplicationPaths.UnknownComponentDefaultsPath);
                            saved = true;
                            return;
                        } catch (Exception) {
                            KB.B(errorMessage, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, false);
                            return;
                        }
                    } catch (Exception) {
                        KB.B(errorMessage, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, false);
                        return;
                    }
                }
                // With no working file present, the temporary file is simply moved into place.
                if (File.Exists(ApplicationPaths.UnknownComponentDefaultsPath) == false) {
                    try {
                        File.Move(tempPath, ApplicationPaths.UnknownComponentDefaultsPath);
                        saved = true;
                    } catch (Exception) {
                        KB.B(errorMessage, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, false);
                    }
                    return;
                }
            }
            if (File.Exists(tempPath)) {
                KB.B(errorMessage, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, false);
            }
        }

        /// <summary>
        /// Returns the rows of the working file, or of the restore file when restore is true, or
        /// null when F reports a failed read. Exactly one of the two branches runs, so the initial
        /// empty list is always replaced.
        /// </summary>
        public static List<SF> Y(Boolean restore) {
            Boolean failed = false;
            List<SF> properties = new List<SF>();
            if (restore == false) {
                properties = SF.F(ApplicationPaths.UnknownComponentDefaultsPath, ref failed);
            }
            if (restore) {
                properties = SF.F(ApplicationPaths.UnknownComponentDefaultsRestorePath, ref failed);
            }
            if (failed) {
                return null;
            }
            return properties;
        }

        /// <summary>
        /// Parses every line after the first and stores that first line in _header for X. Each line
        /// has the WC.E(5570) text removed and is then split on every character of the separator
        /// text. Fields 1 to 7 go through Double.TryParse, so a blank or non-numeric field becomes
        /// 0 instead of failing the read. A header-only file gives an empty list.
        /// </summary>
        public static List<SF> F(String path, ref Boolean failed) {
            List<String> lines = SF.ReadLines(path, ref failed);
            if (failed) {
                return null;
            }
            // ReadLines only reports success for a file with at least one line, so lines[0] exists
            // here.
            SF._header = lines[0];
            lines.RemoveAt(0);
            List<SF> properties = new List<SF>();
            String separator = WC.E(2929);
            foreach (String line in lines) {
                String cleaned = line.Replace(WC.E(5570), "");
                // Each line needs at least eight fields, since indices 0 to 7 are read without a
                // count check.
                String[] fields = cleaned.Split(separator.ToCharArray());
                SF property = new SF();
                property.Name = fields[0];
                Double value = 0;
                if (Double.TryParse(fields[1], out value)) {
                    property.MolecularWeight = value;
                } else {
                    property.MolecularWeight = 0;
                }
                value = 0;
                if (Double.TryParse(fields[2], out value)) {
                    property.Density = value;
                } else {
                    property.Density = 0;
                }
                value = 0;
                if (Double.TryParse(fields[3], out value)) {
                    property.ResponseFactor = value;
                } else {
                    property.ResponseFactor = 0;
                }
                value = 0;
                if (Double.TryParse(fields[4], out value)) {
                    property.BP_C = value;
                } else {
                    property.BP_C = 0;
                }
                value = 0;
                if (Double.TryParse(fields[5], out value)) {
                    property.BP_F = value;
                } else {
                    property.BP_F = 0;
                }
                value = 0;
                if (Double.TryParse(fields[6], out value)) {
                    property.RON = value;
                } else {
                    property.RON = 0;
                }
                value = 0;
                if (Double.TryParse(fields[7], out value)) {
                    property.MON = value;
                } else {
                    property.MON = 0;
                }
                properties.Add(property);
            }
            failed = false;
            return properties;
        }

        /// <summary>
        /// Sets failed to false only on success. A missing file, a read exception or a file with no
        /// lines each return null with failed still true.
        /// </summary>
        private static List<String> ReadLines(String path, ref Boolean failed) {
            failed = true;
            if (File.Exists(path) == false) {
                return null;
            }
            List<String> lines = new List<String>();
            try {
                lines = File.ReadAllLines(path).ToList();
            } catch (Exception) {
                return null;
            }
            if (lines == null) {
                return null;
            }
            if (lines.Count == 0) {
                return null;
            }
            failed = false;
            return lines;
        }

        public String Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        public Double MolecularWeight {
            get {
                return this._molecularWeight;
            }
            set {
                this._molecularWeight = value;
            }
        }

        public Double Density {
            get {
                return this._density;
            }
            set {
                this._density = value;
            }
        }

        public Double ResponseFactor {
            get {
                return this._responseFactor;
            }
            set {
                this._responseFactor = value;
            }
        }

        public Double BP_C {
            get {
                return this._bpC;
            }
            set {
                this._bpC = value;
            }
        }

        public Double BP_F {
            get {
                return this._bpF;
            }
            set {
                this._bpF = value;
            }
        }

        public Double RON {
            get {
                return this._ron;
            }
            set {
                this._ron = value;
            }
        }

        public Double MON {
            get {
                return this._mon;
            }
            set {
                this._mon = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private String _name;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Double _molecularWeight;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Double _density;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Double _responseFactor;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Double _bpC;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Double _bpF;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Double _ron;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Double _mon;

        /// <summary>
        /// Shared cache filled by O; the lookups U, N, C and Q do not read it.
        /// </summary>
        public static List<SF> PhysicalProperties {
            get {
                return A.SF._physicalProperties;
            }
            set {
                A.SF._physicalProperties = value;
            }
        }

        /// <summary>
        /// Set by each F call, so after loading the restore file, X writes the restore file's
        /// header into the working file.
        /// </summary>
        private static String _header;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static List<SF> _physicalProperties;
    }
}
