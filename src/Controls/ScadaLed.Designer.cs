using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LabVolt.Windows.Forms;
using ScadaApplication.Instruments;
using OpcUtil;

namespace ScadaApplication.Controls
{
    public class ScadaLed : ScadaItem
    {
        #region Variables

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Led led;
        private ResizableLabel labelTitle;
        private DataItemLed opcLed;

        #endregion // Variables

        #region Constructor
        public ScadaLed()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            booleanItem = true;
        }
        #endregion // Constructor

        #region Public methods
        public void SetOpcBinding(DataItemLed opcLed)
        {
            if (this.opcLed != null)
            {
                this.opcLed.ValueChanged -= OnLedValueChanged;
            }
            this.opcLed = opcLed;
            this.opcLed.ValueChanged += OnLedValueChanged;

            UpdateValues();
        }
        protected delegate void OnLedValueChangedDelegate(object sender, EventArgs e);
        private void OnLedValueChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnLedValueChangedDelegate(OnLedValueChanged), new object[] { sender, e });
            }
            else
            {
                led.LightedLED = Convert.ToBoolean(opcLed.Value);

                // For the trend recorder
                this.valueForTrendRecorder = led.LightedLED ? 1 : 0;

                this.ItemValueChanged();

                this.Refresh();
            }
        }

        public void UpdateValues()
        {
            led.LightedLED = Convert.ToBoolean(opcLed.Value);
        }
        #endregion

        #region Public properties
        public override string Title
        {
            get
            {
                return Resources.Translation.Strings.Led + " " + labelTitle.Text;
            }

            set
            {
                labelTitle.Text = value;

                base.Title = value;
            }
        }
        public override string GetCleanTitle()
        {
            return labelTitle.Text;
        }
        public override string GetActiveTitle()
        {
            return labelTitle.Text;
        }
        public override void UpdateComputerColor()
        {
            base.UpdateComputerColor();

            this.labelTitle.ForeColor = this.computer.ComputerColor;
        }
        #endregion

        #region Component Designer generated code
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.led = new LabVolt.Windows.Forms.Led();
            this.labelTitle = new ScadaApplication.Controls.ResizableLabel();
            this.SuspendLayout();
            // 
            // led
            // 
            this.led.LedColor = System.Drawing.Color.Green;
            this.led.LightedLED = false;
            this.led.Location = new System.Drawing.Point(23, 36);
            this.led.Name = "led";
            this.led.Size = new System.Drawing.Size(30, 20);
            this.led.TabIndex = 73;
            this.led.TextLED = "";
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(3, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(61, 33);
            this.labelTitle.TabIndex = 102;
            this.labelTitle.Text = "title";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ScadaLed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.led);
            this.Name = "ScadaLed";
            this.Size = new System.Drawing.Size(65, 61);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
