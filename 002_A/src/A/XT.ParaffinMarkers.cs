/*
 * Colours, fills and reads a grid (AL) of normal-paraffin marker peaks, and handles events of a
 * second grid (OL) that lists chromatogram files. AL is bound through a BindingSource to the
 * UIReferenceNormalParaffins list, which MVZ keeps sorted by retention time and ZZZ appends to
 * before rebinding. YVZ chooses one colouring routine from the function type: rows are coloured
 * from their RI or ColorRI0 cells, or from name matches against the sample peaks that CD.Q
 * returns. Other methods read values back out of the grid: names without a retention time, NValue,
 * retention times, windows, or whole Peak objects. NZZ checks a retention time before passing a
 * new peak to CD.O.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static VD;

namespace A
{
    public sealed partial class XT : Form
    {
        #region Private Events


        /// <summary>
        /// Calls ID.F(this, false) before the work and ID.F(this, true) after it. Calls CD.CE when
        /// IsNewReference is set and CD.NL otherwise, then runs DP. IsNewReference is read again
        /// after the first call, so the second test sees any change that call made.
        /// </summary>
        private void TVZ(object sender,EventArgs e)
        {
            global::A.ID.F(this, false);

            if (IsNewReference)
                global::A.CD.CE();

            if (IsNewReference==false)
                global::A.CD.NL();

            DP();
            
            global::A.ID.F(this, true);
        }

        /// <summary>
        /// Uses the same ID.F bracket as TVZ. Calls CD.NE when IsNewReference is set and CD.UL when
        /// it is not.
        /// </summary>
        private void LVZ(object sender, EventArgs e)
        {
            global::A.ID.F(this, false);
            if (IsNewReference)
                global::A.CD.NE();

            if (IsNewReference==false)
                global::A.CD.UL();

            global::A.ID.F(this, true);
        }

        /// <summary>
        /// Uses the same ID.F bracket. Calls CD.QE for a new reference and CD.CL otherwise.
        /// </summary>
        private void BVZ(object sender, EventArgs e)
        {
            global::A.ID.F(this, false);

            if (IsNewReference)
                global::A.CD.QE();

            if (IsNewReference==false)
                global::A.CD.CL();
            
            global::A.ID.F(this, true);
        }

        private void IVZ(object sender, EventArgs e)
        {
            global::A.ID.B(AL);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Lays out a grid of peaks. With no rows it returns before any setting is applied, so it
        /// must be called again once rows exist. The grid must have columns with every name used
        /// below, or the column lookup yields null and the next access throws.
        /// </summary>
        public void RVZ(DataGridView dataGridView)
        {
            if (dataGridView.Rows.Count == 0)
                return;

            dataGridView.ScrollBars = ScrollBars.Both;

            dataGridView.Font = global::A.ID.BE;

            dataGridView.RowHeadersVisible = true;

            // N02 shows two decimals, so a retention time of 12.3456 is displayed as 12.35 while
            // the stored value is unchanged.
            dataGridView.Columns["RetentionTime"].DefaultCellStyle.Format = "N02";
            dataGridView.Columns["Width"].DefaultCellStyle.Format = "N02";
            dataGridView.Columns["Window"].DefaultCellStyle.Format = "N02";

            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // Every column is first made visible and read-only. The columns hidden below must be
            // hidden after this loop, or the loop would show them again.
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                column.Visible = true;

                column.ReadOnly = true;
            }

            dataGridView.Columns["Group"].Visible = false;

            dataGridView.Columns["RI"].Visible = false;

            dataGridView.Columns["Area"].Visible = false;

            dataGridView.Columns["IsUserAssigned"].Visible = false;

            dataGridView.Columns["Index_UD"].Visible = false;

            // Freezing Name keeps that column in view while the other columns scroll sideways.
            dataGridView.Columns["Name"].Frozen = true;

            dataGridView.MultiSelect = false;

            // The read-only state of the grid as a whole follows CD.JY().
            if (global::A.CD.JY())
            {
                dataGridView.ReadOnly = false;
            }else
            {
                dataGridView.ReadOnly = true;
            }
        }

        public void DVZ(global::VD.AB functionType)
        {
        }

        /// <summary>
        /// Colours rows for Profile, HydrocarbonWindows, View and Split. The sample peaks are
        /// fetched once, before the loop, and only for View or Split. Rows that match no branch
        /// keep their current colour.
        /// </summary>
        private void KVZ(global::VD.AB functionType)
        {
            List<Peak> normalParaffins = null;

            if (functionType == global::VD.AB.View || functionType == global::VD.AB.Split)
            {
                normalParaffins = global::A.CD.Q(global::VD.TI.Sample);
            }

            foreach (DataGridViewRow row in AL.Rows)
            {
                if (functionType == global::VD.AB.Profile && global::A.CD.QY()==false)
                {
                    // ColorRI0 is compared as text here, so only a value whose string form is
                    // exactly "0" counts as unidentified.
                    if (row.Cells["ColorRI0"].Value.ToString() == "0")
                    {
                        row.DefaultCellStyle.BackColor = global::A.RB.UnIdentifiedNormalParaffinColor;
                    }
                    else
                    {
                        row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinReferenceColor;
                    }
                }

                if (functionType == global::VD.AB.HydrocarbonWindows)
                {
                    // This cast needs the RI cell to hold a boxed double; any other type or a null
                    // value throws.
                    if (double.IsNaN((double)row.Cells["RI"].Value))
                    {
                        row.DefaultCellStyle.BackColor = global::A.RB.UnIdentifiedNormalParaffinColor;
                    }
                    else
                    {
                        row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinReferenceColor;
                    }
                }

                if (functionType == global::VD.AB.View || functionType == global::VD.AB.Split)
                {
                    // When ID.P is true for the list, the loop stops at the first row, so no row
                    // is recoloured in this pass.
                    if (global::A.ID.P(normalParaffins))
                    {
                        break;
                    }

                    string forName = row.Cells["Name"].Value.ToString();

                    Peak reference = normalParaffins.Find(n => n.Name == forName);

                    if (reference != null)
                    {
                        if (double.IsNaN(reference.RetentionTime) == false)
                        {
                            row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinSampleColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches colouring by function type. The tests are not chained, so more than one
        /// routine can run. For example, View with CD.QY() false runs UVZ first and then FVZ, so
        /// the sample colour replaces the reference colour on matched rows. Split and
        /// RemoveBaseline run only FVZ, Compare runs NVZ and Calibration runs QVZ.
        /// </summary>
        public void YVZ(global::VD.AB functionType)
        {
            if (AL.Rows.Count == 0)
            {
                return;
            }

            // While IsEditingReference1 is set, only the RI-based colouring runs, whatever the
            // function type.
            if (IsEditingReference1)
            {
                UVZ();

                return;
            }

            if (functionType == global::VD.AB.Profile && global::A.CD.QY()==false)
                UVZ();

            if (functionType == global::VD.AB.View && global::A.CD.QY() == false)
                UVZ();

            if (functionType == global::VD.AB.HydrocarbonWindows && global::A.CD.QY() == false)
                UVZ();

            if (functionType == global::VD.AB.Compare)
                NVZ();

            if (functionType == global::VD.AB.View || functionType == global::VD.AB.Split)
                FVZ();

            if (functionType == global::VD.AB.Calibration)
                QVZ();

            if (functionType == global::VD.AB.RemoveBaseline)
                FVZ();
        }

        /// <summary>
        /// Marks rows whose name exactly matches a sample peak (case-sensitive) that has a
        /// retention time. Only when CD.JY() is true is each row first reset to the reference
        /// colour. Otherwise unmatched rows keep whatever colour an earlier routine gave them.
        /// </summary>
        public void FVZ()
        {
            if (AL.Rows.Count == 0)
                return;

            List<Peak> normalParaffins = global::A.CD.Q(global::VD.TI.Sample);

            if (global::A.ID.P(normalParaffins))
            {
                return;
            }

            double unKnownPeakColoringPPM = global::A.CD.MH();

            foreach(DataGridViewRow row in AL.Rows)
            {
                if (global::A.CD.JY())
                    row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinReferenceColor;

                string forName = row.Cells["Name"].Value.ToString();

                Peak reference = normalParaffins.Find(n => n.Name == forName);

                if (reference != null)
                {
                    if (double.IsNaN(reference.RetentionTime) == false)
                    {
                        row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinSampleColor;
                    }
                }
            }
        }

        /// <summary>
        /// Resets every row to the reference colour, then uses the sample colour where the name
        /// matches any given peak, ignoring case. Unlike FVZ, the peak's retention time is not
        /// checked. A null list leaves every row in the reference colour.
        /// </summary>
        public void HVZ( List<Peak> normalParaffins)
        {
            if (AL.Rows.Count == 0)
                return;

            foreach (DataGridViewRow row in AL.Rows)
            {
                row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinReferenceColor;

                string name = row.Cells["Name"].Value.ToString();

                if (normalParaffins != null)
                {
                    foreach (Peak reference in normalParaffins)
                    {
                        if (name.ToUpper()==reference.Name.ToUpper())
                        {
                            row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinSampleColor;
                            break;
                        }
                    }
                }
            }
        }

        public void UVZ()
        {
            if (AL.Rows.Count == 0)
                return;
            
            foreach (DataGridViewRow row in AL.Rows)
            {
                if (double.IsNaN(Convert.ToDouble(row.Cells["RI"].Value)))
                {
                    row.DefaultCellStyle.BackColor = global::A.RB.UnIdentifiedNormalParaffinColor;
                }else
                {
                    row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinReferenceColor;
                }
            }
        }

        /// <summary>
        /// Applies the same RI rule as UVZ. This is the Compare path of YVZ.
        /// </summary>
        private void NVZ()
        {
            if (AL.Rows.Count == 0)
                return;
            
            foreach (DataGridViewRow row in AL.Rows)
            {
                if (double.IsNaN(Convert.ToDouble(row.Cells["RI"].Value)))
                {
                    row.DefaultCellStyle.BackColor = global::A.RB.UnIdentifiedNormalParaffinColor;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinReferenceColor;
                }
            }
        }

        /// <summary>
        /// Starts every row as unidentified. Rows with a NaN RI or ColorRI0 stay that way. Only
        /// when CD.JY() is true does ColorRI0 decide the rest: above 0 gives the sample colour and
        /// exactly 0 gives the reference colour. For example, RI 1200 with ColorRI0 2 gives the
        /// sample colour, while a negative ColorRI0 stays unidentified.
        /// </summary>
        public void CVZ()
        {
            if (AL.Rows.Count == 0)
                return;

            foreach(DataGridViewRow row in AL.Rows)
            {
                row.DefaultCellStyle.BackColor = global::A.RB.UnIdentifiedNormalParaffinColor;

                if (double.IsNaN(Convert.ToDouble(row.Cells["RI"].Value)))
                    continue;
                
                if (double.IsNaN(Convert.ToDouble(row.Cells["ColorRI0"].Value)))
                    continue;

                double ColorRi0 = Convert.ToDouble(row.Cells["ColorRI0"].Value);

                if (global::A.CD.JY())
                {
                    if (ColorRi0 > 0)
                        row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinSampleColor;
                    
                    if (ColorRi0 == 0)
                        row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinReferenceColor;
                }
            }
        }

        /// <summary>
        /// Gives every row the reference colour, with no test on its values.
        /// </summary>
        private void QVZ()
        {
            if (AL.Rows.Count == 0)
            {
                return;
            }

            foreach (DataGridViewRow row in AL.Rows)
            {
                row.DefaultCellStyle.BackColor = global::A.RB.IdentifiedNormalParaffinReferenceColor;
            }
        }

        /// <summary>
        /// Colours only the first row whose name matches, ignoring case. Later rows with the same
        /// name are left alone, and no match changes nothing.
        /// </summary>
        public void OVZ(string name,Color color)
        {
            foreach (DataGridViewRow row in AL.Rows)
            {
                string n = row.Cells["Name"].Value.ToString();

                if (n.ToUpper() == name.ToUpper())
                {
                    row.DefaultCellStyle.BackColor = color;

                    break;
                }
            }
        }

        /// <summary>
        /// Removes matching rows from the grid itself, not entries from UIReferenceNormalParaffins.
        /// </summary>
        public void JVZ(string name)
        {
            PVZ(AL,name);
        }

        /// <summary>
        /// Does nothing for a null or empty list of names, or an empty grid. Otherwise each name
        /// removes every grid row that matches it.
        /// </summary>
        public void AVZ(List<string> names)
        {
            if (names == null)
                return;

            if (names.Count == 0)
                return;

            if (AL.Rows.Count == 0)
                return;

            foreach (string name in names)
            {
                PVZ(AL, name);
            }
        }

        /// <summary>
        /// HZZ matches on Group, so this removes only the first list entry whose Group equals the
        /// argument, ignoring case. A result of -1 leaves the list unchanged.
        /// </summary>
        private void SVZ(string name)
        {
            int index = HZZ(name);

            if (index<0==false)
            {
                UIReferenceNormalParaffins.RemoveAt(index);
            }
        }

        private void PVZ(DataGridView dataGridView, string name)
        {
            for (int i = dataGridView.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = dataGridView.Rows[i];

                string n = row.Cells["Name"].Value.ToString();

                if (n.ToUpper() == name.ToUpper())
                {
                    // Rows are walked from the end, so removing one does not shift the rows still
                    // to be checked, and every row whose name matches is removed in this one pass.
                    dataGridView.Rows.RemoveAt(row.Index);
                }
            }

            dataGridView.Refresh();
        }

        /// <summary>
        /// Inserts a peak so the list stays in ascending retention-time order. A null list is
        /// ignored. The grid is not rebound here.
        /// </summary>
        public void MVZ(Peak normalParaffin)
        {
            if (UIReferenceNormalParaffins == null)
                return;

            if (UIReferenceNormalParaffins.Count == 0)
                UIReferenceNormalParaffins.Add(normalParaffin);
            else if (UIReferenceNormalParaffins.Count == 1)
            {
                if (normalParaffin.RetentionTime >= UIReferenceNormalParaffins[0].RetentionTime)
                    UIReferenceNormalParaffins.Add(normalParaffin);

                if (normalParaffin.RetentionTime < UIReferenceNormalParaffins[0].RetentionTime)
                    UIReferenceNormalParaffins.Insert(0, normalParaffin);
            }else
            {
                // Counts the entries whose retention time is not greater than the new one, so
                // equal times go after existing ones. For example, times 2.0, 5.0, 8.0 plus a new
                // 5.0 give index 2, just after the existing 5.0.
                int newIndex = 0;

                foreach (Peak engineReference in UIReferenceNormalParaffins)
                {
                    if (engineReference.RetentionTime > normalParaffin.RetentionTime)
                    {
                        break;
                    }

                    newIndex += 1;
                }
                
                UIReferenceNormalParaffins.Insert(newIndex,normalParaffin);
            }
        }

        /// <summary>
        /// Binds AL to the list through a new BindingSource on every call. Unlike BZZ, it neither
        /// turns off column generation nor checks the list first.
        /// </summary>
        public void VZZ()
        {
            BindingSource bindingSource = new BindingSource();

            bindingSource.DataSource = null;

            bindingSource.DataSource = UIReferenceNormalParaffins;
            
            AL.DataSource = bindingSource;
        }

        /// <summary>
        /// Appends at the end without the retention-time ordering that MVZ keeps, then rebinds the
        /// grid. The list must not be null.
        /// </summary>
        public void ZZZ(Peak normalParaffin)
        {
            UIReferenceNormalParaffins.Add(normalParaffin);

            BZZ();
        }
        
        /// <summary>
        /// Adds an unbound row and fills only Name, Group, RetentionTime, Width and Window, leaving
        /// RI, Area and IsUserAssigned unset. Rows.Add throws when the grid has a data source, so
        /// this works only on an unbound grid.
        /// </summary>
        private void EZZ(DataGridView dataGridView,Peak normalParaffin)
        {
            int rowIndex = dataGridView.Rows.Add();

            dataGridView.Rows[rowIndex].Cells["Name"].Value = normalParaffin.Name;

            dataGridView.Rows[rowIndex].Cells["Group"].Value = normalParaffin.Group;

            dataGridView.Rows[rowIndex].Cells["RetentionTime"].Value = normalParaffin.RetentionTime;

            dataGridView.Rows[rowIndex].Cells["Width"].Value = normalParaffin.Width;

            dataGridView.Rows[rowIndex].Cells["Window"].Value = normalParaffin.Window;
        }

        private void TZZ()
        {
            
        }

        private void LZZ()
        {
           
        }

        /// <summary>
        /// AutoGenerateColumns is turned off before the early return, so only the grid's predefined
        /// columns ever show bound data. When ID.P is true for the list, the grid keeps whatever
        /// data source it already had.
        /// </summary>
        public void BZZ()
        {
            AL.AutoGenerateColumns = false;

            if (global::A.ID.P(UIReferenceNormalParaffins))
                return;

            BindingSource bindingSource = new BindingSource();

            bindingSource.DataSource = null;
            
            bindingSource.DataSource = UIReferenceNormalParaffins;

            AL.DataSource = bindingSource;
        }
        
        /// <summary>
        /// The empty lists are replaced at once by the results of CD.Q. Similar always passes the
        /// sample peaks to IZZ. Reference passes the reference peaks to RZZ when there are any, and
        /// falls back to IZZ with the sample peaks when that list is null or empty. Any other type
        /// does nothing.
        /// </summary>
        public void KZZ(global::VD.TI typeOfChromatogram)
        {
            List<Peak> reference = new List<Peak>();
            List<Peak> sample = new List<Peak>();

            reference = global::A.CD.Q(global::VD.TI.Reference);

            sample = global::A.CD.Q(global::VD.TI.Sample);

            if (typeOfChromatogram == global::VD.TI.Similar)
            {
                IZZ(sample);
            }else
            {
                if (typeOfChromatogram == global::VD.TI.Reference && reference != null)
                {
                    if (reference.Count == 0)
                    {
                        IZZ(sample);
                    }
                    else
                    {
                        RZZ(reference);
                    }
                }
                
                if (typeOfChromatogram == global::VD.TI.Reference && reference == null)
                {
                    IZZ(sample);
                }
            }
        }

        /// <summary>
        /// Collects the names of rows whose RetentionTime is NaN. A null cell converts to 0, so
        /// such a row is not collected.
        /// </summary>
        public List<string> YZZ()
        {
            List<string> components = new List<string>();

            foreach (DataGridViewRow row in AL.Rows)
            {
                double rt = Convert.ToDouble(row.Cells["RetentionTime"].Value);

                if (double.IsNaN(rt))
                {
                    components.Add(row.Cells["Name"].Value.ToString());
                }
            }

            return components;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds new Peak objects from the grid cells, one per row. Returns null when the grid has
        /// no rows, not an empty list.
        /// </summary>
        private List<Peak> FZZ()
        {
            if (AL.Rows.Count == 0)
                return null;

            List<Peak> engineReferences = new List<Peak>();

            foreach(DataGridViewRow row in AL.Rows)
            {
                Peak engineReference = new Peak();

                // Name and Group call ToString on the cell value, so a null there throws. A null
                // numeric cell becomes 0 and a null IsUserAssigned becomes false.
                engineReference.Name = row.Cells["Name"].Value.ToString();
                engineReference.Group = row.Cells["Group"].Value.ToString();
                engineReference.RI = Convert.ToDouble(row.Cells["RI"].Value);
                engineReference.RetentionTime = Convert.ToDouble(row.Cells["RetentionTime"].Value);
                engineReference.Area = Convert.ToDouble(row.Cells["Area"].Value);
                engineReference.Width = Convert.ToDouble(row.Cells["Width"].Value);
                engineReference.Window = Convert.ToDouble(row.Cells["Window"].Value);
                engineReference.IsUserAssigned = Convert.ToBoolean(row.Cells["IsUserAssigned"].Value);

                engineReferences.Add(engineReference);
            }

            return engineReferences;
        }

        /// <summary>
        /// Returns the index of the first entry whose Group equals the key, ignoring case, skipping
        /// entries with a null Group. It returns -1 for a null or empty list, a null or empty key,
        /// or no match.
        /// </summary>
        private int HZZ(string group)
        {
            if (UIReferenceNormalParaffins == null)
                return -1;

            if (UIReferenceNormalParaffins.Count == 0)
                return -1;

            if (group == null)
                return -1;

            if (group.Length == 0)
                return -1;

            for (int index=0;index<UIReferenceNormalParaffins.Count;index+= 1)
            {
                if (UIReferenceNormalParaffins[index].Group != null)
                {
                    if (UIReferenceNormalParaffins[index].Group.ToUpper() == group.ToUpper())
                        return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns the name of the last row whose NValue parses as a number, or an empty string if
        /// none does. For example, NValue cells "", "10" and "12" give the third row's name. Each
        /// NValue cell must be non-null, since ToString is called on it.
        /// </summary>
        public string UZZ()
        {
            string name = string.Empty;

            if (AL.RowCount == 0)
                return name;

            foreach(DataGridViewRow row in AL.Rows)
            {
                double nValue = 0;

                bool IsValidNumber = double.TryParse(row.Cells["NValue"].Value.ToString(), out nValue);

                if (IsValidNumber)
                    name = row.Cells["Name"].Value.ToString();
            }

            return name;
        }

        /// <summary>
        /// Rejects a NaN, zero or negative retention time, or one above CD.VU(), each with the same
        /// warning. For example, if CD.VU() gives 60, then 75 is rejected and 60 is accepted. An
        /// accepted time builds a Peak with only RetentionTime and Group set. CD.Y runs only when
        /// CD.O accepts it.
        /// </summary>
        public bool NZZ(double retentionTime,string group)
        {
            if (double.IsNaN(retentionTime))
            {
                global::A.KB.B(global::A.KB.RZ(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            if (retentionTime <= 0)
            {
                global::A.KB.B(global::A.KB.RZ(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            double fireAt = global::A.CD.VU();

            if (retentionTime > fireAt)
            {
                global::A.KB.B(global::A.KB.RZ(), global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            List<Peak> normalParaffins = global::A.CD.RN();

            Peak reference = new Peak();

            reference.RetentionTime = retentionTime;

            reference.Group = group;

            if (global::A.CD.O(reference, group,normalParaffins))
            {
                global::A.CD.Y();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the last NValue that parses, or 0 when the grid is empty or nothing parses. A
        /// stored 0 therefore looks the same as no value.
        /// </summary>
        public double CZZ()
        {
            double nValue = 0;

            if (AL.RowCount == 0)
                return nValue;

            foreach (DataGridViewRow row in AL.Rows)
            {
                double n = 0;

                bool IsValidNumber = double.TryParse(row.Cells["NValue"].Value.ToString(), out n);

                if (IsValidNumber)
                    nValue = n;
            }

            return nValue;
        }

        /// <summary>
        /// Returns the retention time of the first row whose value parses, so rows that fail to
        /// parse are skipped. It returns 0 when none parses.
        /// </summary>
        public double QZZ()
        {
            if (AL.RowCount == 0)
                return 0;

            foreach (DataGridViewRow row in AL.Rows)
            {
                double nValue = 0;

                bool IsValidNumber = double.TryParse(row.Cells["RetentionTime"].Value.ToString(), out nValue);

                if (IsValidNumber)
                    return nValue;
            }

            return 0;
        }

        /// <summary>
        /// Needs at least two rows and reads only the first RowCount - 1 of them. The result is the
        /// last parsable retention time among those rows. For example, with 5 rows the loop stops
        /// after the fourth row and the fifth is never read.
        /// </summary>
        public double OZZ()
        {
            double temporaryValue = 0;

            int rows = AL.RowCount;

            if (rows < 2)
                return temporaryValue;

            int index = 0;

            foreach (DataGridViewRow row in AL.Rows)
            {
                double nValue = 0;

                index += 1;

                bool IsValidNumber = double.TryParse(row.Cells["RetentionTime"].Value.ToString(), out nValue);

                if (IsValidNumber)
                    temporaryValue = nValue;

                if (index == rows - 1)
                {
                    break;
                }
            }

            return temporaryValue;
        }

        /// <summary>
        /// Looks up the Window of the first row whose name matches, ignoring case. If that cell
        /// does not parse, the search stops and the default window is returned, even if a later row
        /// with the same name has a valid value. A null or empty name also gives the default.
        /// </summary>
        public double XZZ(string forNormalParaffin)
        {
            if (string.IsNullOrEmpty(forNormalParaffin)) return global::A.Peak.DefaultPeakWindow;

            foreach (DataGridViewRow row in AL.Rows)
            {
                if (row.Cells["Name"].Value.ToString().ToUpper() == forNormalParaffin.ToUpper())
                {
                    double window = 0;

                    bool recognized = double.TryParse(row.Cells["Window"].Value.ToString(), out window);

                    if (recognized) return window;

                    break;
                }
            }

            return global::A.Peak.DefaultPeakWindow;
        }
        
        #region EventHandlers
        /// <summary>
        /// Acts only when exactly one row of OL is selected. It deselects that row, then sets the
        /// grid's selection colours from the row's ChromatogramType through ID.VE and ID.ZE. A null
        /// type cell ends the method after the deselect.
        /// </summary>
        private void WZZ(object sender, EventArgs e)
        {
            int count = OL.SelectedRows.Count;

            if (count == 0 || count > 1)
                return;

            DataGridViewRow selectedRow = OL.SelectedRows[0];

            selectedRow.Selected = false;

            global::VD.EI type = global::VD.EI.Sample;

            if (OL.Rows[selectedRow.Index].Cells["ChromatogramType"].Value == null)
                return;

            type = global::A.ID.VE(OL.Rows[selectedRow.Index].Cells["ChromatogramType"].Value.ToString());
            
            Color color = global::A.ID.ZE(type);

            OL.DefaultCellStyle.SelectionBackColor = color;

            OL.DefaultCellStyle.SelectionForeColor = Color.White;
        }

        /// <summary>
        /// A negative row index means a header was clicked and is ignored. On an editable cell in
        /// column 2, BeginEdit(true) starts editing with the cell's text selected.
        /// </summary>
        private void GZZ(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            OL.Rows[e.RowIndex].Selected = false;

            if (e.ColumnIndex == 2 && OL[e.ColumnIndex, e.RowIndex].ReadOnly==false)
            {
                OL.BeginEdit(true);
            }
        }

        /// <summary>
        /// Passes the row's FullFileName to CD.TI with false, then clears the row's selection. The
        /// cell must be non-null.
        /// </summary>
        private void JZZ(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            string file = OL.Rows[e.RowIndex].Cells["FullFileName"].Value.ToString();

            global::A.CD.TI(file,false);

            OL.Rows[e.RowIndex].Selected = false;
        }

        /// <summary>
        /// Reads the row and column from OL.CurrentCell, not from the event arguments. FullFileName
        /// and ChromatogramTag must be non-null for any edit, because ToString is called before the
        /// column test. An edit in column 2 is cancelled with a warning naming the tag when
        /// ComponentInfo.AZ returns false for the file.
        /// </summary>
        private void AZZ(object sender, DataGridViewCellCancelEventArgs e)
        {
            int rowIndex = OL.CurrentCell.RowIndex;
            int columnIndex = OL.CurrentCell.ColumnIndex;

            string fullFileName = OL.Rows[rowIndex].Cells["FullFileName"].Value.ToString();
            string tag = OL.Rows[rowIndex].Cells["ChromatogramTag"].Value.ToString();

            if (global::A.ComponentInfo.AZ(fullFileName)==false && columnIndex==2)
            {
                global::A.KB.B("Cannot change the tag of " + tag + ", because the chromatogram does not exist on disk.", global::A.RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                e.Cancel = true;
            }
        }

        private void SZZ(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion
        #endregion
    }
}
