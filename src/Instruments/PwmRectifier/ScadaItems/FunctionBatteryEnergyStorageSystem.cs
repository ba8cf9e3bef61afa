/*
 * Provides a single panel for the battery energy storage function of the PWM rectifier: one group
 * box holds a control-type selector, five setpoint input boxes, six meters and a start/stop
 * switch. The constructor lays out the designer controls and then gives them translated titles.
 * Connect must run afterwards, once computer holds a live connection, because it looks up the
 * rectifier's OPC object and binds each control to its own OPC item. The Title property and the
 * colour update both act on the group box rather than on the item itself.
 */
using System;
using System.Windows.Forms;
using ScadaApplication.Resources.Translation;
using ScadaApplication.Controls;
using OpcUtil.LVDacEms;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
	public class FunctionBatteryEnergyStorageSystem : ScadaItem
	{
		private ResizableGroupBox groupBoxPwmRectifier;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set only in Connect; it stays null until Connect has run.
		/// </summary>
		private OpcInstPwmRectifier opcPwmRectifier;
		private ScadaComboBox comboBoxControlType;
		private ScadaInputBox inputBoxNominalFreq;
		private ScadaInputBox inputBoxRefVoltage;
		private ScadaInputBox inputBoxRefVoltageRamp;
		private ScadaInputBox inputBoxRefActivePower;
		private ScadaInputBox inputBoxRefReactivePower;
		private ScadaMeter meterReactivePower;
		private ScadaMeter meterActivePower;
		private ScadaMeter meterDCBusVoltage;
		private ScadaMeter meterBatteryPower;
		private ScadaMeter meterBatteryCurrent;
		private ScadaMeter meterBatteryVoltage;
		private ScadaSwitch switchStartStop;

		public FunctionBatteryEnergyStorageSystem()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// The designer titles set just above are placeholders, and this call replaces each of
			// them with a translated string.
			InitializeControls();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Initialisation
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxPwmRectifier = new ScadaApplication.Controls.ResizableGroupBox();
			this.comboBoxControlType = new ScadaApplication.Controls.ScadaComboBox();
			this.inputBoxNominalFreq = new ScadaApplication.Controls.ScadaInputBox();
			this.inputBoxRefVoltage = new ScadaApplication.Controls.ScadaInputBox();
			this.inputBoxRefVoltageRamp = new ScadaApplication.Controls.ScadaInputBox();
			this.inputBoxRefActivePower = new ScadaApplication.Controls.ScadaInputBox();
			this.inputBoxRefReactivePower = new ScadaApplication.Controls.ScadaInputBox();
			this.meterReactivePower = new ScadaApplication.Controls.ScadaMeter();
			this.meterActivePower = new ScadaApplication.Controls.ScadaMeter();
			this.meterDCBusVoltage = new ScadaApplication.Controls.ScadaMeter();
			this.meterBatteryPower = new ScadaApplication.Controls.ScadaMeter();
			this.meterBatteryCurrent = new ScadaApplication.Controls.ScadaMeter();
			this.meterBatteryVoltage = new ScadaApplication.Controls.ScadaMeter();
			this.switchStartStop = new ScadaApplication.Controls.ScadaSwitch();
			this.groupBoxPwmRectifier.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxPwmRectifier
			// 
			this.groupBoxPwmRectifier.Controls.Add(this.comboBoxControlType);
			this.groupBoxPwmRectifier.Controls.Add(this.inputBoxNominalFreq);
			this.groupBoxPwmRectifier.Controls.Add(this.inputBoxRefVoltage);
			this.groupBoxPwmRectifier.Controls.Add(this.inputBoxRefVoltageRamp);
			this.groupBoxPwmRectifier.Controls.Add(this.inputBoxRefActivePower);
			this.groupBoxPwmRectifier.Controls.Add(this.inputBoxRefReactivePower);
			this.groupBoxPwmRectifier.Controls.Add(this.meterReactivePower);
			this.groupBoxPwmRectifier.Controls.Add(this.meterActivePower);
			this.groupBoxPwmRectifier.Controls.Add(this.meterDCBusVoltage);
			this.groupBoxPwmRectifier.Controls.Add(this.meterBatteryPower);
			this.groupBoxPwmRectifier.Controls.Add(this.meterBatteryCurrent);
			this.groupBoxPwmRectifier.Controls.Add(this.meterBatteryVoltage);
			this.groupBoxPwmRectifier.Controls.Add(this.switchStartStop);
			this.groupBoxPwmRectifier.Location = new System.Drawing.Point(3, 3);
			this.groupBoxPwmRectifier.Name = "groupBoxPwmRectifier";
			this.groupBoxPwmRectifier.Size = new System.Drawing.Size(835, 196);
			this.groupBoxPwmRectifier.TabIndex = 5;
			this.groupBoxPwmRectifier.TabStop = false;
			this.groupBoxPwmRectifier.Text = "Battery Energy Storage System";
			// 
			// comboBoxControlType
			// 
			this.comboBoxControlType.ActualLocation = new System.Drawing.Point(0, 0);
			this.comboBoxControlType.BooleanItem = false;
			this.comboBoxControlType.Computer = null;
			this.comboBoxControlType.Cursor = System.Windows.Forms.Cursors.Default;
			this.comboBoxControlType.Id = 615287;
			this.comboBoxControlType.Index = 0;
			this.comboBoxControlType.InitLocation = new System.Drawing.Point(0, 0);
			this.comboBoxControlType.InitSize = new System.Drawing.Size(0, 0);
			this.comboBoxControlType.Location = new System.Drawing.Point(135, 110);
			this.comboBoxControlType.Mode = ScadaApplication.ModeEnum.Start;
			this.comboBoxControlType.Name = "comboBoxControlType";
			this.comboBoxControlType.Size = new System.Drawing.Size(107, 76);
			this.comboBoxControlType.TabIndex = 14;
			this.comboBoxControlType.Title = "ComboBox Control Type";
			// 
			// inputBoxNominalFreq
			// 
			this.inputBoxNominalFreq.ActualLocation = new System.Drawing.Point(0, 0);
			this.inputBoxNominalFreq.BooleanItem = false;
			this.inputBoxNominalFreq.Computer = null;
			this.inputBoxNominalFreq.Cursor = System.Windows.Forms.Cursors.Default;
			this.inputBoxNominalFreq.Id = 615287;
			this.inputBoxNominalFreq.Index = 0;
			this.inputBoxNominalFreq.InitLocation = new System.Drawing.Point(0, 0);
			this.inputBoxNominalFreq.InitSize = new System.Drawing.Size(0, 0);
			this.inputBoxNominalFreq.Location = new System.Drawing.Point(248, 110);
			this.inputBoxNominalFreq.Mode = ScadaApplication.ModeEnum.Start;
			this.inputBoxNominalFreq.Name = "inputBoxNominalFreq";
			this.inputBoxNominalFreq.Size = new System.Drawing.Size(107, 76);
			this.inputBoxNominalFreq.TabIndex = 13;
			this.inputBoxNominalFreq.Title = "InputBox Nominal Freq";
			// 
			// inputBoxRefVoltage
			// 
			this.inputBoxRefVoltage.ActualLocation = new System.Drawing.Point(0, 0);
			this.inputBoxRefVoltage.BooleanItem = false;
			this.inputBoxRefVoltage.Computer = null;
			this.inputBoxRefVoltage.Cursor = System.Windows.Forms.Cursors.Default;
			this.inputBoxRefVoltage.Id = 615287;
			this.inputBoxRefVoltage.Index = 0;
			this.inputBoxRefVoltage.InitLocation = new System.Drawing.Point(0, 0);
			this.inputBoxRefVoltage.InitSize = new System.Drawing.Size(0, 0);
			this.inputBoxRefVoltage.Location = new System.Drawing.Point(361, 110);
			this.inputBoxRefVoltage.Mode = ScadaApplication.ModeEnum.Start;
			this.inputBoxRefVoltage.Name = "inputBoxRefVoltage";
			this.inputBoxRefVoltage.Size = new System.Drawing.Size(107, 76);
			this.inputBoxRefVoltage.TabIndex = 12;
			this.inputBoxRefVoltage.Title = "InputBox Ref Voltage";
			// 
			// inputBoxRefVoltageRamp
			// 
			this.inputBoxRefVoltageRamp.ActualLocation = new System.Drawing.Point(0, 0);
			this.inputBoxRefVoltageRamp.BooleanItem = false;
			this.inputBoxRefVoltageRamp.Computer = null;
			this.inputBoxRefVoltageRamp.Cursor = System.Windows.Forms.Cursors.Default;
			this.inputBoxRefVoltageRamp.Id = 615287;
			this.inputBoxRefVoltageRamp.Index = 0;
			this.inputBoxRefVoltageRamp.InitLocation = new System.Drawing.Point(0, 0);
			this.inputBoxRefVoltageRamp.InitSize = new System.Drawing.Size(0, 0);
			this.inputBoxRefVoltageRamp.Location = new System.Drawing.Point(474, 110);
			this.inputBoxRefVoltageRamp.Mode = ScadaApplication.ModeEnum.Start;
			this.inputBoxRefVoltageRamp.Name = "inputBoxRefVoltageRamp";
			this.inputBoxRefVoltageRamp.Size = new System.Drawing.Size(107, 76);
			this.inputBoxRefVoltageRamp.TabIndex = 11;
			this.inputBoxRefVoltageRamp.Title = "InputBox Ref Voltage Ramp";
			// 
			// inputBoxRefActivePower
			// 
			this.inputBoxRefActivePower.ActualLocation = new System.Drawing.Point(0, 0);
			this.inputBoxRefActivePower.BooleanItem = false;
			this.inputBoxRefActivePower.Computer = null;
			this.inputBoxRefActivePower.Cursor = System.Windows.Forms.Cursors.Default;
			this.inputBoxRefActivePower.Id = 615287;
			this.inputBoxRefActivePower.Index = 0;
			this.inputBoxRefActivePower.InitLocation = new System.Drawing.Point(0, 0);
			this.inputBoxRefActivePower.InitSize = new System.Drawing.Size(0, 0);
			this.inputBoxRefActivePower.Location = new System.Drawing.Point(587, 110);
			this.inputBoxRefActivePower.Mode = ScadaApplication.ModeEnum.Start;
			this.inputBoxRefActivePower.Name = "inputBoxRefActivePower";
			this.inputBoxRefActivePower.Size = new System.Drawing.Size(107, 76);
			this.inputBoxRefActivePower.TabIndex = 10;
			this.inputBoxRefActivePower.Title = "InputBox Ref Active Power";
			// 
			// inputBoxRefReactivePower
			// 
			this.inputBoxRefReactivePower.ActualLocation = new System.Drawing.Point(0, 0);
			this.inputBoxRefReactivePower.BooleanItem = false;
			this.inputBoxRefReactivePower.Computer = null;
			this.inputBoxRefReactivePower.Cursor = System.Windows.Forms.Cursors.Default;
			this.inputBoxRefReactivePower.Id = 615287;
			this.inputBoxRefReactivePower.Index = 0;
			this.inputBoxRefReactivePower.InitLocation = new System.Drawing.Point(0, 0);
			this.inputBoxRefReactivePower.InitSize = new System.Drawing.Size(0, 0);
			this.inputBoxRefReactivePower.Location = new System.Drawing.Point(700, 110);
			this.inputBoxRefReactivePower.Mode = ScadaApplication.ModeEnum.Start;
			this.inputBoxRefReactivePower.Name = "inputBoxRefReactivePower";
			this.inputBoxRefReactivePower.Size = new System.Drawing.Size(107, 76);
			this.inputBoxRefReactivePower.TabIndex = 9;
			this.inputBoxRefReactivePower.Title = "InputBox Ref Reactive Power";
			// 
			// meterReactivePower
			// 
			this.meterReactivePower.ActualLocation = new System.Drawing.Point(0, 0);
			this.meterReactivePower.BooleanItem = false;
			this.meterReactivePower.Computer = null;
			this.meterReactivePower.Cursor = System.Windows.Forms.Cursors.Default;
			this.meterReactivePower.Id = 615287;
			this.meterReactivePower.Index = 0;
			this.meterReactivePower.InitLocation = new System.Drawing.Point(0, 0);
			this.meterReactivePower.InitSize = new System.Drawing.Size(0, 0);
			this.meterReactivePower.Location = new System.Drawing.Point(700, 31);
			this.meterReactivePower.Mode = ScadaApplication.ModeEnum.Start;
			this.meterReactivePower.Name = "meterReactivePower";
			this.meterReactivePower.Size = new System.Drawing.Size(107, 76);
			this.meterReactivePower.TabIndex = 8;
			this.meterReactivePower.Title = "Meter Reactive Power";
			// 
			// meterActivePower
			// 
			this.meterActivePower.ActualLocation = new System.Drawing.Point(0, 0);
			this.meterActivePower.BooleanItem = false;
			this.meterActivePower.Computer = null;
			this.meterActivePower.Cursor = System.Windows.Forms.Cursors.Default;
			this.meterActivePower.Id = 615287;
			this.meterActivePower.Index = 0;
			this.meterActivePower.InitLocation = new System.Drawing.Point(0, 0);
			this.meterActivePower.InitSize = new System.Drawing.Size(0, 0);
			this.meterActivePower.Location = new System.Drawing.Point(587, 31);
			this.meterActivePower.Mode = ScadaApplication.ModeEnum.Start;
			this.meterActivePower.Name = "meterActivePower";
			this.meterActivePower.Size = new System.Drawing.Size(107, 76);
			this.meterActivePower.TabIndex = 7;
			this.meterActivePower.Title = "Meter Active Power";
			// 
			// meterDCBusVoltage
			// 
			this.meterDCBusVoltage.ActualLocation = new System.Drawing.Point(0, 0);
			this.meterDCBusVoltage.BooleanItem = false;
			this.meterDCBusVoltage.Computer = null;
			this.meterDCBusVoltage.Cursor = System.Windows.Forms.Cursors.Default;
			this.meterDCBusVoltage.Id = 615287;
			this.meterDCBusVoltage.Index = 0;
			this.meterDCBusVoltage.InitLocation = new System.Drawing.Point(0, 0);
			this.meterDCBusVoltage.InitSize = new System.Drawing.Size(0, 0);
			this.meterDCBusVoltage.Location = new System.Drawing.Point(474, 31);
			this.meterDCBusVoltage.Mode = ScadaApplication.ModeEnum.Start;
			this.meterDCBusVoltage.Name = "meterDCBusVoltage";
			this.meterDCBusVoltage.Size = new System.Drawing.Size(107, 76);
			this.meterDCBusVoltage.TabIndex = 6;
			this.meterDCBusVoltage.Title = "Meter Meter DC Bus Voltage";
			// 
			// meterBatteryPower
			// 
			this.meterBatteryPower.ActualLocation = new System.Drawing.Point(0, 0);
			this.meterBatteryPower.BooleanItem = false;
			this.meterBatteryPower.Computer = null;
			this.meterBatteryPower.Cursor = System.Windows.Forms.Cursors.Default;
			this.meterBatteryPower.Id = 615287;
			this.meterBatteryPower.Index = 0;
			this.meterBatteryPower.InitLocation = new System.Drawing.Point(0, 0);
			this.meterBatteryPower.InitSize = new System.Drawing.Size(0, 0);
			this.meterBatteryPower.Location = new System.Drawing.Point(361, 31);
			this.meterBatteryPower.Mode = ScadaApplication.ModeEnum.Start;
			this.meterBatteryPower.Name = "meterBatteryPower";
			this.meterBatteryPower.Size = new System.Drawing.Size(107, 76);
			this.meterBatteryPower.TabIndex = 5;
			this.meterBatteryPower.Title = "Meter Battery Power";
			// 
			// meterBatteryCurrent
			// 
			this.meterBatteryCurrent.ActualLocation = new System.Drawing.Point(0, 0);
			this.meterBatteryCurrent.BooleanItem = false;
			this.meterBatteryCurrent.Computer = null;
			this.meterBatteryCurrent.Cursor = System.Windows.Forms.Cursors.Default;
			this.meterBatteryCurrent.Id = 615287;
			this.meterBatteryCurrent.Index = 0;
			this.meterBatteryCurrent.InitLocation = new System.Drawing.Point(0, 0);
			this.meterBatteryCurrent.InitSize = new System.Drawing.Size(0, 0);
			this.meterBatteryCurrent.Location = new System.Drawing.Point(248, 31);
			this.meterBatteryCurrent.Mode = ScadaApplication.ModeEnum.Start;
			this.meterBatteryCurrent.Name = "meterBatteryCurrent";
			this.meterBatteryCurrent.Size = new System.Drawing.Size(107, 76);
			this.meterBatteryCurrent.TabIndex = 4;
			this.meterBatteryCurrent.Title = "Meter Battery Current";
			// 
			// meterBatteryVoltage
			// 
			this.meterBatteryVoltage.ActualLocation = new System.Drawing.Point(0, 0);
			this.meterBatteryVoltage.BooleanItem = false;
			this.meterBatteryVoltage.Computer = null;
			this.meterBatteryVoltage.Cursor = System.Windows.Forms.Cursors.Default;
			this.meterBatteryVoltage.Id = 615287;
			this.meterBatteryVoltage.Index = 0;
			this.meterBatteryVoltage.InitLocation = new System.Drawing.Point(0, 0);
			this.meterBatteryVoltage.InitSize = new System.Drawing.Size(0, 0);
			this.meterBatteryVoltage.Location = new System.Drawing.Point(135, 31);
			this.meterBatteryVoltage.Mode = ScadaApplication.ModeEnum.Start;
			this.meterBatteryVoltage.Name = "meterBatteryVoltage";
			this.meterBatteryVoltage.Size = new System.Drawing.Size(107, 76);
			this.meterBatteryVoltage.TabIndex = 3;
			this.meterBatteryVoltage.Title = "Meter Battery Voltage";
			// 
			// switchStartStop
			// 
			this.switchStartStop.ActualLocation = new System.Drawing.Point(0, 0);
			this.switchStartStop.BooleanItem = true;
			this.switchStartStop.Computer = null;
			this.switchStartStop.Cursor = System.Windows.Forms.Cursors.Default;
			this.switchStartStop.Id = 778907;
			this.switchStartStop.Index = 0;
			this.switchStartStop.InitLocation = new System.Drawing.Point(0, 0);
			this.switchStartStop.InitSize = new System.Drawing.Size(0, 0);
			this.switchStartStop.Location = new System.Drawing.Point(17, 31);
			this.switchStartStop.Mode = ScadaApplication.ModeEnum.Start;
			this.switchStartStop.Name = "switchStartStop";
			this.switchStartStop.Size = new System.Drawing.Size(112, 91);
			this.switchStartStop.TabIndex = 2;
			this.switchStartStop.Title = "Switch Start \\ Stop";
			// 
			// FunctionBatteryEnergyStorageSystem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxPwmRectifier);
			this.Name = "FunctionBatteryEnergyStorageSystem";
			this.Size = new System.Drawing.Size(844, 206);
			this.groupBoxPwmRectifier.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// The computer must already be assigned and connected, because its OPC application
		/// supplies the rectifier object used here.
		/// </summary>
		public override void Connect()
		{
			// The 'as' cast yields null when the connection's PwmRectifier is not an
			// OpcInstPwmRectifier, and the binding calls below then throw.
			opcPwmRectifier = computer.Connection.OpcApp.PwmRectifier as OpcInstPwmRectifier;

			// Each control is bound to its own OPC item, and no item is shared by two controls.
			comboBoxControlType.SetOpcBinding(opcPwmRectifier.ControlTypeComboBox);
			inputBoxNominalFreq.SetOpcBinding(opcPwmRectifier.NominalFreqInputBox);
			inputBoxRefVoltage.SetOpcBinding(opcPwmRectifier.RefVoltageInputBox);
			inputBoxRefVoltageRamp.SetOpcBinding(opcPwmRectifier.RefVoltageRampInputBox);
			inputBoxRefActivePower.SetOpcBinding(opcPwmRectifier.RefActivePowerInputBox);
			inputBoxRefReactivePower.SetOpcBinding(opcPwmRectifier.RefReactivePowerInputBox);
			meterBatteryVoltage.SetOpcBinding(opcPwmRectifier.BatteryVoltageMeter);
			meterBatteryCurrent.SetOpcBinding(opcPwmRectifier.BatteryCurrentMeter);
			meterBatteryPower.SetOpcBinding(opcPwmRectifier.BatteryPowerMeter);
			meterDCBusVoltage.SetOpcBinding(opcPwmRectifier.DcBusVoltageMeter);
			meterActivePower.SetOpcBinding(opcPwmRectifier.ActivePowerMeter);
			meterReactivePower.SetOpcBinding(opcPwmRectifier.ReactivePowerMeter);
			switchStartStop.SetOpcBinding(opcPwmRectifier.StartStopToggle);
		}

		public override void InitializeControls()
		{
			// The function type is assigned before the base initialization so that the base call
			// runs with it already set.
			function = LabVolt.LVDacEms.LVEmsCommon.LVEmsPwmRectifier.FunctionType.BatteryEnergyStorageSystem;
			base.InitializeControls();

			// This repeats the setup in ComboBoxControlType, so the two selectors show the same
			// title and the same choices.
			comboBoxControlType.Title = Strings.ControlType;
			comboBoxControlType.ClearComboBox();
			comboBoxControlType.Add(Strings.GridFeeding);
			comboBoxControlType.Add(Strings.GridForming);
			// Grid Feeding is added before Grid Forming, so it sits first in the list and Grid
			// Forming second.
			comboBoxControlType.InitializeIndex();

			inputBoxNominalFreq.Title = Strings.NominalFreq;
			inputBoxRefVoltage.Title = Strings.RefVoltage;
			inputBoxRefVoltageRamp.Title = Strings.RefVoltageRamp;
			inputBoxRefActivePower.Title = Strings.RefActivePower;
			inputBoxRefReactivePower.Title = Strings.RefReactivePower;
			meterBatteryVoltage.Title = Strings.BatteryVoltage;
			meterBatteryCurrent.Title = Strings.BatteryCurrent;
			meterBatteryPower.Title = Strings.BatteryPower;
			meterDCBusVoltage.Title = Strings.DCBusVoltage;
			meterActivePower.Title = Strings.ActivePower;
			meterReactivePower.Title = Strings.ReactivePower;
			switchStartStop.Title = Strings.StartStop;
		}
		#endregion
	
		#region Properties
		/// <summary>
		/// The title is stored as the group box caption, so reading it returns whatever caption the
		/// box currently has.
		/// </summary>
		public override string Title
		{
			get
			{
				return groupBoxPwmRectifier.Text;
			}
			set
			{
				groupBoxPwmRectifier.Text = value;
				// The base title is kept in step with the caption, so both hold the same text.
				base.Title = value;
			}
		}
		#endregion
		/// <summary>
		/// Only the group box takes the computer's colour; the child controls are left unchanged.
		/// </summary>
		public override void UpdateComputerColor()
		{
			groupBoxPwmRectifier.SetForeColor(computer.ComputerColor);
		}
	}
}
