using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DragonDHA;

/// <summary>
/// Main class of the DHA analysis program
/// </summary>
namespace A
{
    public sealed partial class MT : Form
    {

#region User-entered data event handlers

        /// <summary>
        /// Marks a NumericUpDown control as changed.
        /// Completes the entry when the user changes a value using the Up- or
        /// Down-arrow buttons: when those buttons are used to change the control's
        /// value, no Leave event is triggered for the control.
        /// </summary>
        private void WP(NumericUpDown upDown)
        {
            upDown.Tag = global::A.GC.T(67876);
            this.GI.BackColor = global::A.RB.SaveChangesColor;
            this.K = global::A.GC.T(67880) != 0;
            this.BQZ();
        }

        /// <summary>
        /// Assigns the NumericUpDown control's value to its corresponding
        /// variable for internal use if the value has changed.
        /// </summary>
        private void GP()
        {
            NumericUpDown upDown = this.AB;

            // Only a value the user changed is copied to WK.G. The Tag is reset afterwards in
            // every case, so the next save starts unmarked.
            if ((int)upDown.Tag == global::A.GC.T(67884))
            {
                global::A.WK.G = (int)upDown.Value;
            }

            upDown.Tag = global::A.GC.T(67888);
        }

        /// <summary>
        /// Displays a message box reporting on the errors in the user-entered values
        /// </summary>
        private void AP()
        {
            // The message starts with a heading. Each error adds a numbered entry, and errorCount
            // is both the running number and the test for whether anything was found.
            String message = global::A.WC.E(66096) + Environment.NewLine + Environment.NewLine;

            int errorCount = global::A.GC.T(67900);

            TextBox textBox = this.CI;
            if (this.WZ.GetError(textBox).Length > global::A.GC.T(67904))
            {
                errorCount += global::A.GC.T(67908);
                String[] parts = { message, errorCount.ToString(), global::A.WC.E(65368), WZ.GetError(textBox), Environment.NewLine, Environment.NewLine };
                message = String.Concat( parts );
            }

            textBox = this.NI;
            if (this.WZ.GetError(textBox).Length > global::A.GC.T(67940))
            {
                errorCount += global::A.GC.T(67944);
                String[] parts = { message, errorCount.ToString(), global::A.WC.E(65368), WZ.GetError(textBox), Environment.NewLine, Environment.NewLine };
                message = String.Concat(parts);
            }

            // if the error count is unchanged, no errors were found.
            if (errorCount == global::A.GC.T(67976)) return;

            DialogResult result = MessageBox.Show(message, global::A.RB.MessageBoxTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Handles the input of the user-entered data on the Data panel.
        /// </summary>
        private void SP()
        {
            // the user hasn't changed anything on the form since the data was entered,
            // so do nothing
            if (this.K == (global::A.GC.T(67988) != 0)) return;

            // JP runs before the error count is taken, so MP sees the ErrorProvider state JP
            // leaves behind.
            this.JP();

            // check for errors
            if (this.MP() > global::A.GC.T(67992))
            {
                this.AP();
            }
            else
            {
                // These steps run only when no textbox carries an error. After them the change
                // flags and Save button color are reset, so the panel reads as saved.
                this.NP();
                this.YP();
                this.QP();
                this.XP();
                this.GP();

                // reset the Save button color.
                this.GI.BackColor = global::A.RB.DefaultButtonColor;

                this.K = global::A.GC.T(67996) != 0;
                this.D = global::A.GC.T(68000) != 0;

                //restore the background color of the input textboxes
                this.FP(Color.White);

                this.BQZ();
            }
        }

        /// <summary>
        /// Cancels the changes on the Data panel
        /// </summary>
        private void PP()
        {
            // This reloads the saved values through KS and then resets the change flag, button
            // color and textbox backgrounds the same way a save does.
            this.KS();

            this.K = global::A.GC.T(68004) != 0;

            //Change the Save button color
            this.GI.BackColor = global::A.RB.DefaultButtonColor;
      
            //restore the background color of the input textboxes
            this.FP(Color.White);

            this.BQZ();
        }

        /// <summary>
        /// Determines whether any of the textboxes have invalid content once the
        /// Save button has been clicked
        /// </summary>
        private int MP()
        {
            // This counts the textboxes that carry an ErrorProvider message. A box with an empty
            // error string is not counted.
            TextBox textBox;

            int errorCount = global::A.GC.T(68008);

            textBox = this.CI;
            if (this.WZ.GetError(textBox).Length > global::A.GC.T(68012)) errorCount += global::A.GC.T(68016);

            textBox = this.NI;
            if (this.WZ.GetError(textBox).Length > global::A.GC.T(68020)) errorCount += global::A.GC.T(68024);

            return errorCount;
        }
    

        /// <summary>
        /// Handles the SelectedIndexChanged event of the analyses filesets ListBox.
        /// </summary>
        private void VM(Object sender, EventArgs e)
        {
            // C is set on entry and then changed on each path. The early return for a fileset with
            // no Name leaves the value set here, with the textboxes already cleared.
            C = global::A.GC.T(68028) != 0;

            // The filename box is cleared first, and then the folder boxes together with their
            // error marks and Tags.
            this.PVZ();  // erase the filename box

            this.SVZ();  // erase everything else


            // This covers the empty-list case and the no-selection case, in which SelectedIndex is
            // -1 in WinForms. In both, the textboxes stay cleared.
            if (this.YL.Items.Count == global::A.GC.T(68032))
            {
                C = global::A.GC.T(68036) != 0;
            }
            else if (this.YL.SelectedIndex == global::A.GC.T(68040))
            {
                C = global::A.GC.T(68044) != 0;
            }
            else
            {
                // gets the name of the newly selected fileset from the Form's ListBox
                String filesetName = this.YL.Text;

                if (String.IsNullOrEmpty(filesetName))
                {
                    C = global::A.GC.T(68048) != 0;
                }
                else
                {
                    // gets the information for this fileset
                    TB.EB fileset = global::A.CD.HN(filesetName);

                    // No Name means the lookup found nothing usable. The form is left with its
                    // boxes empty.
                    if (fileset.Name == null) return;

                    // and displays it on the form
                    if ( fileset.ReferenceFolder != null ) this.DL.Text = fileset.ReferenceFolder;
                    if (fileset.CDFFolder != null) this.cq.Text = fileset.CDFFolder;
                    if (fileset.ReportFolder != null) this.BL.Text = fileset.ReportFolder;
                    if (fileset.ResultFolder != null) this.EL.Text = fileset.ResultFolder;

                    this.NL.Text = filesetName;
                    this.NL.Enabled = global::A.GC.T(68052) != 0;

                    C = global::A.GC.T(68056) != 0;
                }
            }
        }

        /// <summary>
        /// Handles the MouseHover event of the report fileset name textbox
        /// </summary>
        private void EM(Object sender, EventArgs e)
        {
            this.SE.SetToolTip(this.NL, this.NL.Text);
        }

        private void TM(Object sender, EventArgs e)
        {
            // The sender is cast directly, so these handlers must only be attached to TextBox
            // controls.
            this.ZZZ((TextBox)sender);
        }
        private void LM(Object sender, EventArgs e)
        {
            this.ZZZ((TextBox)sender);
        }
        private void BM(Object sender, EventArgs e)
        {
            this.ZZZ((TextBox)sender);
        }
        private void IM(Object sender, EventArgs e)
        {
            this.ZZZ((TextBox)sender);
        }

#endregion User-entered data


#region Options form event handlers
        /// <summary>
        /// Handles the CheckChanged event of the various CheckBoxes
        /// Also colorizes the options' changes so user knows he's about
        /// to save some changes, and indicates that the controls have
        /// changed since previous save.
        /// </summary>

        // These events are triggered when you check or uncheck the control in code.
        // No reason to use it when the program checks and unchecks the controls while
        // getting & loading values, so another member variable indicates that current
        // activity comes from the program rather than a user.
        private void RM(Object sender, EventArgs e)
        {
            // T is set while the program itself loads values into the controls. Returning here
            // keeps a load from marking options as changed and turning the Save button to the
            // changes color.
            if (this.T) return;
            CheckBox checkBox = this.VL;
            this.FZZ(checkBox);
        }
        private void DM(Object sender, EventArgs e)
        {
            if (this.T) return;
            CheckBox checkBox = this.GT;
            this.FZZ(checkBox);
        }
        private void KM(Object sender, EventArgs e)
        {
            if (this.T) return;
            CheckBox checkBox = IU;
            this.FZZ(checkBox);
        }
        private void YM(Object sender, EventArgs e)
        {
            if (this.T) return;
            CheckBox checkBox = this.ZT;
            this.FZZ(checkBox);
        }
        private void FM(Object sender, EventArgs e)
        {
            if (this.T) return;
            CheckBox checkBox = ET;
            this.FZZ(checkBox);
        }
        private void HM(Object sender, EventArgs e)
        {
            if (this.T) return;
            CheckBox checkBox = IT;
            this.FZZ(checkBox);
        }
        private void UM(Object sender, EventArgs e)
        {
            if (this.T) return;
            CheckBox checkBox = BT;
            this.FZZ(checkBox);

            // An information message is shown for both states of this checkbox, with different
            // text for checked and unchecked.
            if (checkBox.Checked)
            {
                global::A.KB.B(global::A.WC.E(66335), global::A.RB.MessageBoxTitle,
                          MessageBoxButtons.OK, MessageBoxIcon.Information, global::A.GC.T(68128) != 0);
            }
            else
            {
                global::A.KB.B(global::A.WC.E(66469), global::A.RB.MessageBoxTitle,
                                 MessageBoxButtons.OK, MessageBoxIcon.Information, global::A.GC.T(68140) != 0);
            }
        }
        private void NM(Object sender, EventArgs e)
        {
            if (this.T) return;
            CheckBox checkBox = LT;
            this.FZZ(checkBox);
        }

        /// <summary>
        /// Handles a change of the file count NumericUpDown
        /// Colorizes the control to denote a change in the value since the
        /// last save
        /// </summary>
        private void CM(Object sender, EventArgs e)
        {
            // This uses the same guard against programmatic changes as the checkbox handlers. It
            // is needed because loading the saved value in CVZ also raises this event.
            if (this.T) return;

            ct.Tag = global::A.GC.T(68144);
            this.ME.BackColor = global::A.RB.SaveChangesColor;
            this.N = global::A.GC.T(68148) != 0;
            this.BQZ();
        }

        // Handle 1 event each of the 10 interval radio buttons
        private void QM(Object sender, EventArgs e)
        {
            if (this.T) return;
            RadioButton radioButton = this.XT;
            this.HZZ(radioButton);
        }
        private void OM(Object sender, EventArgs e)
        {
            if (this.T) return;
            RadioButton radioButton = OT;
            this.HZZ(radioButton);
        }
        private void XM(Object sender, EventArgs e)
        {
            if (this.T) return;
            RadioButton radioButton = QT;
            this.HZZ(radioButton);
        }
        private void WM(Object sender, EventArgs e)
        {
            if (this.T) return;
            RadioButton radioButton = CT;
            this.HZZ(radioButton);
        }
        private void GM(Object sender, EventArgs e)
        {
            if (this.T) return;
            RadioButton radioButton = NT;
            this.HZZ(radioButton);
        }
        private void JM(Object sender, EventArgs e)
        {
            if (this.T) return;
            RadioButton radioButton = UT;
            this.HZZ(radioButton);
        }
        private void AM(Object sender, EventArgs e)
        {
            if (this.T) return;
            RadioButton radioButton = HT;
            this.HZZ(radioButton);
        }
        private void SM(Object sender, EventArgs e)
        {
            if (this.T) return;
            RadioButton radioButton = FT;
            this.HZZ(radioButton);
        }
        private void PM(Object sender, EventArgs e)
        {
            if (this.T) return;
            RadioButton radioButton = YT;
            this.HZZ(radioButton);
        }
        private void MM(Object sender, EventArgs e)
        {
            if (this.T) return;
            RadioButton radioButton = KT;
            this.HZZ(radioButton);
        }
#endregion Options form event handlers


#region Top-level button Click events
        // handle the Click event for the various buttons

        // "Save" button
        private void VVZ(Object sender, EventArgs e)
        {
            XZZ();
        }

        /// <summary>
        /// Handles the Click event of the Open button for the Report panel
        /// </summary>
        private void ZVZ(Object sender, EventArgs e)
        {
            // Nothing happens when no report filename has been entered.
            if (String.IsNullOrEmpty(this.NL.Text)) return;
            LZZ(this.NL.Text);
        }

        /// <summary>
        /// Handles the Click event of the Save button for the Report panel
        /// </summary>
        private void EVZ(Object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.NL.Text))
            {
                return;
            }

            this.BZZ(this.NL.Text);
        }

