using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.DrawingItems
{
    /// <summary>
    /// Rectangle class.
    /// </summary>
    /// <remarks>A Rectangle class.</remarks>
    [Serializable]
    public class Rectangle : DrawingItem
    {
        public Rectangle()
        {
            this.drawingItem = DrawingItems.Rectangle;
        }

        /// <summary>
        /// Draws a rectangle in the screen. If it is the design mode then draws rectangles around it.
        /// </summary>
        /// <param name="sender">The drawing item.</param>
        /// <param name="e">The PaintEventArgs object.</param>
        public override void Paint(object sender, PaintEventArgs e)
        {
            // Hidden rectangles are still drawn in design mode so they can be selected.
            if (visible || mode == ModeEnum.Design)
            {
                if (mode == ModeEnum.Design)
                    base.Paint(sender, e);

                Graphics g = e.Graphics;
                // Thickness is held as text. Text that is not an integer makes Convert.ToInt32
                // throw FormatException.
                Pen pen = new Pen(this.objectColor, Convert.ToInt32(this.thickness));
                // The outline spans exactly the item's location and size.
                g.DrawRectangle(pen, new System.Drawing.Rectangle(this.location.X, this.location.Y, this.size.Width, this.size.Height));
            }
        }
    }
}
