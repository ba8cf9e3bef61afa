using LabVolt.LVDacEms.LVEmsCommon;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;
using OpcUtil.LVDacEms;


namespace ScadaApplication.Instruments.Dfig.ScadaItems
{

	/// <summary>
	/// Vector control function for Dfig instrument.
	/// </summary>
	public partial class FunctionVectorControl : ScadaItem
	{
		/// <summary>
		/// Opc item for Dfig instrument.
		/// </summary>
		private OpcInstDfig opcDfig;

		/// <summary>
		/// constructor.
		/// </summary>
		public FunctionVectorControl()
		{
			InitializeComponent();
			InitializeControls();
		}

		/// <summary>
		/// Connect to the OPC server and define and bind each controls to the associated items.
		/// </summary>
		public override void Connect()
		{
			// The DFIG items come from the connection's OPC application, so this must run only
			// after the computer is assigned and connected.
			opcDfig = computer.Connection.OpcApp.Dfig;
			knobSpeedCommand.SetOpcBinding(opcDfig.SpeedCommandKnob);
			ledEncoder.SetOpcBinding(opcDfig.EncoderLed);
			switchStartStop.SetOpcBinding(opcDfig.StartStopSwitch);


		}

		/// <summary>
		/// Sets the function and the titles of the controls.
		/// </summary>
		public override void InitializeControls()
		{
      // The function is set before the base initialization, which may depend on it.
      function = LVEmsDfig.FunctionType.VectorControl;
      
			base.InitializeControls();
			
			// Designer titles are replaced with translated strings at run time.
			knobSpeedCommand.Title = Strings.SpeedCommand;
      // Set here rather than in the designer, this overrides the designer value of false, so the
      // speed knob only produces whole numbers.
      knobSpeedCommand.IntegerKnob = true;
			ledEncoder.Title = Strings.Encoder;
		  switchStartStop.Title = Strings.StartStop;
		}


		/// <summary>
		/// Gets and sets the title of the item.
		/// </summary>
		public override string Title 
		{
			get { return groupBoxDfig.Text; }
			set
			{
				// The group box caption is the visible title, and the base class keeps the same
				// value.
				groupBoxDfig.Text = value;
				base.Title = value;
			}
		}

		/// <summary>
		/// Update controls according to current computer color setting.
		/// </summary>
		public override void UpdateComputerColor()
		{
			groupBoxDfig.SetForeColor(computer.ComputerColor);
		}
 	}
}