        /// <summary>
        /// Handles the Click event of the Save button for the analysis panel
        /// </summary>
        private void TVZ(Object sender, EventArgs e)
        {
            // Both the analysis fileset name and the report filename must be present, or nothing
            // is saved.
            if (String.IsNullOrEmpty(this.YL.Text))
            {
                return;
            }

            if (String.IsNullOrEmpty(this.NL.Text))
            {
                return;
            }

            this.IZZ(this.YL.Text, this.NL.Text);
        }
#endregion Top-level button clicks

#region Button1_click event handlers

        // handle the Click event for the various buttons

        /// <summary>
        /// Handles the Click event of the Browse button for the Analysis reference folder
        /// </summary>
        private void LVZ(Object sender, EventArgs e)
        {
            TextBox textBox = this.DL;
            // REZ receives the current text, and whatever it returns replaces the box contents.
            textBox.Text = this.REZ(textBox.Text);
        }

        /// <summary>
        /// Handles the Click event of the Browse button for the Analysis CDF panel
        /// </summary>
        private void BVZ(Object sender, EventArgs e)
        {
            TextBox textBox = this.cq;
            textBox.Text = this.REZ(textBox.Text);
        }

        /// <summary>
        /// Handles the Click event of the Browse button for the Analysis Report panel
        /// </summary>
        private void IVZ(Object sender, EventArgs e)
        {
            TextBox textBox = this.BL;
            textBox.Text = this.REZ(textBox.Text);
        }

