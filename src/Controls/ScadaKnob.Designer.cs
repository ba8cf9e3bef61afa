using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LabVolt.Windows.Forms;
using ScadaApplication.Instruments;
using OpcUtil;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Controls
{
    public class ScadaKnob : ScadaItem
    {
        #region Variables

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ResizableLabel labelValue;
        private ResizableLabel labelTitle;
        private LVKnobBtn knobBtn;
        protected bool integerKnob = false;
        private ResizableGroupBox groupBox1;
        private string knobTitle = "";
        private DataItemKnob opcKnob;

        #endregion // Variables

        #region Constructor
        public ScadaKnob()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Set the knob value field font size.
            labelValue.OriginalFontSize = 12;
        }
        #endregion // Constructor

        #region Public methods
        public void SetOpcBinding(DataItemKnob opcKnob)
        {
            if (this.opcKnob != null)
            {
                this.opcKnob.ValueChanged -= OnKnobValueChanged;
                this.opcKnob.MinChanged -= OnKnobMinChanged;
                this.opcKnob.MaxChanged -= OnKnobMaxChanged;
                this.opcKnob.UnitsChanged -= OnKnobUnitsChanged;
            }
            this.opcKnob = opcKnob;
            this.opcKnob.ValueChanged += OnKnobValueChanged;
            this.opcKnob.MinChanged += OnKnobMinChanged;
            this.opcKnob.MaxChanged += OnKnobMaxChanged;
            this.opcKnob.UnitsChanged += OnKnobUnitsChanged;

            UpdateValues();
        }
        public void UpdateValues()
        {

            //Update title
            labelTitle.Text = knobTitle + (opcKnob.Units != "" ? " (" + opcKnob.Units + ")" : "");

            //Update min names and values
            knobBtn.MinText = opcKnob.Min.ToString();
            knobBtn.MinValue = (float)opcKnob.Min;

            //Update max names and values
            knobBtn.MaxText = opcKnob.Max.ToString();
            knobBtn.MaxValue = (float)opcKnob.Max;

            //Update value
            knobBtn.Value = (float)opcKnob.Value;
        }
        #endregion

        #region Public properties
        public override string Title
        {
            get
            {
                return Resources.Translation.Strings.Knob + " " + knobTitle;
            }

            set
            {
                if (opcKnob != null)
                    labelTitle.Text = value + (opcKnob.Units != "" ? " (" + opcKnob.Units + ")" : "");
                else
                    labelTitle.Text = value;

                knobTitle = value;

                base.Title = value;
            }
        }
        public override string GetCleanTitle()
        {
            return knobTitle;
        }
        public override string GetActiveTitle()
        {
            return labelTitle.Text;
        }
        public override void UpdateComputerColor()
        {
            base.UpdateComputerColor();
            labelTitle.ForeColor = computer.ComputerColor;
        }
        public float MaxAngle
        {
            get
            {
                return knobBtn.MaxAngle;
            }
            set
            {
                knobBtn.MaxAngle = value;
            }
        }
        public bool IntegerKnob
        {
            get
            {
                return integerKnob;
            }
            set
            {
                integerKnob = value;
            }
        }
        #endregion


        #region Private methods
        /// <summary>
        /// Callback method for the value changed dynamic event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected delegate void OnKnobValueChangedDelegate(object sender, EventArgs e);
        private void OnKnobValueChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnKnobValueChangedDelegate(OnKnobValueChanged), new object[] { sender, e });
            }
            else
            {
                knobBtn.Value = (float)opcKnob.Value;

                // For the trend recorder
                this.valueForTrendRecorder = (float)opcKnob.Value;

                this.ItemValueChanged();

                this.Refresh();
            }
        }

        /// <summary>
        /// Callback method for the min changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected delegate void OnKnobMinChangedDelegate(object sender, EventArgs e);
        private void OnKnobMinChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnKnobMinChangedDelegate(OnKnobMinChanged), new object[] { sender, e });
            }
            else
            {
                knobBtn.MinText = opcKnob.Min.ToString();
                knobBtn.MinValue = (float)opcKnob.Min;
                UpdateStepValue();

                this.Refresh();
            }
        }

        /// <summary>
        /// Callback method for the max changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected delegate void OnKnobMaxChangedDelegate(object sender, EventArgs e);
        private void OnKnobMaxChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnKnobMaxChangedDelegate(OnKnobMaxChanged), new object[] { sender, e });
            }
            else
            {
                knobBtn.MaxText = opcKnob.Max.ToString();
                knobBtn.MaxValue = (float)opcKnob.Max;
                UpdateStepValue();

                this.Refresh();
            }
        }

        /// <summary>
        /// Callback method for the units changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected delegate void OnKnobUnitsChangedDelegate(object sender, EventArgs e);
        private void OnKnobUnitsChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnKnobUnitsChangedDelegate(OnKnobUnitsChanged), new object[] { sender, e });
            }
            else
            {
                // Update title
                labelTitle.Text = knobTitle + (opcKnob.Units != "" ? " (" + opcKnob.Units + ")" : "");

                this.Refresh();
            }
        }

        private void OnKnobBtnValueChanged(LabVolt.Windows.Forms.KnobButtonEventArgs e)
        {
            labelValue.Text = this.integerKnob ? this.knobBtn.Value.ToString("0") : this.knobBtn.FormattedValue;
            this.opcKnob.Value = this.knobBtn.Value;
        }

        private void UpdateStepValue()
        {
            knobBtn.FineStep = (knobBtn.MaxValue - knobBtn.MinValue) / 20f;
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
            this.labelValue = new ScadaApplication.Controls.ResizableLabel();
            this.labelTitle = new ScadaApplication.Controls.ResizableLabel();
            this.knobBtn = new LabVolt.Windows.Forms.LVKnobBtn();
            this.groupBox1 = new ScadaApplication.Controls.ResizableGroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelValue
            // 
            this.labelValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelValue.Location = new System.Drawing.Point(9, 203);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(95, 22);
            this.labelValue.TabIndex = 9;
            this.labelValue.Text = "0.0";
            this.labelValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(9, 28);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(95, 33);
            this.labelTitle.TabIndex = 8;
            this.labelTitle.Text = "Title";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // knobBtn
            // 
            this.knobBtn.DragType = LabVolt.Windows.Forms.DragType.Vertical;
            this.knobBtn.FineStep = 5F;
            this.knobBtn.Invert = false;
            this.knobBtn.Location = new System.Drawing.Point(9, 64);
            this.knobBtn.MaxAngle = 330F;
            this.knobBtn.MaxText = Resources.Translation.Strings.Max;
            this.knobBtn.MaxValue = 100F;
            this.knobBtn.MinAngle = 30F;
            this.knobBtn.MinText = Resources.Translation.Strings.Min;
            this.knobBtn.MinValue = 0F;
            this.knobBtn.Name = "knobBtn";
            this.knobBtn.Radius = 50F;
            this.knobBtn.ShowArrows = true;
            this.knobBtn.Size = new System.Drawing.Size(95, 136);
            this.knobBtn.TabIndex = 7;
            this.knobBtn.TextFont = new System.Drawing.Font("Arial", 12F);
            this.knobBtn.ThickMarkDegre = 15F;
            this.knobBtn.ThickMarkVisible = true;
            this.knobBtn.Value = 0F;
            this.knobBtn.ValueChanged += OnKnobBtnValueChanged;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelValue);
            this.groupBox1.Controls.Add(this.labelTitle);
            this.groupBox1.Controls.Add(this.knobBtn);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(115, 235);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // ScadaKnob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "ScadaKnob";
            this.Size = new System.Drawing.Size(118, 238);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
