// Stand-in for the knob of the outside control library LabVolt.Windows.Forms (LVKnobBtn,
// DragType, KnobButtonEventArgs), written from how ScadaKnob uses it.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LabVolt.Windows.Forms
{
    /// <summary>Mouse movement that turns the knob.</summary>
    public enum DragType
    {
        /// <summary>Dragging up increases the value.</summary>
        Vertical,
        /// <summary>Dragging right increases the value.</summary>
        Horizontal
    }

    /// <summary>Carries the knob value after a change.</summary>
    public class KnobButtonEventArgs : EventArgs
    {
        public KnobButtonEventArgs(float value)
        {
            this.Value = value;
        }

        public float Value { get; private set; }
    }

    public delegate void KnobButtonEventHandler(KnobButtonEventArgs e);

    /// <summary>
    /// Round knob turned by dragging the mouse. Angles are in degrees, 0 at the bottom and growing
    /// clockwise, so 30..330 is a sweep with the gap at the bottom; a sweep wider than 360 is a
    /// multi-turn knob.
    /// </summary>
    public class LVKnobBtn : Control, IScadaItem
    {
        #region Variables

        /// <summary>Mouse travel in pixels for one FineStep.</summary>
        private const int PIXELS_PER_STEP = 4;

        private float value = 0;
        private float minValue = 0;
        private float maxValue = 100;
        private string minText = "";
        private string maxText = "";

        private bool dragging = false;
        private Point dragStart;
        private float dragStartValue;

        private Size initSize;
        private Point initLocation;
        private float scale = 1;

        #endregion

        #region Constructor

        public LVKnobBtn()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised whenever Value changes, by a drag or by code; setting the value it already has
        /// raises nothing.
        /// </summary>
        public event KnobButtonEventHandler ValueChanged;

        #endregion

        #region Public properties

        public DragType DragType { get; set; } = DragType.Vertical;

        /// <summary>Reverses the drag direction.</summary>
        public bool Invert { get; set; }

        /// <summary>Value change for each step of the drag.</summary>
        public float FineStep { get; set; } = 1;

        /// <summary>The limits and their labels; a change repaints.</summary>
        public float MinValue { get { return this.minValue; } set { this.minValue = value; this.Invalidate(); } }
        public float MaxValue { get { return this.maxValue; } set { this.maxValue = value; this.Invalidate(); } }

        /// <summary>Clamped to MinValue..MaxValue; a change repaints and raises ValueChanged.</summary>
        public float Value
        {
            get { return this.value; }
            set
            {
                float v = Math.Max(Math.Min(this.MinValue, this.MaxValue), Math.Min(Math.Max(this.MinValue, this.MaxValue), value));
                if (v != this.value)
                {
                    this.value = v;
                    this.Invalidate();
                    this.ValueChanged?.Invoke(new KnobButtonEventArgs(v));
                }
            }
        }

        /// <summary>The value as text, with two decimals when the step is finer than 0.1, else one.</summary>
        public string FormattedValue
        {
            get { return this.value.ToString(Math.Abs(this.FineStep) < 0.1f ? "0.00" : "0.0"); }
        }

        public float MinAngle { get; set; } = 30;
        public float MaxAngle { get; set; } = 330;
        public string MinText { get { return this.minText; } set { this.minText = value; this.Invalidate(); } }
        public string MaxText { get { return this.maxText; } set { this.maxText = value; this.Invalidate(); } }
        public Font TextFont { get; set; } = Control.DefaultFont;

        /// <summary>Outer radius of the tick ring; smaller when the control is too small for it.</summary>
        public float Radius { get; set; } = 50;
        public bool ShowArrows { get; set; } = true;

        /// <summary>Degrees between two tick marks.</summary>
        public float ThickMarkDegre { get; set; } = 15;
        public bool ThickMarkVisible { get; set; } = true;

        #endregion

        #region IScadaItem Members

        public void InitializeSizeAndLocation()
        {
            this.initSize = this.Size;
            this.initLocation = this.Location;
        }

        public void SetItemSize(float value)
        {
            this.scale = value / 100;
            this.Size = new Size((int)(this.initSize.Width * this.scale), (int)(this.initSize.Height * this.scale));
            this.Location = new Point((int)(this.initLocation.X * this.scale), (int)(this.initLocation.Y * this.scale));
            this.Invalidate();
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                this.dragging = true;
                this.dragStart = e.Location;
                this.dragStartValue = this.value;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.dragging)
            {
                int pixels = (this.DragType == DragType.Vertical) ? this.dragStart.Y - e.Y : e.X - this.dragStart.X;
                if (this.Invert)
                {
                    pixels = -pixels;
                }
                this.Value = this.dragStartValue + (pixels / PIXELS_PER_STEP) * this.FineStep;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.dragging = false;
        }

        #endregion

        #region Drawing

        /// <summary>
        /// Point at the given knob angle (0 at the bottom, clockwise) and distance from the centre.
        /// </summary>
        private static PointF PointAt(PointF c, float r, float angle)
        {
            double a = angle * Math.PI / 180;
            return new PointF(c.X - (float)(r * Math.Sin(a)), c.Y + (float)(r * Math.Cos(a)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            using (Font font = new Font(this.TextFont.FontFamily, Math.Max(1, this.TextFont.Size * this.scale), this.TextFont.Style))
            using (Pen tickPen = new Pen(this.ForeColor, 1.5f))
            using (SolidBrush textBrush = new SolidBrush(this.ForeColor))
            {
                float textH = font.GetHeight(g);
                float r = Math.Min(this.Radius * this.scale, Math.Min(this.Width / 2f - 2, (this.Height - textH) / 2f - 2));
                if (r < 6)
                {
                    return;
                }
                PointF c = new PointF(this.Width / 2f, (this.Height - textH) / 2f);

                // Tick marks over the sweep, at most one full turn for a multi-turn knob.
                float end = Math.Min(this.MaxAngle, this.MinAngle + 360);
                if (this.ThickMarkVisible && this.ThickMarkDegre > 0)
                {
                    for (float a = this.MinAngle; a <= end + 0.01f; a += this.ThickMarkDegre)
                    {
                        g.DrawLine(tickPen, PointAt(c, r * 0.86f, a), PointAt(c, r, a));
                    }
                }

                // Knob body.
                float br = r * 0.72f;
                RectangleF body = new RectangleF(c.X - br, c.Y - br, 2 * br, 2 * br);
                using (LinearGradientBrush bodyBrush = new LinearGradientBrush(body, Color.Gainsboro, Color.DimGray, 45f))
                {
                    g.FillEllipse(bodyBrush, body);
                }
                g.DrawEllipse(Pens.Gray, body);

                if (this.ShowArrows)
                {
                    // Arc on top of the body with a head at each end, showing the knob turns.
                    float ar = br * 0.78f;
                    using (Pen arrowPen = new Pen(Color.WhiteSmoke, 1.5f))
                    {
                        arrowPen.CustomStartCap = new AdjustableArrowCap(3, 3);
                        arrowPen.CustomEndCap = new AdjustableArrowCap(3, 3);
                        g.DrawArc(arrowPen, c.X - ar, c.Y - ar, 2 * ar, 2 * ar, 235, 70);
                    }
                }

                // Pointer at the angle matching the value.
                float span = this.MaxValue - this.MinValue;
                float ratio = (span == 0) ? 0 : (this.value - this.MinValue) / span;
                float angle = this.MinAngle + ratio * (this.MaxAngle - this.MinAngle);
                using (Pen pointerPen = new Pen(Color.Black, Math.Max(2, br / 8)))
                {
                    pointerPen.StartCap = LineCap.Round;
                    pointerPen.EndCap = LineCap.Round;
                    g.DrawLine(pointerPen, PointAt(c, br * 0.25f, angle), PointAt(c, br * 0.92f, angle));
                }

                // End texts centred under the ends of the sweep.
                StringFormat sf = new StringFormat { Alignment = StringAlignment.Center };
                PointF pMin = PointAt(c, r, this.MinAngle);
                // On a multi-turn knob both ends fall on one spot, so the max text goes to the
                // mirror of the min end.
                PointF pMax = PointAt(c, r, (this.MaxAngle - this.MinAngle >= 360) ? 360 - this.MinAngle : this.MaxAngle);
                g.DrawString(this.MinText, font, textBrush, pMin.X, pMin.Y + 1, sf);
                g.DrawString(this.MaxText, font, textBrush, pMax.X, pMax.Y + 1, sf);
            }
        }

        #endregion
    }
}
