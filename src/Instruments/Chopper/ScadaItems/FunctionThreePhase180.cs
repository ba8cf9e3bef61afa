using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Chopper.ScadaItems
{
	/// <summary>
	/// Panel holding the frequency knob and start/stop switch for the three-phase 180-degree
	/// function. It has no peak-voltage knob.
	/// </summary>
	public class FunctionThreePhase180 : ScadaItem
	{
		#region Constructors

		/// <summary>
		/// Initializes the items and then create bindings with the UI controls for each item.
		/// </summary>
		public FunctionThreePhase180()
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

            // Both controls bind to the same chopper control instance, so this panel and any
            // separate knob or switch item drive the same process values.
            knobFrequency.SetOpcBinding(opcChopperCtrl.FrequencyKnob);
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
            function = LVEmsChopper.FunctionType.ThreePhase180;
            // function is assigned before base.InitializeControls so the base sees this item's
            // function type.
            base.InitializeControls();
            // LVKnob
            knobFrequency.Title = Strings.Frequency;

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
            this.knobFrequency = new ScadaApplication.Controls.ScadaKnob();
            this.groupBoxChopper.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxChopper
            // 
            this.groupBoxChopper.Controls.Add(this.switchStartStop);
            this.groupBoxChopper.Controls.Add(this.knobFrequency);
            this.groupBoxChopper.Location = new System.Drawing.Point(3, 3);
            this.groupBoxChopper.Name = "groupBoxChopper";
            this.groupBoxChopper.Size = new System.Drawing.Size(256, 267);
            this.groupBoxChopper.TabIndex = 2;
            this.groupBoxChopper.TabStop = false;
            this.groupBoxChopper.Text = "Chopper/Inverter Control";
            // 
            // switchStartStop
            // 
            this.switchStartStop.Location = new System.Drawing.Point(135, 89);
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 90);
            this.switchStartStop.TabIndex = 112;
            this.switchStartStop.Title = "Start / Stop";
            // 
            // knobFrequency
            // 
            this.knobFrequency.AutoSize = true;
            this.knobFrequency.Location = new System.Drawing.Point(6, 19);
            this.knobFrequency.Name = "knobFrequency";
            this.knobFrequency.Size = new System.Drawing.Size(123, 246);
            this.knobFrequency.TabIndex = 66;
            this.knobFrequency.Title = "Frequency";
            // 
            // FunctionThreePhase180
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxChopper);
            this.Name = "ThreePhase180";
            this.Size = new System.Drawing.Size(267, 278);
            this.groupBoxChopper.ResumeLayout(false);
            this.groupBoxChopper.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
        #endregion
	}
}
