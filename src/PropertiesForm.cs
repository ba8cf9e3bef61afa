/*
 * Modal dialog for editing an item's title and size. It also shows instrument and computer details
 * read-only and, for input items, a choice of input object. Callers fill it through the setters
 * and SetObjectProperty, show it, then read Title, ItemSize and ObjectSelectedIndex. OK closes the
 * dialog with DialogResult.OK only when the size is from 20 to 1000. Otherwise a message appears
 * and the dialog stays open.
 */
using LabVolt.Windows.Forms;
using ScadaApplication.Instruments;
using ScadaApplication.Resources.Translation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication
{
    //
    // Item properties dialog box.
    //
    public class PropertiesForm : Form
    {
        #region Components

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private TextBox textboxTitle;
        private Label labelTitle;
        private Label labelComputerName;
        private Label labelSize;
        private Label labelComputerNameValue;
        private LVNumericTextBox lvNumericTextBoxSize;
        private Label labelComputerTag;
        private GroupBox groupBoxComputer;
        private Label labelComputerTagValue;
        private Label labelObject;
        private ComboBox comboBoxObject;
        private GroupBox groupBoxInstrument;
        private Label labelItemValue;
        private Label labelItem;
        private Label labelInstrumentName;
        private Label labelInstrumentNameValue;

        #endregion
        #region Constructor

        public PropertiesForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the designer's default label
            // texts with translated strings.
            InitializeTexts();

            // Hooked after InitializeComponent has set the initial text "100", so OK starts
            // enabled.
            lvNumericTextBoxSize.TextChanged += LvNumericTextBoxSize_TextChanged;
        }

        /// <summary>
        /// When value is true, scadaItem must be a ScadaInput, because the cast below throws
        /// otherwise. Its InputType is used directly as the list index, so the three entries must
        /// follow the enum's numeric order. The form grows to height 395 to show this row and
        /// shrinks to 366 without it.
        /// </summary>
        public void SetObjectProperty(bool value, ScadaItem scadaItem)
        {
            labelObject.Visible = value;
            comboBoxObject.Visible = value;

            if (value == true)
            {
                comboBoxObject.Items.Clear();
                comboBoxObject.Items.Add("Knob");
                comboBoxObject.Items.Add("Slider");
                comboBoxObject.Items.Add("Input Box");
                comboBoxObject.SelectedIndex = (int)((ScadaApplication.Controls.ScadaInput)scadaItem).InputType;
                this.Height = 395;
            }
            else
            {
                this.Height = 366;
            }
        }
        #endregion

        #region Events

        private void LvNumericTextBoxSize_TextChanged(object sender, EventArgs e)
        {
            // An empty box would make the Convert.ToSingle calls in OnClickOK and ItemSize throw,
            // so OK is disabled until text is present.
            btnOK.Enabled = lvNumericTextBoxSize.Text != "";
        }

        #endregion
        #region Private methods

        //
        // Init Texts
        //
        private void InitializeTexts()
        {
            labelTitle.Text = Strings.Title;
            labelSize.Text = Strings.Size;
            labelInstrumentName.Text = Strings.Name;
            labelItem.Text = Strings.Item;
            labelComputerName.Text = Strings.Name;
            labelComputerTag.Text = Strings.Tag;
            Text = Strings.Properties;
        }

        #endregion

        #region Public methods

        //
        // Gets or sets the title.
        //
        public string Title
        {
            get { return textboxTitle.Text; }
            set { textboxTitle.Text = value; }
        }

        /// <summary>
        /// Returns -1 when nothing is selected, for example when SetObjectProperty was never called
        /// with true.
        /// </summary>
        public int ObjectSelectedIndex
        {
            get { return comboBoxObject.SelectedIndex; }
        }

        //
        // Sets the Computer.
        //
        public Computer Computer
        {
            // Write-only. The value must not be null, since its Name and Tag are read directly.
            set
            {
                labelComputerNameValue.Text = value.Name;
                labelComputerTagValue.Text = value.Tag;
            }
        }

        public string InstrumentName
        {
            set
            {
                labelInstrumentNameValue.Text = value;
            }
        }
        public string ItemName
        {
            set
            {
                labelItemValue.Text = value;
            }
        }

        //
        // Gets or sets the item size.
        //
        public float ItemSize
        {
            get { return Convert.ToSingle(lvNumericTextBoxSize.Text); }
            // The box accepts no decimals, so the size is rounded to an integer for display. For
            // example, 99.6 shows as "100".
            set { lvNumericTextBoxSize.Text = Convert.ToInt32(value).ToString(); }
        }
        #endregion

        #region Events

        //
        // OK pressed
        //
        private void OnClickOK(object sender, EventArgs e)
        {
            // The accepted range is 20 to 1000 inclusive. A size of 15 shows the too-small message
            // and leaves DialogResult unset, so the form stays open.
            float size = Convert.ToSingle(lvNumericTextBoxSize.Text);
            
            if (size < 20)
            {
                MessageBox.Show(Strings.MsgSizeTooSmall, Strings.Properties);
            }
            else if (size > 1000)
            {
                MessageBox.Show(Strings.MsgSizeTooLarge, Strings.Properties);
            }
            else
            {
                // Setting DialogResult is what closes the modal form with OK. Cancel closes
                // through the button's own DialogResult.
                DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Designer

        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.textboxTitle = new System.Windows.Forms.TextBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelComputerName = new System.Windows.Forms.Label();
            this.labelSize = new System.Windows.Forms.Label();
            this.labelComputerNameValue = new System.Windows.Forms.Label();
            this.lvNumericTextBoxSize = new LabVolt.Windows.Forms.LVNumericTextBox();
            this.labelComputerTag = new System.Windows.Forms.Label();
            this.groupBoxComputer = new System.Windows.Forms.GroupBox();
            this.labelComputerTagValue = new System.Windows.Forms.Label();
            this.labelObject = new System.Windows.Forms.Label();
            this.comboBoxObject = new System.Windows.Forms.ComboBox();
            this.groupBoxInstrument = new System.Windows.Forms.GroupBox();
            this.labelItemValue = new System.Windows.Forms.Label();
            this.labelItem = new System.Windows.Forms.Label();
            this.labelInstrumentName = new System.Windows.Forms.Label();
            this.labelInstrumentNameValue = new System.Windows.Forms.Label();
            this.groupBoxComputer.SuspendLayout();
            this.groupBoxInstrument.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(308, 360);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(227, 360);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnClickOK);
            // 
            // textboxTitle
            // 
            this.textboxTitle.Location = new System.Drawing.Point(84, 6);
            this.textboxTitle.Name = "textboxTitle";
            this.textboxTitle.Size = new System.Drawing.Size(300, 20);
            this.textboxTitle.TabIndex = 5;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(21, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(53, 13);
            this.labelTitle.TabIndex = 4;
            this.labelTitle.Text = "Item Title:";
            // 
            // labelComputerName
            // 
            this.labelComputerName.AutoSize = true;
            this.labelComputerName.Location = new System.Drawing.Point(6, 28);
            this.labelComputerName.Name = "labelComputerName";
            this.labelComputerName.Size = new System.Drawing.Size(38, 13);
            this.labelComputerName.TabIndex = 8;
            this.labelComputerName.Text = "Name:";
            // 
            // labelSize
            // 
            this.labelSize.AutoSize = true;
            this.labelSize.Location = new System.Drawing.Point(21, 38);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(47, 13);
            this.labelSize.TabIndex = 10;
            this.labelSize.Text = "Size (%):";
            // 
            // labelComputerNameValue
            // 
            this.labelComputerNameValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelComputerNameValue.Location = new System.Drawing.Point(69, 27);
            this.labelComputerNameValue.Name = "labelComputerNameValue";
            this.labelComputerNameValue.Size = new System.Drawing.Size(300, 20);
            this.labelComputerNameValue.TabIndex = 12;
            // 
            // lvNumericTextBoxSize
            // 
            this.lvNumericTextBoxSize.AllowFloat = false;
            this.lvNumericTextBoxSize.AllowNegative = false;
            this.lvNumericTextBoxSize.AllowZero = false;
            this.lvNumericTextBoxSize.BaseMode = 10;
            this.lvNumericTextBoxSize.Location = new System.Drawing.Point(84, 35);
            this.lvNumericTextBoxSize.Name = "lvNumericTextBoxSize";
            this.lvNumericTextBoxSize.NumericValue = 100F;
            this.lvNumericTextBoxSize.Size = new System.Drawing.Size(300, 20);
            this.lvNumericTextBoxSize.TabIndex = 13;
            this.lvNumericTextBoxSize.Text = "100";
            this.lvNumericTextBoxSize.ValueMask = "";
            // 
            // labelComputerTag
            // 
            this.labelComputerTag.AutoSize = true;
            this.labelComputerTag.Location = new System.Drawing.Point(6, 63);
            this.labelComputerTag.Name = "labelComputerTag";
            this.labelComputerTag.Size = new System.Drawing.Size(29, 13);
            this.labelComputerTag.TabIndex = 14;
            this.labelComputerTag.Text = "Tag:";
            // 
            // groupBoxComputer
            // 
            this.groupBoxComputer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxComputer.Controls.Add(this.labelComputerTagValue);
            this.groupBoxComputer.Controls.Add(this.labelComputerTag);
            this.groupBoxComputer.Controls.Add(this.labelComputerName);
            this.groupBoxComputer.Controls.Add(this.labelComputerNameValue);
            this.groupBoxComputer.Location = new System.Drawing.Point(15, 245);
            this.groupBoxComputer.Name = "groupBoxComputer";
            this.groupBoxComputer.Size = new System.Drawing.Size(375, 100);
            this.groupBoxComputer.TabIndex = 15;
            this.groupBoxComputer.TabStop = false;
            this.groupBoxComputer.Text = "Computer";
            // 
            // labelComputerTagValue
            // 
            this.labelComputerTagValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelComputerTagValue.Location = new System.Drawing.Point(69, 62);
            this.labelComputerTagValue.Name = "labelComputerTagValue";
            this.labelComputerTagValue.Size = new System.Drawing.Size(300, 20);
            this.labelComputerTagValue.TabIndex = 15;
            // 
            // labelObject
            // 
            this.labelObject.AutoSize = true;
            this.labelObject.Location = new System.Drawing.Point(21, 67);
            this.labelObject.Name = "labelObject";
            this.labelObject.Size = new System.Drawing.Size(41, 13);
            this.labelObject.TabIndex = 16;
            this.labelObject.Text = "Object:";
            // 
            // comboBoxObject
            // 
            this.comboBoxObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxObject.FormattingEnabled = true;
            this.comboBoxObject.Location = new System.Drawing.Point(84, 64);
            this.comboBoxObject.Name = "comboBoxObject";
            this.comboBoxObject.Size = new System.Drawing.Size(300, 21);
            this.comboBoxObject.TabIndex = 17;
            // 
            // groupBoxInstrument
            // 
            this.groupBoxInstrument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxInstrument.Controls.Add(this.labelItemValue);
            this.groupBoxInstrument.Controls.Add(this.labelItem);
            this.groupBoxInstrument.Controls.Add(this.labelInstrumentName);
            this.groupBoxInstrument.Controls.Add(this.labelInstrumentNameValue);
            this.groupBoxInstrument.Location = new System.Drawing.Point(15, 139);
            this.groupBoxInstrument.Name = "groupBoxInstrument";
            this.groupBoxInstrument.Size = new System.Drawing.Size(375, 100);
            this.groupBoxInstrument.TabIndex = 18;
            this.groupBoxInstrument.TabStop = false;
            this.groupBoxInstrument.Text = "Instrument";
            // 
            // labelItemValue
            // 
            this.labelItemValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelItemValue.Location = new System.Drawing.Point(69, 62);
            this.labelItemValue.Name = "labelItemValue";
            this.labelItemValue.Size = new System.Drawing.Size(300, 20);
            this.labelItemValue.TabIndex = 15;
            // 
            // labelItem
            // 
            this.labelItem.AutoSize = true;
            this.labelItem.Location = new System.Drawing.Point(6, 63);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(29, 13);
            this.labelItem.TabIndex = 14;
            this.labelItem.Text = "Item:";
            // 
            // labelInstrumentName
            // 
            this.labelInstrumentName.AutoSize = true;
            this.labelInstrumentName.Location = new System.Drawing.Point(6, 28);
            this.labelInstrumentName.Name = "labelInstrumentName";
            this.labelInstrumentName.Size = new System.Drawing.Size(38, 13);
            this.labelInstrumentName.TabIndex = 8;
            this.labelInstrumentName.Text = "Name:";
            // 
            // labelInstrumentNameValue
            // 
            this.labelInstrumentNameValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelInstrumentNameValue.Location = new System.Drawing.Point(69, 27);
            this.labelInstrumentNameValue.Name = "labelInstrumentNameValue";
            this.labelInstrumentNameValue.Size = new System.Drawing.Size(300, 20);
            this.labelInstrumentNameValue.TabIndex = 12;
            // 
            // PropertiesForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(395, 395);
            this.Controls.Add(this.groupBoxInstrument);
            this.Controls.Add(this.comboBoxObject);
            this.Controls.Add(this.labelObject);
            this.Controls.Add(this.groupBoxComputer);
            this.Controls.Add(this.lvNumericTextBoxSize);
            this.Controls.Add(this.labelSize);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.textboxTitle);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertiesForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Item Title";
            this.TopMost = true;
            this.groupBoxComputer.ResumeLayout(false);
            this.groupBoxComputer.PerformLayout();
            this.groupBoxInstrument.ResumeLayout(false);
            this.groupBoxInstrument.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
