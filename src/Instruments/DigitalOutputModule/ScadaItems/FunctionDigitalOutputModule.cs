/*
 * Shows a panel of 24 switches in a group box. Each switch is bound to one output of the Digital
 * Output Module or, when the index is Instruments.DigitalOutput, of the Digital Output instrument.
 * The constructor stores the index, then InitializeComponent creates and places the switches, and
 * InitializeControls gives them titles. Connect later asks SwitchOutput.GetOutputs for the output
 * array and binds switch i to element i.
 */
using System;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.DigitalOutputModule.ScadaItems
{
    /// <summary>
    /// Full panel with the 24 output switches of the Digital Output Module, or of the Digital
    /// Output instrument when its index is Instruments.DigitalOutput.
    /// </summary>
    public class FunctionDigitalOutputModule : ScadaItem
    {
        private const int OUTPUTS = 24;
        /// <summary>
        /// Six columns give 24 / 6 = 4 rows, so the group box is 12 + 112 * 6 = 684 pixels wide and
        /// 25 + 88 * 4 = 377 pixels tall.
        /// </summary>
        private const int COLUMNS = 6;

        // Scada Widgets
        private ResizableGroupBox groupBoxOutputs;
        private ScadaSwitch[] switchOutputs = new ScadaSwitch[OUTPUTS];

        private System.ComponentModel.IContainer components;

        public FunctionDigitalOutputModule() : this(Instruments.DigitalOutputModule)
        {
        }

        public FunctionDigitalOutputModule(Instruments instrument)
        {
            this.index = (int)instrument;
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Binds each switch to its output.
        /// </summary>
        public override void Connect()
        {
            // The computer must be connected, and the loop reads elements 0 to 23 of the returned
            // array.
            DataItemSwitch[] outputs = SwitchOutput.GetOutputs(computer, index);
            for (int i = 0; i < OUTPUTS; i++)
            {
                switchOutputs[i].SetOpcBinding(outputs[i]);
            }
        }

        public override void InitializeControls()
        {
            function = LVEmsDigitalOutputModule.FunctionType.Manual;

            base.InitializeControls();

            for (int i = 0; i < OUTPUTS; i++)
            {
                // Switch i gets the resource "Output" + (i + 1), so switchOutputs[0] shows
                // Output1.
                switchOutputs[i].Title = Strings.ResourceManager.GetString("Output" + (i + 1));
            }
        }

        public override string Title
        {
            get { return groupBoxOutputs.Text; }
            set
            {
                groupBoxOutputs.Text = value;
                // The value goes to both the group box caption and the base title, and the getter
                // reads the caption.
                base.Title = value;
            }
        }

        public override void UpdateComputerColor()
        {
            groupBoxOutputs.SetForeColor(computer.ComputerColor);
        }

        /// <summary>
        /// The copy is bound to the same instrument.
        /// </summary>
        public override ScadaItem Clone()
        {
            return new FunctionDigitalOutputModule((Instruments)index);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The switches are laid out in rows of six.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxOutputs = new ScadaApplication.Controls.ResizableGroupBox();
            this.groupBoxOutputs.SuspendLayout();
            this.SuspendLayout();
            for (int i = 0; i < OUTPUTS; i++)
            {
                this.switchOutputs[i] = new ScadaApplication.Controls.ScadaSwitch();
                this.switchOutputs[i].Location = new System.Drawing.Point(6 + 112 * (i % COLUMNS), 19 + 88 * (i / COLUMNS));
                this.switchOutputs[i].Name = "switchOutput" + (i + 1);
                this.switchOutputs[i].TabIndex = i;
                this.groupBoxOutputs.Controls.Add(this.switchOutputs[i]);
            }
            // 
            // groupBoxOutputs
            // 
            this.groupBoxOutputs.Location = new System.Drawing.Point(0, 0);
            this.groupBoxOutputs.Name = "groupBoxOutputs";
            this.groupBoxOutputs.Size = new System.Drawing.Size(12 + 112 * COLUMNS, 25 + 88 * (OUTPUTS / COLUMNS));
            this.groupBoxOutputs.TabIndex = 1;
            this.groupBoxOutputs.TabStop = false;
            this.groupBoxOutputs.Text = "Digital Output Module";
            // 
            // FunctionDigitalOutputModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxOutputs);
            this.Name = "FunctionDigitalOutputModule";
            this.Size = new System.Drawing.Size(this.groupBoxOutputs.Width + 4, this.groupBoxOutputs.Height + 4);
            this.groupBoxOutputs.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
