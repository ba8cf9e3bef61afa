using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ScadaApplication.Instruments;
using OpcUtil;

namespace ScadaApplication.Controls
{
    public class ScadaSlider : ScadaItem
    {
        #region Variables

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ResizableGroupBox slideGroupBox;
        private ResizableTrackBar trackBar;
        private ResizableLabel labelZero;
        private ResizableLabel labelMinText;
        private ResizableLabel labelMaxText;
        private ResizableLabel labelValue;
        private string sliderTitle = "";
        private string sliderMinText = "";
        private string sliderMaxText = "";
        private DataItemKnob opcInput;

        private bool zeroReturn = false;
        private bool updatingFromOpc = false;

        #endregion // Variables

        #region Constructor
        public ScadaSlider()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        #endregion // Constructor

        #region Public methods
        public void SetOpcBinding(DataItemKnob opcInput)
        {
            if (this.opcInput != null)
            {
                this.opcInput.ValueChanged -= OnSliderValueChanged;
                this.opcInput.MinChanged -= OnSliderMinChanged;
                this.opcInput.MaxChanged -= OnSliderMaxChanged;
                this.opcInput.UnitsChanged -= OnSliderUnitsChanged;
            }
            this.opcInput = opcInput;
            this.opcInput.ValueChanged += OnSliderValueChanged;
            this.opcInput.MinChanged += OnSliderMinChanged;
            this.opcInput.MaxChanged += OnSliderMaxChanged;
            this.opcInput.UnitsChanged += OnSliderUnitsChanged;

            UpdateValues();
        }
        public void UpdateValues()
        {
            //Update title
            slideGroupBox.Text = sliderTitle + (opcInput.Units != "" ? " (" + opcInput.Units + ")" : "");

            //Update min names and values
            trackBar.Minimum = (int)opcInput.Min;

            //Update max names and values
            trackBar.Maximum = (int)opcInput.Max;

            trackBar.TickFrequency = (trackBar.Maximum - trackBar.Minimum) / 10;

            //Update value
            SetTrackBarFromOpc();
        }
        #endregion

        #region Public properties
        public override string Title
        {
            get
            {
                return Resources.Translation.Strings.Slider + " " + sliderTitle;
            }

            set
            {
                if (opcInput != null)
                    this.slideGroupBox.Text = value + (opcInput.Units != "" ? " (" + opcInput.Units + ")" : "");
                else
                    this.slideGroupBox.Text = value;

                sliderTitle = value;

                base.Title = value;
            }
        }
        public override string GetCleanTitle()
        {
            return sliderTitle;
        }
        public override string GetActiveTitle()
        {
            return slideGroupBox.Text;
        }
        public override void UpdateComputerColor()
        {
            base.UpdateComputerColor();

            this.slideGroupBox.SetForeColor(this.computer.ComputerColor);
        }
        public string MinText
        {
            get
            {
                return labelMinText.Text;
            }

            set
            {
                labelMinText.Text = value;
                sliderMinText = value;
            }
        }
        public string ZeroText
        {
            get
            {
                return labelZero.Text;
            }

            set
            {
                labelZero.Text = value;
            }
        }
        public string MaxText
        {
            get
            {
                return labelMaxText.Text;
            }

            set
            {
                labelMaxText.Text = value;
                sliderMaxText = value;
            }
        }
        public bool ZeroReturn
        {
            get
            {
                return zeroReturn;
            }
            set
            {
                zeroReturn = value;
            }
        }

        public void InitDimForVane()
        {
            this.trackBar.Height = 124;
            this.labelMinText.Top = 131;
            this.labelZero.Top = 85;
            this.labelValue.Visible = false;
        }

        #endregion