        /// <summary>
        /// Handles the Click event of the Browse button for the Analysis Results panel
        /// </summary>
        private void RVZ(Object sender, EventArgs e)
        {
            TextBox textBox = this.EL;
            textBox.Text = this.REZ(textBox.Text);
        }

#endregion

#region Utility methods


#region Loading methods

        /// <summary>
        /// Resets initial state variables for this Form
        /// </summary>
        private void DVZ()
        {
           // state variables
           this.N = global::A.GC.T(68152) != 0;

            // initialize various things that can change and appear changed
            // when the underlying collection doesn't change.
            this.AVZ(); // ListBox and its panel ==> fileset names

            // Options panel -- restored from the saved options
            this.KVZ();

            // Interval RadioButtons
            this.YVZ();

            // Analyses types panel
            this.FVZ();

            // Bulk Chromatogram Analyses types panel
            this.HVZ();

            // Report panel
            this.ct.Maximum = Convert.ToDecimal(global::A.LB.MaxNumberOfFiles);
        }


        /// <summary>
        /// Loads the initial data for the Options form from the Options information class.
        /// </summary>
        private void KVZ()
        {
           // The options controls are loaded one by one. Each loader also resets that control's
           // Tag so the freshly loaded value reads as unchanged.
           this.UVZ();

           this.NVZ();
           this.CVZ();
           this.QVZ();

        }

