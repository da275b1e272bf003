using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace A
{
    public sealed partial class JE : Form
    {
        private VD.WB dhaMethod;

        private bool addNormalParaffins;

        private bool removeNormalParaffins;

        private bool editNormalParaffins;

        private bool isNewReference;

        private List<Peak> uiNormalParaffins;

        private List<string> paraffinsToRemove;

        private List<Peak> paraffinsToAdd;

        private List<Peak> paraffinsEdited;

        private bool loading;

        private IContainer components;
        private Button button1;
        private Button button2;
        private Label label1;
        private GroupBox groupBox1;
        private TextBox c28TextBox;
        private Label label2;
        private TextBox c27TextBox;
        private Label label3;
        private TextBox c26TextBox;
        private Label label4;
        private TextBox c25TextBox;
        private Label label5;
        private TextBox c24TextBox;
        private Label label6;
        private TextBox c23TextBox;
        private Label label7;
        private TextBox c22TextBox;
        private Label label8;
        private TextBox c21TextBox;
        private Label label9;
        private TextBox c20TextBox;
        private Label label10;
        private TextBox c19TextBox;
        private Label label11;
        private TextBox c18TextBox;
        private Label label12;
        private TextBox c17TextBox;
        private Label label13;
        private TextBox c16TextBox;
        private Label label14;
        private TextBox c15TextBox;
        private Label label15;
        private TextBox c14TextBox;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private ErrorProvider errorProvider;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private CheckBox checkBox13;
        private CheckBox checkBox14;
        private CheckBox checkBox15;
        private Label instructionsLabel;
        private Label label33;
        private TextBox c29TextBox;
        private CheckBox checkBox16;
        private Label label34;
        private Button button3;
        private Label label35;
        private Label label36;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private CheckBox checkBox19;
        private CheckBox checkBox20;
        private CheckBox checkBox21;
        private CheckBox checkBox22;
        private CheckBox checkBox23;
        private CheckBox checkBox24;
        private CheckBox checkBox25;
        private CheckBox checkBox26;
        private CheckBox checkBox27;
        private CheckBox checkBox28;
        private CheckBox checkBox29;
        private CheckBox checkBox30;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private TextBox c43TextBox;
        private Label label51;
        private TextBox c42TextBox;
        private Label label52;
        private TextBox c41TextBox;
        private Label label53;
        private TextBox c40TextBox;
        private Label label54;
        private TextBox c39TextBox;
        private Label label55;
        private TextBox c38TextBox;
        private Label label56;
        private TextBox c37TextBox;
        private Label label57;
        private TextBox c36TextBox;
        private Label label58;
        private TextBox c35TextBox;
        private Label label59;
        private TextBox c34TextBox;
        private Label label60;
        private TextBox c33TextBox;
        private Label label61;
        private TextBox c32TextBox;
        private Label label62;
        private TextBox c31TextBox;
        private Label label63;
        private TextBox c30TextBox;
        private Label label64;
        private TextBox c25iTextBox;
        private TextBox c24iTextBox;
        private TextBox c23iTextBox;
        private TextBox c22iTextBox;
        private TextBox c21iTextBox;
        private TextBox c20iTextBox;
        private TextBox c19iTextBox;
        private TextBox c18iTextBox;
        private TextBox c17iTextBox;
        private TextBox c16iTextBox;
        private TextBox c15iTextBox;
        private TextBox c14iTextBox;
        private TextBox c13TextBox;
        private TextBox c12TextBox;
        private TextBox c11TextBox;
        private TextBox c10TextBox;
        private Label label65;
        private Label label66;
        private TextBox c39iTextBox;
        private TextBox c38iTextBox;
        private TextBox c37iTextBox;
        private TextBox c36iTextBox;
        private TextBox c35iTextBox;
        private TextBox c34iTextBox;
        private TextBox c33iTextBox;
        private TextBox c32iTextBox;
        private TextBox c31iTextBox;
        private TextBox c30iTextBox;
        private TextBox c29iTextBox;
        private TextBox c28iTextBox;
        private TextBox c27iTextBox;
        private TextBox c26iTextBox;
        private Label maximumPeakWindowLabel;
        private Label minimumPeakWindowLabel;
        private Label label67;
        private Label label68;

        public JE()
        {
            addNormalParaffins = GC.T(23464) != 0;
            removeNormalParaffins = GC.T(23468) != 0;
            editNormalParaffins = GC.T(23472) != 0;
            isNewReference = GC.T(23476) != 0;
            components = null;
            VH();
        }

        public VD.WB DHAMethod
        {
            get => dhaMethod;
            set => dhaMethod = value;
        }

        public bool AddNormalParaffins
        {
            get => addNormalParaffins;
            set => addNormalParaffins = value;
        }

        public bool RemoveNormalParaffins
        {
            get => removeNormalParaffins;
            set => removeNormalParaffins = value;
        }

        public bool EditNormalParaffins
        {
            get => editNormalParaffins;
            set => editNormalParaffins = value;
        }

        public bool IsNewReference
        {
            get => isNewReference;
            set => isNewReference = value;
        }

        public List<Peak> UINormalParaffins
        {
            get => uiNormalParaffins;
            set => uiNormalParaffins = value;
        }

        public List<string> ParaffinsToRemove
        {
            get => paraffinsToRemove;
            set => paraffinsToRemove = value;
        }

        public List<Peak> ParaffinsToAdd
        {
            get => paraffinsToAdd;
            set => paraffinsToAdd = value;
        }

        public List<Peak> ParaffinsEdited
        {
            get => paraffinsEdited;
            set => paraffinsEdited = value;
        }

        /// <summary>
        /// The an event to handle on form loading.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JE_Load(object sender, EventArgs e)
        {
            loading = GC.T(15124) != 0;
            global::A.CD.YD(this);
            CY();
            if (RemoveNormalParaffins)
            {
                InitializeRemoveMode();
            }
            else if (AddNormalParaffins)
            {
                InitializeAddMode();
            }
            else
            {
                InitializeEditMode();
            }
            minimumPeakWindowLabel.Text = Peak.MinimumPeakWindow.ToString(WC.E(14359));
            maximumPeakWindowLabel.Text = Peak.MaximumPeakWindow.ToString(WC.E(14359));
            loading = GC.T(15128) != 0;
        }

        /// <summary>
        /// The event to handle clicking on the OK button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (RemoveNormalParaffins)
            {
                ParaffinsToRemove = UF();
            }
            if (AddNormalParaffins)
            {
                string text = string.Empty;
                if ((OF(ref text) ? 1 : 0) == GC.T(15132))
                {
                    MessageBox.Show(text, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(15136), (MessageBoxIcon)GC.T(15140));
                    return;
                }
                if ((XF(ref text) ? 1 : 0) == GC.T(15144))
                {
                    MessageBox.Show(text, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(15148), (MessageBoxIcon)GC.T(15152));
                    return;
                }
                if (WF(ref text))
                {
                    MessageBox.Show(text, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(15156), (MessageBoxIcon)GC.T(15160));
                    return;
                }
                ParaffinsToAdd = NF();
            }
            if (EditNormalParaffins)
            {
                string text2 = string.Empty;
                if ((OF(ref text2) ? 1 : 0) == GC.T(15164))
                {
                    MessageBox.Show(text2, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(15168), (MessageBoxIcon)GC.T(15172));
                    return;
                }
                if ((XF(ref text2) ? 1 : 0) == GC.T(15176))
                {
                    MessageBox.Show(text2, global::A.RB.MessageBoxTitle, (MessageBoxButtons)GC.T(15180), (MessageBoxIcon)GC.T(15184));
                    return;
                }
                ParaffinsEdited = CF();
            }
            Close();
        }

        /// <summary>
        /// The event to handle clicking on the Cancel button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The event to handle clicking on the Advanced gorup box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void advanced_Click(object sender, EventArgs e)
        {
            button3.Visible = (GC.T(15188) != 0);
            base.Width = GC.T(15192);
        }

        /// <summary>
        /// The event to handle leaving the C14 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c14TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c14TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C15 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c15TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c15TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C16 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c16TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c16TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C17 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c17TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c17TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C18 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c18TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c18TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C19 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c19TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c19TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C20 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c20TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c20TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C21 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c21TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c21TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C22 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c22TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c22TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C23 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c23TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c23TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C24 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c24TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c24TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C25 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c25TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c25TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C26 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c26TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c26TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C27 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c27TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c27TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C28 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c28TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c28TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C29 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c29TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c29TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C30 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c30TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c30TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C31 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c31TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c31TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C32 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c32TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c32TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C33 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c33TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c33TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C34 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c34TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c34TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C35 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c35TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c35TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C36 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c36TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c36TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C37 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c37TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c37TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C38 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c38TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c38TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C39 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c39TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c39TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C40 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c40TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c40TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C41 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c41TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c41TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C42 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c42TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c42TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle leaving the C43 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c43TextBox_Leave(object sender, EventArgs e)
        {
            TextBox text = c43TextBox;
            DF(text);
        }

        /// <summary>
        /// The event to handle textchanged of C10 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c10TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c10TextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C11 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c11TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c11TextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C12 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c12TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c12TextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C13 text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c13TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c13TextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C14i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c14iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c14iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C15i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c15iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c15iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C16i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c16iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c16iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C17i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c17iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c17iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C18i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c18iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c18iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C19i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c19iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c19iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C20i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c20iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c20iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C21i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c21iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c21iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C22i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c22iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c22iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C23i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c23iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c23iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C24i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c24iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c24iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C25i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c25iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c25iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C26i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c26iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c26iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C27i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c27iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c27iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C28i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c28iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c28iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C29i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c29iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c29iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C30i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c30iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c30iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C31i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c31iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c31iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C32i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c32iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c32iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C33i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c33iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c33iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C34i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c34iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c34iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C35i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c35iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c35iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C36i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c36iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c36iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C37i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c37iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c37iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C38i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c38iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c38iTextBox;
            KF(textBox);
        }

        /// <summary>
        /// The event to handle textchanged of C39i text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c39iTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = c39iTextBox;
            KF(textBox);
        }

        private void InitializeAddMode()
        {
            base.Text = WC.E(14378);
            SetLabels();
            FillControls();
            SetControlsForDHAMethod();
            AY();
            SY(GC.T(15680) != 0);
            PY(GC.T(15684) != 0);
            EF();
            TF();
            VF();
            ZF();
        }

        private void InitializeRemoveMode()
        {
            base.Text = WC.E(14419);
            SetLabels();
            FillControls();
            SetControlsForDHAMethod();
            AY();
            SY(GC.T(15688) != 0);
            PY(GC.T(15692) != 0);
            EF();
        }

        private void InitializeEditMode()
        {
            base.Text = WC.E(14466);
            SetLabels();
            FillControls();
            SetControlsForDHAMethod();
            AY();
            SY(GC.T(15696) != 0);
            PY(GC.T(15700) != 0);
            EF();
            MY();
        }

        /// <summary>
        /// To set the labels given the adding/removing/editing parafffins options.
        /// </summary>
        private void SetLabels()
        {
            if (RemoveNormalParaffins)
            {
                instructionsLabel.Text = WC.E(14509);
            }
            if (AddNormalParaffins)
            {
                instructionsLabel.Text = WC.E(14622);
            }
            if (EditNormalParaffins)
            {
                instructionsLabel.Text = WC.E(14898);
            }
        }

        /// <summary>
        /// Sets the labels and some controls according to DHA method.
        /// </summary>
        private void SetControlsForDHAMethod()
        {
            if ((int)DHAMethod == GC.T(15704))
                LF();
            if ((int)DHAMethod == GC.T(15708))
                BF();
            IF();
        }

        /// <summary>
        /// Fills the controls with values based on a selected list of normal paraffin.
        /// </summary>
        private void FillControls()
        {
            if (UINormalParaffins == null)
                return;
            if (UINormalParaffins.Count == GC.T(15712))
                return;
            foreach (Peak normalParaffin in UINormalParaffins)
            {
                if ((double.IsNaN(normalParaffin.RetentionTime) ? 1 : 0) == GC.T(15716))
                {
                    if (normalParaffin.Group.ToUpper() == WC.E(14993))
                        c14TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(14998))
                        c15TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15003))
                        c16TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15008))
                        c17TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15013))
                        c18TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15018))
                        c19TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15023))
                        c20TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15028))
                        c21TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15033))
                        c22TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15038))
                        c23TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15045))
                        c24TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15052))
                        c25TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15059))
                        c26TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15066))
                        c27TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15073))
                        c28TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15080))
                        c29TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15087))
                        c30TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15094))
                        c31TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15101))
                        c32TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15108))
                        c33TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15115))
                        c34TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15122))
                        c35TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15129))
                        c36TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15136))
                        c37TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15143))
                        c38TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15150))
                        c39TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15157))
                        c40TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15164))
                        c41TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15171))
                        c42TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                    if (normalParaffin.Group.ToUpper() == WC.E(15178))
                        c43TextBox.Text = normalParaffin.RetentionTime.ToString(WC.E(10580));
                }
            }
        }
    }
}
