// Stand-in for the outside control library LabVolt.Windows.Forms: the scaling interface, the
// lamp, the plain label, the numeric text box and the thread-safe refresh helper. Written from
// how the program uses them (ScadaItem and Resizable*, ScadaLed, ToolBox, PropertiesForm,
// ScadaAnalogMeter).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace LabVolt.Windows.Forms
{
    /// <summary>
    /// A control that scales with its Scada item: it saves its size and location at 100% and
    /// later applies a percentage to them.
    /// </summary>
    public interface IScadaItem
    {
        /// <summary>Saves the current size and location as the 100% base.</summary>
        void InitializeSizeAndLocation();

        /// <summary>Applies a size in percent of the saved base.</summary>
        void SetItemSize(float value);
    }

    /// <summary>
    /// Round lamp, filled in LedColor when lit and in a dark shade of it when off, with TextLED
    /// drawn to its right.
    /// </summary>
    public class Led : Control, IScadaItem
    {
        #region Variables

        private bool lightedLED = false;
        private Size initSize;
        private Point initLocation;

        #endregion

        #region Constructor

        public Led()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        #endregion

        #region Public properties

        public Color LedColor { get; set; } = Color.Red;
        public bool LightedLED { get { return this.lightedLED; } set { this.lightedLED = value; this.Invalidate(); } }
        public string TextLED { get; set; } = "";

        #endregion

        #region IScadaItem Members

        public void InitializeSizeAndLocation()
        {
            this.initSize = this.Size;
            this.initLocation = this.Location;
        }

        public void SetItemSize(float value)
        {
            this.Size = new Size((int)(this.initSize.Width * value / 100), (int)(this.initSize.Height * value / 100));
            this.Location = new Point((int)(this.initLocation.X * value / 100), (int)(this.initLocation.Y * value / 100));
        }

        #endregion

        #region Drawing

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            int d = Math.Min(this.Width, this.Height) - 2;
            if (d < 2)
            {
                return;
            }
            // Centred when there is no text, otherwise at the left with the text beside it.
            int x = string.IsNullOrEmpty(this.TextLED) ? (this.Width - d) / 2 : 1;
            Rectangle lamp = new Rectangle(x, (this.Height - d) / 2, d, d);

            Color fill = this.lightedLED ? this.LedColor
                : Color.FromArgb(this.LedColor.R / 4 + 30, this.LedColor.G / 4 + 30, this.LedColor.B / 4 + 30);
            using (SolidBrush brush = new SolidBrush(fill))
            {
                g.FillEllipse(brush, lamp);
            }
            if (this.lightedLED)
            {
                // Small highlight in the upper left to make the lit lamp look bright.
                using (SolidBrush shine = new SolidBrush(Color.FromArgb(110, Color.White)))
                {
                    g.FillEllipse(shine, lamp.X + d / 5, lamp.Y + d / 6, d / 3, d / 4);
                }
            }
            g.DrawEllipse(Pens.DimGray, lamp);

            if (!string.IsNullOrEmpty(this.TextLED))
            {
                Rectangle textRect = new Rectangle(lamp.Right + 3, 0, Math.Max(0, this.Width - lamp.Right - 3), this.Height);
                TextRenderer.DrawText(g, this.TextLED, this.Font, textRect, this.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }

        #endregion
    }

    /// <summary>Plain label.</summary>
    public class LVLabel : Label
    {
    }

    /// <summary>Text box that only accepts a number, as AllowFloat, AllowNegative and AllowZero allow.</summary>
    public class LVNumericTextBox : TextBox
    {
        #region Public properties

        public bool AllowFloat { get; set; } = true;
        public bool AllowNegative { get; set; } = true;
        public bool AllowZero { get; set; } = true;

        /// <summary>Number base; only stored.</summary>
        public int BaseMode { get; set; } = 10;

        /// <summary>Format used to show NumericValue, for example "0" or "0.00"; empty gives the general format.</summary>
        public string ValueMask { get; set; } = "";

        /// <summary>The number in the text (0 when it is not a number); setting it writes the text through ValueMask.</summary>
        public float NumericValue
        {
            get
            {
                float v;
                return float.TryParse(this.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out v) ? v : 0;
            }
            set { this.Text = value.ToString(this.ValueMask, CultureInfo.CurrentCulture); }
        }

        #endregion

        #region Key filter

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar))
            {
                return;
            }
            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            string key = e.KeyChar.ToString();
            // The text as it would be after the key replaces the selection.
            string result = this.Text.Substring(0, this.SelectionStart) + key + this.Text.Substring(this.SelectionStart + this.SelectionLength);
            bool ok = char.IsDigit(e.KeyChar)
                || (key == nfi.NumberDecimalSeparator && this.AllowFloat && result.IndexOf(key) == result.LastIndexOf(key))
                || (key == nfi.NegativeSign && this.AllowNegative && result.LastIndexOf(key) == 0);
            // A whole number reading as zero is refused; with decimals the check is left out so
            // that values such as 0.5 can still be typed.
            float v;
            if (ok && !this.AllowZero && !this.AllowFloat && float.TryParse(result, NumberStyles.Float, CultureInfo.CurrentCulture, out v) && v == 0)
            {
                ok = false;
            }
            e.Handled = !ok;
        }

        #endregion
    }

    /// <summary>Helpers to act on a control from any thread.</summary>
    public static class LVThreadSafe
    {
        /// <summary>Refreshes the control on its own thread.</summary>
        public static void Refresh(Control control)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new MethodInvoker(control.Refresh));
            }
            else
            {
                control.Refresh();
            }
        }
    }
}