        /// <summary>
        /// Checks the saved interval RadioButton.
        /// </summary>
        private void YVZ()
        {
           // The interval checks are independent ifs. If IK.W matches none of them, no button is
           // checked here. UZZ then clears all ten Tags, because checking a button above raises
           // its handler.
           int interval = global::A.IK.W;
           if (interval == global::A.GC.T(68156)) this.XT.Checked = global::A.GC.T(68160) != 0;

           if (interval == global::A.GC.T(68164)) this.OT.Checked = global::A.GC.T(68168) != 0;

           if (interval == global::A.GC.T(68172)) this.QT.Checked = global::A.GC.T(68176) != 0;

           if (interval == global::A.GC.T(68180)) this.CT.Checked = global::A.GC.T(68184) != 0;

           if (interval == global::A.GC.T(68188)) this.UT.Checked = global::A.GC.T(68192) != 0;

           if (interval == global::A.GC.T(68196)) this.HT.Checked = global::A.GC.T(68200) != 0;

           if (interval == global::A.GC.T(68204)) this.FT.Checked = global::A.GC.T(68208) != 0; 

           if (interval == global::A.GC.T(68212)) this.YT.Checked = global::A.GC.T(68216) != 0;

           if (interval == global::A.GC.T(68220)) this.NT.Checked = global::A.GC.T(68224) != 0;

           if (interval == global::A.GC.T(68228)) this.KT.Checked = global::A.GC.T(68232) != 0;

           this.UZZ();

        }

        /// <summary>
        /// Loads the user-entered filtering selections for the Analyses Types chart form.
        /// </summary>
        private void FVZ()
        {
           this.OVZ();

           this.XVZ();
        }

        /// <summary>
        /// Loads the user-entered filtering selections for the Bulk Chromatogram plot form
        /// </summary>
        private void HVZ()
        {
           this.WVZ();

           this.GVZ();

           this.JVZ();
        }

        /// <summary>
        /// Loads a CheckBox for the Options form.
        /// </summary>
        private void UVZ()
        {
            this.VL.Checked = global::A.IK.U;
            this.VL.Tag = global::A.GC.T(68236);
        }

        /// <summary>
        /// Loads a CheckBox for the Options form.
        /// </summary>
        private void NVZ()
        {
            this.GT.Checked = global::A.IK.N;
            this.GT.Tag = global::A.GC.T(68240);
        }

        /// <summary>
        /// Loads the max number of files NumericUpDown setting for the Options form
        /// </summary>
        private void CVZ()
        {
            this.ct.Value = Convert.ToDecimal(global::A.IK.X);
            this.ct.Tag = global::A.GC.T(68244);
        }

        /// <summary>
        /// Loads a CheckBox for the Options form.
        /// </summary>
        private void QVZ()
        {
            IU.Checked = global::A.IK.O;
            IU.Tag = global::A.GC.T(68248);
        }

        /// <summary>
        /// Loads a CheckBox for the Analyses Types form.
        /// </summary>
        private void OVZ()
        {
            this.ZT.Checked = global::A.IK.C;
            this.ZT.Tag = global::A.GC.T(68252);
        }

        /// <summary>
        /// Loads a CheckBox for the Analyses Types form.
        /// </summary>
        private void XVZ()
        {
            ET.Checked = global::A.IK.Q;
            ET.Tag = global::A.GC.T(68256);
        }

        /// <summary>
        /// Loads a CheckBox for the BulkChromatogram form
        /// </summary>
        private void WVZ()
        {
            IT.Checked = global::A.YK.L;
            IT.Tag = global::A.GC.T(68260);
        }

        /// <summary>
        /// Loads a CheckBox for the BulkChromatogram form
        /// </summary>
        private void GVZ()
        {
            BT.Checked = global::A.YK.T;
            BT.Tag = global::A.GC.T(68264);
        }

        /// <summary>
        /// Loads a CheckBox for the BulkChromatogram form
        /// </summary>
        private void JVZ()
        {
            LT.Checked = global::A.YK.E;
            LT.Tag = global::A.GC.T(68268);
        }

