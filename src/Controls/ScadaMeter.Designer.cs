using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ScadaApplication.Instruments;
using OpcUtil;

namespace ScadaApplication.Controls
{
    public class ScadaMeter : ScadaItem
    {
        #region Variables

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ResizableLabel labelTitle;
        private ResizableLabel labelMeterValue;
        private string meterTitle = "";
        private DataItemMeter opcMeter;
        protected string format = "0";

        protected bool customFormat = false;
        #endregion // Variables

        #region Constructor
        public ScadaMeter()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            this.labelMeterValue.FontStyle = FontStyle.Bold;

            // Set the value field font size
            this.labelMeterValue.OriginalFontSize = 12;

            this.labelMeterValue.EnabledChanged += OnEnabledChanged;
        }

        private void OnEnabledChanged(object sender, EventArgs e)
        {
            this.UpdateDisplay();

            // A disabled meter showed nothing and handed on 0, so the value shown again is handed
            // on too. The value label is enabled only in Start with the canvas enabled.
            if (this.labelMeterValue.Enabled)
            {
                this.ItemValueChanged();
            }
        }
        #endregion // Constructor

        #region Public methods
        public void SetOpcBinding(DataItemMeter opcMeter)
        {
            if (this.opcMeter != null)
            {
                this.opcMeter.ValueChanged -= OnMeterValueChanged;
                this.opcMeter.UnitsChanged -= OnMeterUnitsChanged;
            }
            this.opcMeter = opcMeter;
            this.opcMeter.ValueChanged += OnMeterValueChanged;
            this.opcMeter.UnitsChanged += OnMeterUnitsChanged;

            UpdateDisplay();
        }
        protected delegate void OnMeterValueChangedDelegate(object sender, EventArgs e);
        private void OnMeterValueChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnMeterValueChangedDelegate(OnMeterValueChanged), new object[] { sender, e });
            }
            else
            {
                UpdateDisplay();

                this.ItemValueChanged();
            }
        }
        protected delegate void OnMeterUnitsChangedDelegate(object sender, EventArgs e);
        private void OnMeterUnitsChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnMeterUnitsChangedDelegate(OnMeterUnitsChanged), new object[] { sender, e });
            }
            else
            {
                UpdateDisplay();
            }
        }

        public void UpdateDisplay()
        {
            string value = "";
            string meterTitle = this.meterTitle;

            if (this.Enabled && this.labelMeterValue.Enabled && this.opcMeter != null)
            {
                if(this.customFormat)
                {
                    value = opcMeter.Value.ToString(this.format);
                }
                else
                {
                    value = opcMeter.FormattedValue;
                }
                meterTitle = this.meterTitle + (opcMeter.Units != "" ? " (" + opcMeter.Units + ")" : "");
            }

            this.labelTitle.Text = meterTitle;
            this.labelMeterValue.Text = value;


            try
            {
                // For the trend recorder
                this.valueForTrendRecorder = Convert.ToSingle(value);
            }
            catch
            {
                this.valueForTrendRecorder = 0f;
            }

            this.Refresh();
        }

        

        #endregion

        #region Public properties
        public override string Title
        {
            get
            {
                return Resources.Translation.Strings.Meter + " " + meterTitle;
            }

            set
            {
                if (opcMeter != null)
                    labelTitle.Text = value + (opcMeter.Units != "" ? " (" + opcMeter.Units + ")" : "");
                else
                    labelTitle.Text = value;

                meterTitle = value;

                base.Title = value;
            }
        }
        public override string GetCleanTitle()
        {
            return meterTitle;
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
            this.labelTitle = new ScadaApplication.Controls.ResizableLabel();
            this.labelMeterValue = new ScadaApplication.Controls.ResizableLabel();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(100, 33);
            this.labelTitle.TabIndex = 72;
            this.labelTitle.Text = "Title";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // labelMeterValue
            // 
            this.labelMeterValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(246)))));
            this.labelMeterValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelMeterValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelMeterValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(145)))), ((int)(((byte)(220)))));
            this.labelMeterValue.Location = new System.Drawing.Point(0, 39);
            this.labelMeterValue.Name = "labelMeterValue";
            this.labelMeterValue.Size = new System.Drawing.Size(100, 23);
            this.labelMeterValue.TabIndex = 73;
            this.labelMeterValue.Text = "0.000";
            this.labelMeterValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ScadaMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelMeterValue);
            this.Controls.Add(this.labelTitle);
            this.Name = "ScadaMeter";
            this.Size = new System.Drawing.Size(100, 62);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
