using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.PowerSupply.ScadaItems
{
    /// <summary>
    /// Stand-alone current knob that binds itself directly rather than sitting inside a panel.
    /// </summary>
    public class KnobCurrent : Controls.ScadaInput
    {
        #region Private attributes

        //connection
        private OpcInstPowerSupply opcPowerSupply = null;

        private IContainer components = null;

        #endregion Private attributes

        #region Constructors

        public KnobCurrent()
        {
            // Must run first, because it sets MaxAngle and the auto-scale settings.
            InitializeComponent();
            InitializeControls();
            // Called last so it sees the title, the blank labels and the Knob input type set just
            // above.
            UpdateInterface();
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
            // fails here at run time, with InvalidCastException.
            this.SetOpcBinding(((DataInstPowerSupply)opcPowerSupply).CurrentKnob);
        }

        /// <summary>
        /// Initialize controls value (title, min, max, units etc.)
        /// </summary>
        public override void InitializeControls()
        {
            Title = Strings.Current;
            // The three scale labels are left blank.
            MaxText = "";
            ZeroText = "";
            MinText = "";
            // Unlike the panels, this override does not call a base InitializeControls.
            InputType = InputTypeEnum.Knob;
        }

        #endregion Public methods

        #region components methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the guard keeps this call from
            // throwing.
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
            this.SuspendLayout();
            // 
            // KnobCurrent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MaxAngle = 3630F;
            this.Name = "KnobCurrent";
            this.ResumeLayout(false);

        }

        #endregion Designer generated code

        #endregion components methods
    }
}