        /// <summary>
        /// Resets the data associated with each fileset added to the ListBox,
        /// and deletes the contents of the textboxes
        /// </summary>
        private void AVZ()
        {
            // C is set before the list is cleared and set again on every path below, so it ends up
            // reflecting whether any filesets were loaded.
            this.C = global::A.GC.T(68272) != 0;
            this.YL.Items.Clear();

           // analysis window textboxes
           this.cq.Text = String.Empty;
           this.cq.Tag = global::A.GC.T(68276);
           this.DL.Text = String.Empty;
           this.DL.Tag = global::A.GC.T(68280);
           this.BL.Text = String.Empty;
           this.BL.Tag = global::A.GC.T(68284);
           this.EL.Text = String.Empty;
           this.EL.Tag = global::A.GC.T(68288);

           // report window textbox
           this.NL.Text = String.Empty;
           this.NL.Tag = global::A.GC.T(68292);

           // Analysis and Report panel listbox
           List<TB.EB> filesets = new List<TB.EB>();
           filesets = global::A.CD.UN();
           // A null list and an empty list both leave the ListBox empty and the textboxes cleared.
           if (filesets == null)
           {
              this.C = global::A.GC.T(68296) != 0;
              // there were no saved filesets, or couldn't read the filesets file
           }
           else if (filesets.Count == global::A.GC.T(68300))
           {
              this.C = global::A.GC.T(68304) != 0;
              // there were no saved filesets
           }
           else
           {
              foreach (TB.EB fileset in filesets)
              {
                 // Items are added in the order CD.UN returns them. Selection elsewhere is then
                 // done by index or by display name.
                 int index = this.YL.Items.Add(fileset.Name);
              }

              // Setting SelectedIndex raises SelectedIndexChanged. VM then runs and fills the
              // textboxes for that fileset before C is set on the next line.
              this.YL.SelectedIndex = global::A.GC.T(68308);

              this.C = global::A.GC.T(68312) != 0;
           }
        }

        /// <summary>
        /// Deletes the contents of all the analysis panel textboxes
        /// </summary>
        private void SVZ()
        {
           this.cq.Text = String.Empty;
           this.DL.Text = String.Empty;
           this.BL.Text = String.Empty;
           this.EL.Text = String.Empty;

           // erase old errors in error provider
           LQZ(this.DL);
           LQZ(this.cq);
           LQZ(this.BL);
           LQZ(this.EL);

            this.cq.Tag = global::A.GC.T(68316);
            this.DL.Tag = global::A.GC.T(68320);
            this.BL.Tag = global::A.GC.T(68324);
            this.EL.Tag = global::A.GC.T(68328);

           // This also resets the background of the report filename box, because RZZ colors NL as
           // well as the four folder boxes.
           this.RZZ(Color.White); // in case a user should try to select
                                  // a filename before saving the fileset
        }

        /// <summary>
        /// Deletes the contents of the report filename textbox
        /// </summary>
        private void PVZ()
        {
           this.NL.Text = String.Empty;
           // Only the filename box is reset here. The folder boxes are reset by SVZ.
           this.NL.BackColor = Color.White; // need to go ahead and restore
                                            // the background color in case
                                            // the user had accidentally entered
                                            // a bad value in the box, or in case
                                            // he tries to select a text file
                                            // that doesn't exist.
        }

        /// <summary>
        /// Enables or disables the analysis panel textboxes
        /// </summary>
        private void MVZ(bool enabled)
        {
           this.DL.Enabled = enabled;
           this.cq.Enabled = enabled;
           this.BL.Enabled = enabled;
           this.EL.Enabled = enabled;
        }

        /// <summary>
        /// Reset the Enabled status of the main buttons 
        /// </summary>
        private void VZZ(VD.SB state)
        {
            // The states are checked one after another with no else. A value matching none of them
            // leaves all three buttons as they were.
            if (state == global::VD.SB.None)
            {
                CL.Enabled = global::A.GC.T(68336) != 0;
                QL.Enabled = global::A.GC.T(68340) != 0;
                UL.Enabled = global::A.GC.T(68344) != 0;
            }

            if (state == global::VD.SB.ShowOptions)
            {
                CL.Enabled = global::A.GC.T(68352) != 0;
                QL.Enabled = global::A.GC.T(68356) != 0;
                UL.Enabled = global::A.GC.T(68360) != 0;
            }

            if (state == global::VD.SB.ProcessData)
            {
                CL.Enabled = global::A.GC.T(68368) != 0;
                QL.Enabled = global::A.GC.T(68372) != 0;
                UL.Enabled = global::A.GC.T(68376) != 0;
            }

            if (state == global::VD.SB.AnalyzeData)
            {
                CL.Enabled = global::A.GC.T(68384) != 0;
                QL.Enabled = global::A.GC.T(68388) != 0;
                UL.Enabled = global::A.GC.T(68392) != 0;
            }

            if (state == global::VD.SB.CreateReport)
            {
                CL.Enabled = global::A.GC.T(68400) != 0;
                QL.Enabled = global::A.GC.T(68404) != 0;
                UL.Enabled = global::A.GC.T(68408) != 0;
            }
        }

