using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Stand-alone overheat lamp bound to OverheatLed, the same item the panels bind their lamps
    /// to.
    /// </summary>
    public class LedOverheat : Controls.ScadaLed
    {
        #region Private attributes

        //connection
        private OpcInstPowerSupply opcPowerSupply = null;

        private IContainer components = null;

        #endregion Private attributes

        #region Constructors

        public LedOverheat()
        {
            InitializeComponent();
            // There is no UpdateInterface call here, unlike the knobs. Only the title is set.
            InitializeControls();
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// Connect the scada item to a computer
        /// </summary>
        public override void Connect()
        {
            //link to connection
            opcPowerSupply =
                computer.Connection.OpcApp.PowerSupply;

            // computer must be set before Connect is called. A PowerSupply of the wrong type only
            // fails at run time, with InvalidCastException.
            this.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).OverheatLed);
        }

        /// <summary>
        /// Initialize controls value (title, min, max, units etc.)
        /// </summary>
        public override void InitializeControls()
        {
            Title = Strings.Overheat;
        }

        #endregion Public methods

        #region components methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // This is the only class here whose InitializeComponent creates components, so here
            // the container really is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion Designer generated code

        #endregion components methods
    }
}