        #region Private methods
        protected delegate void OnSliderValueChangedDelegate(object sender, EventArgs e);
        private void OnSliderValueChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnSliderValueChangedDelegate(OnSliderValueChanged), new object[] { sender, e });
            }
            else
            {
                SetTrackBarFromOpc();
                labelValue.Text = opcInput.Value.ToString("0.0");

                // For the trend recorder
                this.valueForTrendRecorder = trackBar.Value;

                this.ItemValueChanged();

                this.Refresh();
            }

        }
        protected delegate void OnSliderMinChangedDelegate(object sender, EventArgs e);
        private void OnSliderMinChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnSliderMinChangedDelegate(OnSliderMinChanged), new object[] { sender, e });
            }
            else
            {
                trackBar.Minimum = (int)opcInput.Min;
                trackBar.TickFrequency = (trackBar.Maximum - trackBar.Minimum) / 10;
                this.Refresh();
            }
        }
        protected delegate void OnSliderMaxChangedDelegate(object sender, EventArgs e);
        private void OnSliderMaxChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnSliderMaxChangedDelegate(OnSliderMaxChanged), new object[] { sender, e });
            }
            else
            {
                trackBar.Maximum = (int)opcInput.Max;
                trackBar.TickFrequency = (trackBar.Maximum - trackBar.Minimum) / 10;
                this.Refresh();
            }
        }
        protected delegate void OnSliderUnitsChangedDelegate(object sender, EventArgs e);
        private void OnSliderUnitsChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnSliderUnitsChangedDelegate(OnSliderUnitsChanged), new object[] { sender, e });
            }
            else
            {
                //Update title
                slideGroupBox.Text = sliderTitle + (opcInput.Units != "" ? " (" + opcInput.Units + ")" : "");

                this.Refresh();
            }
        }
        /// <summary>
        /// Shows the server's value on the track bar without writing the whole number back.
        /// </summary>
        private void SetTrackBarFromOpc()
        {
            updatingFromOpc = true;
            try
            {
                trackBar.Value = (int)opcInput.Value;
            }
            finally
            {
                updatingFromOpc = false;
            }
        }
        private void OnTrackBarValueChanged(object sender, EventArgs e)
        {
            if (updatingFromOpc)
                return;

            opcInput.Value = (double)trackBar.Value;
        }

        private void OnSliderMouseUp(object sender, MouseEventArgs e)
        {
            if (this.zeroReturn)
            {
                trackBar.Value = 0;
            }
        }
        #endregion // Private methods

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
            this.slideGroupBox = new ScadaApplication.Controls.ResizableGroupBox();
            this.labelZero = new ScadaApplication.Controls.ResizableLabel();
            this.labelMinText = new ScadaApplication.Controls.ResizableLabel();
            this.labelMaxText = new ScadaApplication.Controls.ResizableLabel();
            this.labelValue = new ScadaApplication.Controls.ResizableLabel();
            this.trackBar = new ScadaApplication.Controls.ResizableTrackBar();
            this.slideGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // slideGroupBox
            // 
            this.slideGroupBox.Controls.Add(this.labelZero);
            this.slideGroupBox.Controls.Add(this.labelMinText);
            this.slideGroupBox.Controls.Add(this.labelMaxText);
            this.slideGroupBox.Controls.Add(this.labelValue);
            this.slideGroupBox.Controls.Add(this.trackBar);
            this.slideGroupBox.Location = new System.Drawing.Point(0, 0);
            this.slideGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.slideGroupBox.Name = "slideGroupBox";
            this.slideGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.slideGroupBox.Size = new System.Drawing.Size(120, 173);
            this.slideGroupBox.TabIndex = 9;
            this.slideGroupBox.TabStop = false;
            this.slideGroupBox.Text = "Title tres long qui depasse les limites";
            // 
            // labelZero
            // 
            this.labelZero.AutoSize = true;
            this.labelZero.Location = new System.Drawing.Point(19, 80);
            this.labelZero.Name = "labelZero";
            this.labelZero.Size = new System.Drawing.Size(13, 13);
            this.labelZero.TabIndex = 3;
            this.labelZero.Text = "";
            // 
            // labelMinText
            // 
            this.labelMinText.AutoSize = true;
            this.labelMinText.Location = new System.Drawing.Point(3, 121);
            this.labelMinText.Name = "labelMinText";
            this.labelMinText.Size = new System.Drawing.Size(33, 13);
            this.labelMinText.TabIndex = 2;
            this.labelMinText.Text = "";
            // 
            // labelMaxText
            // 
            this.labelMaxText.AutoSize = true;
            this.labelMaxText.Location = new System.Drawing.Point(3, 34);
            this.labelMaxText.Name = "labelMaxText";
            this.labelMaxText.Size = new System.Drawing.Size(33, 13);
            this.labelMaxText.TabIndex = 1;
            this.labelMaxText.Text = "";
            // 
            // labelValue
            // 
            this.labelValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelValue.Location = new System.Drawing.Point(13, 143);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(95, 22);
            this.labelValue.TabIndex = 4;
            this.labelValue.Text = "0";
            this.labelValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBar
            // 
            this.trackBar.Location = new System.Drawing.Point(37, 30);
            this.trackBar.Maximum = 1000;
            this.trackBar.Name = "trackBar";
            this.trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar.Size = new System.Drawing.Size(45, 114);
            this.trackBar.TabIndex = 0;
            this.trackBar.TickFrequency = 200;
            this.trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBar.ValueChanged += OnTrackBarValueChanged;
            this.trackBar.MouseUp += OnSliderMouseUp;
            // 
            // ScadaSlider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.slideGroupBox);
            this.Name = "ScadaSlider";
            this.Size = new System.Drawing.Size(121, 173);
            this.slideGroupBox.ResumeLayout(false);
            this.slideGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
