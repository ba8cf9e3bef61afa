/*
 * A straight-line item: location is the start point and size is the vector to the end point, so
 * width and height may be zero or negative. Because it sets twoSelectedBoxes, the base class gives
 * it two handles, a distance-based hit test and no minimum size. Paint builds a pen from the color
 * and thickness and adds arrow heads according to Arrow.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using LabVolt.Settings;
using ScadaApplication.Resources.Translation;

using System.Drawing.Design;

namespace ScadaApplication.DrawingItems
{
    /// <summary>
    /// Summary description for Line.
    /// </summary>
    [Serializable]
    public class Line : DrawingItem
    {
        private DrawItemPropertiesForm.ArrowEnum arrow;
        /// <summary>
        /// Used as both the width and the height of the arrow cap; GDI+ scales custom caps by the
        /// pen width, so the drawn head also grows with thickness.
        /// </summary>
        private int arrowSize = 1;

        /// <summary>
        /// Constructor
        /// </summary>
        public Line()
        {
            this.drawingItem = DrawingItems.Line;
            this.location = new Point(100, 100);
            this.size = new Size(100, 0);
            this.twoSelectedBoxes = true;
        }

        /// <summary>
        /// Gets or sets the arrow type.
        /// </summary>
        public DrawItemPropertiesForm.ArrowEnum Arrow
        {
            set { this.arrow = value; }
            get { return arrow; }
        }

        /// <summary>
        /// Gets or sets the arrow size.
        /// </summary>
        public int ArrowSize
        {
            set { this.arrowSize = value; }
            get { return this.arrowSize; }
        }

        /// <summary>
        /// Draws a line.
        /// </summary>
        /// <param name="sender">The drawing item.</param>
        /// <param name="e">The PaintEventArgs object.</param>
        override public void Paint(object sender, PaintEventArgs e)
        {
            // In design mode the line is drawn even when hidden, together with the handles from
            // the base Paint.
            if (visible || mode == ModeEnum.Design)
            {

                if (mode == ModeEnum.Design)
                    base.Paint(sender, e);

                Graphics g = e.Graphics;
                // Convert.ToInt32 throws if thickness is not an integer string.
                Pen pen = new Pen(this.objectColor, Convert.ToInt32(this.thickness));

                // OneSide puts the arrow head at the end point, location plus size; BothSide puts
                // one at each end; any other value draws a plain line.
                if (this.arrow == DrawItemPropertiesForm.ArrowEnum.OneSide)
                {
                    AdjustableArrowCap lineArrow = new AdjustableArrowCap(
                      this.arrowSize,
                      this.arrowSize);
                    pen.EndCap = LineCap.ArrowAnchor;
                    pen.CustomEndCap = lineArrow;
                }
                else if (this.arrow == DrawItemPropertiesForm.ArrowEnum.BothSide)
                {
                    AdjustableArrowCap lineArrow = new AdjustableArrowCap(
                      this.arrowSize,
                      this.arrowSize);

                    pen.EndCap = LineCap.ArrowAnchor;
                    pen.StartCap = LineCap.ArrowAnchor;
                    pen.CustomEndCap = lineArrow;
                    pen.CustomStartCap = lineArrow;
                }

                g.DrawLine(pen, new Point(this.location.X, this.location.Y), new Point(this.location.X + this.size.Width, this.location.Y + this.size.Height));
            }
        }
    }
}
