using System.ComponentModel;
using System.Windows.Forms;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
	/// <summary>
	/// Panel for the three-phase PWM function; it adds a peak-voltage knob to the frequency knob
	/// and start/stop switch.
	/// </summary>
	public class FunctionThreePhasePwm : ScadaItem
	{
		#region Constructors

		/// <summary>
		/// Initializes the items and then create bindings with the UI controls for each item.
		/// </summary>
		public FunctionThreePhasePwm()
		{
		    // Must run before InitializeControls, which sets titles on controls that only exist
		    // once InitializeComponent has created them.
		    InitializeComponent();

		    // Initializes the user interface controls.
            InitializeControls();
		}
		#endregion

		#region Connection

		/// <summary>
		/// Connects the Scada item to the EmsSystem and Function instances.
		/// Constructs the references to the EmsInstances.
		/// </summary>
		public override void Connect()
        {
            // Connect dereferences computer.Connection, so it can only run once the item has a
            // computer with an open connection.
            opcChopperCtrl = computer.Connection.OpcApp.ChopperCtrl;

            knobFrequency.SetOpcBinding(opcChopperCtrl.FrequencyKnob);
            // The peak-voltage knob is bound only in the PWM panels; the 180-degree panels have no
            // such knob.
            knobPeakVoltage.SetOpcBinding(opcChopperCtrl.PeakVoltageKnob);
            switchStartStop.SetOpcBinding(opcChopperCtrl.StartStopToggle);
		}
		#endregion

        #region InitializeControls

		/// <summary>
		/// Initializes the user interface controls and the Function instance linked to this item.
		/// </summary>
		public override void InitializeControls()
		{
			// Function
            function = LVEmsChopper.FunctionType.ThreePhasePwm;
            // function is assigned before base.InitializeControls so the base sees this item's
            // function type.
            base.InitializeControls();

            // LVKnob
            knobFrequency.Title = Strings.Frequency;

            // LVKnob
            knobPeakVoltage.Title = Strings.PeakVoltage;
            // The peak-voltage knob is set to integer steps, while the frequency knob keeps its
            // default.
            knobPeakVoltage.IntegerKnob = true;

            // LVSwitch
            switchStartStop.Title = Strings.StartStop;

		}
		#endregion

        #region Generated code

        private OpcUtil.LVDacEms.OpcInstChopperCtrl opcChopperCtrl;

        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components;

        private ScadaApplication.Controls.ResizableGroupBox groupBoxChopper;
        private ScadaSwitch switchStartStop;
        private ScadaKnob knobPeakVoltage;
        private ScadaKnob knobFrequency;

		/// <summary>
		/// Title of the Scada item used to identify it in the Scada items collection.
		/// </summary>
		public override string Title
		{
			get
			{
				// The group box caption is the single store for the title; the getter reads it
				// back.
				return this.groupBoxChopper.Text;
			}
			set
			{
				this.groupBoxChopper.Text = value;
                // Passing the value to the base keeps the name used in the items collection equal
                // to the visible caption.
                base.Title = value;
			}
		}

        /// <summary>
        /// Called by the item parent PropertiesControl when the Computer color has changed.
        /// </summary>
        public override void UpdateComputerColor()
        {
            // Only the group box text is recoloured; the child controls keep their own colours.
            this.groupBoxChopper.SetForeColor(this.computer.ComputerColor);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is only disposed on an explicit Dispose, never from the
			// finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBoxChopper = new ScadaApplication.Controls.ResizableGroupBox();
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.knobPeakVoltage = new ScadaApplication.Controls.ScadaKnob();
            this.knobFrequency = new ScadaApplication.Controls.ScadaKnob();
            this.groupBoxChopper.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChopper
            // 
            this.groupBoxChopper.Controls.Add(this.switchStartStop);
            this.groupBoxChopper.Controls.Add(this.knobPeakVoltage);
            this.groupBoxChopper.Controls.Add(this.knobFrequency);
            this.groupBoxChopper.Location = new System.Drawing.Point(3, 3);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new System.Drawing.Size(390, 271);
            this.groupBoxChopper.TabIndex = 2;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(267, 90);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // knobPeakVoltage
            // 
            this.knobPeakVoltage.AutoSize = true;
            this.knobPeakVoltage.Location = new System.Drawing.Point(9, 19);
            this.knobPeakVoltage.Name = "knobPeakVoltage";
            this.knobPeakVoltage.Size = new System.Drawing.Size(123, 246);
            this.knobPeakVoltage.TabIndex = 67;
            this.knobPeakVoltage.Title = "Peak Voltage";
            // 
            // knobFrequency
            // 
            this.knobFrequency.AutoSize = true;
            this.knobFrequency.Location = new System.Drawing.Point(138, 19);
            this.knobFrequency.Name = "knobFrequency";
            this.knobFrequency.Size = new System.Drawing.Size(123, 246);
            this.knobFrequency.TabIndex = 66;
            this.knobFrequency.Title = "Frequency";
            // 
            // FunctionThreePhasePwm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "ThreePhasePwm";
            this.Size = new System.Drawing.Size(399, 280);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
        #endregion
	}
}
