// Stand-in for the About dialog of the outside control library LabVolt.Windows.Forms
// (LVAboutForm), written from how ScadaApplicationForm uses it.
using System.Drawing;
using System.Windows.Forms;

namespace LabVolt.Windows.Forms
{
    /// <summary>
    /// About dialog: Title as caption, then the software name, its version and the year, with
    /// an OK button that closes it.
    /// </summary>
    public class LVAboutForm : Form
    {
        #region Variables

        private Label labelSoftName;
        private Label labelVersion;
        private Label labelYear;
        private Button btnOK;
        private string version = "";
        private string year = "";

        #endregion

        #region Constructor

        public LVAboutForm()
        {
            this.labelSoftName = new Label();
            this.labelVersion = new Label();
            this.labelYear = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();

            this.labelSoftName.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.labelSoftName.Location = new Point(12, 15);
            this.labelSoftName.Size = new Size(296, 25);
            this.labelVersion.Location = new Point(12, 50);
            this.labelVersion.Size = new Size(296, 20);
            this.labelYear.Location = new Point(12, 75);
            this.labelYear.Size = new Size(296, 20);

            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(233, 105);
            this.btnOK.Size = new Size(75, 23);

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(320, 140);
            this.Controls.Add(this.labelSoftName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelYear);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion

        #region Public properties

        /// <summary>Caption of the dialog.</summary>
        public string Title { get { return this.Text; } set { this.Text = value; } }
        public string SoftName { get { return this.labelSoftName.Text; } set { this.labelSoftName.Text = value; } }

        /// <summary>Shown as "Version " followed by the value.</summary>
        public string Version { get { return this.version; } set { this.version = value; this.labelVersion.Text = "Version " + value; } }

        /// <summary>Shown after a copyright sign.</summary>
        public string Year { get { return this.year; } set { this.year = value; this.labelYear.Text = "\u00A9 " + value; } }

        #endregion
    }
}
