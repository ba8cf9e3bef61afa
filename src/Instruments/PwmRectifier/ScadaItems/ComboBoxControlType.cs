using System.Windows.Forms;
using ScadaApplication.Resources.Translation;
using ScadaApplication.Controls;
using OpcUtil.LVDacEms;

namespace ScadaApplication.Instruments.PwmRectifier.ScadaItems
{
	/// <summary>
	/// Stand-alone control-type selector. It binds to the same ControlTypeComboBox value as the
	/// selector inside the battery storage panel.
	/// </summary>
	public class ComboBoxControlType : ScadaComboBox
	{
		private OpcInstPwmRectifier opcPwmRectifier;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ComboBoxControlType()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			InitializeControls();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion

		public override void Connect()
		{
			// computer must be set before Connect is called, because the OPC application is
			// reached through its connection.
			opcPwmRectifier = computer.Connection.OpcApp.PwmRectifier as OpcInstPwmRectifier;
			SetOpcBinding(opcPwmRectifier.ControlTypeComboBox);

		}
		public override void InitializeControls()
		{
			Title = Strings.ControlType;

			// The list is rebuilt on every call, so it is cleared before the two entries are
			// added.
			ClearComboBox();
			// Entry order sets the index: Grid Feeding is 0 and Grid Forming is 1. Keep this order
			// matching the battery storage panel's list.
			Add(Strings.GridFeeding);
			Add(Strings.GridForming);
			InitializeIndex();
		}

		#region Properties
		#endregion

		#endregion

	} // class
} // namespace
