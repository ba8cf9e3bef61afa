using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ScadaApplication.Controls
{
    //This class is used by formLoader to resize SCADA componenet's text
    #region CLASS DOCUMENTATION
    //-------------------------------------------------------------------
    // Class Name : ResizableCheckBox
    // Extended Class : CheckBox
    // Parent Class : None
    // Interfaces implemented : IScadaItem
    //
    // Description : Override CheckBox to handle user resizing.
    //
    // Associations :
    //	   no associations
    //
    //-------------------------------------------------------------------
    #endregion
    public class ResizableCheckBox : System.Windows.Forms.CheckBox, LabVolt.Windows.Forms.IScadaItem
    {
        private Size initSize;
        private Point initLocation;

        private System.ComponentModel.IContainer components = null;
        private float itemSize = 100;

        public ResizableCheckBox()
            : base()
        {
            InitializeComponent();

        }

        #region IScadaItem Members

        public void InitializeSizeAndLocation()
        {
            // Saves the 100% base; SetItemSize scales from these values, so call this first.
            initSize = this.Size;
            initLocation = this.Location;
        }


        public void SetItemSize(float value)
        {
            itemSize = value;

            // The value is a percentage, with results truncated to whole pixels. At 50, a 100
            // pixel width becomes 50.
            this.Height = (int)(initSize.Height * itemSize / 100);
            this.Width = (int)(initSize.Width * itemSize / 100);

            this.Left = (int)(initLocation.X * itemSize / 100);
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
