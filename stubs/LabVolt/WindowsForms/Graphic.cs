// Stand-in for the plotting part of the outside control library LabVolt.Windows.Forms
// (LVGraphicPanel and the drawables it shows), written from how TrendRecorderForm uses it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LabVolt.Windows.Forms
{
    /// <summary>
    /// Part of an LVGraphicPanel, or the direction of an axis: North/South horizontal, East/West vertical.
    /// </summary>
    public enum Orientation { Center, North, South, East, West }

    /// <summary>
    /// Mouse down in the west panel: position from the panel's top left corner and the drawables under it.
    /// </summary>
    public delegate void ObjectClick(object sender, int x, int y, LVGraphicDrawable[] obj);

    /// <summary>Mouse moved with the button held since a mouse down in the west panel (same coordinates).</summary>
    public delegate void ObjectMove(object sender, int x, int y);

    /// <summary>Mouse up after a mouse down in the west panel.</summary>
    public delegate void ObjectMouseUp();

    #region LVGraphicDrawable

    /// <summary>Item drawn by an LVGraphicPanel in one of its panels.</summary>
    public abstract class LVGraphicDrawable
    {
        /// <summary>
        /// Rectangle of the item's panel in the owner's client coordinates, kept up to date even
        /// while the item is not drawn.
        /// </summary>
        internal Rectangle Area;

        public bool DoDraw { get; set; } = true;
        public Color ItemColor { get; set; } = Color.Black;

        /// <summary>Draws the item into area.</summary>
        protected internal abstract void Draw(Graphics g, Rectangle area);

        /// <summary>True when (x, y), from the top left corner of the item's panel, is on the item.</summary>
        internal virtual bool HitTest(int x, int y)
        {
            return false;
        }

        internal static bool IsVertical(Orientation orientation)
        {
            return orientation == Orientation.East || orientation == Orientation.West;
        }

        /// <summary>
        /// Pixels from the left (or top) of area for a value of min..max. Horizontal scales grow
        /// to the right and vertical ones upwards, unless inverted.
        /// </summary>
        internal static float ValueToPixel(float value, float min, float max, bool vertical, bool invert, Rectangle area)
        {
            float ratio = (max == min) ? 0 : (value - min) / (max - min);
            return ((vertical != invert) ? 1 - ratio : ratio) * (vertical ? area.Height : area.Width);
        }

        /// <summary>Inverse of ValueToPixel.</summary>
        internal static float PixelToValue(int pixel, float min, float max, bool vertical, bool invert, Rectangle area)
        {
            float length = vertical ? area.Height : area.Width;
            float ratio = (length == 0) ? 0 : pixel / length;
            return min + ((vertical != invert) ? 1 - ratio : ratio) * (max - min);
        }

        /// <summary>
        /// Draws an axis line with a labelled tick every spacing, on the side of area facing the
        /// plot (Center: through the middle). Units go just past the Max end.
        /// </summary>
        internal static void DrawAxis(Graphics g, Rectangle area, Orientation orientation, float min, float max, float spacing,
            bool invert, string units, Color color)
        {
            bool vertical = IsVertical(orientation);
            // Position of the line across the axis, and the side (+1/-1) for ticks and labels.
            int line = (orientation == Orientation.North) ? area.Bottom - 1 : (orientation == Orientation.South) ? area.Top
                : (orientation == Orientation.East) ? area.Left : (orientation == Orientation.West) ? area.Right - 1 : area.Top + area.Height / 2;
            int side = (orientation == Orientation.North || orientation == Orientation.West) ? -1 : 1;
            Func<float, float, PointF> at = (along, across) =>
                vertical ? new PointF(across, area.Top + along) : new PointF(area.Left + along, across);
            StringAlignment outward = (side > 0) ? StringAlignment.Near : StringAlignment.Far;
            StringFormat sf = new StringFormat
            {
                Alignment = vertical ? outward : StringAlignment.Center,
                LineAlignment = vertical ? StringAlignment.Center : outward
            };
            float length = vertical ? area.Height : area.Width;

            using (Pen pen = new Pen(color))
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.DrawLine(pen, at(0, line), at(length, line));
                float lo = Math.Min(min, max);
                float hi = Math.Max(min, max);
                if (spacing > 0 && (hi - lo) / spacing <= 1000)
                {
                    for (int k = (int)Math.Ceiling(lo / spacing - 1e-4); k * spacing <= hi + spacing * 1e-4; k++)
                    {
                        float p = ValueToPixel(k * spacing, min, max, vertical, invert, area);
                        g.DrawLine(pen, at(p, line), at(p, line + side * 4));
                        g.DrawString((k * spacing).ToString("0.###"), Control.DefaultFont, brush, at(p, line + side * 5), sf);
                    }
                }
                if (!string.IsNullOrEmpty(units))
                {
                    float pMax = ValueToPixel(max, min, max, vertical, invert, area);
                    float gap = vertical ? 16 : 22;
                    g.DrawString(units, Control.DefaultFont, brush, at((pMax < length / 2) ? -gap : length + gap, line + side * 5), sf);
                }
            }
        }
    }

    #endregion

    #region Drawables

    /// <summary>Background grid: fills the panel, draws the division lines in ItemColor and the border.</summary>
    public class LVGraphicGrid : LVGraphicDrawable
    {
        /// <summary>Number of columns, separated by vertical lines.</summary>
        public int VerticalDivisionNb { get; set; } = 10;

        /// <summary>Number of rows, separated by horizontal lines.</summary>
        public int HorizontalDivisionNb { get; set; } = 10;
        public Color BackgroundColor { get; set; } = Color.Black;
        public Color BorderColor { get; set; } = Color.Gray;

        protected internal override void Draw(Graphics g, Rectangle area)
        {
            using (SolidBrush back = new SolidBrush(this.BackgroundColor))
            using (Pen pen = new Pen(this.ItemColor) { DashStyle = DashStyle.Dot })
            using (Pen border = new Pen(this.BorderColor))
            {
                g.FillRectangle(back, area);
                for (int i = 1; i < this.VerticalDivisionNb; i++)
                {
                    float x = area.Left + (float)area.Width * i / this.VerticalDivisionNb;
                    g.DrawLine(pen, x, area.Top, x, area.Bottom);
                }
                for (int i = 1; i < this.HorizontalDivisionNb; i++)
                {
                    float y = area.Top + (float)area.Height * i / this.HorizontalDivisionNb;
                    g.DrawLine(pen, area.Left, y, area.Right, y);
                }
                g.DrawRectangle(border, area.X, area.Y, area.Width - 1, area.Height - 1);
            }
        }
    }

    /// <summary>Linear axis mapping Min..Max onto its panel, with a labelled tick every Spacing.</summary>
    public class LVGraphicLinAxis : LVGraphicDrawable
    {
        public float Min { get; set; } = 0;
        public float Max { get; set; } = 100;

        /// <summary>Value distance between two ticks.</summary>
        public float Spacing { get; set; } = 10;

        /// <summary>Puts Max at the left (horizontal) or at the bottom (vertical).</summary>
        public bool Invert { get; set; }
        public Orientation Orientation { get; set; } = Orientation.South;
        public string Units { get; set; } = "";
        public bool ShowUnits { get; set; }

        /// <summary>
        /// The value at a pixel counted from the left (horizontal) or top (vertical) of the axis's panel.
        /// </summary>
        public float GetAxisDataFromImgData(int pixel)
        {
            return PixelToValue(pixel, this.Min, this.Max, IsVertical(this.Orientation), this.Invert, this.Area);
        }

        internal float ToPixel(float value)
        {
            return ValueToPixel(value, this.Min, this.Max, IsVertical(this.Orientation), this.Invert, this.Area);
        }

        protected internal override void Draw(Graphics g, Rectangle area)
        {
            DrawAxis(g, area, this.Orientation, this.Min, this.Max, this.Spacing, this.Invert, this.ShowUnits ? this.Units : null, this.ItemColor);
        }
    }

    /// <summary>Linear axis on whole numbers, drawn through the middle of its panel.</summary>
    public class LVGraphicCenterLinAxis : LVGraphicDrawable
    {
        public int Min { get; set; } = 0;
        public int Max { get; set; } = 100;
        public int Spacing { get; set; } = 10;
        public Orientation Orientation { get; set; } = Orientation.North;

        internal float ToPixel(float value)
        {
            return ValueToPixel(value, this.Min, this.Max, IsVertical(this.Orientation), false, this.Area);
        }

        protected internal override void Draw(Graphics g, Rectangle area)
        {
            bool vertical = IsVertical(this.Orientation);
            Rectangle r = vertical ? new Rectangle(area.Left + area.Width / 2, area.Top, area.Width / 2, area.Height) : area;
            DrawAxis(g, r, vertical ? Orientation.East : Orientation.Center, this.Min, this.Max, this.Spacing, false, null, this.ItemColor);
        }
    }

    /// <summary>Curve through the points of Data (PointF), x on HorizontalAxis and y on VerticalAxis.</summary>
    public class LVGraphicPointCurve : LVGraphicDrawable
    {
        /// <summary>The points, as PointF.</summary>
        public ArrayList Data { get; } = new ArrayList();

        public LVGraphicCenterLinAxis HorizontalAxis { get; set; }
        public LVGraphicLinAxis VerticalAxis { get; set; }

        /// <summary>Draws the line through the points in ItemColor.</summary>
        public bool ShowCurves { get; set; } = true;

        /// <summary>Draws a dot of DotRadius in DotColor at each point.</summary>
        public bool ShowPoints { get; set; }
        public int DotRadius { get; set; } = 2;
        public Color DotColor { get; set; } = Color.Black;

        public void AddData(int x, int y)
        {
            this.Data.Add(new PointF(x, y));
        }

        public void ClearData()
        {
            this.Data.Clear();
        }

        protected internal override void Draw(Graphics g, Rectangle area)
        {
            if ((!this.ShowCurves && !this.ShowPoints) || this.HorizontalAxis == null || this.VerticalAxis == null || this.Data.Count == 0)
            {
                return;
            }
            PointF[] points = new PointF[this.Data.Count];
            for (int i = 0; i < points.Length; i++)
            {
                PointF p = (PointF)this.Data[i];
                float y = area.Top + ValueToPixel(p.Y, this.VerticalAxis.Min, this.VerticalAxis.Max, true, this.VerticalAxis.Invert, area);
                // Far-off values are held just outside the plot, where the clip hides them.
                points[i] = new PointF(area.Left + ValueToPixel(p.X, this.HorizontalAxis.Min, this.HorizontalAxis.Max, false, false, area),
                    Math.Max(area.Top - 10, Math.Min(area.Bottom + 10, y)));
            }
            if (this.ShowCurves && points.Length > 1)
            {
                using (Pen pen = new Pen(this.ItemColor))
                {
                    g.DrawLines(pen, points);
                }
            }
            if (this.ShowPoints)
            {
                using (SolidBrush brush = new SolidBrush(this.DotColor))
                {
                    foreach (PointF p in points)
                    {
                        g.FillEllipse(brush, p.X - this.DotRadius, p.Y - this.DotRadius, 2 * this.DotRadius, 2 * this.DotRadius);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Triangular cursor at MoveabledPos on MoveabledAxis and LockedPos on LockedAxis, its tip
    /// pointing along the locked axis towards Min, or towards Max when Inverted.
    /// </summary>
    public class LVGraphicLinTriangleCursor : LVGraphicDrawable
    {
        /// <summary>Filled in ItemColor, or outline only.</summary>
        public enum form { full, empty }

        /// <summary>Length along the locked axis and base along the moveable axis, in pixels.</summary>
        private readonly int width, height;

        public LVGraphicLinTriangleCursor(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public form Design { get; set; } = form.full;
        public LVGraphicLinAxis MoveabledAxis { get; set; }
        public float MoveabledPos { get; set; }
        public LVGraphicCenterLinAxis LockedAxis { get; set; }
        public float LockedPos { get; set; }
        public int LineWidth { get; set; } = 1;
        public bool Inverted { get; set; }
        public string Text { get; set; } = "";

        /// <summary>Distance of the text centre from the tip, in the pointing direction.</summary>
        public int TextOffset { get; set; }

        // Only stored.
        public bool CanBeSelected { get; set; }
        public bool AxisRef { get; set; }

        /// <summary>True when (x, y), from the top left corner of the cursor's panel, is inside the triangle.</summary>
        public bool IsTargeted(int x, int y)
        {
            PointF textCenter;
            PointF[] triangle = this.GetTriangle(out textCenter);
            if (triangle == null)
            {
                return false;
            }
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPolygon(triangle);
                return path.IsVisible(x, y);
            }
        }

        internal override bool HitTest(int x, int y)
        {
            return this.IsTargeted(x, y);
        }

        /// <summary>
        /// The triangle and the text centre at the current positions, from the top left corner of
        /// the cursor's panel; null without axes.
        /// </summary>
        private PointF[] GetTriangle(out PointF textCenter)
        {
            textCenter = PointF.Empty;
            if (this.MoveabledAxis == null || this.LockedAxis == null)
            {
                return null;
            }
            bool vertical = IsVertical(this.MoveabledAxis.Orientation);
            Rectangle mArea = this.MoveabledAxis.Area;
            Rectangle lArea = this.LockedAxis.Area;
            // Tip: m along the moveable axis, l along the locked one.
            float m = this.MoveabledAxis.ToPixel(this.MoveabledPos) + (vertical ? mArea.Top - this.Area.Top : mArea.Left - this.Area.Left);
            float l = this.LockedAxis.ToPixel(this.LockedPos) + (vertical ? lArea.Left - this.Area.Left : lArea.Top - this.Area.Top);
            // Pixel direction of the tip; Max of the locked axis is to the right, or up.
            int dir = (this.Inverted ? 1 : -1) * (vertical ? 1 : -1);
            float b = l - dir * this.width;
            Func<float, float, PointF> at = (along, across) => vertical ? new PointF(across, along) : new PointF(along, across);
            textCenter = at(m, l + dir * this.TextOffset);
            return new PointF[] { at(m, l), at(m - this.height / 2f, b), at(m + this.height / 2f, b) };
        }

        protected internal override void Draw(Graphics g, Rectangle area)
        {
            PointF textCenter;
            PointF[] triangle = this.GetTriangle(out textCenter);
            if (triangle == null)
            {
                return;
            }
            GraphicsState state = g.Save();
            g.TranslateTransform(this.Area.Left, this.Area.Top);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush brush = new SolidBrush(this.ItemColor))
            using (Pen pen = new Pen(this.ItemColor, this.LineWidth))
            {
                if (this.Design == form.full)
                {
                    g.FillPolygon(brush, triangle);
                }
                g.DrawPolygon(pen, triangle);
            }
            if (!string.IsNullOrEmpty(this.Text))
            {
                bool dark = this.Design == form.full && this.ItemColor.GetBrightness() < 0.5f;
                StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                g.DrawString(this.Text, Control.DefaultFont, dark ? Brushes.White : Brushes.Black, textCenter, sf);
            }
            g.Restore(state);
        }
    }

    #endregion

    #region LVGraphicPanel

    /// <summary>
    /// Plot control: a centre panel framed by north and south strips (as wide as the centre) and
    /// east and west strips (as high as the centre), each drawing the drawables added to it.
    /// </summary>
    public class LVGraphicPanel : Control
    {
        #region Variables

        /// <summary>Drawables of each panel, indexed by Orientation.</summary>
        private readonly List<LVGraphicDrawable>[] drawables = new List<LVGraphicDrawable>[5];
        /// <summary>Indexes of the west drawables in drawing order (the last is drawn on top).</summary>
        private readonly List<int> westOrder = new List<int>();
        private bool leftPanelMouseDown = false;

        #endregion

        #region Constructor

        public LVGraphicPanel()
        {
            for (int i = 0; i < this.drawables.Length; i++)
            {
                this.drawables[i] = new List<LVGraphicDrawable>();
            }
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw, true);
        }

        #endregion

        #region Events

        public event ObjectClick LeftPanelObjMouseDown;

        public event ObjectMove LeftPanelObjMove;

        public event ObjectMouseUp LeftPanelObjMouseUp;

        #endregion

        #region Public properties

        /// <summary>Height of the north strip (SouthPanelWidth likewise).</summary>
        public int NorthPanelWidth { get; set; } = 20;
        public int SouthPanelWidth { get; set; } = 20;
        public int EastPanelWidth { get; set; } = 20;
        public int WestPanelWidth { get; set; } = 20;
        public Color MainPanelcolor { get; set; } = Color.White;
        public Color NorthPanelcolor { get; set; } = SystemColors.Control;
        public Color SouthPanelcolor { get; set; } = SystemColors.Control;
        public Color EastPanelcolor { get; set; } = SystemColors.Control;
        public Color WestPanelcolor { get; set; } = SystemColors.Control;

        /// <summary>Draws the west drawables in their draw order instead of the order they were added.</summary>
        public bool OrderingDraw { get; set; }

        // Only stored.
        public int ScalePanel { get; set; } = 1;
        public bool ScrollablePanel { get; set; }
        public bool SelectableCurve { get; set; }

        #endregion

        #region Public methods

        public void AddDrawableToPanel(LVGraphicDrawable drawable, Orientation panel)
        {
            this.drawables[(int)panel].Add(drawable);
            if (panel == Orientation.West)
            {
                this.westOrder.Add(this.drawables[(int)panel].Count - 1);
            }
            this.UpdateAreas();
            this.Invalidate();
        }

        /// <summary>Rank in the drawing order of the west drawable at index (0 is drawn first).</summary>
        public int GetWestDrawOrder(int index)
        {
            return this.westOrder.IndexOf(index);
        }

        /// <summary>
        /// Moves the west drawable at index to the given rank; the others keep their relative order.
        /// </summary>
        public void SetWestDrawOrder(int index, int order)
        {
            this.westOrder.Remove(index);
            this.westOrder.Insert(Math.Max(0, Math.Min(order, this.westOrder.Count)), index);
            this.Invalidate();
        }

        #endregion

        #region Layout and drawing

        private Rectangle GetPanelRect(Orientation panel)
        {
            int w = Math.Max(0, this.Width - this.WestPanelWidth - this.EastPanelWidth);
            int h = Math.Max(0, this.Height - this.NorthPanelWidth - this.SouthPanelWidth);
            switch (panel)
            {
                case Orientation.North: return new Rectangle(this.WestPanelWidth, 0, w, this.NorthPanelWidth);
                case Orientation.South: return new Rectangle(this.WestPanelWidth, this.Height - this.SouthPanelWidth, w, this.SouthPanelWidth);
                case Orientation.West: return new Rectangle(0, this.NorthPanelWidth, this.WestPanelWidth, h);
                case Orientation.East: return new Rectangle(this.Width - this.EastPanelWidth, this.NorthPanelWidth, this.EastPanelWidth, h);
                default: return new Rectangle(this.WestPanelWidth, this.NorthPanelWidth, w, h);
            }
        }

        private void UpdateAreas()
        {
            for (int i = 0; i < this.drawables.Length; i++)
            {
                foreach (LVGraphicDrawable d in this.drawables[i])
                {
                    d.Area = this.GetPanelRect((Orientation)i);
                }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.UpdateAreas();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            this.UpdateAreas();

            // North and south run the whole width, so the corners take their colours.
            Rectangle center = this.GetPanelRect(Orientation.Center);
            Color[] colors = { this.NorthPanelcolor, this.SouthPanelcolor, this.WestPanelcolor, this.EastPanelcolor, this.MainPanelcolor };
            Rectangle[] rects = { new Rectangle(0, 0, this.Width, this.NorthPanelWidth),
                new Rectangle(0, this.Height - this.SouthPanelWidth, this.Width, this.SouthPanelWidth),
                this.GetPanelRect(Orientation.West), this.GetPanelRect(Orientation.East), center };
            for (int i = 0; i < colors.Length; i++)
            {
                using (SolidBrush b = new SolidBrush(colors[i]))
                {
                    g.FillRectangle(b, rects[i]);
                }
            }

            // The centre is clipped so curves stay in the plot; the sides come after it so the
            // cursors lie over the plot's edge.
            g.SetClip(center);
            this.DrawPanel(g, Orientation.Center, null);
            g.ResetClip();
            this.DrawPanel(g, Orientation.North, null);
            this.DrawPanel(g, Orientation.South, null);
            this.DrawPanel(g, Orientation.East, null);
            this.DrawPanel(g, Orientation.West, this.OrderingDraw ? this.westOrder : null);
        }

        private void DrawPanel(Graphics g, Orientation panel, List<int> order)
        {
            List<LVGraphicDrawable> list = this.drawables[(int)panel];
            for (int i = 0; i < list.Count; i++)
            {
                LVGraphicDrawable d = list[(order != null) ? order[i] : i];
                if (d.DoDraw)
                {
                    d.Draw(g, d.Area);
                }
            }
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Rectangle west = this.GetPanelRect(Orientation.West);
            if (west.Contains(e.Location))
            {
                this.leftPanelMouseDown = true;
                int x = e.X - west.Left;
                int y = e.Y - west.Top;
                LVGraphicDrawable[] hits = this.drawables[(int)Orientation.West].FindAll(d => d.DoDraw && d.HitTest(x, y)).ToArray();
                this.LeftPanelObjMouseDown?.Invoke(this, x, y, hits);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.leftPanelMouseDown)
            {
                Rectangle west = this.GetPanelRect(Orientation.West);
                this.LeftPanelObjMove?.Invoke(this, e.X - west.Left, e.Y - west.Top);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this.leftPanelMouseDown)
            {
                this.leftPanelMouseDown = false;
                this.LeftPanelObjMouseUp?.Invoke();
            }
        }

        #endregion
    }

    #endregion
}
