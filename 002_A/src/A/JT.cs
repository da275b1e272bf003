/*
 * Dialog form that collects peak energies, labelled in keV, checks them and, on Apply, turns them
 * into a list of Peak objects stored on a calibration object. On load it fills the text boxes and
 * their energy labels from the file whose path ID.LZ returns, reading the "Definition 1" section,
 * while isLoading keeps the text-change handlers from acting on that programmatic text. After
 * loading, each box's TextChanged handler validates the box through ValidateTextBox and the
 * ErrorProvider, and on accepted text writes the value into one member of calibration. Apply runs
 * ValidateInputs, which needs no box errors, at least two values and strictly ascending order, and
 * then builds fifteen or sixteen peaks depending on the Atoms/Peaks radio choice. The
 * ValidInputsEntered property reports the outcome once the form has closed.
 */
namespace A
{
    #region Using Derectives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    #endregion Using Derectives

    public sealed partial class JT : Form
    {
        /// <summary>
        /// Receives each accepted box value, one member per box, while the user edits. On a
        /// successful Apply it also receives the mode through V and the built peak list through BZ.
        /// It is created with true in the constructor.
        /// </summary>
        private TH calibration;

        /// <summary>
        /// isLoading is true only while OnFormLoad fills the controls, and the text-change handlers
        /// test it to skip validation and calibration writes for that text. isModified is set by
        /// the handlers whenever they run outside loading.
        /// </summary>
        private Boolean isLoading, isModified;

        private Int32 firstNumber = 1, lastNumber = 132;

        /// <summary>
        /// DebuggerBrowsable Never hides this field from debugger variable windows; its value is
        /// seen through ValidInputsEntered instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean validInputsEntered;

        /// <summary>
        /// Container that owns the ErrorProvider created in InitializeComponent; Dispose releases
        /// it together with the form.
        /// </summary>
        private IContainer components = null;

        // Form Section.

        private Button cancelButton;

        private Button applyButton;

        private Label energyLabel;

        /// <summary>
        /// HasInputErrors, HighlightValues and ResetTextBoxColors walk only this box's direct child
        /// controls, so a text box placed outside it would escape error checks and colouring.
        /// </summary>
        private GroupBox energyGroupBox;

        // Peak No.17 Section.

        private TextBox peak17TextBox;

        private Label peak17Label;

        // Peak No.15 Section.

        private TextBox peak15TextBox;

        private Label peak15Label;

        // Peak No.16 Section.

        private TextBox peak16TextBox;

        private Label peak16Label;

        // Peak No.14 Section.

        private TextBox peak14TextBox;

        private Label peak14Label;

        // Peak No.13 Section.

        private TextBox peak13TextBox;

        private Label peak13Label;

        // Peak No.10 Section.

        private TextBox peak10TextBox;

        private Label peak10Label;

        // Peak No.11 Section.

        private TextBox peak11TextBox;

        private Label peak11Label;

        // Peak No.12 Section.

        private TextBox peak12TextBox;

        private Label peak12Label;

        // Peak No.9 Section.

        private TextBox peak9TextBox;

        private Label peak9Label;

        // Peak No.8 Section.

        private TextBox peak8TextBox;

        private Label peak8Label;

        // Peak No.7 Section.

        private TextBox peak7TextBox;

        private Label peak7Label;

        // Peak No.6 Section.

        private TextBox peak6TextBox;

        private Label peak6Label;

        // Peak No.5 Section.

        private TextBox peak5TextBox;

        private Label peak5Label;

        // Peak No.4 Section.

        private TextBox peak4TextBox;

        private Label peak4Label;

        // Peak No.3 Section.

        private TextBox peak3TextBox;

        private Label peak3Label;

        // Peak No.1 Section.

        private Label firstPeakLabel;

        /// <summary>
        /// Shown with the caption "P2 :" and read first in every ordered pass (GetEnteredEnergies,
        /// GetPeakEnergy index 1); its accepted value goes to calibration.Z.
        /// </summary>
        private TextBox firstPeakTextBox;

        // Define Section.

        private GroupBox defineGroupBox;

        /// <summary>
        /// Selecting Peaks makes Apply build fifteen peaks and set calibration.V to VD.WB.Z; its
        /// CheckedChanged event is wired to WE.
        /// </summary>
        private RadioButton peaksRadioButton;

        /// <summary>
        /// Checked by OnFormLoad, so Apply defaults to sixteen peaks, including peak17TextBox's
        /// value, and sets calibration.V to VD.WB.V; its CheckedChanged event is wired to XE.
        /// </summary>
        private RadioButton atomsRadioButton;

        /// <summary>
        /// Starts hidden; UpdatePeak17Visibility shows it with peak17TextBox and peak17Label in
        /// Atoms mode and hides all three in Peaks mode.
        /// </summary>
        private Label peak17EnergyLabel;

        private Label peak15EnergyLabel;

        private Label peak16EnergyLabel;

        private Label peak14EnergyLabel;

        private Label peak13EnergyLabel;

        private Label peak10EnergyLabel;

        private Label peak11EnergyLabel;

        private Label peak12EnergyLabel;

        private Label keVLabel2;

        private Label keVLabel3;

        private Label peak9EnergyLabel;

        private Label peak8EnergyLabel;

        private Label peak7EnergyLabel;

        private Label peak6EnergyLabel;

        private Label peak5EnergyLabel;

        private Label peak4EnergyLabel;

        private Label peak3EnergyLabel;

        /// <summary>
        /// Each energy label receives the same file entry as its text box through the
        /// LoadDefinition*EnergyLabels methods, so label and box show the same value after load
        /// until the box is edited.
        /// </summary>
        private Label firstPeakEnergyLabel;

        private Label keVLabel4;

        private Label keVLabel5;

        // Error Provider Section.

        private ErrorProvider errorProvider;

        /// <summary>
        /// calibration is created before InitializeComponent wires the TextChanged handlers, so any
        /// handler that fires afterwards has an object to write into.
        /// </summary>
        public JT()
        {
            this.calibration = new TH(true);

            this.isModified = false;
            this.firstNumber = 1;
            this.lastNumber = 132;
            // Stays false until a successful Apply, so closing with Cancel leaves it false unless
            // a caller has set it through the property.
            this.validInputsEntered = false;

            this.InitializeComponent();
        }

        /// <summary>
        /// Read after the form closes to tell a successful Apply from Cancel or a failed Apply. The
        /// setter is public, so a caller can also reset it before showing the form again.
        /// </summary>
        public Boolean ValidInputsEntered
        {
            get { return this.validInputsEntered; }
            set { this.validInputsEntered = value; }
        }

        // Event Sink Section.

        private void OnFormLoad(Object sender, EventArgs e)
        {
            // Raised before anything below runs, so TextChanged events caused by filling the boxes
            // skip validation and leave calibration untouched. OnPeak8TextChanged has no such
            // check and still runs during this span.
            this.isLoading = true;
            {
                CD.YD(this);
            }
            // Setting Checked raises CheckedChanged, handled by XE, while isLoading is still true.
            atomsRadioButton.Checked = true;
            {
                // Boxes are filled before labels, both from "Definition 1". Those fifteen entries
                // leave peak17TextBox and peak17EnergyLabel at their designer values.
                this.LoadDefinition1Energies();
                this.LoadDefinition1EnergyLabels();
            }
            // Cleared last, so from here on every edit marks isModified and updates calibration.
            this.isLoading = false;
        }

