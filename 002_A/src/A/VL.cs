/*
 * A fixed-size dialog that shows one Peak's values in a column of value labels beside caption
 * labels. The constructor only stores the peak and an evaluation flag, and the Load handler does
 * the rest in order. It calls CD.YD on the form, applies the evaluation size and row visibility,
 * and then fills the labels. To fill them, it reads the peak, then its component if present, then
 * finds a matching entry in a freshly built YieldStructure by rounded retention time. Any label
 * the fill step skips keeps its designer placeholder text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DragonBaseLib;
using DragonIIDHA;

namespace A
{
    public sealed partial class VL : Form
    {
        /// <summary>
        /// Read only at Load; when null, FillSummary leaves every label as designed.
        /// </summary>
        private Peak item;
        /// <summary>
        /// Selects whether Load applies evalSize and the percentage-row visibility settings.
        /// </summary>
        private bool evalMode;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label componentLabel;
        private System.Windows.Forms.Label groupLabel;
        private System.Windows.Forms.Label retTimeLabel;
        private System.Windows.Forms.Label riLabel;
        private System.Windows.Forms.Label windowLabel;
        private System.Windows.Forms.Label areaLabel;
        private System.Windows.Forms.Label nameCask;
        private System.Windows.Forms.Label rtCask;
        private System.Windows.Forms.Label riCask;
        private System.Windows.Forms.Label areaCask;
        private System.Windows.Forms.Label groupCask;
        private System.Windows.Forms.Label molecularCask;
        private System.Windows.Forms.Label relativeCask;
        private System.Windows.Forms.Label responseLabel;
        private System.Windows.Forms.Label responseCask;
        private System.Windows.Forms.Label massLabel;
        private System.Windows.Forms.Label ooCask;
        private System.Windows.Forms.Label volumeLabel;
        private System.Windows.Forms.Label moleLabel;
        private System.Windows.Forms.Label vvCask;
        private System.Windows.Forms.Label nnCask;
        private System.Windows.Forms.Label molecularLabel;
        private System.Windows.Forms.Label windowCask;

        /// <summary>
        /// Sets the outer window Size, not ClientSize, and only when evalMode is true.
        /// </summary>
        private System.Drawing.Size evalSize = new Size(GC.T(89752), GC.T(89756));

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only stores the arguments, so nothing is read from the peak until the form loads.
        /// </summary>
        public VL(Peak value, bool eval)
        {
            InitializeComponent();

            item = value;
            evalMode = eval;
        }

        private void SummaryLoad(object sender, EventArgs e)
        {
            CD.YD(this);

            // Size and visibility are applied before filling.
            ApplyEvalSize();

            ApplyEvalVisibility();

            FillSummary();

            // The title is replaced only when ML.V, cast to int, equals the GC.T value.
            if ((int)ML.V == GC.T(88852)) Text = WC.E(105808);
        }

        private void FillSummary()
        {
            if (item == null) return;

            if (string.IsNullOrEmpty(item.Name) == (GC.T(88856) != 0)) nameCask.Text = item.Name;
            // For a null or empty name, this overrides whatever the previous line assigned.
            if (string.IsNullOrEmpty(item.Name)) nameCask.Text = WC.E(3221);
            if (string.IsNullOrEmpty(item.Group) == (GC.T(88860) != 0)) groupCask.Text = item.Group;

            // Each numeric label is written only when its NaN test matches the paired GC.T flag;
            // otherwise it keeps its placeholder.
            if (double.IsNaN(item.RetentionTime) == (GC.T(88864) != 0)) rtCask.Text = item.RetentionTime.ToString(WC.E(34339));
            if (double.IsNaN(item.RI) == (GC.T(88868) != 0)) riCask.Text = item.RI.ToString(WC.E(33761));
            if (double.IsNaN(item.Area) == (GC.T(88872) != 0)) areaCask.Text = item.Area.ToString(WC.E(33766));
            if (double.IsNaN(item.Window) == (GC.T(88876) != 0)) windowCask.Text = item.Window.ToString(WC.E(105859));

            if (string.IsNullOrEmpty(item.Group) == (GC.T(88880) != 0))
            {
                // The group text is mapped to a kind and then to a color, which tints the name
                // label rather than the group label.
                VD.EI groupKind = ID.VE(item.Group);
                Color groupColor = ID.ZE(groupKind);

                nameCask.ForeColor = groupColor;
            }

            if (item.component != null)
            {
                if (double.IsNaN(item.component.MolecularWeight) == (GC.T(88884) != 0)) molecularCask.Text = item.component.MolecularWeight.ToString(WC.E(34339));
                if (double.IsNaN(item.component.RelativeDensity) == (GC.T(88888) != 0)) relativeCask.Text = item.component.RelativeDensity.ToString(WC.E(10580));
                if (double.IsNaN(item.component.ResponseFactor) == (GC.T(88892) != 0)) responseCask.Text = item.component.ResponseFactor.ToString(WC.E(10580));
            }

            // A new report is constructed on every load. A null list or a count equal to the GC.T
            // value ends the fill before the percentage labels.
            YieldStructure report = new YieldStructure(GC.T(88896) != 0, GC.T(88900) != 0, GC.T(88904) != 0);
            List<BasicComponentResult> results = report.ComponentResults;
            if (results == null) return;
            if (results.Count == GC.T(88908)) return;

            int index = GC.T(88912);
            // Both times are rounded before the == comparison, so near values can match;
            // Math.Round(5.123, 2) and Math.Round(5.118, 2) both give 5.12. FindIndex returns the
            // first match, which overwrites the initial index.
            index = results.FindIndex(delegate (BasicComponentResult result) { return Math.Round(result.RetentionTime, GC.T(89744)) == Math.Round(item.RetentionTime, GC.T(89748)); });
            if (index == GC.T(88916)) return;

            // CD.BU runs before the three percentage values are formatted with the ID.CZ format.
            CD.BU();
            if (double.IsNaN(results[index].MassPercent) == (GC.T(88920) != 0)) ooCask.Text = results[index].MassPercent.ToString(ID.CZ());
            if (double.IsNaN(results[index].VolumePercent) == (GC.T(88924) != 0)) vvCask.Text = results[index].VolumePercent.ToString(ID.CZ());
            if (double.IsNaN(results[index].MolePercent) == (GC.T(88928) != 0)) nnCask.Text = results[index].MolePercent.ToString(ID.CZ());
        }

        private void ApplyEvalSize()
        {
            // When false, nothing is reset, and the designer size remains.
            if (evalMode) Size = evalSize;
        }

        private void ApplyEvalVisibility()
        {
            // Only the mass, volume and mole rows are touched, and only in evaluation mode.
            if (evalMode)
            {
                massLabel.Visible = GC.T(88932) != 0;
                ooCask.Visible = GC.T(88936) != 0;

                volumeLabel.Visible = GC.T(88940) != 0;
                vvCask.Visible = GC.T(88944) != 0;

                moleLabel.Visible = GC.T(88948) != 0;
                nnCask.Visible = GC.T(88952) != 0;
            }
        }

        private void CloseButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, and only if it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region DragonInspect-Designed.CD

        /// <summary>
        /// Caption labels sit at x 24 and value labels at x 124, in rows 30 pixels apart. The close
        /// button is anchored to the bottom, and Load is wired last.
        /// </summary>
        private void InitializeComponent()
        {
            this.closeButton = new System.Windows.Forms.Button();
            this.componentLabel = new System.Windows.Forms.Label();
            this.groupLabel = new System.Windows.Forms.Label();
            this.retTimeLabel = new System.Windows.Forms.Label();
            this.riLabel = new System.Windows.Forms.Label();
            this.windowLabel = new System.Windows.Forms.Label();
            this.areaLabel = new System.Windows.Forms.Label();
            this.nameCask = new System.Windows.Forms.Label();
            this.rtCask = new System.Windows.Forms.Label();
            this.riCask = new System.Windows.Forms.Label();
            this.areaCask = new System.Windows.Forms.Label();
            this.groupCask = new System.Windows.Forms.Label();
            this.molecularCask = new System.Windows.Forms.Label();
            this.relativeCask = new System.Windows.Forms.Label();
            this.responseLabel = new System.Windows.Forms.Label();
            this.responseCask = new System.Windows.Forms.Label();
            this.massLabel = new System.Windows.Forms.Label();
            this.ooCask = new System.Windows.Forms.Label();
            this.volumeLabel = new System.Windows.Forms.Label();
            this.moleLabel = new System.Windows.Forms.Label();
            this.vvCask = new System.Windows.Forms.Label();
            this.nnCask = new System.Windows.Forms.Label();
            this.molecularLabel = new System.Windows.Forms.Label();
            this.windowCask = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.closeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.closeButton.Location = new System.Drawing.Point(82, 452);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(220, 45);
            this.closeButton.TabIndex = 35;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.CloseButtonClick);
            this.componentLabel.AutoSize = true;
            this.componentLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.componentLabel.Location = new System.Drawing.Point(24, 40);
            this.componentLabel.Name = "componentLabel";
            this.componentLabel.Size = new System.Drawing.Size(82, 18);
            this.componentLabel.TabIndex = 0;
            this.componentLabel.Text = "Compant";
            this.groupLabel.AutoSize = true;
            this.groupLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.groupLabel.Location = new System.Drawing.Point(24, 70);
            this.groupLabel.Name = "groupLabel";
            this.groupLabel.Size = new System.Drawing.Size(51, 18);
            this.groupLabel.TabIndex = 2;
            this.groupLabel.Text = "Group";
            this.retTimeLabel.AutoSize = true;
            this.retTimeLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.retTimeLabel.Location = new System.Drawing.Point(24, 100);
            this.retTimeLabel.Name = "retTimeLabel";
            this.retTimeLabel.Size = new System.Drawing.Size(91, 18);
            this.retTimeLabel.TabIndex = 4;
            this.retTimeLabel.Text = "Ret. Time";
            this.riLabel.AutoSize = true;
            this.riLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.riLabel.Location = new System.Drawing.Point(24, 130);
            this.riLabel.Name = "riLabel";
            this.riLabel.Size = new System.Drawing.Size(48, 18);
            this.riLabel.TabIndex = 6;
            this.riLabel.Text = "R.I.";
            this.windowLabel.AutoSize = true;
            this.windowLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.windowLabel.Location = new System.Drawing.Point(24, 160);
            this.windowLabel.Name = "windowLabel";
            this.windowLabel.Size = new System.Drawing.Size(69, 18);
            this.windowLabel.TabIndex = 8;
            this.windowLabel.Text = "Window";
            this.areaLabel.AutoSize = true;
            this.areaLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.areaLabel.Location = new System.Drawing.Point(24, 190);
            this.areaLabel.Name = "areaLabel";
            this.areaLabel.Size = new System.Drawing.Size(56, 18);
            this.areaLabel.TabIndex = 10;
            this.areaLabel.Text = "Area";
            this.nameCask.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.nameCask.Location = new System.Drawing.Point(124, 40);
            this.nameCask.Name = "nameCask";
            this.nameCask.Size = new System.Drawing.Size(218, 20);
            this.nameCask.TabIndex = 1;
            this.nameCask.Text = "Name";
            this.nameCask.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rtCask.Location = new System.Drawing.Point(124, 100);
            this.rtCask.Name = "rtCask";
            this.rtCask.Size = new System.Drawing.Size(218, 20);
            this.rtCask.TabIndex = 5;
            this.rtCask.Text = "rtCask";
            this.riCask.Location = new System.Drawing.Point(124, 130);
            this.riCask.Name = "riCask";
            this.riCask.Size = new System.Drawing.Size(218, 20);
            this.riCask.TabIndex = 7;
            this.riCask.Text = "riCask";
            this.areaCask.Location = new System.Drawing.Point(124, 190);
            this.areaCask.Name = "areaCask";
            this.areaCask.Size = new System.Drawing.Size(218, 20);
            this.areaCask.TabIndex = 11;
            this.areaCask.Text = "areaCask";
            this.groupCask.Location = new System.Drawing.Point(124, 70);
            this.groupCask.Name = "groupCask";
            this.groupCask.Size = new System.Drawing.Size(218, 20);
            this.groupCask.TabIndex = 3;
            this.groupCask.Text = "Name";
            this.molecularCask.Location = new System.Drawing.Point(124, 220);
            this.molecularCask.Name = "molecularCask";
            this.molecularCask.Size = new System.Drawing.Size(218, 20);
            this.molecularCask.TabIndex = 13;
            this.molecularCask.Text = "molecularCask";
            this.relativeCask.Location = new System.Drawing.Point(124, 250);
            this.relativeCask.Name = "relativeCask";
            this.relativeCask.Size = new System.Drawing.Size(218, 20);
            this.relativeCask.TabIndex = 15;
            this.relativeCask.Text = "relativeCask";
            this.responseLabel.AutoSize = true;
            this.responseLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.responseLabel.Location = new System.Drawing.Point(24, 280);
            this.responseLabel.Name = "responseLabel";
            this.responseLabel.Size = new System.Drawing.Size(101, 18);
            this.responseLabel.TabIndex = 16;
            this.responseLabel.Text = "Response";
            this.responseCask.Location = new System.Drawing.Point(124, 280);
            this.responseCask.Name = "responseCask";
            this.responseCask.Size = new System.Drawing.Size(218, 20);
            this.responseCask.TabIndex = 17;
            this.responseCask.Text = "responseCask";
            this.massLabel.AutoSize = true;
            this.massLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.massLabel.Location = new System.Drawing.Point(24, 310);
            this.massLabel.Name = "massLabel";
            this.massLabel.Size = new System.Drawing.Size(30, 18);
            this.massLabel.TabIndex = 18;
            this.massLabel.Text = "W%";
            this.ooCask.Location = new System.Drawing.Point(124, 310);
            this.ooCask.Name = "ooCask";
            this.ooCask.Size = new System.Drawing.Size(218, 20);
            this.ooCask.TabIndex = 19;
            this.ooCask.Text = "ooCask";
            this.volumeLabel.AutoSize = true;
            this.volumeLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.volumeLabel.Location = new System.Drawing.Point(24, 340);
            this.volumeLabel.Name = "volumeLabel";
            this.volumeLabel.Size = new System.Drawing.Size(26, 18);
            this.volumeLabel.TabIndex = 20;
            this.volumeLabel.Text = "V%";
            this.moleLabel.AutoSize = true;
            this.moleLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.moleLabel.Location = new System.Drawing.Point(24, 370);
            this.moleLabel.Name = "moleLabel";
            this.moleLabel.Size = new System.Drawing.Size(27, 18);
            this.moleLabel.TabIndex = 21;
            this.moleLabel.Text = "N%";
            this.vvCask.Location = new System.Drawing.Point(124, 340);
            this.vvCask.Name = "vvCask";
            this.vvCask.Size = new System.Drawing.Size(218, 20);
            this.vvCask.TabIndex = 22;
            this.vvCask.Text = "vvCask";
            this.nnCask.Location = new System.Drawing.Point(124, 370);
            this.nnCask.Name = "nnCask";
            this.nnCask.Size = new System.Drawing.Size(218, 20);
            this.nnCask.TabIndex = 23;
            this.nnCask.Text = "nnCask";
            this.molecularLabel.AutoSize = true;
            this.molecularLabel.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.molecularLabel.Location = new System.Drawing.Point(24, 220);
            this.molecularLabel.Name = "molecularLabel";
            this.molecularLabel.Size = new System.Drawing.Size(58, 18);
            this.molecularLabel.TabIndex = 12;
            this.molecularLabel.Text = "M-int";
            this.windowCask.Location = new System.Drawing.Point(124, 160);
            this.windowCask.Name = "windowCask";
            this.windowCask.Size = new System.Drawing.Size(218, 20);
            this.windowCask.TabIndex = 9;
            this.windowCask.Text = "windowCask";
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(382, 504);
            this.Controls.Add(this.windowCask);
            this.Controls.Add(this.molecularLabel);
            this.Controls.Add(this.nnCask);
            this.Controls.Add(this.vvCask);
            this.Controls.Add(this.moleLabel);
            this.Controls.Add(this.volumeLabel);
            this.Controls.Add(this.ooCask);
            this.Controls.Add(this.massLabel);
            this.Controls.Add(this.responseCask);
            this.Controls.Add(this.responseLabel);
            this.Controls.Add(this.relativeCask);
            this.Controls.Add(this.molecularCask);
            this.Controls.Add(this.groupCask);
            this.Controls.Add(this.areaCask);
            this.Controls.Add(this.riCask);
            this.Controls.Add(this.rtCask);
            this.Controls.Add(this.nameCask);
            this.Controls.Add(this.areaLabel);
            this.Controls.Add(this.windowLabel);
            this.Controls.Add(this.riLabel);
            this.Controls.Add(this.retTimeLabel);
            this.Controls.Add(this.groupLabel);
            this.Controls.Add(this.componentLabel);
            this.Controls.Add(this.closeButton);
            this.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VL";
            this.ShowInTaskbar = false;
            this.Text = "Comp.Summary";
            this.Load += new System.EventHandler(this.SummaryLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion DragonInspect-Designed.CD
    }
}