        /// <summary>
        /// Attempts to save changes to a fileset
        /// </summary>
        private void EZZ(String filesetName)
        {
           // check for errors
           String message = String.Empty;
           // If validation fails, a message is shown and nothing is written; all four folders are
           // skipped.
           if (this.LEZ(filesetName, ref message) == (global::A.GC.T(68440) != 0))
           {
              MessageBox.Show(message, global::A.RB.MessageBoxTitle,
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
           else
           {
              // save the changes
              bool hasError = global::A.GC.T(68452) != 0;
              List<String> errors = new List<String>();
              int filesetNumber = global::A.GC.T(68456);

                // The settings key is built from the fileset's number, not its name, so every
                // folder value below is stored under that number.
                filesetNumber = global::A.CD.NN(filesetName);
                String filesetKey = String.Concat( global::A.WC.E(66959), filesetNumber.ToString() );

                // reference folder
                TextBox textBox = this.DL;
                if ((int)textBox.Tag == global::A.GC.T(68460))
                {
                    global::A.IK.D(filesetKey, textBox.Text.Trim(), ref hasError);
                    // The Tag is reset whether or not the store reported an error. A failed folder
                    // is therefore not retried on the next save unless the user edits it again.
                    textBox.Tag = global::A.GC.T(68464);

                    if (hasError == (global::A.GC.T(68468) != 0)) errors.Add(global::A.WC.E(66976));
                }

                // CDF folder
                hasError = global::A.GC.T(68472) != 0;
                textBox = this.cq;
                if ((int)textBox.Tag == global::A.GC.T(68476))
                {
                    global::A.IK.K(filesetKey, textBox.Text.Trim(), ref hasError);
                    textBox.Tag = global::A.GC.T(68480);

                    if (hasError == (global::A.GC.T(68484) != 0)) errors.Add(global::A.WC.E(67011));
                }

                // report folder
                hasError = global::A.GC.T(68488) != 0;
                textBox = this.BL;
                if ((int)textBox.Tag == global::A.GC.T(68492))
                {
                    global::A.IK.Y(filesetKey, textBox.Text.Trim(), ref hasError);
                    textBox.Tag = global::A.GC.T(68496);

                    if (hasError == (global::A.GC.T(68500) != 0)) errors.Add(global::A.WC.E(67040));
                }

                // results folder
                hasError = global::A.GC.T(68504) != 0;
                textBox = this.EL;
                if ((int)textBox.Tag == global::A.GC.T(68508))
                {
                    global::A.IK.F(filesetKey, textBox.Text.Trim(), ref hasError);
                    textBox.Tag = global::A.GC.T(68512);

                    if (hasError == (global::A.GC.T(68516) != 0)) errors.Add(global::A.WC.E(67069));
                }

               // The error box is shown only when at least one folder store reported a failure.
               // Its heading uses the report filename, not the fileset name.
               if (errors.Count > global::A.GC.T(68520)) this.TZZ(errors);

               this.NL.Enabled = global::A.GC.T(68524) != 0;

               // After a save attempt the main buttons return to their None state, whether or not
               // folder errors were reported.
               this.VZZ(global::VD.SB.None);
           }
        }

        /// <summary>
        /// Displays a message box with a list of the saved filesets errors
        /// </summary>
        /// <param name="errors"></param>
        private void TZZ(List<String> errors)
        {
           String filesetName = this.NL.Text;

            String[] parts = {global::A.WC.E(67098), filesetName, global::A.WC.E(67149),
            Environment.NewLine, Environment.NewLine};
            String message = String.Concat( parts );

           foreach (String error in errors)
           {
              message += error + Environment.NewLine;
           }

           MessageBox.Show(message, global::A.RB.MessageBoxTitle,
                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Checks the fileset and reloads the fileset list;
        /// displays a message box if an error is found.
        /// </summary>
        /// <param name="filesetName"></param>
        private void LZZ(String filesetName)
        {
           string message = String.Empty;
           if (this.TEZ(filesetName, ref message) == (global::A.GC.T(68564) != 0))
           {
              MessageBox.Show(message, global::A.RB.MessageBoxTitle,
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
           else
           {
              bool hasError = global::A.GC.T(68576) != 0;
              this.DZZ(this.NL.Text, ref hasError);

              // On this branch the fileset list is rebuilt, which clears the textboxes and
              // selection. The previous fileset is then reselected by name. If that name is no
              // longer in the list, nothing becomes selected.
              if (hasError)
              {
                 this.AVZ();
                 this.RZZ(Color.White);
                 this.YL.SelectedItem = filesetName;
                 this.WZZ();
              }

              // The two checks are separate ifs, not if/else, so both tests of hasError are
              // evaluated after DZZ.
              if (hasError == (global::A.GC.T(68580) != 0))
              {
                 message = global::A.WC.E(67226);

                 DialogResult result = MessageBox.Show(message, global::A.RB.MessageBoxTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
           }
        }

        /// <summary>
        /// Restores the background color of the analysis window text boxes
        /// </summary>
        private void RZZ(Color backColor)
        {
           this.NL.BackColor = backColor;
           this.DL.BackColor = backColor;
           this.cq.BackColor = backColor;
           this.BL.BackColor = backColor;
           this.EL.BackColor = backColor;
        }

        /// <summary>
        /// Marks the specified textbox as changed
        /// </summary>
        private void KZZ(TextBox textBox)
        {
           // Editing a textbox removes its error mark at once. It is checked again when the user
           // saves.
           this.LQZ(textBox);  // turn off the error mark

           textBox.Tag = global::A.GC.T(68764);
           this.ME.BackColor = global::A.RB.SaveChangesColor;
           this.N = global::A.GC.T(68768) != 0;
           this.BQZ();
        }

        /// <summary>
        /// Sets the error tooltip on a textbox
        /// </summary>
        private void YZZ(TextBox textBox, String error)
        {
           // Both the error icon text and the background color are set. Clearing them later takes
           // both LQZ and a call that restores the background.
           this.WZ.SetError(textBox, error);

           textBox.BackColor = global::A.RB.BadTextBoxBackColor;
        }

        /// <summary>
        /// Resets the Save and Cancel buttons when a checkbox's checked state is changed
        /// </summary>
        /// <param name="checkBox"></param>
        private void FZZ(CheckBox checkBox)
        {
           // This marks the checkbox as changed, so CZZ will copy its Checked state on the next
           // save.
           checkBox.Tag = global::A.GC.T(68772);
           this.ME.BackColor = global::A.RB.SaveChangesColor;
           this.N = global::A.GC.T(68776) != 0;
           this.BQZ();
        }

#endregion Loading methods


#region Analysis interval functions

        /// <summary>
        /// Resets the Save and Cancel buttons when one of the interval radiobuttons'
        /// checked state is changed
        /// </summary>
        private void HZZ(RadioButton radioButton)
        {
            // This resets all ten interval Tags before marking this one. Only the latest choice
            // stays marked, and QZZ relies on that to stop at its first match.
            this.UZZ();

            radioButton.Tag = global::A.GC.T(68780);
            this.ME.BackColor = global::A.RB.SaveChangesColor;
            this.N = global::A.GC.T(68784) != 0;
            this.BQZ();
        }

        /// <summary>
        /// Sets the Tags for the 10 interval radiobuttons to their default status
        /// </summary>
        private void UZZ()
        {
            this.XT.Tag = global::A.GC.T(68788);
            this.OT.Tag = global::A.GC.T(68792);
            this.QT.Tag = global::A.GC.T(68796);
            this.CT.Tag = global::A.GC.T(68800);
            this.UT.Tag = global::A.GC.T(68804);
            this.HT.Tag = global::A.GC.T(68808);
            this.FT.Tag = global::A.GC.T(68812);
            this.YT.Tag = global::A.GC.T(68816);
            this.NT.Tag = global::A.GC.T(68820);
            this.KT.Tag = global::A.GC.T(68824);
        }

#endregion

#region Main button handlers

        /// <summary>
        /// Displays a message box listing the errors in the ErrorProvider control.
        /// Called when the Save button is pressed on the Options form.
        /// </summary>
        private void NZZ()
        {
           String message = global::A.WC.E(68233) + Environment.NewLine + Environment.NewLine;

           int errorCount = global::A.GC.T(68828);

           // Each folder textbox is checked in a fixed order, which sets the numbering of the
           // listed errors.
           TextBox textBox = this.DL;
           if (this.WZ.GetError(textBox).Length > global::A.GC.T(68832))
           {
              errorCount += global::A.GC.T(68836);
              String[] parts = { message, errorCount.ToString(), global::A.WC.E(65368), WZ.GetError(textBox), Environment.NewLine, Environment.NewLine };
              message = String.Concat( parts );
           }

           textBox = this.cq;
           if (this.WZ.GetError(textBox).Length > global::A.GC.T(68868))
           {
              errorCount += global::A.GC.T(68872);
              String[] parts = { message, errorCount.ToString(), global::A.WC.E(65368), WZ.GetError(textBox), Environment.NewLine, Environment.NewLine };
              message = String.Concat(parts);
            }

           textBox = this.BL;
           if (this.WZ.GetError(textBox).Length > global::A.GC.T(68904))
           {
              errorCount += global::A.GC.T(68908);
              String[] parts = { message, errorCount.ToString(), global::A.WC.E(65368), WZ.GetError(textBox), Environment.NewLine, Environment.NewLine };
              message = String.Concat(parts);
           }

           textBox = this.EL;
           if (this.WZ.GetError(textBox).Length > global::A.GC.T(68940))
           {
              errorCount += global::A.GC.T(68944); // number of errors encountered so far
              String[] parts = { message, errorCount.ToString(), global::A.WC.E(65368), WZ.GetError(textBox), Environment.NewLine, Environment.NewLine };
              message = String.Concat(parts);
            }

           // if the error count is unchanged, no errors were found.
           if (errorCount == global::A.GC.T(68976)) return;

           MessageBox.Show(message, global::A.RB.MessageBoxTitle,
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Preserves the user-specified options for the job in the Options object.
        /// Called when the Save button is clicked on the Options form.
        /// </summary>
        private void CZZ()
        {
           CheckBox checkBox = this.VL;
           // The Tag is unboxed as an int. Every checkbox Tag must already hold a boxed int, which
           // the loading methods set. Otherwise the cast throws.
           if ((int)checkBox.Tag == global::A.GC.T(68988))
           {
              global::A.IK.U = checkBox.Checked;
              checkBox.Tag = global::A.GC.T(68992);
           }

           checkBox = this.GT;
           if ((int)checkBox.Tag == global::A.GC.T(68996))
           {
              global::A.IK.N = checkBox.Checked;
              checkBox.Tag = global::A.GC.T(69000);
            }

           checkBox = this.ZT;
           if ((int)checkBox.Tag == global::A.GC.T(69004))
           {
              global::A.IK.C = checkBox.Checked;
              checkBox.Tag = global::A.GC.T(69008);
           }

           checkBox = ET;
           if ((int)checkBox.Tag == global::A.GC.T(69012))
           {
              global::A.IK.Q = checkBox.Checked;
              checkBox.Tag = global::A.GC.T(69016);
            }

           checkBox = IU;
           if ((int)checkBox.Tag == global::A.GC.T(69020))
           {
              global::A.IK.O = checkBox.Checked;
              checkBox.Tag = global::A.GC.T(69024);
           }

           // Bulk Chromatogram
           checkBox = IT;
           if ((int)checkBox.Tag == global::A.GC.T(69028))
           {
              global::A.YK.L = checkBox.Checked;
              checkBox.Tag = global::A.GC.T(69032);
            }

           checkBox = BT;
           if ((int)checkBox.Tag == global::A.GC.T(69036))
           {
              global::A.YK.T = checkBox.Checked;
              checkBox.Tag = global::A.GC.T(69040);
           }

           checkBox = LT;
           if ((int)checkBox.Tag == global::A.GC.T(69044))
           {
              global::A.YK.E = checkBox.Checked;
              checkBox.Tag = global::A.GC.T(69048);
           }
        }

        /// <summary>
        /// Preserves the user-selected interval RadioButton option.
        /// Called when the Save button is clicked on the Options form.
        /// </summary>
        private void QZZ()
        {
           //"RadioButtons" for the interval
           RadioButton radioButton = this.XT;
           // This returns after the first button whose Tag marks it as changed, so at most one
           // interval is saved per call. That is enough because HZZ calls UZZ before marking a
           // button, which resets every other interval button's Tag. Only the most recently
           // changed button keeps the changed mark.
           if ((int)radioButton.Tag == global::A.GC.T(69052))
           {
              global::A.IK.W = global::A.GC.T(69056);
              radioButton.Tag = global::A.GC.T(69060);
              return;
           }

           radioButton = OT;
           if ((int)radioButton.Tag == global::A.GC.T(69064))
           {
              global::A.IK.W = global::A.GC.T(69068);
              radioButton.Tag = global::A.GC.T(69072);
              return;
            }

           radioButton = QT;
           if ((int)radioButton.Tag == global::A.GC.T(69076))
           {
              global::A.IK.W = global::A.GC.T(69080);
              radioButton.Tag = global::A.GC.T(69084);
              return;
            }

           radioButton = CT;
           if ((int)radioButton.Tag == global::A.GC.T(69088))
           {
              global::A.IK.W = global::A.GC.T(69092);
              radioButton.Tag = global::A.GC.T(69096);
              return;
            }

           radioButton = NT;
           if ((int)radioButton.Tag == global::A.GC.T(69100))
           {
              global::A.IK.W = global::A.GC.T(69104);
              radioButton.Tag = global::A.GC.T(69108);
              return;
            }

           radioButton = UT;
           if ((int)radioButton.Tag == global::A.GC.T(69112))
           {
              global::A.IK.W = global::A.GC.T(69116);
              radioButton.Tag = global::A.GC.T(69120);
              return;
            }

           radioButton = HT;
           if ((int)radioButton.Tag == global::A.GC.T(69124))
           {
              global::A.IK.W = global::A.GC.T(69128);
              radioButton.Tag = global::A.GC.T(69132);
              return;
            }

           radioButton = FT;
           if ((int)radioButton.Tag == global::A.GC.T(69136))
           {
              global::A.IK.W = global::A.GC.T(69140);
              radioButton.Tag = global::A.GC.T(69144);
              return;
            }

           radioButton = YT;
           if ((int)radioButton.Tag == global::A.GC.T(69148))
           {
              global::A.IK.W = global::A.GC.T(69152);
              radioButton.Tag = global::A.GC.T(69156);
              return;
            }

           radioButton = KT;
           if ((int)radioButton.Tag == global::A.GC.T(69160))
           {
              global::A.IK.W = global::A.GC.T(69164);
              radioButton.Tag = global::A.GC.T(69168);
            }
        }

        /// <summary>
        /// Preserves the max. number of files NumericUpDown option
        /// Called when the Save button is clicked on the Options form.
        /// </summary>
        private void OZZ()
        {
           // The NumericUpDown value is truncated to int when it is stored. Only a value marked as
           // changed is written.
           if ((int)this.ct.Tag == global::A.GC.T(69172))
           {
              global::A.IK.X = (int)ct.Value;
              this.ct.Tag = global::A.GC.T(69176);
           }
        }

        /// <summary>
        /// Handles the Save button click event for the Options panel
        /// </summary>
        private void XZZ()
        {
           // Saving is refused while any folder textbox still carries an ErrorProvider message.
           // Instead, all of those messages are listed together.
           if (this.VEZ() > global::A.GC.T(69180))
           {
              this.NZZ();
           }
           else
           {
            // N is overwritten with MZZ's result. When that result says nothing needs saving, WZZ
            // still runs and none of the save steps below are reached.
            this.N = this.MZZ();
              if (this.N == (global::A.GC.T(69184) != 0))
              {
                 this.WZZ();
                 return;
              }

              // data values
              if (this.EEZ()) this.EZZ(this.NL.Text);

              // save the checkboxes
              this.CZZ();

              // save choice of 1 of 10 interval RadioButtons
              this.QZZ();

              // save choice of Max number of files
              this.OZZ();

              this.WZZ();
           }
        }

        #endregion

#endregion Utility methods
    }
}
