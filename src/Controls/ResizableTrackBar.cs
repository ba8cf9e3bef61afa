using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ScadaApplication.Controls
{
    //This class is used by formLoader to resize SCADA componenet's text
    #region CLASS DOCUMENTATION
    //-------------------------------------------------------------------
    // Class Name : ResizableTrackBar
    // Extended Class : TrackBar
    // Parent Class : None
    // Interfaces implemented : IScadaItem
    //
    // Description : Override TrackBar to handle user resizing.
    //
    // Associations :
    //	   no associations
    //
    //-------------------------------------------------------------------
    #endregion
    public class ResizableTrackBar : System.Windows.Forms.TrackBar, LabVolt.Windows.Forms.IScadaItem
    {
        private Size initSize;
        private Point initLocation;

        private System.ComponentModel.IContainer components = null;
        private float itemSize = 100;

        public ResizableTrackBar()
            : base()
        {
            InitializeComponent();

        }

        #region IScadaItem Members

        public void InitializeSizeAndLocation()
        {
            initSize = this.Size;
            initLocation = this.Location;
        }


        public void SetItemSize(float value)
        {
            itemSize = value;

            this.Height = (int)(initSize.Height * itemSize / 100);
            // The width is not set because a track bar may keep its own width. Instead the bar is
            // centred within the width it would have had. At 200%, with a base width of 100 and an
            // actual width of 104, it is shifted by (200 - 104) / 2 = 48 pixels.
            int barWidth = (int)(initSize.Width * itemSize / 100);

            this.Left = (int)(initLocation.X * itemSize / 100) + (barWidth - this.Width)/2;
            this.Top = (int)(initLocation.Y * itemSize / 100);

        }

        #endregion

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
