using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.DrawingItems
{
    /// <summary>
    /// Circle class.
    /// </summary>
    /// <remarks>A Circle class.</remarks>
    [Serializable]
    public class Circle : DrawingItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Circle()
        {
            this.drawingItem = DrawingItems.Circle;
        }

        /// <summary>
        /// Draws a circle in the screen. If it is the design mode then draws rectangles around it.
        /// </summary>
        /// <param name="sender">The drawing item.</param>
        /// <param name="e">The PaintEventArgs object.</param>
        public override void Paint(object sender, PaintEventArgs e)
        {
            // Hidden circles are still drawn in design mode so they can be found and selected.
            if (visible || mode == ModeEnum.Design)
            {
                if (mode == ModeEnum.Design)
                    base.Paint(sender, e);

                Graphics g = e.Graphics;
                // Thickness is held as text. Text that is not an integer makes Convert.ToInt32
                // throw FormatException.
                Pen pen = new Pen(this.objectColor, Convert.ToInt32(this.thickness));
                // The ellipse is inscribed in the bounding box given by location and size.
                g.DrawEllipse(pen, new System.Drawing.Rectangle(this.location.X, this.location.Y, this.size.Width, this.size.Height));
            }
        }
    }
}
