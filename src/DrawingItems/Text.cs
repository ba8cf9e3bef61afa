using System;
using System.Windows.Forms;
using System.Drawing;

namespace ScadaApplication.DrawingItems
{
    /// <summary>
    /// Text class.
    /// </summary>
    /// <remarks>A Text class.</remarks>
    [Serializable]
    public class Text : DrawingItem
    {
        /// <summary>
        /// Each Text owns a real WinForms Label. AddControl places it on a control, and
        /// RemoveControls disposes it, after which this item can no longer show text.
        /// </summary>
        private Label label = new Label();
        private string textValue = "text";

        public Text()
        {
            this.drawingItem = DrawingItems.Text;
            // The label shows "text" until TextValue is set.
            this.label.Text = this.textValue;
        }

        /// <summary>
        /// Gets the label.
        /// </summary>
        /// <value>The label.</value>
        public Label Label
        {
            get
            {
                return this.label;
            }
        }

        /// <summary>
        /// Adds the control.
        /// </summary>
        /// <param name="ctrl">The CTRL.</param>
        public void AddControl(UserControl ctrl)
        {
            ctrl.Controls.Add(this.label);
        }

        /// <summary>
        /// Removes all controls in the drawing item.
        /// </summary>
        public override void RemoveControls()
        {
            this.label.Dispose();
        }

        public string TextValue
        {
            get { return this.textValue; }
            set
            {
                // The field and the label text are kept in step.
                this.textValue = value;
                this.label.Text = this.textValue;
            }
        }

        /// <summary>
        /// Draws a text in the screen. If it is the design mode then draws rectangles around it.
        /// </summary>
        /// <param name="sender">The drawing item.</param>
        /// <param name="e">The PaintEventArgs object.</param>
        public override void Paint(object sender, PaintEventArgs e)
        {
            // The label is a live control, so visibility is switched here rather than by skipping
            // drawing. It stays visible in design mode even when the item is hidden.
            this.label.Visible = this.visible || this.mode == ModeEnum.Design;

            if (this.mode == ModeEnum.Design)
                base.Paint(sender, e);

            // The label is inset past the handles. For example, location (100,100) puts it at
            // (106,100).
            Point lblLocation = new Point(this.location.X + SELECT_WIDTH / 2 + 1, this.location.Y);
            this.label.Location = lblLocation;
            // For example, a size of 100x40 gives a label of 89x30.
            Size lblSize = new Size(this.size.Width - SELECT_WIDTH - 1, this.size.Height - SELECT_HEIGHT);
            this.label.Size = lblSize;

            float fontSize;
            // The font height in pixels is 0.89 x height - 10. For example, a height of 40 gives
            // 25.6 px. A height of 10 or less uses 1 px.
            if (this.size.Height <= SELECT_HEIGHT)
                fontSize = 1;
            else
                fontSize = (float)(0.89 * this.size.Height - SELECT_HEIGHT);

            // Runs on every paint so the label follows resizing and colour changes.
            Font f = new Font(this.label.Font.FontFamily, fontSize, System.Drawing.GraphicsUnit.Pixel);
            this.label.Font = f;
            this.label.ForeColor = this.objectColor;
        }
    }
}
