/*
 * Scales a label's bounds and its font size by a percentage. InitializeSizeAndLocation records the
 * 100 % baseline, and SetItemSize scales size and location from it. SetItemSize also rebuilds the
 * font from OriginalFontSize and FontStyle, so the owner sets those first; both are write-only.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ScadaApplication.Controls
{
    #region CLASS DOCUMENTATION
    //-------------------------------------------------------------------
    // Class Name : ResizableLabel
    // Extended Class : Label
    // Parent Class : None
    // Interfaces implemented : IScadaItem
    //
    // Description : Override Label to handle user resizing.
    //
    // Associations :
    //	   no associations
    //
    //-------------------------------------------------------------------
    #endregion
    public class ResizableLabel : System.Windows.Forms.Label, LabVolt.Windows.Forms.IScadaItem
    {
        private Size initSize;
        private Point initLocation;
        private System.ComponentModel.IContainer components = null;

        private float itemSize = 100;
        /// <summary>
        /// Font size in points at 100 %, the value every scaled font is computed from.
        /// </summary>
        private float originalFontSize = 8.25f;
        private FontStyle fontStyle = FontStyle.Regular;

        public ResizableLabel()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes effect only at the next SetItemSize call.
        /// </summary>
        public float OriginalFontSize
        {
            set
            {
                originalFontSize = value;
            }
        }

        public FontStyle FontStyle
        {
            set
            {
                fontStyle = value;
            }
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
            this.Width = (int)(initSize.Width * itemSize / 100);

            this.Left = (int)(initLocation.X * itemSize / 100);
            this.Top = (int)(initLocation.Y * itemSize / 100);

            // A new Font is built from the stored original size, not the current font, so repeated
            // scaling does not compound: 8.25 points at 200 gives 16.5, and at 50 gives 4.125. The
            // family comes from the current font, but the style comes from the fontStyle field.
            this.Font = new Font(this.Font.FontFamily, originalFontSize * itemSize / 100, fontStyle);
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
