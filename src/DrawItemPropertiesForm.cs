/*
 * Modal dialog that edits one drawing item's name and colour, plus its thickness, line arrows or
 * text depending on its type. The constructor copies the item's values into the controls and shows
 * only the rows that type uses. The caller reads the edited values back through the read-only
 * properties. OK is set only by OnClickOK, after it checks that no other item in the shared list
 * holds the same name; Cancel closes through the button's own DialogResult.
 */
using ScadaApplication.DrawingItems;
using ScadaApplication.Resources.Translation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication
{
    //
    // Drawing item properties dialog box: name, colour, thickness, and the arrows of a line or
    // the text of a text item.
    //
    public class DrawItemPropertiesForm : Form
    {
        /// <summary>
        /// The order is the index of the Arrows combo.
        /// </summary>
        public enum ArrowEnum
        {
            NoArrow,
            OneSide,
            BothSide
        }

        #region Components

        private System.ComponentModel.IContainer components = null;
        private Button btnCancel;
        private Button btnOK;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelColor;
        private Button btnColor;
        private Label labelThickness;
        private NumericUpDown numericThickness;
        private Label labelArrows;
        private ComboBox comboBoxArrows;
        private NumericUpDown numericArrowSize;
        private Label labelText;
        private TextBox textBoxText;

        #endregion

        /// <summary>
        /// OnClickOK searches this list for name clashes and skips the edited item by reference, so
        /// the item may be in the list without counting as its own duplicate.
        /// </summary>
        private List<DrawingItem> drawingItems;
        private DrawingItem objectSelected;

        #region Constructor

        /// <summary>
        /// Shows the rows the item's type needs: thickness for shapes, arrows for a line, the text
        /// for a text item.
        /// </summary>
        public DrawItemPropertiesForm(List<DrawingItem> drawingItems, DrawingItem objectSelected)
        {
            // Must run first, because every control field is null until InitializeComponent
            // creates it.
            InitializeComponent();

            this.drawingItems = drawingItems;
            this.objectSelected = objectSelected;

            Text = Strings.Properties;
            labelName.Text = Strings.Name;
            labelColor.Text = Strings.Color;
            labelThickness.Text = Strings.Thickness;
            labelArrows.Text = Strings.Arrows;
            labelText.Text = Strings.DrawingItemText;
            // The three entries are added in ArrowEnum order, so combo index 1 means OneSide in
            // both directions of the cast.
            comboBoxArrows.Items.Add(Strings.PropertyArrowNoArrow);
            comboBoxArrows.Items.Add(Strings.PropertyArrowOneSide);
            comboBoxArrows.Items.Add(Strings.PropertyArrowBothSide);

            textBoxName.Text = objectSelected.ItemName;
            btnColor.BackColor = objectSelected.ObjectColor;
            // Clamped to the spinner's 1 to 20 range before assignment, because NumericUpDown
            // throws on an out-of-range Value; a thickness of 35 shows as 20, and 0 shows as 1.
            numericThickness.Value = Math.Max(numericThickness.Minimum, Math.Min(numericThickness.Maximum, Convert.ToInt32(objectSelected.Thickness)));
            // NoArrow is the default, so Arrow returns a valid value even for items that are not
            // lines.
            comboBoxArrows.SelectedIndex = 0;

            bool isText = objectSelected is Text;
            bool isLine = objectSelected is Line;
            if (isLine)
            {
                // The enum value is cast straight to a combo index, which relies on the entries
                // being added in enum order.
                comboBoxArrows.SelectedIndex = (int)((Line)objectSelected).Arrow;
                // Clamped to the spinner's 1 to 20 range for the same reason as the thickness.
                numericArrowSize.Value = Math.Max(numericArrowSize.Minimum, Math.Min(numericArrowSize.Maximum, ((Line)objectSelected).ArrowSize));
            }
            if (isText)
            {
                textBoxText.Text = ((Text)objectSelected).TextValue;
            }

            // Rows are stacked from the top, 30 pixels apart, leaving out the ones not needed.
            int top = 70;
            // Rows keep the fixed order thickness, arrows, text, and a null row takes no slot. A
            // line gets thickness at 70 and arrows at 100, ending with top at 130; a text item
            // gets only its text row at 70.
            foreach (Control[] row in new[] {
                isText ? null : new Control[] { labelThickness, numericThickness },
                isLine ? new Control[] { labelArrows, comboBoxArrows, numericArrowSize } : null,
                isText ? new Control[] { labelText, textBoxText } : null })
            {
                if (row == null)
                {
                    continue;
                }
                foreach (Control control in row)
                {
                    control.Visible = true;
                    // Labels sit 3 pixels lower so their text lines up with the taller input
                    // beside them, as in the designer's 73/70 positions.
                    control.Top = top + (control is Label ? 3 : 0);
                }
                top += 30;
            }
            // Leaves 40 pixels under the last row for the buttons, which are anchored bottom-right
            // and so follow the new height; a line ends with top 130, giving a client height of
            // 170.
            ClientSize = new Size(ClientSize.Width, top + 40);
        }

        #endregion

        #region Properties

        public string ItemName
        {
            get { return textBoxName.Text; }
        }

        public Color ObjectColor
        {
            get { return btnColor.BackColor; }
        }

        public string Thickness
        {
            // Returns the spinner's decimal value as text, for example "3".
            get { return numericThickness.Value.ToString(); }
        }

        public ArrowEnum Arrow
        {
            // Casts the combo index back to the enum, which relies on the combo holding the three
            // entries in enum order.
            get { return (ArrowEnum)comboBoxArrows.SelectedIndex; }
        }

        public int ArrowSize
        {
            get { return (int)numericArrowSize.Value; }
        }

        public string TextValue
        {
            get { return textBoxText.Text; }
        }

        #endregion

        #region Events

        private void OnClickColor(object sender, EventArgs e)
        {
            // The dialog starts at the current colour; cancelling it leaves the button colour
            // unchanged, and the using block disposes the dialog.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = btnColor.BackColor;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    btnColor.BackColor = dialog.Color;
                }
            }
        }

        /// <summary>
        /// Refuses a name that another drawing item has; the dialog then stays open.
        /// </summary>
        private void OnClickOK(object sender, EventArgs e)
        {
            // String == is an ordinal, case-sensitive comparison, so "Pump" does not clash with
            // "pump". An item keeping its own name passes because it is excluded by reference.
            if (drawingItems.Exists(d => !ReferenceEquals(d, objectSelected) && d.ItemName == textBoxName.Text))
            {
                // No DialogResult is set here, so the form stays open for the user to change the
                // name.
                MessageBox.Show(Strings.MsgDuplicateDrawingItemNameText, Strings.MsgDuplicateDrawingItemNameCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Setting DialogResult closes the modally shown form, and ShowDialog returns OK to
                // the caller.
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

        /// <summary>
        /// The rows after the colour are hidden here; the constructor shows and places the ones
        /// the item needs.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelColor = new System.Windows.Forms.Label();
            this.btnColor = new System.Windows.Forms.Button();
            this.labelThickness = new System.Windows.Forms.Label();
            this.numericThickness = new System.Windows.Forms.NumericUpDown();
            this.labelArrows = new System.Windows.Forms.Label();
            this.comboBoxArrows = new System.Windows.Forms.ComboBox();
            this.numericArrowSize = new System.Windows.Forms.NumericUpDown();
            this.labelText = new System.Windows.Forms.Label();
            this.textBoxText = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericArrowSize)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(218, 168);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(137, 168);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnClickOK);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 13);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(93, 10);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(200, 20);
            this.textBoxName.TabIndex = 0;
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Location = new System.Drawing.Point(12, 43);
            this.labelColor.Name = "labelColor";
            this.labelColor.Text = "Color";
            // 
            // btnColor
            // 
            this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor.Location = new System.Drawing.Point(93, 38);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(50, 23);
            this.btnColor.TabIndex = 1;
            this.btnColor.Click += new System.EventHandler(this.OnClickColor);
            // 
            // labelThickness
            // 
            this.labelThickness.AutoSize = true;
            this.labelThickness.Location = new System.Drawing.Point(12, 73);
            this.labelThickness.Name = "labelThickness";
            this.labelThickness.Text = "Thickness";
            this.labelThickness.Visible = false;
            // 
            // numericThickness
            // 
            this.numericThickness.Location = new System.Drawing.Point(93, 70);
            this.numericThickness.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericThickness.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericThickness.Name = "numericThickness";
            this.numericThickness.Size = new System.Drawing.Size(50, 20);
            this.numericThickness.TabIndex = 2;
            this.numericThickness.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericThickness.Visible = false;
            // 
            // labelArrows
            // 
            this.labelArrows.AutoSize = true;
            this.labelArrows.Location = new System.Drawing.Point(12, 103);
            this.labelArrows.Name = "labelArrows";
            this.labelArrows.Text = "Arrows";
            this.labelArrows.Visible = false;
            // 
            // comboBoxArrows
            // 
            this.comboBoxArrows.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxArrows.Location = new System.Drawing.Point(93, 100);
            this.comboBoxArrows.Name = "comboBoxArrows";
            this.comboBoxArrows.Size = new System.Drawing.Size(140, 21);
            this.comboBoxArrows.TabIndex = 3;
            this.comboBoxArrows.Visible = false;
            // 
            // numericArrowSize
            // 
            this.numericArrowSize.Location = new System.Drawing.Point(243, 100);
            this.numericArrowSize.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericArrowSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericArrowSize.Name = "numericArrowSize";
            this.numericArrowSize.Size = new System.Drawing.Size(50, 20);
            this.numericArrowSize.TabIndex = 4;
            this.numericArrowSize.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericArrowSize.Visible = false;
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point(12, 133);
            this.labelText.Name = "labelText";
            this.labelText.Text = "Text";
            this.labelText.Visible = false;
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(93, 130);
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.Size = new System.Drawing.Size(200, 20);
            this.textBoxText.TabIndex = 5;
            this.textBoxText.Visible = false;
            // 
            // DrawItemPropertiesForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(305, 203);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelColor);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.labelThickness);
            this.Controls.Add(this.numericThickness);
            this.Controls.Add(this.labelArrows);
            this.Controls.Add(this.comboBoxArrows);
            this.Controls.Add(this.numericArrowSize);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.textBoxText);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DrawItemPropertiesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Properties";
            ((System.ComponentModel.ISupportInitialize)(this.numericThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericArrowSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
