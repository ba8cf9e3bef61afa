using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.AnalogOutput.ScadaItems
{
    /// <summary>
    /// GroupBox for displaying the analog output channel function Command Knob.
    /// </summary>
    public class FunctionCommandKnob : ScadaItem
    {
        private OpcInstAnalogOutput opcAnalogOutput;
        private System.ComponentModel.IContainer components;
        private ResizableGroupBox groupBoxCommandKnob;
        private ScadaKnob knobLabelCommand;

        public FunctionCommandKnob()
        {
            InitializeComponent();
            // Without an index argument, the title is built from whatever index the base class
            // already holds.
            InitializeControls();
        }

        /// <summary>
        /// Constructor with parameters
        /// </summary>
        /// <param name="aoIndex">The analog output channel.</param>
        public FunctionCommandKnob(AoIndex aoIndex)
        {
            // The index must be set before InitializeControls runs, because that method builds the
            // title from it.
            this.index = (int)aoIndex;
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connect the instrument to the real LVDac-EMS instrument and bind the controls with OPC variables.
        /// </summary>
        public override void Connect()
        {
            // Any index other than Index1 binds to the second analog output.
            if (index == (int)(AoIndex.Ao0))
            {
                // The computer and its connection must be assigned before Connect. The cast throws
                // InvalidCastException if OpcApp is not a DataApp.
                this.opcAnalogOutput = this.computer.Connection.OpcApp.AnalogOutput1;
            }
            else
            {
                this.opcAnalogOutput = this.computer.Connection.OpcApp.AnalogOutput2;
            }
            // Binding happens only here. Construction and Clone leave the knob unbound by this
            // class.
            this.knobLabelCommand.SetOpcBinding(this.opcAnalogOutput.Command);
        }

        /// <summary>
        /// Initialize the controls of this instrument.
        /// </summary>
        public override void InitializeControls()
        {
            this.function = LVEmsAnalogOutput.FunctionType.CommandKnob;
            // For example, the translated function name followed by " (Index1)".
            this.Title = LabVolt.Settings.EnumLocalization.GetTranslatedText(this.function) + " (" + ((AoIndex)(this.index)).ToString() + ")";
            this.knobLabelCommand.Title = Strings.Command;
        }

        /// <summary>
        /// Called to set the title of the instrument. You can also change the title of the
        /// embedded controls here.
        /// </summary>
        /// <value>The title.</value>
        public override string Title
        {
            get
            {
                return this.groupBoxCommandKnob.Text;
            }
            set
            {
                this.groupBoxCommandKnob.Text = value;
                // The group box caption and the base title are kept equal, and the getter reads
                // the caption.
                base.Title = value;
            }
        }

        /// <summary>
        /// Update the controls of this instrument to reflect the computer's color.
        /// </summary>
        public override void UpdateComputerColor()
        {
            this.groupBoxCommandKnob.SetForeColor(this.computer.ComputerColor);
        }

        /// <summary>
        /// Clone this instrument instance.
        /// </summary>
        /// <returns/>
        public override ScadaItem Clone()
        {
            // Only the channel is carried over. The clone is unconnected, so Connect must be
            // called on it separately.
            return new FunctionCommandKnob((AoIndex)this.index);
        }

        /// <summary>
        /// Dispose of this instrument's controls.
        /// </summary>
        /// <param name="disposing">If true, dispose of managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check is what keeps this
            // call from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls of this instrument.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCommandKnob = new ResizableGroupBox();
            this.knobLabelCommand = new ScadaKnob();
            this.groupBoxCommandKnob.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCommandKnob
            // 
            this.groupBoxCommandKnob.Controls.Add(this.knobLabelCommand);
            this.groupBoxCommandKnob.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCommandKnob.Name = "groupBoxCommandKnob";
            this.groupBoxCommandKnob.Size = new System.Drawing.Size(135, 269);
            this.groupBoxCommandKnob.TabIndex = 16;
            this.groupBoxCommandKnob.TabStop = false;
            this.groupBoxCommandKnob.Text = "Command Knob";
            // 
            // knobLabelCommand
            // 
            this.knobLabelCommand.AutoSize = true;
            this.knobLabelCommand.Location = new System.Drawing.Point(6, 19);
            this.knobLabelCommand.Name = "knobLabelCommand";
            this.knobLabelCommand.Size = new System.Drawing.Size(123, 246);
            this.knobLabelCommand.TabIndex = 10;
            this.knobLabelCommand.Title = "Command";
            // 
            // FunctionCommandKnob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxCommandKnob);
            this.Name = "CommandKnob";
            this.Size = new System.Drawing.Size(142, 277);
            this.groupBoxCommandKnob.ResumeLayout(false);
            this.groupBoxCommandKnob.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
