using System.Drawing;

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using LabVolt.Windows.Forms;

namespace ScadaApplication.Controls
{
    /// <summary>
    /// A combo box that scales its bounds and font by a percentage of its initial values.
    /// </summary>
    public class ResizableComboBox : ComboBox, IScadaItem
    {
        private float itemSize = 100;
        private Size initSize;
        private Point initLocation;

        /// <summary>
        /// Base for font scaling. The font is always scaled from this value, not from the current
        /// font, so repeated scaling does not compound.
        /// </summary>
        private float originalFontSize = 8.25f;
        private FontStyle fontStyle;

        private System.ComponentModel.IContainer components;

        public ResizableComboBox()
        {
            InitializeComponent();
            // DropDownList limits input to choosing an existing item, with no typing.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Sets the original font size of the control.
        /// </summary>
        public float OriginalFontSize
        {
            set { this.originalFontSize = value; }
        }

        /// <summary>
        /// Sets the font style of the control.
        /// </summary>
        public FontStyle FontStyle
        {
            set { this.fontStyle = value; }
        }

        /// <summary>
        /// Sets the initial size and location.
        /// </summary>
        public void InitializeSizeAndLocation()
        {
            // Call this at 100% before SetItemSize. Otherwise initSize is 0x0 and the control
            // collapses.
            this.initSize = this.Size;
            this.initLocation = this.Location;
        }

        /// <summary>
        /// Sets the size of the instrument. All the instrument controls are resized accordingly.
        /// </summary>
        /// <param name="value"></param>
        public void SetItemSize(float value)
        {
            this.itemSize = value;
            // For example, 121x21 at (10,20) at 150 gives 181x31 at (15,30), with fractions
            // truncated.
            this.Height = (int)(this.initSize.Height * this.itemSize / 100);
            this.Width = (int)(this.initSize.Width * this.itemSize / 100);
            this.Left = (int)(this.initLocation.X * this.itemSize / 100);
            this.Top = (int)(this.initLocation.Y * this.itemSize / 100);

            // For example, 8.25 at 150 gives 12.375 pt. A value of 0 gives a zero font size, which
            // the Font constructor rejects with ArgumentException. fontStyle defaults to Regular.
            this.Font = new System.Drawing.Font(this.Font.FontFamily, (this.originalFontSize * this.itemSize / 100), fontStyle);
        }

        /// <summary>
        /// Dispose of this control's components.
        /// </summary>
        /// <param name="disposing">If true, dispose of managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components is created in InitializeComponent, so it is non-null once the
                // constructor has run.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
