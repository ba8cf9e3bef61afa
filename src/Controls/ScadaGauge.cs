/*
 * Shows a bound data item as a titled vertical bar, with Hot and Cold labels beside it and the
 * formatted value below. SetOpcBinding hooks the item's value and units events to one handler.
 * That handler moves to the UI thread, refreshes the labels through UpdateDisplay, records the
 * value for the trend recorder, raises ItemValueChanged and redraws. The bar itself is drawn in
 * the bar label's Paint handler, so UpdateDisplay only invalidates it. UpdateDisplay reads the
 * bound item, so SetOpcBinding has to come before it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ScadaApplication.Instruments;
using OpcUtil;

namespace ScadaApplication.Controls
{
    /// <summary>
    /// Shows a value from 0 to 100 as a bar that fills from Cold, at the bottom, to Hot, at the
    /// top.
    /// </summary>
    public class ScadaGauge : ScadaItem
    {
        #region Variables

        private System.ComponentModel.IContainer components = null;
        private ResizableLabel labelTitle;
        private ResizableLabel labelHot;
        private ResizableLabel labelCold;
        private ResizableLabel labelBar;
        private ResizableLabel labelValue;
        /// <summary>
        /// The title without units; the label shows it with the units appended once an item is
        /// bound.
        /// </summary>
        private string gaugeTitle = "";
        /// <summary>
        /// Null until SetOpcBinding; while it is, the bar paints empty.
        /// </summary>
        private DataItemMeter opcGauge;

        #endregion // Variables

        #region Constructor
        public ScadaGauge()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            this.labelHot.Text = Resources.Translation.Strings.Hot;
            this.labelCold.Text = Resources.Translation.Strings.Cold;
        }
        #endregion // Constructor

        #region Public methods
        public void SetOpcBinding(DataItemMeter opcGauge)
        {
            // Unhooking the old item stops it from updating this gauge after a rebind.
            if (this.opcGauge != null)
            {
                this.opcGauge.ValueChanged -= OnGaugeValueChanged;
                this.opcGauge.UnitsChanged -= OnGaugeValueChanged;
            }
            this.opcGauge = opcGauge;
            // Units changes go to the same handler because they change the title text.
            this.opcGauge.ValueChanged += OnGaugeValueChanged;
            this.opcGauge.UnitsChanged += OnGaugeValueChanged;

            // Shows the new item's state at once instead of waiting for its first event.
            UpdateDisplay();
        }

        public void UpdateDisplay()
        {
            // A title of Oven with units C gives Oven (C); empty units leave the title bare.
            this.labelTitle.Text = gaugeTitle + (opcGauge.Units != "" ? " (" + opcGauge.Units + ")" : "");
            this.labelValue.Text = opcGauge.FormattedValue;

            // For the trend recorder
            this.valueForTrendRecorder = (float)opcGauge.Value;

            // Only queues a repaint of the bar; OnBarPaint reads the value again when it draws.
            this.labelBar.Invalidate();
        }
        #endregion

        #region Public properties
        public override string Title
        {
            get
            {
                // The getter adds the translated kind word, while GetCleanTitle returns the bare
                // title and GetActiveTitle the text on screen, units included.
                return Resources.Translation.Strings.Gauge + " " + gaugeTitle;
            }

            set
            {
                // Before binding, the units aren't known, so the label gets the plain title.
                if (opcGauge != null)
                    labelTitle.Text = value + (opcGauge.Units != "" ? " (" + opcGauge.Units + ")" : "");
                else
                    labelTitle.Text = value;

                gaugeTitle = value;

                base.Title = value;
            }
        }
        public override string GetCleanTitle()
        {
            return gaugeTitle;
        }
        public override string GetActiveTitle()
        {
            return labelTitle.Text;
        }
        public override void UpdateComputerColor()
        {
            base.UpdateComputerColor();

            // Uses the computer assigned in the base item; the title takes its colour.
            this.labelTitle.ForeColor = this.computer.ComputerColor;
        }
        #endregion

        #region Private methods
        protected delegate void OnGaugeValueChangedDelegate(object sender, EventArgs e);
        private void OnGaugeValueChanged(object sender, EventArgs e)
        {
            // Data item events may arrive off the UI thread; Invoke runs this handler again on
            // that thread and waits for it to finish.
            if (this.InvokeRequired)
            {
                this.Invoke(new OnGaugeValueChangedDelegate(OnGaugeValueChanged), new object[] { sender, e });
            }
            else
            {
                UpdateDisplay();

                this.ItemValueChanged();

                this.Refresh();
            }
        }

        /// <summary>
        /// Fills the bar from the bottom in proportion to the value, from blue when cold to red
        /// when hot.
        /// </summary>
        private void OnBarPaint(object sender, PaintEventArgs e)
        {
            // The value is clamped to 0..100 and scaled: 75 gives 0.75, 150 gives 1, and -5 gives
            // 0.
            float ratio = opcGauge == null ? 0 : (float)Math.Max(0, Math.Min(100, opcGauge.Value)) / 100;
            System.Drawing.Rectangle bounds = labelBar.ClientRectangle;
            // With a client height of 100 pixels, a ratio of 0.75 fills 75 of them.
            int height = (int)(bounds.Height * ratio);
            // Red rises and blue falls with the ratio: 0.75 gives (191, 0, 63), 0 gives pure blue
            // and 1 pure red.
            Color color = Color.FromArgb((int)(255 * ratio), 0, (int)(255 * (1 - ratio)));
            using (Brush brush = new SolidBrush(color))
            {
                // The fill starts at the height minus its own height, so it grows up from the
                // bottom edge.
                e.Graphics.FillRectangle(brush, 0, bounds.Height - height, bounds.Width, height);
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
            this.labelTitle = new ScadaApplication.Controls.ResizableLabel();
            this.labelHot = new ScadaApplication.Controls.ResizableLabel();
            this.labelCold = new ScadaApplication.Controls.ResizableLabel();
            this.labelBar = new ScadaApplication.Controls.ResizableLabel();
            this.labelValue = new ScadaApplication.Controls.ResizableLabel();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(150, 20);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Title";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelHot
            // 
            this.labelHot.Location = new System.Drawing.Point(85, 22);
            this.labelHot.Name = "labelHot";
            this.labelHot.Size = new System.Drawing.Size(60, 15);
            this.labelHot.TabIndex = 1;
            this.labelHot.Text = "Hot";
            // 
            // labelCold
            // 
            this.labelCold.Location = new System.Drawing.Point(85, 117);
            this.labelCold.Name = "labelCold";
            this.labelCold.Size = new System.Drawing.Size(60, 15);
            this.labelCold.TabIndex = 2;
            this.labelCold.Text = "Cold";
            // 
            // labelBar
            // 
            this.labelBar.BackColor = System.Drawing.Color.White;
            this.labelBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelBar.Location = new System.Drawing.Point(55, 22);
            this.labelBar.Name = "labelBar";
            this.labelBar.Size = new System.Drawing.Size(25, 110);
            this.labelBar.TabIndex = 3;
            this.labelBar.Paint += new System.Windows.Forms.PaintEventHandler(this.OnBarPaint);
            // 
            // labelValue
            // 
            this.labelValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelValue.Location = new System.Drawing.Point(25, 136);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(100, 22);
            this.labelValue.TabIndex = 4;
            this.labelValue.Text = "0.00";
            this.labelValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ScadaGauge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelValue);
            this.Controls.Add(this.labelBar);
            this.Controls.Add(this.labelCold);
            this.Controls.Add(this.labelHot);
            this.Controls.Add(this.labelTitle);
            this.Name = "ScadaGauge";
            this.Size = new System.Drawing.Size(150, 172);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
