using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    public sealed partial class XE : Form
    {
        private VD.ZI _settings;
        private ListBox sourceListBox;
        private ListBox selectedListBox;
        private Button addButton;
        private Button removeButton;
        private Button addAllButton;
        private Button removeAllButton;
        private Button exitButton;
        private Button okButton;
        private CheckBox summaryCheckBox;
        private Label sourceLabel;
        private Label selectedLabel;
        private CheckBox boxCheckBox;
        private CheckBox skuCheckBox;
        private IContainer components = null;


        public XE(VD.ZI settings)
        {
            InitializeComponent();
            this._settings = settings;
        }


        private void XE_Load(object sender, EventArgs e)
        {
            CD.YD(this);
            this.A();
            this.S();
            this.LoadSummaryOption();
            this.LoadBoxOption();
            this.LoadSkuOption();
            ML.Y(this);
        }


        private void AddButton_Click(object sender, EventArgs e)
        {
            ListBox listBox = this.sourceListBox;

            if (listBox.SelectedItems.Count == 0)
            {
                return;
            }

            foreach (object item in listBox.SelectedItems)
            {
                string field = item.ToString();

                if (ContainsSelected(field) == true)
                {
                    continue;
                }

                selectedListBox.Items.Add(field);
            }

            listBox.SelectedIndex = -1;
        }


        private void RemoveButton_Click(object sender, EventArgs e)
        {
            ListBox listBox = selectedListBox;

            if (listBox.SelectedIndex == -1)
            {
                return;
            }

            ListBox.SelectedObjectCollection selection = new ListBox.SelectedObjectCollection(listBox);
            selection = listBox.SelectedItems;

            for (int index = selection.Count - 1; index >= 0; index = index - 1)
            {
                listBox.Items.Remove(selection[index]);
            }
        }


        private void AddAllButton_Click(object sender, EventArgs e)
        {
            AddAll();
        }


        private void RemoveAllButton_Click(object sender, EventArgs e)
        {
            RemoveAll();
        }


        private void OkButton_Click(object sender, EventArgs e)
        {
            bool summary = summaryCheckBox.Checked;
            bool box = boxCheckBox.Checked;
            bool sku = skuCheckBox.Checked;

            XL.N(_settings);

            List<string> fields = GetSelectedFields();

            XL.C(_settings, fields, summary, box, sku);

            Close();
        }


        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void LoadSummaryOption()
        {
            summaryCheckBox.Checked = true;
            byte option = HK.E(_settings, VD.OutputFileOptions.总表条码.ToString());

            if (option == 1)
            {
                summaryCheckBox.Checked = false;
            }
        }


        private void LoadBoxOption()
        {
            boxCheckBox.Checked = true;
            byte option = HK.E(_settings, VD.OutputFileOptions.分箱条码.ToString());

            if (option == 1)
            {
                boxCheckBox.Checked = false;
            }
        }


        private void LoadSkuOption()
        {
            skuCheckBox.Checked = true;

            if (ML.V == mlYL.ThirteenGold)
            {
                skuCheckBox.Enabled = true;
            }
            else
            {
                skuCheckBox.Enabled = false;
                byte option = HK.E(_settings, VD.OutputFileOptions.SKU码.ToString());

                if (option == 1)
                {
                    skuCheckBox.Checked = false;
                }
            }
        }


        private void AddAll()
        {
            if (sourceListBox.Items.Count == 0)
            {
                return;
            }

            foreach (object item in sourceListBox.Items)
            {
                if (ContainsSelected(item.ToString()) == false)
                {
                    int index = selectedListBox.Items.Add(item.ToString());
                }
            }
        }


        private void RemoveAll()
        {
            if (selectedListBox.Items.Count == 0)
            {
                return;
            }

            selectedListBox.Items.Clear();
        }


        private bool ContainsSelected(string field)
        {
            if (selectedListBox.Items.Count == 0)
            {
                return false;
            }

            foreach (object item in selectedListBox.Items)
            {
                if (item.ToString().ToUpper() == field.ToUpper())
                {
                    return true;
                }
            }

            return false;
        }


        private List<string> GetSelectedFields()
        {
            List<string> fields = new List<string>();

            foreach (object item in selectedListBox.Items)
            {
                fields.Add(item.ToString());
            }

            return fields;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            sourceListBox = new ListBox();
            selectedListBox = new ListBox();
            addButton = new Button();
            removeButton = new Button();
            addAllButton = new Button();
            removeAllButton = new Button();
            exitButton = new Button();
            okButton = new Button();
            summaryCheckBox = new CheckBox();
            sourceLabel = new Label();
            selectedLabel = new Label();
            boxCheckBox = new CheckBox();
            skuCheckBox = new CheckBox();
            SuspendLayout();
            sourceListBox.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            sourceListBox.FormattingEnabled = true;
            sourceListBox.Location = new Point(12, 57);
            sourceListBox.Name = "ZE1";
            sourceListBox.SelectionMode = SelectionMode.MultiExtended;
            sourceListBox.Size = new Size(281, 372);
            sourceListBox.TabIndex = 8;
            selectedListBox.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            selectedListBox.FormattingEnabled = true;
            selectedListBox.Location = new Point(315, 57);
            selectedListBox.Name = "ZE2";
            selectedListBox.SelectionMode = SelectionMode.MultiExtended;
            selectedListBox.Size = new Size(281, 372);
            selectedListBox.TabIndex = 9;
            addButton.Font = new Font("微软雅黑", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 134);
            addButton.Location = new Point(299, 128);
            addButton.Name = "ZE3";
            addButton.Size = new Size(110, 30);
            addButton.TabIndex = 45;
            addButton.Text = "添加 >";
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += AddButton_Click;
            removeButton.Font = new Font("微软雅黑", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 134);
            removeButton.Location = new Point(299, 192);
            removeButton.Name = "ZE4";
            removeButton.Size = new Size(110, 30);
            removeButton.TabIndex = 46;
            removeButton.Text = "< 删除";
            removeButton.UseVisualStyleBackColor = true;
            removeButton.Click += RemoveButton_Click;
            addAllButton.Font = new Font("微软雅黑", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 134);
            addAllButton.Location = new Point(405, 15);
            addAllButton.Name = "ZE5";
            addAllButton.Size = new Size(120, 30);
            addAllButton.TabIndex = 47;
            addAllButton.Text = "添加全部";
            addAllButton.UseVisualStyleBackColor = true;
            addAllButton.Click += AddAllButton_Click;
            removeAllButton.Font = new Font("微软雅黑", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 134);
            removeAllButton.Location = new Point(531, 15);
            removeAllButton.Name = "ZE6";
            removeAllButton.Size = new Size(120, 30);
            removeAllButton.TabIndex = 48;
            removeAllButton.Text = "删除全部";
            removeAllButton.UseVisualStyleBackColor = true;
            removeAllButton.Click += RemoveAllButton_Click;
            exitButton.DialogResult = DialogResult.Cancel;
            exitButton.Font = new Font("微软雅黑", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 134);
            exitButton.Location = new Point(273, 464);
            exitButton.Name = "ZE7";
            exitButton.Size = new Size(110, 30);
            exitButton.TabIndex = 49;
            exitButton.Text = "退出";
            exitButton.UseVisualStyleBackColor = true;
            exitButton.Click += ExitButton_Click;
            okButton.Font = new Font("微软雅黑", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 134);
            okButton.Location = new Point(131, 464);
            okButton.Name = "ZE";
            okButton.Size = new Size(110, 30);
            okButton.TabIndex = 44;
            okButton.Text = "确定";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += OkButton_Click;
            summaryCheckBox.Location = new Point(315, 439);
            summaryCheckBox.Name = "ZE";
            summaryCheckBox.Size = new Size(258, 19);
            summaryCheckBox.TabIndex = 53;
            summaryCheckBox.Text = "总表";
            summaryCheckBox.UseVisualStyleBackColor = true;
            sourceLabel.AutoSize = true;
            sourceLabel.Location = new Point(14, 24);
            sourceLabel.Name = "ZE";
            sourceLabel.Size = new Size(121, 15);
            sourceLabel.TabIndex = 12;
            sourceLabel.Text = "20000| 外部条码";
            selectedLabel.AutoSize = true;
            selectedLabel.Location = new Point(316, 24);
            selectedLabel.Name = "ZE";
            selectedLabel.Size = new Size(106, 15);
            selectedLabel.TabIndex = 11;
            selectedLabel.Text = "C| 包含字段";
            boxCheckBox.Location = new Point(315, 409);
            boxCheckBox.Name = "ZE";
            boxCheckBox.Size = new Size(247, 19);
            boxCheckBox.TabIndex = 54;
            boxCheckBox.Text = "分箱";
            boxCheckBox.UseVisualStyleBackColor = true;
            skuCheckBox.Location = new Point(315, 469);
            skuCheckBox.Name = "ZE";
            skuCheckBox.Size = new Size(247, 19);
            skuCheckBox.TabIndex = 55;
            skuCheckBox.Text = "SKU(ISKU)";
            skuCheckBox.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightYellow;
            CancelButton = exitButton;
            ClientSize = new Size(660, 506);
            Controls.Add(skuCheckBox);
            Controls.Add(boxCheckBox);
            Controls.Add(selectedLabel);
            Controls.Add(sourceLabel);
            Controls.Add(summaryCheckBox);
            Controls.Add(okButton);
            Controls.Add(exitButton);
            Controls.Add(removeAllButton);
            Controls.Add(addAllButton);
            Controls.Add(removeButton);
            Controls.Add(addButton);
            Controls.Add(selectedListBox);
            Controls.Add(sourceListBox);
            Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ZJ";
            Text = "Y";
            Load += XE_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