        private void OnApplyClick(Object sender, EventArgs e)
        {
            // ValidateInputs fills message with the reason for a rejection; it is shown in a
            // message box and the form stays open so the values can be corrected.
            String message = String.Empty;

            if (this.ValidateInputs(ref message) == false)
            {
                DialogResult result = MessageBox.Show(message, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // A failed Apply clears the flag even if it had been set before.
                this.ValidInputsEntered = false;
            }
            else
            {
                // Sixteen peaks are built in Atoms mode and fifteen in Peaks mode. Which box is
                // left out is decided by GetPeakEnergy's index mapping.
                Int32 peakCount = 16;

                List<Peak> peaks = new List<Peak>();

                // The two buttons are tested separately; if neither is checked, peakCount stays 16
                // and calibration.V keeps its previous value.
                if (atomsRadioButton.Checked == true)
                {
                    this.calibration.V = VD.WB.V;

                    peakCount = 16;
                }
                if (this.peaksRadioButton.Checked == true)
                {
                    this.calibration.V = VD.WB.Z;

                    peakCount = 15;
                }

                String errorMessage = String.Empty;

                Boolean namesLoaded = false;

                // PU.I reports through namesLoaded whether its table can be used; the choice
                // between the two loops below depends only on that flag.
                Dictionary<String, String> peakNames = PU.I(ref errorMessage, ref namesLoaded);

                // With names loaded, each peak's Name comes from GetPeakName. For example, index 3
                // gives group "Atom 3" and the name stored under that key, or "Peak " plus
                // ComponentInfo.UZ("Atom 3") if the key is absent.
                if (namesLoaded == true)
                {
                    // index runs from 1 to peakCount, matching GetPeakEnergy's cases. Case 16
                    // reads peak17TextBox, so with a count of 15 in Peaks mode that box is never
                    // read.
                    for (Int32 index = 1; index < peakCount + 1; index += 1)
                    {
                        Peak peak = new Peak();

                        // Group is "Atom N", with N the 1-based index, in both loops; GetPeakName
                        // and ComponentInfo.OT are both handed this string.
                        peak.Group = "Atom " + index.ToString();
                        peak.Name = this.GetPeakName(peak.Group, peakNames);
                        peak.RI = ComponentInfo.OT(peak.Group);

                        // RetentionTime receives the box's energy; a box that is empty or fails
                        // Double.TryParse yields 0.0.
                        peak.RetentionTime = this.GetPeakEnergy(index);
                        peak.Width = Peak.DefaultPeakWidth;
                        peak.Window = Peak.DefaultPeakWindow;
                        peak.Area = 0;

                        peak.IsUserAssigned = false;

                        peaks.Add(peak);
                    }
                }
                // Used when no name table is available: peaks are named "Peak 1", "Peak 2", and so
                // on by position. Every other field is set exactly as in the loop above.
                if ((namesLoaded == false))
                {
                    for (Int32 index = 1; index < peakCount + 1; index += 1)
                    {
                        Peak peak = new Peak();

                        peak.Group = "Atom " + index.ToString();
                        peak.Name = "Peak " + index.ToString();
                        peak.RI = ComponentInfo.OT(peak.Group);
                        peak.RetentionTime = this.GetPeakEnergy(index);
                        peak.Width = Peak.DefaultPeakWidth;
                        peak.Window = Peak.DefaultPeakWindow;
                        peak.Area = 0;

                        peak.IsUserAssigned = false;

                        peaks.Add(peak);
                    }
                }

                this.calibration.BZ = peaks;

                // Set before Close, so a caller reading it after the form has closed sees the
                // success.
                this.ValidInputsEntered = true;

                this.Close();
            }
        }

        private void OnCancelClick(Object sender, EventArgs e)
        {
            // Closes without touching ValidInputsEntered, V or BZ. Values the text-change handlers
            // already wrote into calibration stay there.
            this.Close();
        }

        private void OnFirstPeakTextChanged(Object sender, EventArgs e)
        {
            // Text set during OnFormLoad returns here without validation, so loaded values get no
            // error mark until the user edits them.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                // ValidateTextBox must run before the GetError check, because the ErrorProvider
                // holds its verdict for this box. Text it rejects returns early and leaves
                // calibration.Z at its last accepted value.
                this.isModified = true;
                {
                    TextBox textBox = firstPeakTextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.Z = 99999.0;
                        }
                        else
                        {
                            this.calibration.Z = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak3TextChanged(Object sender, EventArgs e)
        {
            // Same guard, validation and write pattern as OnFirstPeakTextChanged, storing
            // peak3TextBox in calibration.E, or 99999.0 when the box is blank.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak3TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.E = 99999.0;
                        }
                        else
                        {
                            this.calibration.E = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak4TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak4TextBox into calibration.T.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak4TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.T = 99999.0;
                        }
                        else
                        {
                            this.calibration.T = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak5TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak5TextBox into calibration.L.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak5TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.L = 99999.0;
                        }
                        else
                        {
                            this.calibration.L = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak6TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak6TextBox into calibration.B.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak6TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.B = 99999.0;
                        }
                        else
                        {
                            this.calibration.B = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak7TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak7TextBox into calibration.I.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak7TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.I = 99999.0;
                        }
                        else
                        {
                            this.calibration.I = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak8TextChanged(Object sender, EventArgs e)
        {
            // Has no isLoading check and never sets isModified. It validates and writes
            // calibration.R on every change, including the fill done by OnFormLoad, so this box
            // can already carry an error mark when loading ends.
            TextBox textBox = peak8TextBox;

            this.ValidateTextBox(textBox);

            if (this.errorProvider.GetError(textBox).Length > 0)
            {
                return;
            }
            else
            {
                if (textBox.Text.Length == 0)
                {
                    this.calibration.R = 99999.0;
                }
                else
                {
                    this.calibration.R = Convert.ToDouble(textBox.Text);
                }
            }
        }

        private void OnPeak9TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak9TextBox into calibration.D.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak9TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.D = 99999.0;
                        }
                        else
                        {
                            this.calibration.D = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak12TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak12TextBox into calibration.K.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak12TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.K = 99999.0;
                        }
                        else
                        {
                            this.calibration.K = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak11TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak11TextBox into calibration.Y.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak11TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.Y = 99999.0;
                        }
                        else
                        {
                            this.calibration.Y = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak10TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak10TextBox into calibration.F.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak10TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.F = 99999.0;
                        }
                        else
                        {
                            this.calibration.F = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak13TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak13TextBox into calibration.H.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak13TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.H = 99999.0;
                        }
                        else
                        {
                            this.calibration.H = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak14TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak14TextBox into calibration.U.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak14TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.U = 99999.0;
                        }
                        else
                        {
                            this.calibration.U = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak16TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak16TextBox into calibration.N.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak16TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.N = 99999.0;
                        }
                        else
                        {
                            this.calibration.N = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak15TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak15TextBox into calibration.C.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak15TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.C = 99999.0;
                        }
                        else
                        {
                            this.calibration.C = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        private void OnPeak17TextChanged(Object sender, EventArgs e)
        {
            // Same pattern, for peak17TextBox into calibration.Q. Text already held by this box
            // still counts in GetEnteredEnergies and HasInputErrors while it is hidden in Peaks
            // mode.
            if (this.isLoading == true)
            {
                return;
            }
            else
            {
                this.isModified = true;
                {
                    TextBox textBox = peak17TextBox;

                    this.ValidateTextBox(textBox);

                    if (this.errorProvider.GetError(textBox).Length > 0)
                    {
                        return;
                    }
                    else
                    {
                        if (textBox.Text.Length == 0)
                        {
                            this.calibration.Q = 99999.0;
                        }
                        else
                        {
                            this.calibration.Q = Convert.ToDouble(textBox.Text);
                        }
                    }
                }
            }
        }

        // Method Section.

        private void LoadDefinition1Energies()
        {
            // Returns without touching any box when the path from ID.LZ is null, empty or names no
            // existing file, so the boxes keep their previous text.
            String fileName = ID.LZ();

            if (String.IsNullOrEmpty(fileName) == true)
            {
                return;
            }
            else
            {
                if (File.Exists(fileName) == false)
                {
                    return;
                }
                else
                {
                    // Each assignment raises that box's TextChanged, which is why OnFormLoad calls
                    // this with isLoading set. The keys follow the same box order as
                    // GetEnteredEnergies, and the first box uses the plain key "Energy".
                    this.firstPeakTextBox.Text = OK.T(fileName, "Definition 1", "Energy");
                    this.peak3TextBox.Text = OK.T(fileName, "Definition 1", "P3 Energy");
                    this.peak4TextBox.Text = OK.T(fileName, "Definition 1", "P4 Energy");
                    this.peak5TextBox.Text = OK.T(fileName, "Definition 1", "P5 Energy");
                    this.peak6TextBox.Text = OK.T(fileName, "Definition 1", "P6 Energy");
                    this.peak7TextBox.Text = OK.T(fileName, "Definition 1", "P7 Energy");
                    this.peak8TextBox.Text = OK.T(fileName, "Definition 1", "P8 Energy");
                    this.peak9TextBox.Text = OK.T(fileName, "Definition 1", "P9 Energy");
                    this.peak12TextBox.Text = OK.T(fileName, "Definition 1", "P12 Energy");
                    this.peak11TextBox.Text = OK.T(fileName, "Definition 1", "P11 Energy");
                    this.peak10TextBox.Text = OK.T(fileName, "Definition 1", "P10 Energy");
                    this.peak13TextBox.Text = OK.T(fileName, "Definition 1", "P13 Energy");
                    this.peak14TextBox.Text = OK.T(fileName, "Definition 1", "P14 Energy");
                    this.peak16TextBox.Text = OK.T(fileName, "Definition 1", "P16 Energy");
                    this.peak15TextBox.Text = OK.T(fileName, "Definition 1", "P15 Energy");
                }
            }
        }

        private void LoadDefinition1EnergyLabels()
        {
            // Repeats the path checks of LoadDefinition1Energies, since each method looks up the
            // path on its own. The labels get the same entries, so they mirror the boxes.
            String fileName = ID.LZ();

            if (String.IsNullOrEmpty(fileName) == true)
            {
                return;
            }
            else
            {
                if (File.Exists(fileName) == false)
                {
                    return;
                }
                else
                {
                    this.firstPeakEnergyLabel.Text = OK.T(fileName, "Definition 1", "Energy");
                    this.peak3EnergyLabel.Text = OK.T(fileName, "Definition 1", "P3 Energy");
                    this.peak4EnergyLabel.Text = OK.T(fileName, "Definition 1", "P4 Energy");
                    this.peak5EnergyLabel.Text = OK.T(fileName, "Definition 1", "P5 Energy");
                    this.peak6EnergyLabel.Text = OK.T(fileName, "Definition 1", "P6 Energy");
                    this.peak7EnergyLabel.Text = OK.T(fileName, "Definition 1", "P7 Energy");
                    this.peak8EnergyLabel.Text = OK.T(fileName, "Definition 1", "P8 Energy");
                    this.peak9EnergyLabel.Text = OK.T(fileName, "Definition 1", "P9 Energy");
                    this.peak12EnergyLabel.Text = OK.T(fileName, "Definition 1", "P12 Energy");
                    this.peak11EnergyLabel.Text = OK.T(fileName, "Definition 1", "P11 Energy");
                    this.peak10EnergyLabel.Text = OK.T(fileName, "Definition 1", "P10 Energy");
                    this.peak13EnergyLabel.Text = OK.T(fileName, "Definition 1", "P13 Energy");
                    this.peak14EnergyLabel.Text = OK.T(fileName, "Definition 1", "P14 Energy");
                    this.peak16EnergyLabel.Text = OK.T(fileName, "Definition 1", "P16 Energy");
                    this.peak15EnergyLabel.Text = OK.T(fileName, "Definition 1", "P15 Energy");
                }
            }
        }

        private void LoadDefinition2Energies()
        {
            // Reads the "Definition 2" section, which holds sixteen entries: the fifteen of
            // Definition 1 plus "P17 Energy" for peak17TextBox. No isLoading guard is set here, so
            // outside loading each assignment passes through the normal text-change handlers and
            // updates calibration.
            String fileName = ID.LZ();

            if (String.IsNullOrEmpty(fileName) == true)
            {
                return;
            }
            else
            {
                if (File.Exists(fileName) == false)
                {
                    return;
                }
                else
                {
                    this.firstPeakTextBox.Text = OK.T(fileName, "Definition 2", "Energy");
                    this.peak3TextBox.Text = OK.T(fileName, "Definition 2", "P3 Energy");
                    this.peak4TextBox.Text = OK.T(fileName, "Definition 2", "P4 Energy");
                    this.peak5TextBox.Text = OK.T(fileName, "Definition 2", "P5 Energy");
                    this.peak6TextBox.Text = OK.T(fileName, "Definition 2", "P6 Energy");
                    this.peak7TextBox.Text = OK.T(fileName, "Definition 2", "P7 Energy");
                    this.peak8TextBox.Text = OK.T(fileName, "Definition 2", "P8 Energy");
                    this.peak9TextBox.Text = OK.T(fileName, "Definition 2", "P9 Energy");
                    this.peak12TextBox.Text = OK.T(fileName, "Definition 2", "P12 Energy");
                    this.peak11TextBox.Text = OK.T(fileName, "Definition 2", "P11 Energy");
                    this.peak10TextBox.Text = OK.T(fileName, "Definition 2", "P10 Energy");
                    this.peak13TextBox.Text = OK.T(fileName, "Definition 2", "P13 Energy");
                    this.peak14TextBox.Text = OK.T(fileName, "Definition 2", "P14 Energy");
                    this.peak16TextBox.Text = OK.T(fileName, "Definition 2", "P16 Energy");
                    this.peak15TextBox.Text = OK.T(fileName, "Definition 2", "P15 Energy");

                    this.peak17TextBox.Text = OK.T(fileName, "Definition 2", "P17 Energy");
                }
            }
        }

        private void LoadDefinition2EnergyLabels()
        {
            // Label counterpart of LoadDefinition2Energies, including peak17EnergyLabel. Labels
            // have no TextChanged handlers, so no guard is involved.
            String fileName = ID.LZ();

            if (String.IsNullOrEmpty(fileName) == true)
            {
                return;
            }
            else
            {
                if (File.Exists(fileName) == false)
                {
                    return;
                }
                else
                {
                    this.firstPeakEnergyLabel.Text = OK.T(fileName, "Definition 2", "Energy");
                    this.peak3EnergyLabel.Text = OK.T(fileName, "Definition 2", "P3 Energy");
                    this.peak4EnergyLabel.Text = OK.T(fileName, "Definition 2", "P4 Energy");
                    this.peak5EnergyLabel.Text = OK.T(fileName, "Definition 2", "P5 Energy");
                    this.peak6EnergyLabel.Text = OK.T(fileName, "Definition 2", "P6 Energy");
                    this.peak7EnergyLabel.Text = OK.T(fileName, "Definition 2", "P7 Energy");
                    this.peak8EnergyLabel.Text = OK.T(fileName, "Definition 2", "P8 Energy");
                    this.peak9EnergyLabel.Text = OK.T(fileName, "Definition 2", "P9 Energy");
                    this.peak12EnergyLabel.Text = OK.T(fileName, "Definition 2", "P12 Energy");
                    this.peak11EnergyLabel.Text = OK.T(fileName, "Definition 2", "P11 Energy");
                    this.peak10EnergyLabel.Text = OK.T(fileName, "Definition 2", "P10 Energy");
                    this.peak13EnergyLabel.Text = OK.T(fileName, "Definition 2", "P13 Energy");
                    this.peak14EnergyLabel.Text = OK.T(fileName, "Definition 2", "P14 Energy");
                    this.peak16EnergyLabel.Text = OK.T(fileName, "Definition 2", "P16 Energy");
                    this.peak15EnergyLabel.Text = OK.T(fileName, "Definition 2", "P15 Energy");
                    this.peak17EnergyLabel.Text = OK.T(fileName, "Definition 2", "P17 Energy");
                }
            }
        }

        private void ValidateTextBox(TextBox textBox)
        {
            // Empty text clears any error instead of raising one, so a blank box passes both here
            // and in HasInputErrors. Other text is judged only by ID.M.
            if (textBox.Text == String.Empty)
            {
                this.errorProvider.SetError(textBox, String.Empty);
            }
            else
            {
                String text = textBox.Text;

                String message = "Invalid Inputs Detected.";

                Boolean isValid = ID.M(text);

                if (isValid == false)
                {
                    // A non-empty error message is what HasInputErrors and the text-change
                    // handlers later detect through GetError(...).Length > 0.
                    this.errorProvider.SetError(textBox, message); return;
                }
                else
                {
                    this.errorProvider.SetError(textBox, String.Empty); return;
                }
            }
        }

        private void HighlightValues(Double first, Double second)
        {
            // Colours red every text box in energyGroupBox whose parsed value equals either
            // argument, so equal values elsewhere light up too. For example, with boxes 5, 3 and 3
            // and the pair (5, 3), all three boxes turn red.
            foreach (Control control in this.energyGroupBox.Controls)
            {
                if (control is TextBox)
                {
                    Double value = 0; Boolean parsed = Double.TryParse(control.Text, out value);

                    // Text that fails to parse leaves value at 0, and zero is skipped, so a box
                    // holding 0 is never coloured even when it belongs to the offending pair.
                    if (value != 0)
                    {
                        if ((value == first) || (value == second))
                        {
                            control.ForeColor = Color.Red;
                        }
                    }
                }
            }
        }

        private void ResetTextBoxColors()
        {
            // Sets every box back to black, so red marks from an earlier failed check are removed
            // before IsAscending marks the current pairs.
            foreach (Control control in this.energyGroupBox.Controls)
            {
                if (control is TextBox)
                {
                    control.ForeColor = Color.Black;
                }
            }
        }

        private void UpdatePeak17Visibility()
        {
            // The two checks are independent; with neither button checked nothing changes. Hiding
            // affects display only, so the box's text still counts in GetEnteredEnergies and
            // HasInputErrors.
            if (atomsRadioButton.Checked == true)
            {
                this.peak17Label.Visible = true;

                this.peak17TextBox.Visible = true;

                this.peak17EnergyLabel.Visible = true;
            }
            if (this.peaksRadioButton.Checked == true)
            {
                this.peak17Label.Visible = false;

                this.peak17TextBox.Visible = false;

                this.peak17EnergyLabel.Visible = false;
            }
        }

        private Boolean ValidateInputs(ref String message)
        {
            // message is rewritten before each check, so on a false return it names the check that
            // failed. Box errors give "Invalid Inputs Detected", fewer than two values give
            // "Zero(s)", and a descending or equal pair gives "Not Ascending Order".
            message = "Invalid Inputs Detected";

            {
                if (this.HasInputErrors() == true)
                {
                    return false;
                }
                else
                {
                    // Reached only when no box carries an error mark, so the conversion in
                    // GetEnteredEnergies sees only text that has no error mark.
                    List<Double> energies = this.GetEnteredEnergies();

                    message = "Zero(s)";

                    {
                        // Blank boxes are left out by GetEnteredEnergies. For example, a single
                        // filled box gives Count 1 and fails here.
                        if (energies.Count < 2)
                        {
                            return false;
                        }
                        else
                        {
                            message = "Not Ascending Order";

                            // Colours are reset only after the count check passes, so a failure at
                            // an earlier check leaves any red marks from before in place.
                            this.ResetTextBoxColors();

                            {
                                if (this.IsAscending(energies) == false)
                                {
                                    return false;
                                }
                                else
                                {
                                    // Success clears message, so OnApplyClick has nothing to show.
                                    message = String.Empty; return true;
                                }
                            }
                        }
                    }
                }
            }
        }

        private Boolean HasInputErrors()
        {
            // Returns at the first text box in energyGroupBox with a non-empty error, hidden boxes
            // included; labels are skipped by the type test.
            foreach (Control control in this.energyGroupBox.Controls)
            {
                if (control is TextBox)
                {
                    if (this.errorProvider.GetError(control).Length > 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private Boolean IsAscending(List<Double> values)
        {
            // Requires strictly increasing values, so equal neighbours fail too. The loop
            // continues after a failure so that every offending pair is highlighted: 1, 3, 2, 2
            // flags (3, 2) and (2, 2). A list with zero or one item returns true.
            Boolean ascending = true;

            for (Int32 index = 1; index < values.Count; index += 1)
            {
                if (values[index - 1] >= values[index])
                {
                    this.HighlightValues(values[index - 1], values[index]);

                    ascending = false;
                }
            }

            return ascending;
        }

        private List<Double> GetEnteredEnergies()
        {
            // The box order here (first box, 3 to 9, then 12, 11, 10, 13, 14, 16, 15, 17) is the
            // order IsAscending checks, not the number in each box name. Empty boxes are dropped,
            // so the list can be shorter than the peak list Apply builds.
            List<Double> energies = new List<Double>();

            if (firstPeakTextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(firstPeakTextBox.Text)); }
            if (peak3TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak3TextBox.Text)); }
            if (peak4TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak4TextBox.Text)); }
            if (peak5TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak5TextBox.Text)); }
            if (peak6TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak6TextBox.Text)); }
            if (peak7TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak7TextBox.Text)); }
            if (peak8TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak8TextBox.Text)); }
            if (peak9TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak9TextBox.Text)); }
            if (peak12TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak12TextBox.Text)); }
            if (peak11TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak11TextBox.Text)); }
            if (peak10TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak10TextBox.Text)); }
            if (peak13TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak13TextBox.Text)); }
            if (peak14TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak14TextBox.Text)); }
            if (peak16TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak16TextBox.Text)); }
            if (peak15TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak15TextBox.Text)); }
            if (peak17TextBox.Text.Length > 0)
            { energies.Add(Convert.ToDouble(peak17TextBox.Text)); }

            return energies;
        }

        private Double GetTextBoxValue(TextBox textBox)
        {
            // Every failure path returns 0.0: a null box, text ID.M rejects, or text
            // Double.TryParse cannot read. A box that really holds zero therefore looks the same
            // as a failure.
            if (textBox == null)
            {
                return 0.0;
            }
            else
            {
                if (ID.M(textBox.Text) == false)
                {
                    return 0.0;
                }
                else
                {
                    Double value = 0;

                    Boolean parsed = Double.TryParse(textBox.Text, out value);

                    if (parsed == true)
                    {
                        return value;
                    }
                    else
                    {
                        return 0.0;
                    }
                }
            }
        }

        private Double GetPeakEnergy(Int32 peakNumber)
        {
            // Maps a 1-based peak index to a box in the same order as GetEnteredEnergies. Index 1
            // is firstPeakTextBox, 2 to 8 are peak3 to peak9, 9 is peak12, 10 is peak11, 11 is
            // peak10, 12 and 13 are peak13 and peak14, 14 is peak16, 15 is peak15 and 16 is
            // peak17.
            Double energy = 0.0;

            switch (peakNumber)
            {
                case 1:
                    {
                        if (Double.TryParse(this.firstPeakTextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 2:
                    {
                        if (Double.TryParse(this.peak3TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 3:
                    {
                        if (Double.TryParse(this.peak4TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 4:
                    {
                        if (Double.TryParse(this.peak5TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 5:
                    {
                        if (Double.TryParse(this.peak6TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 6:
                    {
                        if (Double.TryParse(this.peak7TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 7:
                    {
                        if (Double.TryParse(this.peak8TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 8:
                    {
                        if (Double.TryParse(this.peak9TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 9:
                    {
                        if (Double.TryParse(this.peak12TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 10:
                    {
                        if (Double.TryParse(this.peak11TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 11:
                    {
                        if (Double.TryParse(this.peak10TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 12:
                    {
                        if (Double.TryParse(this.peak13TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 13:
                    {
                        if (Double.TryParse(this.peak14TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 14:
                    {
                        if (Double.TryParse(this.peak16TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 15:
                    {
                        if (Double.TryParse(this.peak15TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                case 16:
                    {
                        if (Double.TryParse(this.peak17TextBox.Text, out energy))
                        {
                            return energy;
                        }
                    } break;
                // Indexes outside 1 to 16 return 0.0 at once.
                default:
                    { return 0.0; }
            }

            // Reached when the chosen box is empty or cannot be parsed; for example, index 4 with
            // peak5TextBox blank gives 0.0.
            return 0.0;
        }

        /// <summary>
        /// Returns "Peak*" when there is no group or no usable table. A group missing from a
        /// non-empty table gets "Peak " plus ComponentInfo.UZ of the group.
        /// </summary>
        private String GetPeakName(String group, Dictionary<String, String> names)
        {
            // The checks run in the order null, empty, missing table, empty table, so a null group
            // never reaches ContainsKey, which would throw ArgumentNullException on a Dictionary.
            if (group == null)
            {
                return "Peak*";
            }
            else
            {
                if (group.Length == 0)
                {
                    return "Peak*";
                }
                else
                {
                    if (names == null)
                    {
                        return "Peak*";
                    }
                    else
                    {
                        if (names.Count == 0)
                        {
                            return "Peak*";
                        }
                        else
                        {
                            if (names.ContainsKey(group))
                            {
                                return names[group];
                            }
                            else
                            {
                                return "Peak " + ComponentInfo.UZ(group).ToString();
                            }
                        }
                    }
                }
            }
        }

        private Peak CreatePeak(String name, String group)
        {
            // Builds a peak with the same defaults as OnApplyClick's loops, except that
            // RetentionTime is 0.0 and name and group come from the caller; RI comes from
            // ComponentInfo.OT(group).
            Peak peak = new Peak();

            peak.Name = name;
            peak.Group = group;
            peak.Area = 0.0;
            peak.RI = ComponentInfo.OT(group);
            peak.RetentionTime = 0.0;
            peak.Window = Peak.DefaultPeakWindow;
            peak.Width = Peak.DefaultPeakWidth;
            peak.IsUserAssigned = false;

            return peak;
        }

        // Dispose Section.

        protected override void Dispose(Boolean disposing)
        {
            // components owns the ErrorProvider and is released only on an explicit dispose; the
            // base call then disposes the form's child controls.
            if ((disposing) && (this.components != null))
            { this.components.Dispose(); }

            base.Dispose(disposing);
        }

        // User Interface Construction Section.

        private void InitializeComponent()
        {
            this.components = new Container();

            this.cancelButton = new Button();

            this.applyButton = new Button();

            this.energyLabel = new Label();

            this.energyGroupBox = new GroupBox();

            this.peak17EnergyLabel = new Label();

            this.peak15EnergyLabel = new Label();

            this.peak16EnergyLabel = new Label();

            this.peak14EnergyLabel = new Label();

            this.peak13EnergyLabel = new Label();

            this.peak10EnergyLabel = new Label();

            this.peak11EnergyLabel = new Label();

            this.peak12EnergyLabel = new Label();

            this.keVLabel2 = new Label();

            this.keVLabel3 = new Label();

            this.peak9EnergyLabel = new Label();

            this.peak8EnergyLabel = new Label();

            this.peak7EnergyLabel = new Label();

            this.peak6EnergyLabel = new Label();

            this.peak5EnergyLabel = new Label();

            this.peak4EnergyLabel = new Label();

            this.peak3EnergyLabel = new Label();

            this.firstPeakEnergyLabel = new Label();

            this.keVLabel4 = new Label();

            this.keVLabel5 = new Label();

            this.peak17TextBox = new TextBox();

            this.peak17Label = new Label();

            this.peak15TextBox = new TextBox();

            this.peak15Label = new Label();

            this.peak16TextBox = new TextBox();

            this.peak16Label = new Label();

            this.peak14TextBox = new TextBox();

            this.peak14Label = new Label();

            this.peak13TextBox = new TextBox();

            this.peak13Label = new Label();

            this.peak10TextBox = new TextBox();

            this.peak10Label = new Label();

            this.peak11TextBox = new TextBox();

            this.peak11Label = new Label();

            this.peak12TextBox = new TextBox();

            this.peak12Label = new Label();

            this.peak9TextBox = new TextBox();

            this.peak9Label = new Label();

            this.peak8TextBox = new TextBox();

            this.peak8Label = new Label();

            this.peak7TextBox = new TextBox();

            this.peak7Label = new Label();

            this.peak6TextBox = new TextBox();

            this.peak6Label = new Label();

            this.peak5TextBox = new TextBox();

            this.peak5Label = new Label();

            this.peak4TextBox = new TextBox();

            this.peak4Label = new Label();

            this.peak3TextBox = new TextBox();

            this.peak3Label = new Label();

            this.firstPeakLabel = new Label();

            this.firstPeakTextBox = new TextBox();

            this.defineGroupBox = new GroupBox();

            this.peaksRadioButton = new RadioButton();

            this.atomsRadioButton = new RadioButton();

            this.errorProvider = new ErrorProvider(this.components);

            this.energyGroupBox.SuspendLayout();

            this.defineGroupBox.SuspendLayout();

            ((ISupportInitialize)(this.errorProvider)).BeginInit();

            this.SuspendLayout();
            // 
            // Button1
            // 
            this.cancelButton.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cancelButton.BackColor = SystemColors.Control;
            this.cancelButton.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.cancelButton.Location = new Point(283, 207);
            this.cancelButton.Name = "B1";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "CANCEL";
            this.cancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new EventHandler(this.OnCancelClick);
            // 
            // Button2
            // 
            this.applyButton.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.applyButton.BackColor = SystemColors.Control;
            this.applyButton.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.applyButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.applyButton.Location = new Point(79, 207);
            this.applyButton.Name = "B2";
            this.applyButton.Size = new Size(75, 23);
            this.applyButton.TabIndex = 4;
            this.applyButton.Text = "APPLY";
            this.applyButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.applyButton.UseVisualStyleBackColor = false;
            this.applyButton.Click += new EventHandler(this.OnApplyClick);
            // 
            // Label88
            // 
            this.energyLabel.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.energyLabel.Location = new Point(6, 28);
            this.energyLabel.Name = "L88";
            this.energyLabel.Size = new Size(80, 19);
            this.energyLabel.TabIndex = 24;
            this.energyLabel.Text = "keV :";
            // 
            // GB3
            // 
            this.energyGroupBox.Controls.Add(this.peak17EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak15EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak16EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak14EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak13EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak10EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak11EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak12EnergyLabel);
            this.energyGroupBox.Controls.Add(this.keVLabel2);
            this.energyGroupBox.Controls.Add(this.keVLabel3);
            this.energyGroupBox.Controls.Add(this.peak9EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak8EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak7EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak6EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak5EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak4EnergyLabel);
            this.energyGroupBox.Controls.Add(this.peak3EnergyLabel);
            this.energyGroupBox.Controls.Add(this.firstPeakEnergyLabel);
            this.energyGroupBox.Controls.Add(this.keVLabel4);
            this.energyGroupBox.Controls.Add(this.keVLabel5);
            this.energyGroupBox.Controls.Add(this.peak17TextBox);
            this.energyGroupBox.Controls.Add(this.peak17Label);
            this.energyGroupBox.Controls.Add(this.peak15TextBox);
            this.energyGroupBox.Controls.Add(this.peak15Label);
            this.energyGroupBox.Controls.Add(this.peak16TextBox);
            this.energyGroupBox.Controls.Add(this.peak16Label);
            this.energyGroupBox.Controls.Add(this.peak14TextBox);
            this.energyGroupBox.Controls.Add(this.peak14Label);
            this.energyGroupBox.Controls.Add(this.peak13TextBox);
            this.energyGroupBox.Controls.Add(this.peak13Label);
            this.energyGroupBox.Controls.Add(this.peak10TextBox);
            this.energyGroupBox.Controls.Add(this.peak10Label);
            this.energyGroupBox.Controls.Add(this.peak11TextBox);
            this.energyGroupBox.Controls.Add(this.peak11Label);
            this.energyGroupBox.Controls.Add(this.peak12TextBox);
            this.energyGroupBox.Controls.Add(this.peak12Label);
            this.energyGroupBox.Controls.Add(this.peak9TextBox);
            this.energyGroupBox.Controls.Add(this.peak9Label);
            this.energyGroupBox.Controls.Add(this.peak8TextBox);
            this.energyGroupBox.Controls.Add(this.peak8Label);
            this.energyGroupBox.Controls.Add(this.peak7TextBox);
            this.energyGroupBox.Controls.Add(this.peak7Label);
            this.energyGroupBox.Controls.Add(this.peak6TextBox);
            this.energyGroupBox.Controls.Add(this.peak6Label);
            this.energyGroupBox.Controls.Add(this.peak5TextBox);
            this.energyGroupBox.Controls.Add(this.peak5Label);
            this.energyGroupBox.Controls.Add(this.peak4TextBox);
            this.energyGroupBox.Controls.Add(this.peak4Label);
            this.energyGroupBox.Controls.Add(this.peak3TextBox);
            this.energyGroupBox.Controls.Add(this.peak3Label);
            this.energyGroupBox.Controls.Add(this.firstPeakLabel);
            this.energyGroupBox.Controls.Add(this.firstPeakTextBox);
            this.energyGroupBox.Controls.Add(this.energyLabel);
            this.energyGroupBox.Location = new Point(12, 12);
            this.energyGroupBox.Name = "GB3";
            this.energyGroupBox.Size = new Size(346, 105);
            this.energyGroupBox.TabIndex = 5;
            this.energyGroupBox.TabStop = false;
            this.energyGroupBox.Text = "Energy";
            // 
            // Label12
            // 
            this.peak17EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak17EnergyLabel.Location = new Point(233, 148);
            this.peak17EnergyLabel.Name = "L12";
            this.peak17EnergyLabel.Size = new Size(40, 12);
            this.peak17EnergyLabel.TabIndex = 58;
            this.peak17EnergyLabel.Text = "0 keV";
            this.peak17EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.peak17EnergyLabel.Visible = false;
            // 
            // Label11
            // 
            this.peak15EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak15EnergyLabel.Location = new Point(190, 175);
            this.peak15EnergyLabel.Name = "L11";
            this.peak15EnergyLabel.Size = new Size(40, 12);
            this.peak15EnergyLabel.TabIndex = 57;
            this.peak15EnergyLabel.Text = "0 keV";
            this.peak15EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label10
            // 
            this.peak16EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak16EnergyLabel.Location = new Point(147, 175);
            this.peak16EnergyLabel.Name = "L10";
            this.peak16EnergyLabel.Size = new Size(40, 12);
            this.peak16EnergyLabel.TabIndex = 56;
            this.peak16EnergyLabel.Text = "0 keV";
            this.peak16EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label9
            // 
            this.peak14EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak14EnergyLabel.Location = new Point(104, 175);
            this.peak14EnergyLabel.Name = "L9";
            this.peak14EnergyLabel.Size = new Size(40, 12);
            this.peak14EnergyLabel.TabIndex = 55;
            this.peak14EnergyLabel.Text = "0 keV";
            this.peak14EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label8
            // 
            this.peak13EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak13EnergyLabel.Location = new Point(61, 175);
            this.peak13EnergyLabel.Name = "L8";
            this.peak13EnergyLabel.Size = new Size(40, 12);
            this.peak13EnergyLabel.TabIndex = 54;
            this.peak13EnergyLabel.Text = "0 keV";
            this.peak13EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label7
            // 
            this.peak10EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak10EnergyLabel.Location = new Point(18, 175);
            this.peak10EnergyLabel.Name = "L7";
            this.peak10EnergyLabel.Size = new Size(40, 12);
            this.peak10EnergyLabel.TabIndex = 53;
            this.peak10EnergyLabel.Text = "0 keV";
            this.peak10EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label17
            // 
            this.peak11EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak11EnergyLabel.Location = new Point(276, 202);
            this.peak11EnergyLabel.Name = "L17";
            this.peak11EnergyLabel.Size = new Size(40, 12);
            this.peak11EnergyLabel.TabIndex = 52;
            this.peak11EnergyLabel.Text = "0 keV";
            this.peak11EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.peak11EnergyLabel.Visible = false;
            // 
            // Label16
            // 
            this.peak12EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak12EnergyLabel.Location = new Point(233, 202);
            this.peak12EnergyLabel.Name = "L16";
            this.peak12EnergyLabel.Size = new Size(40, 12);
            this.peak12EnergyLabel.TabIndex = 51;
            this.peak12EnergyLabel.Text = "0 keV";
            this.peak12EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.peak12EnergyLabel.Visible = false;
            // 
            // Label4
            // 
            this.keVLabel2.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.keVLabel2.Location = new Point(6, 148);
            this.keVLabel2.Name = "L4";
            this.keVLabel2.Size = new Size(80, 19);
            this.keVLabel2.TabIndex = 50;
            this.keVLabel2.Text = "keV :";
            this.keVLabel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label13
            // 
            this.keVLabel3.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.keVLabel3.Location = new Point(6, 175);
            this.keVLabel3.Name = "L13";
            this.keVLabel3.Size = new Size(80, 19);
            this.keVLabel3.TabIndex = 49;
            this.keVLabel3.Text = "keV :";
            this.keVLabel3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label14
            // 
            this.peak9EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak9EnergyLabel.Location = new Point(319, 175);
            this.peak9EnergyLabel.Name = "L14";
            this.peak9EnergyLabel.Size = new Size(40, 12);
            this.peak9EnergyLabel.TabIndex = 48;
            this.peak9EnergyLabel.Text = "0 keV";
            this.peak9EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label15
            // 
            this.peak8EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak8EnergyLabel.Location = new Point(276, 175);
            this.peak8EnergyLabel.Name = "L15";
            this.peak8EnergyLabel.Size = new Size(40, 12);
            this.peak8EnergyLabel.TabIndex = 47;
            this.peak8EnergyLabel.Text = "0 keV";
            this.peak8EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label6
            // 
            this.peak7EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak7EnergyLabel.Location = new Point(276, 148);
            this.peak7EnergyLabel.Name = "L6";
            this.peak7EnergyLabel.Size = new Size(40, 12);
            this.peak7EnergyLabel.TabIndex = 46;
            this.peak7EnergyLabel.Text = "0 keV";
            this.peak7EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label5
            // 
            this.peak6EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak6EnergyLabel.Location = new Point(233, 148);
            this.peak6EnergyLabel.Name = "L5";
            this.peak6EnergyLabel.Size = new Size(40, 12);
            this.peak6EnergyLabel.TabIndex = 45;
            this.peak6EnergyLabel.Text = "0 keV";
            this.peak6EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label3
            // 
            this.peak5EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak5EnergyLabel.Location = new Point(147, 148);
            this.peak5EnergyLabel.Name = "L3";
            this.peak5EnergyLabel.Size = new Size(40, 12);
            this.peak5EnergyLabel.TabIndex = 44;
            this.peak5EnergyLabel.Text = "0 keV";
            this.peak5EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label2
            // 
            this.peak4EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak4EnergyLabel.Location = new Point(104, 148);
            this.peak4EnergyLabel.Name = "L2";
            this.peak4EnergyLabel.Size = new Size(40, 12);
            this.peak4EnergyLabel.TabIndex = 43;
            this.peak4EnergyLabel.Text = "0 keV";
            this.peak4EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label1b
            // 
            this.peak3EnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak3EnergyLabel.Location = new Point(319, 148);
            this.peak3EnergyLabel.Name = "L1b";
            this.peak3EnergyLabel.Size = new Size(21, 12);
            this.peak3EnergyLabel.TabIndex = 42;
            this.peak3EnergyLabel.Text = "0 keV";
            this.peak3EnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label1
            // 
            this.firstPeakEnergyLabel.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.firstPeakEnergyLabel.Location = new Point(319, 175);
            this.firstPeakEnergyLabel.Name = "L1";
            this.firstPeakEnergyLabel.Size = new Size(21, 12);
            this.firstPeakEnergyLabel.TabIndex = 41;
            this.firstPeakEnergyLabel.Text = "0 keV";
            this.firstPeakEnergyLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Label17b
            // 
            this.keVLabel4.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.keVLabel4.Location = new Point(6, 202);
            this.keVLabel4.Name = "L17b";
            this.keVLabel4.Size = new Size(80, 19);
            this.keVLabel4.TabIndex = 40;
            this.keVLabel4.Text = "keV :";
            this.keVLabel4.TextAlign = ContentAlignment.MiddleCenter;
            this.keVLabel4.Visible = false;
            // 
            // Label12b
            // 
            this.keVLabel5.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.keVLabel5.Location = new Point(6, 228);
            this.keVLabel5.Name = "L12b";
            this.keVLabel5.Size = new Size(80, 19);
            this.keVLabel5.TabIndex = 39;
            this.keVLabel5.Text = "keV :";
            this.keVLabel5.TextAlign = ContentAlignment.MiddleCenter;
            this.keVLabel5.Visible = false;
            // 
            // TB17
            // 
            this.peak17TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak17TextBox.Location = new Point(319, 200);
            this.peak17TextBox.Name = "TB17";
            this.peak17TextBox.Size = new Size(21, 13);
            this.peak17TextBox.TabIndex = 32;
            this.peak17TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak17TextBox.Visible = false;
            this.peak17TextBox.TextChanged += new EventHandler(this.OnPeak17TextChanged);
            // 
            // Label27
            // 
            this.peak17Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak17Label.Location = new Point(276, 200);
            this.peak17Label.Name = "L27";
            this.peak17Label.Size = new Size(40, 14);
            this.peak17Label.TabIndex = 33;
            this.peak17Label.Text = "P17 :";
            this.peak17Label.Visible = false;
            // 
            // TB12b
            // 
            this.peak15TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak15TextBox.Location = new Point(319, 227);
            this.peak15TextBox.Name = "TB12b";
            this.peak15TextBox.Size = new Size(21, 13);
            this.peak15TextBox.TabIndex = 34;
            this.peak15TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak15TextBox.TextChanged += new EventHandler(this.OnPeak15TextChanged);
            // 
            // Label21
            // 
            this.peak15Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak15Label.Location = new Point(276, 227);
            this.peak15Label.Name = "L21";
            this.peak15Label.Size = new Size(40, 14);
            this.peak15Label.TabIndex = 35;
            this.peak15Label.Text = "P15 :";
            // 
            // TB16
            // 
            this.peak16TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak16TextBox.Location = new Point(233, 200);
            this.peak16TextBox.Name = "TB16";
            this.peak16TextBox.Size = new Size(21, 13);
            this.peak16TextBox.TabIndex = 26;
            this.peak16TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak16TextBox.TextChanged += new EventHandler(this.OnPeak16TextChanged);
            // 
            // Label26
            // 
            this.peak16Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak16Label.Location = new Point(190, 200);
            this.peak16Label.Name = "L26";
            this.peak16Label.Size = new Size(40, 14);
            this.peak16Label.TabIndex = 27;
            this.peak16Label.Text = "P16 :";
            // 
            // TB14
            // 
            this.peak14TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak14TextBox.Location = new Point(319, 173);
            this.peak14TextBox.Name = "TB14";
            this.peak14TextBox.Size = new Size(21, 13);
            this.peak14TextBox.TabIndex = 28;
            this.peak14TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak14TextBox.TextChanged += new EventHandler(this.OnPeak14TextChanged);
            // 
            // Label24
            // 
            this.peak14Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak14Label.Location = new Point(276, 173);
            this.peak14Label.Name = "L24";
            this.peak14Label.Size = new Size(40, 14);
            this.peak14Label.TabIndex = 29;
            this.peak14Label.Text = "P14 :";
            // 
            // TB13
            // 
            this.peak13TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak13TextBox.Location = new Point(233, 173);
            this.peak13TextBox.Name = "TB13";
            this.peak13TextBox.Size = new Size(21, 13);
            this.peak13TextBox.TabIndex = 20;
            this.peak13TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak13TextBox.TextChanged += new EventHandler(this.OnPeak13TextChanged);
            // 
            // Label25
            // 
            this.peak13Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak13Label.Location = new Point(190, 173);
            this.peak13Label.Name = "L25";
            this.peak13Label.Size = new Size(40, 14);
            this.peak13Label.TabIndex = 21;
            this.peak13Label.Text = "P13 :";
            // 
            // TB10
            // 
            this.peak10TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak10TextBox.Location = new Point(147, 200);
            this.peak10TextBox.Name = "TB10";
            this.peak10TextBox.Size = new Size(21, 13);
            this.peak10TextBox.TabIndex = 24;
            this.peak10TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak10TextBox.TextChanged += new EventHandler(this.OnPeak10TextChanged);
            // 
            // Label18
            // 
            this.peak10Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak10Label.Location = new Point(104, 200);
            this.peak10Label.Name = "L18";
            this.peak10Label.Size = new Size(40, 14);
            this.peak10Label.TabIndex = 25;
            this.peak10Label.Text = "P10 :";
            // 
            // TB11
            // 
            this.peak11TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak11TextBox.Location = new Point(147, 173);
            this.peak11TextBox.Name = "TB11";
            this.peak11TextBox.Size = new Size(21, 13);
            this.peak11TextBox.TabIndex = 22;
            this.peak11TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak11TextBox.TextChanged += new EventHandler(this.OnPeak11TextChanged);
            // 
            // Label22
            // 
            this.peak11Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak11Label.Location = new Point(104, 173);
            this.peak11Label.Name = "L22";
            this.peak11Label.Size = new Size(40, 14);
            this.peak11Label.TabIndex = 23;
            this.peak11Label.Text = "P11 :";
            // 
            // TB12
            // 
            this.peak12TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak12TextBox.Location = new Point(61, 200);
            this.peak12TextBox.Name = "TB12";
            this.peak12TextBox.Size = new Size(21, 13);
            this.peak12TextBox.TabIndex = 20;
            this.peak12TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak12TextBox.TextChanged += new EventHandler(this.OnPeak12TextChanged);
            // 
            // Label28
            // 
            this.peak12Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak12Label.Location = new Point(18, 200);
            this.peak12Label.Name = "L28";
            this.peak12Label.Size = new Size(40, 14);
            this.peak12Label.TabIndex = 21;
            this.peak12Label.Text = "P12 :";
            // 
            // TB9
            // 
            this.peak9TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak9TextBox.Location = new Point(61, 173);
            this.peak9TextBox.Name = "TB9";
            this.peak9TextBox.Size = new Size(21, 13);
            this.peak9TextBox.TabIndex = 18;
            this.peak9TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak9TextBox.TextChanged += new EventHandler(this.OnPeak9TextChanged);
            // 
            // Label19
            // 
            this.peak9Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak9Label.Location = new Point(18, 173);
            this.peak9Label.Name = "L19";
            this.peak9Label.Size = new Size(40, 14);
            this.peak9Label.TabIndex = 19;
            this.peak9Label.Text = "P9 :";
            // 
            // TB8
            // 
            this.peak8TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak8TextBox.Location = new Point(190, 148);
            this.peak8TextBox.Name = "TB8";
            this.peak8TextBox.Size = new Size(21, 13);
            this.peak8TextBox.TabIndex = 16;
            this.peak8TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak8TextBox.TextChanged += new EventHandler(this.OnPeak8TextChanged);
            // 
            // Label30
            // 
            this.peak8Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak8Label.Location = new Point(147, 148);
            this.peak8Label.Name = "L30";
            this.peak8Label.Size = new Size(40, 14);
            this.peak8Label.TabIndex = 17;
            this.peak8Label.Text = "P8 :";
            // 
            // TB7
            // 
            this.peak7TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak7TextBox.Location = new Point(104, 148);
            this.peak7TextBox.Name = "TB7";
            this.peak7TextBox.Size = new Size(21, 13);
            this.peak7TextBox.TabIndex = 14;
            this.peak7TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak7TextBox.TextChanged += new EventHandler(this.OnPeak7TextChanged);
            // 
            // Label29
            // 
            this.peak7Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak7Label.Location = new Point(61, 148);
            this.peak7Label.Name = "L29";
            this.peak7Label.Size = new Size(40, 14);
            this.peak7Label.TabIndex = 15;
            this.peak7Label.Text = "P7 :";
            // 
            // TB6
            // 
            this.peak6TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak6TextBox.Location = new Point(18, 148);
            this.peak6TextBox.Name = "TB6";
            this.peak6TextBox.Size = new Size(21, 13);
            this.peak6TextBox.TabIndex = 12;
            this.peak6TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak6TextBox.TextChanged += new EventHandler(this.OnPeak6TextChanged);
            // 
            // Label20
            // 
            this.peak6Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak6Label.Location = new Point(276, 123);
            this.peak6Label.Name = "L20";
            this.peak6Label.Size = new Size(40, 14);
            this.peak6Label.TabIndex = 13;
            this.peak6Label.Text = "P6 :";
            // 
            // TB5
            // 
            this.peak5TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak5TextBox.Location = new Point(233, 123);
            this.peak5TextBox.Name = "TB5";
            this.peak5TextBox.Size = new Size(21, 13);
            this.peak5TextBox.TabIndex = 10;
            this.peak5TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak5TextBox.TextChanged += new EventHandler(this.OnPeak5TextChanged);
            // 
            // Label31
            // 
            this.peak5Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak5Label.Location = new Point(190, 123);
            this.peak5Label.Name = "L31";
            this.peak5Label.Size = new Size(40, 14);
            this.peak5Label.TabIndex = 11;
            this.peak5Label.Text = "P5 :";
            // 
            // TB4
            // 
            this.peak4TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak4TextBox.Location = new Point(147, 123);
            this.peak4TextBox.Name = "TB4";
            this.peak4TextBox.Size = new Size(21, 13);
            this.peak4TextBox.TabIndex = 8;
            this.peak4TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak4TextBox.TextChanged += new EventHandler(this.OnPeak4TextChanged);
            // 
            // Label23
            // 
            this.peak4Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak4Label.Location = new Point(104, 123);
            this.peak4Label.Name = "L23";
            this.peak4Label.Size = new Size(40, 14);
            this.peak4Label.TabIndex = 9;
            this.peak4Label.Text = "P4 :";
            // 
            // TB3
            // 
            this.peak3TextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak3TextBox.Location = new Point(61, 123);
            this.peak3TextBox.Name = "TB3";
            this.peak3TextBox.Size = new Size(21, 13);
            this.peak3TextBox.TabIndex = 6;
            this.peak3TextBox.TextAlign = HorizontalAlignment.Center;
            this.peak3TextBox.TextChanged += new EventHandler(this.OnPeak3TextChanged);
            // 
            // Label59
            // 
            this.peak3Label.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.peak3Label.Location = new Point(18, 123);
            this.peak3Label.Name = "L59";
            this.peak3Label.Size = new Size(40, 14);
            this.peak3Label.TabIndex = 7;
            this.peak3Label.Text = "P3 :";
            // 
            // Label84
            // 
            this.firstPeakLabel.Font = new Font("Segoe UI", 9F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.firstPeakLabel.Location = new Point(276, 148);
            this.firstPeakLabel.Name = "L84";
            this.firstPeakLabel.Size = new Size(40, 14);
            this.firstPeakLabel.TabIndex = 5;
            this.firstPeakLabel.Text = "P2 :";
            // 
            // TB1
            // 
            this.firstPeakTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((Byte)(0)));
            this.firstPeakTextBox.Location = new Point(319, 123);
            this.firstPeakTextBox.Name = "TB1";
            this.firstPeakTextBox.Size = new Size(21, 13);
            this.firstPeakTextBox.TabIndex = 4;
            this.firstPeakTextBox.TextAlign = HorizontalAlignment.Center;
            this.firstPeakTextBox.TextChanged += new EventHandler(this.OnFirstPeakTextChanged);
            // 
            // GroupBox4
            // 
            this.defineGroupBox.Controls.Add(this.peaksRadioButton);
            this.defineGroupBox.Controls.Add(this.atomsRadioButton);
            this.defineGroupBox.Location = new Point(12, 129);
            this.defineGroupBox.Name = "GB4";
            this.defineGroupBox.Size = new Size(100, 55);
            this.defineGroupBox.TabIndex = 25;
            this.defineGroupBox.TabStop = false;
            this.defineGroupBox.Text = "Define:";
            // 
            // RadioButton2
            // 
            this.peaksRadioButton.AutoSize = true;
            this.peaksRadioButton.Location = new Point(6, 35);
            this.peaksRadioButton.Name = "RB2";
            this.peaksRadioButton.Size = new Size(50, 17);
            this.peaksRadioButton.TabIndex = 1;
            this.peaksRadioButton.TabStop = true;
            this.peaksRadioButton.Text = "Peaks";
            this.peaksRadioButton.UseVisualStyleBackColor = true;
            this.peaksRadioButton.CheckedChanged += new EventHandler(this.WE);
            // 
            // RadioButton1
            // 
            this.atomsRadioButton.AutoSize = true;
            this.atomsRadioButton.Location = new Point(6, 16);
            this.atomsRadioButton.Name = "RB1";
            this.atomsRadioButton.Size = new Size(50, 17);
            this.atomsRadioButton.TabIndex = 0;
            this.atomsRadioButton.TabStop = true;
            this.atomsRadioButton.Text = "Atoms";
            this.atomsRadioButton.UseVisualStyleBackColor = true;
            this.atomsRadioButton.CheckedChanged += new EventHandler(this.XE);
            // 
            // ErrorProvider1
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightYellow;
            this.ClientSize = new Size(365, 241);
            this.ControlBox = false;
            this.Controls.Add(this.defineGroupBox);
            this.Controls.Add(this.energyGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.applyButton);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DragonII-DHA";
            this.Text = "Energy Calibration";
            this.Load += new EventHandler(this.OnFormLoad);
            this.energyGroupBox.ResumeLayout(false);
            this.energyGroupBox.PerformLayout();
            this.defineGroupBox.ResumeLayout(false);
            this.defineGroupBox.PerformLayout();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
