/*
 * Windows Forms SCADA items for the SVC. FunctionManual is the combined manual-mode panel, while
 * KnobFiringAngle and KnobCommand are single knob inputs. The panel lays out a firing angle knob,
 * two TSC buttons with matching LEDs and a start/stop switch, then InitializeControls sets the
 * manual mode and the translated titles. Every class here caches the SVC OPC object in Connect and
 * binds its controls to tags there, so Computer must be assigned first. The two knob classes
 * differ only in title and bound tag; both blank their scale labels and select knob input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Instruments.Svc.Functions;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Svc.ScadaItems
{
    public class FunctionManual : ScadaItem
    {
        /// <summary>
        /// Set in Connect; it stays null before that.
        /// </summary>
        private OpcInstSvc opcSvc;
        private System.ComponentModel.IContainer components = null;
        private ScadaButton btnTsc2;
        private ScadaButton btnTsc1;
        private ScadaLed ledTsc2;
        private ScadaLed ledTsc1;
        private ScadaKnob knobFiringAngle;
        private ScadaSwitch switchStartStop;
        private ResizableGroupBox groupBoxSvc;

        public FunctionManual()
        {
            InitializeComponent();
            InitializeControls();
        }

        #region Methods

        public override void Connect()
        {
            // Reads through Computer, so the computer must be attached before Connect.
            this.opcSvc = Computer.Connection.OpcApp.Svc;

            this.knobFiringAngle.SetOpcBinding(this.opcSvc.FiringAngleKnob);
            this.ledTsc1.SetOpcBinding(this.opcSvc.Tsc1Led);
            this.ledTsc2.SetOpcBinding(this.opcSvc.Tsc2Led);
            // Each button is bound to the button tag of its TSC, separate from that TSC's LED tag.
            this.btnTsc1.SetOpcBinding(this.opcSvc.Tsc1Button);
            this.btnTsc2.SetOpcBinding(this.opcSvc.Tsc2Button);
            this.switchStartStop.SetOpcBinding(this.opcSvc.StartStopSwitch);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the title of the item.
        /// </summary>
        public override string Title
        {
            get
            {
                return this.groupBoxSvc.Text;
            }

            set
            {
                this.groupBoxSvc.Text = value;
                // The base title receives the same value as the caption.
                base.Title = value;
            }
        }
        #endregion

        #region Implement IInstrument items

        /// <summary>
        /// Initialize the IInstrument controls.
        /// </summary>
        public override void InitializeControls()
        {
            // The manual mode is stored before the base initialization runs.
            this.function = LabVolt.LVDacEms.LVEmsCommon.LVEmsSvc.CtrlModeSVC.Manual;

            base.InitializeControls();

            this.knobFiringAngle.Title = Strings.FiringAngle;
            // The LED and the button of one TSC share a title string; they differ in control type
            // and tag.
            this.ledTsc1.Title = Strings.Tsc1;
            this.ledTsc2.Title = Strings.Tsc2;
            this.btnTsc1.Title = Strings.Tsc1;
            this.btnTsc2.Title = Strings.Tsc2;
            this.switchStartStop.Title = Strings.StartStop;
        }

        /// <summary>
        /// Update the computer color borders.
        /// </summary>
        public override void UpdateComputerColor()
        {
            this.groupBoxSvc.SetForeColor(this.Computer.ComputerColor);
        }
        #endregion

        #region Disposable Pattern

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Autocoded Methods

        /// <summary>
        /// Every child is created with Computer null, Index 0, zero InitLocation and InitSize, and
        /// Mode Start. The firing angle knob also sets MaxAngle to 330 and IntegerKnob to false.
        /// Layout stays suspended until all six children are in the group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
            this.knobFiringAngle = new ScadaApplication.Controls.ScadaKnob();
            this.btnTsc2 = new ScadaApplication.Controls.ScadaButton();
            this.btnTsc1 = new ScadaApplication.Controls.ScadaButton();
            this.ledTsc2 = new ScadaApplication.Controls.ScadaLed();
            this.ledTsc1 = new ScadaApplication.Controls.ScadaLed();
            this.groupBoxSvc = new ScadaApplication.Controls.ResizableGroupBox();
            this.groupBoxSvc.SuspendLayout();
            this.SuspendLayout();
            // 
            // switchStartStop
            // 
            this.switchStartStop.ActualLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.Computer = null;
            this.switchStartStop.Index = 0;
            this.switchStartStop.InitLocation = new System.Drawing.Point(0, 0);
            this.switchStartStop.InitSize = new System.Drawing.Size(0, 0);
            this.switchStartStop.Location = new System.Drawing.Point(277, 87);
            this.switchStartStop.Mode = ModeEnum.Start;
            this.switchStartStop.Name = "switchStartStop";
            this.switchStartStop.Size = new System.Drawing.Size(112, 90);
            this.switchStartStop.TabIndex = 115;
            this.switchStartStop.Title = "Switch Start / Stop";
            // 
            // knobFiringAngle
            // 
            this.knobFiringAngle.ActualLocation = new System.Drawing.Point(0, 0);
            this.knobFiringAngle.AutoSize = true;
            this.knobFiringAngle.Computer = null;
            this.knobFiringAngle.Index = 0;
            this.knobFiringAngle.InitLocation = new System.Drawing.Point(0, 0);
            this.knobFiringAngle.InitSize = new System.Drawing.Size(0, 0);
            this.knobFiringAngle.IntegerKnob = false;
            this.knobFiringAngle.Location = new System.Drawing.Point(6, 19);
            this.knobFiringAngle.MaxAngle = 330F;
            this.knobFiringAngle.Mode = ModeEnum.Start;
            this.knobFiringAngle.Name = "knobFiringAngle";
            this.knobFiringAngle.Size = new System.Drawing.Size(123, 246);
            this.knobFiringAngle.TabIndex = 114;
            this.knobFiringAngle.Title = "Knob Firing Angle";
            // 
            // btnTsc2
            // 
            this.btnTsc2.ActualLocation = new System.Drawing.Point(0, 0);
            this.btnTsc2.Computer = null;
            this.btnTsc2.Index = 0;
            this.btnTsc2.InitLocation = new System.Drawing.Point(0, 0);
            this.btnTsc2.InitSize = new System.Drawing.Size(0, 0);
            this.btnTsc2.Location = new System.Drawing.Point(210, 19);
            this.btnTsc2.Mode = ModeEnum.Start;
            this.btnTsc2.Name = "btnTsc2";
            this.btnTsc2.Size = new System.Drawing.Size(56, 91);
            this.btnTsc2.TabIndex = 113;
            this.btnTsc2.Title = "Button TSC 2";
            // 
            // btnTsc1
            // 
            this.btnTsc1.ActualLocation = new System.Drawing.Point(0, 0);
            this.btnTsc1.Computer = null;
            this.btnTsc1.Index = 0;
            this.btnTsc1.InitLocation = new System.Drawing.Point(0, 0);
            this.btnTsc1.InitSize = new System.Drawing.Size(0, 0);
            this.btnTsc1.Location = new System.Drawing.Point(139, 19);
            this.btnTsc1.Mode = ModeEnum.Start;
            this.btnTsc1.Name = "btnTsc1";
            this.btnTsc1.Size = new System.Drawing.Size(56, 91);
            this.btnTsc1.TabIndex = 112;
            this.btnTsc1.Title = "Button TSC 1";
            // 
            // ledTsc2
            // 
            this.ledTsc2.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledTsc2.Computer = null;
            this.ledTsc2.Index = 0;
            this.ledTsc2.InitLocation = new System.Drawing.Point(0, 0);
            this.ledTsc2.InitSize = new System.Drawing.Size(0, 0);
            this.ledTsc2.Location = new System.Drawing.Point(206, 116);
            this.ledTsc2.Mode = ModeEnum.Start;
            this.ledTsc2.Name = "ledTsc2";
            this.ledTsc2.Size = new System.Drawing.Size(65, 61);
            this.ledTsc2.TabIndex = 109;
            this.ledTsc2.Title = "Led TSC 2";
            // 
            // ledTsc1
            // 
            this.ledTsc1.ActualLocation = new System.Drawing.Point(0, 0);
            this.ledTsc1.Computer = null;
            this.ledTsc1.Index = 0;
            this.ledTsc1.InitLocation = new System.Drawing.Point(0, 0);
            this.ledTsc1.InitSize = new System.Drawing.Size(0, 0);
            this.ledTsc1.Location = new System.Drawing.Point(135, 116);
            this.ledTsc1.Mode = ModeEnum.Start;
            this.ledTsc1.Name = "ledTsc1";
            this.ledTsc1.Size = new System.Drawing.Size(65, 61);
            this.ledTsc1.TabIndex = 108;
            this.ledTsc1.Title = "Led TSC 1";
            // 
            // groupBoxSvc
            // 
            this.groupBoxSvc.Controls.Add(this.switchStartStop);
            this.groupBoxSvc.Controls.Add(this.knobFiringAngle);
            this.groupBoxSvc.Controls.Add(this.ledTsc1);
            this.groupBoxSvc.Controls.Add(this.btnTsc2);
            this.groupBoxSvc.Controls.Add(this.ledTsc2);
            this.groupBoxSvc.Controls.Add(this.btnTsc1);
            this.groupBoxSvc.Location = new System.Drawing.Point(3, 3);
            this.groupBoxSvc.Name = "groupBoxSvc";
            this.groupBoxSvc.Size = new System.Drawing.Size(397, 269);
            this.groupBoxSvc.TabIndex = 3;
            this.groupBoxSvc.TabStop = false;
            this.groupBoxSvc.Text = "Manual";
            // 
            // FunctionManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSvc);
            this.Name = "FunctionManual";
            this.Size = new System.Drawing.Size(408, 275);
            this.groupBoxSvc.ResumeLayout(false);
            this.groupBoxSvc.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// A standalone firing angle input bound to the same FiringAngleKnob tag as the knob inside
    /// FunctionManual.
    /// </summary>
    public class KnobFiringAngle : ScadaInput
    {
        private OpcInstSvc opcSvc;
        private System.ComponentModel.IContainer components;

        public KnobFiringAngle()
        {
            InitializeComponent();
            InitializeControls();
            // UpdateInterface is called last, after the title, labels and input type have been
            // set.
            UpdateInterface();
        }

        #region Methods

        public override void Connect()
        {
            this.opcSvc = Computer.Connection.OpcApp.Svc;

            // The item binds itself rather than a child control.
            this.SetOpcBinding(this.opcSvc.FiringAngleKnob);
        }

        /// <summary>
        /// Initialize the IInstrument controls.
        /// </summary>
        public override void InitializeControls()
        {
            this.Title = Strings.FiringAngle;
            // All three scale labels are blanked.
            this.MaxText = string.Empty;
            this.ZeroText = string.Empty;
            this.MinText = string.Empty;
            this.InputType = InputTypeEnum.Knob;
        }

        #endregion

        #region Disposable Pattern

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Here components is created by InitializeComponent, so it is non-null and gets
            // disposed when disposing is true.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Autocoded Methods

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }

    /// <summary>
    /// A line voltage command knob bound to the SVC CommandKnob tag; among the functions above,
    /// only the automatic voltage control function adds it.
    /// </summary>
    public class KnobCommand : ScadaInput
    {
        private OpcInstSvc opcSvc;
        private System.ComponentModel.IContainer components;

        public KnobCommand()
        {
            InitializeComponent();
            InitializeControls();
            // As in KnobFiringAngle, the interface refresh comes after the controls are
            // initialized.
            UpdateInterface();
        }

        #region Methods

        public override void Connect()
        {
            this.opcSvc = Computer.Connection.OpcApp.Svc;

            // Same binding pattern as the firing angle knob, but with the command tag.
            this.SetOpcBinding(this.opcSvc.CommandKnob);
        }

        /// <summary>
        /// Initialize the IInstrument controls.
        /// </summary>
        public override void InitializeControls()
        {
            this.Title = Strings.LineVoltageCommand;
            this.MaxText = string.Empty;
            this.ZeroText = string.Empty;
            this.MinText = string.Empty;
            this.InputType = InputTypeEnum.Knob;
        }

        #endregion

        #region Disposable Pattern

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
        #endregion

        #region Autocoded Methods

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
