/*
 * A group box for one analog output channel running as a function generator, holding frequency and
 * amplitude knobs and a start/stop switch. The constructors build the controls and then set the
 * translated titles from index, so index must be set first. Connect picks AnalogOutput1 for Ao0
 * and AnalogOutput2 for any other index, then binds each control to the matching OPC variable; it
 * reads computer, which must be set beforehand.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using LabVolt.Settings;

namespace ScadaApplication.Instruments.AnalogOutput.ScadaItems
{
    /// <summary>
    /// GroupBox for displaying the analog output channel function Function Generator.
    /// </summary>
    public class FunctionFunctionGenerator : ScadaItem
    {
        /// <summary>
        /// Set by Connect; null until then.
        /// </summary>
        private OpcInstAnalogOutput opcAnalogOutput;
        private System.ComponentModel.IContainer components;
        private ResizableGroupBox groupBoxFunctionGenrator;
        private ScadaSwitch scadaSwitchStartStop;
        private ScadaKnob knobLabelAmplitude;
        private ScadaKnob knobLabelFrequency;

        public FunctionFunctionGenerator()
        {
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Constructor with parameters
        /// </summary>
        /// <param name="aoIndex">An analog output channel.</param>
        public FunctionFunctionGenerator(AoIndex aoIndex)
        {
            // Stored before InitializeControls, which builds the title from it: the translated
            // function name followed by the channel in parentheses, such as " (Ao0)".
            this.index = (int)(aoIndex);
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connect the instrument to the real LVDac-EMS instrument and bind the controls with OPC variables.
        /// </summary>
        public override void Connect()
        {
            // Only Ao0 is tested; every other index binds to the second output.
            if (index == (int)(AoIndex.Ao0))
            {
                this.opcAnalogOutput = computer.Connection.OpcApp.AnalogOutput1;
            }
            else
            {
                this.opcAnalogOutput = computer.Connection.OpcApp.AnalogOutput2;
            }
            // Each control follows its own OPC variable: the knobs follow Frequency and Amplitude,
            // and the switch follows Started.
            this.knobLabelFrequency.SetOpcBinding(this.opcAnalogOutput.Frequency);
            this.knobLabelAmplitude.SetOpcBinding(this.opcAnalogOutput.Amplitude);
            this.scadaSwitchStartStop.SetOpcBinding(this.opcAnalogOutput.Started);
        }

        /// <summary>
        /// Initialize the controls of this instrument.
        /// </summary>
        public override void InitializeControls()
        {
            this.function = LVEmsAnalogOutput.FunctionType.FunctionGenerator;
            this.Title = LabVolt.Settings.EnumLocalization.GetTranslatedText(this.function) + " (" + ((AoIndex)(this.index)).ToString() + ")";
            this.knobLabelFrequency.Title = Strings.Frequency;
            this.knobLabelAmplitude.Title = Strings.Amplitude;
            this.scadaSwitchStartStop.Title = Strings.StartStop;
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
                // The getter reads the group box caption, while the setter also passes the value
                // to base.Title so both hold the same text.
                return this.groupBoxFunctionGenrator.Text;
            }
            set
            {
                this.groupBoxFunctionGenrator.Text = value;
                base.Title = value;
            }
        }

        /// <summary>
        /// Update the controls of this instrument to reflect the computer's color.
        /// </summary>
        public override void UpdateComputerColor()
        {
            // The computer's color is applied through the group box that holds all three controls.
            this.groupBoxFunctionGenrator.SetForeColor(this.computer.ComputerColor);
        }

        /// <summary>
        /// Clone this instrument instance.
        /// </summary>
        /// <returns/>
        public override ScadaItem Clone()
        {
            // The copy has the same channel and titles but no OPC bindings; Connect must run on it
            // before its controls follow the outputs.
            return new FunctionFunctionGenerator((AoIndex)this.index);
        }

        /// <summary>
        /// Dispose of this instrument's controls.
        /// </summary>
        /// <param name="disposing">If true, dispose of managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Child controls in Controls are disposed by the base Control.Dispose, not here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls of this instrument.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxFunctionGenrator = new ResizableGroupBox();
            this.scadaSwitchStartStop = new ScadaSwitch();
            this.knobLabelAmplitude = new ScadaKnob();
            this.knobLabelFrequency = new ScadaKnob();
            this.groupBoxFunctionGenrator.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFunctionGenrator
            // 
            this.groupBoxFunctionGenrator.Controls.Add(this.scadaSwitchStartStop);
            this.groupBoxFunctionGenrator.Controls.Add(this.knobLabelAmplitude);
            this.groupBoxFunctionGenrator.Controls.Add(this.knobLabelFrequency);
            this.groupBoxFunctionGenrator.Location = new System.Drawing.Point(3, 3);
            this.groupBoxFunctionGenrator.Name = "groupBoxFunctionGenrator";
            this.groupBoxFunctionGenrator.Size = new System.Drawing.Size(384, 272);
            this.groupBoxFunctionGenrator.TabIndex = 16;
            this.groupBoxFunctionGenrator.TabStop = false;
            this.groupBoxFunctionGenrator.Text = "Function Generator";
            // 
            // scadaSwitchStartStop
            // 
            this.scadaSwitchStartStop.Location = new System.Drawing.Point(264, 88);
            this.scadaSwitchStartStop.Name = "scadaSwitchStartStop";
            this.scadaSwitchStartStop.Size = new System.Drawing.Size(112, 91);
            this.scadaSwitchStartStop.TabIndex = 13;
            this.scadaSwitchStartStop.Title = "Start / Stop";
            // 
            // knobLabelAmplitude
            // 
            this.knobLabelAmplitude.AutoSize = true;
            this.knobLabelAmplitude.Location = new System.Drawing.Point(135, 19);
            this.knobLabelAmplitude.Name = "knobLabelAmplitude";
            this.knobLabelAmplitude.Size = new System.Drawing.Size(123, 246);
            this.knobLabelAmplitude.TabIndex = 12;
            this.knobLabelAmplitude.Title = "Amplitude";
            // 
            // knobLabelFrequency
            // 
            this.knobLabelFrequency.AutoSize = true;
            this.knobLabelFrequency.Location = new System.Drawing.Point(6, 19);
            this.knobLabelFrequency.Name = "knobLabelFrequency";
            this.knobLabelFrequency.Size = new System.Drawing.Size(123, 246);
            this.knobLabelFrequency.TabIndex = 11;
            this.knobLabelFrequency.Title = "Frequency";
            // 
            // FunctionFunctionGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxFunctionGenrator);
            this.Name = "FunctionGenerator";
            this.Size = new System.Drawing.Size(395, 284);
            this.groupBoxFunctionGenrator.ResumeLayout(false);
            this.groupBoxFunctionGenrator.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
