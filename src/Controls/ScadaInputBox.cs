/*
 * Lets the user read and set a numeric data item through a text box. SetOpcBinding subscribes to
 * the item's value and units events. Each event, moved onto the UI thread, rewrites the title and
 * the box through UpdateValues and raises ItemValueChanged. Pressing Enter in the box parses the
 * text in the current culture and writes it to the item only when it lies within the item's Min
 * and Max; otherwise the box turns pale red until the next UpdateValues. UpdateValues reads the
 * bound item, so it must not run before SetOpcBinding.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ScadaApplication.Instruments;
using OpcUtil;

namespace ScadaApplication.Controls
{
    /// <summary>
    /// A title, a numeric box and the units. A value typed within the item's Min..Max is written
    /// to the data item on Enter; the box shows the item's value.
    /// </summary>
    public class ScadaInputBox : ScadaItem
    {
        #region Variables

        private System.ComponentModel.IContainer components = null;
        private ResizableLabel labelTitle;
        private ResizableTextBox textBoxValue;
        /// <summary>
        /// The bare title; the label adds the units to it.
        /// </summary>
        private string inputBoxTitle = "";
        /// <summary>
        /// A .NET numeric format string; the default shows two decimals, so 42.5 shows as 42.50.
        /// </summary>
        private string format = "0.00";
        /// <summary>
        /// Null until SetOpcBinding; Enter is ignored while it is.
        /// </summary>
        private DataItemKnob opcInputBox;

        #endregion // Variables

        #region Constructor
        public ScadaInputBox()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        #endregion // Constructor

        #region Public methods
        public void SetOpcBinding(DataItemKnob opcInputBox)
        {
            // Unhooking the old item stops it from rewriting this box after a rebind.
            if (this.opcInputBox != null)
            {
                this.opcInputBox.ValueChanged -= OnInputBoxValueChanged;
                this.opcInputBox.UnitsChanged -= OnInputBoxValueChanged;
            }
            this.opcInputBox = opcInputBox;
            this.opcInputBox.ValueChanged += OnInputBoxValueChanged;
            // Units changes go to the same handler because they change the title text.
            this.opcInputBox.UnitsChanged += OnInputBoxValueChanged;

            // Shows the new item's value at once instead of waiting for its first event.
            UpdateValues();
        }

        public void UpdateValues()
        {
            labelTitle.Text = inputBoxTitle + (opcInputBox.Units != "" ? " (" + opcInputBox.Units + ")" : "");
            // Overwrites the box, dropping any text the user typed but didn't commit.
            textBoxValue.Text = opcInputBox.Value.ToString(format);
            // Clears the pale red left by a rejected entry.
            textBoxValue.BackColor = SystemColors.Window;

            // For the trend recorder
            this.valueForTrendRecorder = (float)opcInputBox.Value;
        }
        #endregion

        #region Public properties
        public override string Title
        {
            get
            {
                return Resources.Translation.Strings.InputBox + " " + inputBoxTitle;
            }

            set
            {
                // Before binding, the units aren't known, so the label gets the plain title.
                if (opcInputBox != null)
                    labelTitle.Text = value + (opcInputBox.Units != "" ? " (" + opcInputBox.Units + ")" : "");
                else
                    labelTitle.Text = value;

                inputBoxTitle = value;

                base.Title = value;
            }
        }
        public override string GetCleanTitle()
        {
            return inputBoxTitle;
        }
        public override string GetActiveTitle()
        {
            return labelTitle.Text;
        }
        public override void UpdateComputerColor()
        {
            base.UpdateComputerColor();

            // Uses the computer assigned in the base item; the title takes its colour.
            this.labelTitle.ForeColor = this.computer.ComputerColor;
        }

        /// <summary>
        /// The format the value is shown in.
        /// </summary>
        public string Format
        {
            get { return format; }
            // A new format shows from the next UpdateValues on, not at once.
            set { format = value; }
        }
        #endregion

        #region Private methods
        protected delegate void OnInputBoxValueChangedDelegate(object sender, EventArgs e);
        private void OnInputBoxValueChanged(object sender, EventArgs e)
        {
            // Data item events may arrive off the UI thread; Invoke runs this handler again on
            // that thread and waits for it to finish.
            if (this.InvokeRequired)
            {
                this.Invoke(new OnInputBoxValueChangedDelegate(OnInputBoxValueChanged), new object[] { sender, e });
            }
            else
            {
                UpdateValues();

                this.ItemValueChanged();

                this.Refresh();
            }
        }

        /// <summary>
        /// Enter writes a number within Min..Max to the data item; any other text is shown in red
        /// and not written.
        /// </summary>
        private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Other keys, and Enter before an item is bound, are left to the text box's normal
            // typing.
            if (e.KeyCode != Keys.Enter || opcInputBox == null)
            {
                return;
            }

            // Stops the Enter from going on to the text box as a key press once this handler has
            // dealt with it.
            e.SuppressKeyPress = true;
            double value;
            // The Float style allows a sign, a decimal point, an exponent and surrounding spaces,
            // but no group separators. With Min 0 and Max 100, 42.5 is written, while 150 and abc
            // are refused.
            if (double.TryParse(textBoxValue.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) &&
                value >= opcInputBox.Min && value <= opcInputBox.Max)
            {
                opcInputBox.Value = value;
                // Shows the committed value in Format, such as 42.5 as 42.50, whether or not the
                // item raises an event of its own.
                UpdateValues();
            }
            else
            {
                // The typed text stays in the box for correction, and nothing is written to the
                // item.
                textBoxValue.BackColor = Color.MistyRose;
            }
        }
        #endregion // Private methods

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new ScadaApplication.Controls.ResizableLabel();
            this.textBoxValue = new ScadaApplication.Controls.ResizableTextBox();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(100, 33);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Title";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(0, 39);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(100, 20);
            this.textBoxValue.TabIndex = 1;
            this.textBoxValue.Text = "0.00";
            this.textBoxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTextBoxKeyDown);
            // 
            // ScadaInputBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.labelTitle);
            this.Name = "ScadaInputBox";
            this.Size = new System.Drawing.Size(100, 62);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
