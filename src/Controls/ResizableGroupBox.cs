/*
 * Scales a group box by a percentage and passes the same scaling on to its children.
 * InitializeSizeAndLocation records the box's size and location as the 100 % baseline and asks
 * each child that implements IScadaItem to record its own. SetItemSize then recomputes the box's
 * bounds from that baseline and forwards the same percentage to those children.
 * InitializeSizeAndLocation must run before the first SetItemSize, or the baseline is an empty
 * size at the origin. SetForeColor changes the box's text color and puts back each child's former
 * color.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;


namespace ScadaApplication.Controls
{
    //This class is used by formLoader to resize SCADA componenet's text
    #region CLASS DOCUMENTATION
    //-------------------------------------------------------------------
    // Class Name : ResizableGroupBox
    // Extended Class : GroupBox
    // Parent Class : None
    // Interfaces implemented : IScadaItem
    //
    // Description : Override GroupBox to handle all the components that
    //               are in it.
    //
    // Associations :
    //	   no associations
    //
    //-------------------------------------------------------------------
    #endregion
    public class ResizableGroupBox : System.Windows.Forms.GroupBox, LabVolt.Windows.Forms.IScadaItem
    {
        private Size initSize;
        private Point initLocation;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Percentage last applied; 100 means the recorded baseline size.
        /// </summary>
        private float itemSize = 100;

        public ResizableGroupBox()
            : base()
        {
            InitializeComponent();

        }

        #region IScadaItem Members

        public void InitializeSizeAndLocation()
        {
            initSize = this.Size;
            initLocation = this.Location;

            // Only direct children are visited; a nested container passes the call on only if it
            // implements IScadaItem itself.
            foreach (Control item in this.Controls)
            {
                if(item is LabVolt.Windows.Forms.IScadaItem)
                {
                    ((LabVolt.Windows.Forms.IScadaItem)item).InitializeSizeAndLocation();
                }
            }
        }

        public void SetItemSize(float value)
        {
            itemSize = value;

            // Example: a 200×80 baseline at 150 gives 300×120, and the int cast truncates, so a
            // height of 33 at 150 gives 49 rather than 49.5.
            this.Height = (int)(initSize.Height * itemSize / 100);
            this.Width = (int)(initSize.Width * itemSize / 100);

            this.Left = (int)(initLocation.X * itemSize / 100);
            this.Top = (int)(initLocation.Y * itemSize / 100);

            // Children are placed relative to the box, so their scaled positions stay proportional
            // inside the rescaled box.
            foreach (Control item in this.Controls)
            {
                if (item is LabVolt.Windows.Forms.IScadaItem)
                {
                    ((LabVolt.Windows.Forms.IScadaItem)item).SetItemSize(itemSize);
                }
            }
        }

        #endregion
        public void SetForeColor(Color color)
        {
            // Child colors are captured first because a child with no color of its own follows the
            // parent's ForeColor; after the change each captured value is written back by index,
            // so the children keep the color they showed before.
            List<Color> listColors = new List<Color>();

            foreach(Control child in this.Controls)
            {
                listColors.Add(child.ForeColor);
            }
            this.ForeColor = color;

            int colorIndex = 0;

            foreach (Control child in this.Controls)
            {
                this.Controls[colorIndex].ForeColor = listColors[colorIndex];
                colorIndex++;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
