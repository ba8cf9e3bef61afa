using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ScadaApplication.Instruments;
using OpcUtil;
using System.Diagnostics;

namespace ScadaApplication.Controls
{
    public class ScadaSwitch : ScadaItem
    {
        #region Variables

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ResizableCheckBox btnSwitch;
        private ResizableLabel labelTitle;
        private DataItemSwitch opcSwitch;

        #endregion // Variables

        #region Constructor
        public ScadaSwitch()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            booleanItem = true;
        }
        #endregion // Constructor

        #region Public methods
        public void SetOpcBinding(DataItemSwitch opcSwitch)
        {
            if (this.opcSwitch != null)
            {
                this.opcSwitch.ValueChanged -= OnSwitchValueChanged;
            }
            this.opcSwitch = opcSwitch;
            this.opcSwitch.ValueChanged += OnSwitchValueChanged;

            UpdateValues();
        }

        protected delegate void OnSwitchValueChangedDelegate(object sender, EventArgs e);
        private void OnSwitchValueChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnSwitchValueChangedDelegate(OnSwitchValueChanged), new object[] { sender, e });
            }
            else
            {
                this.btnSwitch.Checked = Convert.ToBoolean(this.opcSwitch.Value);

                // For the trend recorder
                this.valueForTrendRecorder = this.btnSwitch.Checked ? 1 : 0;

                this.ItemValueChanged();

                this.Refresh();
            }
        }

        public void UpdateValues()
        {
            this.btnSwitch.Checked = Convert.ToBoolean(this.opcSwitch.Value);
        }

        private void OnSwitchCheckedChanged(object sender, EventArgs e)
        {
            if(this.opcSwitch != null)
            {
                this.opcSwitch.Value = this.btnSwitch.Checked;
            }
        }

        #endregion // Public methods

        #region Public properties

        public override string Title
        {
            get
            {
                return Resources.Translation.Strings.Switch + " " + labelTitle.Text;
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

        #endregion // Public properties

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
            if (disposing && (this.opcSwitch != null))
            {
                this.opcSwitch.ValueChanged -= OnSwitchValueChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSwitch = new ScadaApplication.Controls.ResizableCheckBox();
            this.labelTitle = new ScadaApplication.Controls.ResizableLabel();
            this.SuspendLayout();
            // 
            // btnSwitch
            // 
            this.btnSwitch.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnSwitch.Location = new System.Drawing.Point(31, 36);
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.Size = new System.Drawing.Size(48, 48);
            this.btnSwitch.TabIndex = 100;
            this.btnSwitch.UseVisualStyleBackColor = true;
            this.btnSwitch.CheckedChanged += OnSwitchCheckedChanged;
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(3, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(105, 33);
            this.labelTitle.TabIndex = 101;
            this.labelTitle.Text = "Title";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ScadaSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.btnSwitch);
            this.Name = "ScadaSwitch";
            this.Size = new System.Drawing.Size(112, 85);
            this.ResumeLayout(false);

        }
        #endregion


    }
}
