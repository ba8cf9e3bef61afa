using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ScadaApplication.Controls
{
    //This class is used by formLoader to resize SCADA componenet's text
    #region CLASS DOCUMENTATION
    //-------------------------------------------------------------------
    // Class Name : ResizableButton
    // Extended Class : Button
    // Parent Class : None
    // Interfaces implemented : IScadaItem
    //
    // Description : Override Button to handle user resizing.
    //
    // Associations :
    //	   no associations
    //
    //-------------------------------------------------------------------
    #endregion
    public class ResizableButton:  Button, LabVolt.Windows.Forms.IScadaItem
    {
        private Size initSize;
        private Point initLocation;

        private System.ComponentModel.IContainer components = null;
        private float itemSize = 100;

        public ResizableButton()
            : base()
        {
            InitializeComponent();

        }

        #region IScadaItem Members

        public void InitializeSizeAndLocation()
        {
            // The size and location saved here are the 100% base that every later scale works
            // from, so this must be called before SetItemSize.
            initSize = this.Size;
            initLocation = this.Location;
        }


        public void SetItemSize(float value)
        {
            itemSize = value;

            // The value is a percentage: at 150, a 48 by 48 button at (3, 43) becomes 72 by 72 at
            // (4, 64).
            this.Height = (int)(initSize.Height * itemSize / 100);
            this.Width = (int)(initSize.Width * itemSize / 100);

            this.Left = (int)(initLocation.X * itemSize / 100);
            this.Top = (int)(initLocation.Y * itemSize / 100);


        }

        #endregion
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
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
