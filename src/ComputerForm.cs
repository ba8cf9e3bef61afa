/*
 * Runs a modal dialog that adds a computer to a list or edits one already in it. The constructor
 * works on a clone of the given computer and, when the computer is new, picks a colour for it.
 * OnClickOK checks the trimmed name and tag against the other computers. Only when every check
 * passes does it write them to the clone and close with OK. The caller reads the result from the
 * Computer property; the list itself is only read here, never changed.
 */
using ScadaApplication.Resources.Translation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication
{
    //
    // Computer dialog box: adds a computer or edits the name and tag of one.
    //
    public class ComputerForm : Form
    {
        #region Components

        /// <summary>
        /// Stays null, as InitializeComponent never creates it; Dispose checks for that before
        /// disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnCancel;
        private Button btnOK;
        private GroupBox groupBoxComputer;
        private Label labelName;
        private TextBox textBoxName;
        private Label labelTag;
        private TextBox textBoxTag;
        private Label labelRequired;

        #endregion

        #region Members

        /// <summary>
        /// One colour per computer, taken in this order by the computers added.
        /// </summary>
        private static readonly Color[] COLORS = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Teal, Color.Brown, Color.Magenta };

        /// <summary>
        /// Only read: to tell adding from editing, to pick a free colour and to look for duplicate
        /// names and tags.
        /// </summary>
        private List<Computer> computers;
        /// <summary>
        /// The computer passed in, kept so that the duplicate checks can leave it out by reference.
        /// </summary>
        private Computer original;
        /// <summary>
        /// The working copy that the dialog fills in and hands back through the Computer property.
        /// </summary>
        private Computer computer;

        #endregion

        #region Constructor

        /// <summary>
        /// computers is the list the computer belongs to, or will belong to once added. The
        /// dialog edits a copy; Computer hands it back on OK.
        /// </summary>
        public ComputerForm(List<Computer> computers, Computer computer)
        {
            InitializeComponent();

            this.computers = computers;
            this.original = computer;
            // Working on a clone leaves the passed computer unchanged when the dialog is cancelled
            // or an entry is refused; the clone carries no connection.
            this.computer = computer.Clone();
            textBoxName.Text = computer.Name;
            textBoxTag.Text = computer.Tag;

            groupBoxComputer.Text = Strings.ComputerInfo;
            labelName.Text = Strings.ComputerName + " *";
            labelTag.Text = Strings.Tag + " *";
            labelRequired.Text = Strings.DenotesRequiredField;

            // A computer not yet in the list is being added: it takes the first colour that no
            // other computer has.
            if (computers.Contains(computer))
            {
                // List.Contains compares with Equals, not with the == operator of Computer, so
                // only the very instance counts as being in the list.
                Text = Strings.EditComputer;
            }
            else
            {
                Text = Strings.AddComputer;
                // Fallback for when every colour is taken: with eight computers already using all
                // eight colours, 8 % 8 gives Blue again.
                this.computer.ComputerColor = COLORS[computers.Count % COLORS.Length];
                foreach (Color color in COLORS)
                {
                    // ARGB values are compared because colours read back through ArgbColor come
                    // from Color.FromArgb and don't equal the named colours under Color's own
                    // equality. Computers using Blue, Red and Green make the next one DarkOrange.
                    if (!computers.Exists(c => c.ComputerColor.ToArgb() == color.ToArgb()))
                    {
                        this.computer.ComputerColor = color;
                        break;
                    }
                }
            }
        }

        #endregion

        #region Properties

        public Computer Computer
        {
            get { return computer; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Refuses an empty name or one that is not a network name, an empty tag, and a name or
        /// tag that another computer of the list has; the dialog then stays open.
        /// </summary>
        private void OnClickOK(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();
            string tag = textBoxTag.Text.Trim();
            // The reference test keeps an edited computer from clashing with its own name and tag;
            // when adding, original isn't in the list, so every computer counts.
            List<Computer> others = computers.FindAll(c => !ReferenceEquals(c, original));

            // An empty or whitespace-only name is also Unknown, so this check covers the required
            // name as well.
            if (Uri.CheckHostName(name) == UriHostNameType.Unknown)
            {
                MessageBox.Show(Strings.MsgInvalidNameText, Strings.MsgInvalidNameCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (tag == "")
            {
                // An empty tag only moves the focus to its box, with no message.
                textBoxTag.Focus();
            }
            else if (others.Exists(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)))
            {
                // Names match ignoring case, so LAB1 clashes with lab1; tags are compared exactly,
                // case included.
                MessageBox.Show(Strings.MsgDuplicateNameText, Strings.MsgDuplicateNameCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (others.Exists(c => c.Tag == tag))
            {
                MessageBox.Show(Strings.MsgDuplicateTagText, Strings.MsgDuplicateTagCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The copy is changed only after all checks pass, and it stores the trimmed text.
                computer.Name = name;
                computer.Tag = tag;
                // Setting DialogResult closes the modal dialog with OK; each refusal above leaves
                // it unset, so the dialog stays open.
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// With AcceptButton set, Enter goes through OnClickOK and its checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBoxComputer = new System.Windows.Forms.GroupBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelTag = new System.Windows.Forms.Label();
            this.textBoxTag = new System.Windows.Forms.TextBox();
            this.labelRequired = new System.Windows.Forms.Label();
            this.groupBoxComputer.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(238, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(157, 118);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnClickOK);
            // 
            // groupBoxComputer
            // 
            this.groupBoxComputer.Controls.Add(this.labelName);
            this.groupBoxComputer.Controls.Add(this.textBoxName);
            this.groupBoxComputer.Controls.Add(this.labelTag);
            this.groupBoxComputer.Controls.Add(this.textBoxTag);
            this.groupBoxComputer.Location = new System.Drawing.Point(12, 8);
            this.groupBoxComputer.Name = "groupBoxComputer";
            this.groupBoxComputer.Size = new System.Drawing.Size(301, 80);
            this.groupBoxComputer.TabIndex = 0;
            this.groupBoxComputer.TabStop = false;
            this.groupBoxComputer.Text = "Computer Information";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(6, 23);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Computer Name *";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(115, 20);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(175, 20);
            this.textBoxName.TabIndex = 0;
            // 
            // labelTag
            // 
            this.labelTag.AutoSize = true;
            this.labelTag.Location = new System.Drawing.Point(6, 51);
            this.labelTag.Name = "labelTag";
            this.labelTag.Text = "Tag: *";
            // 
            // textBoxTag
            // 
            this.textBoxTag.Location = new System.Drawing.Point(115, 48);
            this.textBoxTag.Name = "textBoxTag";
            this.textBoxTag.Size = new System.Drawing.Size(175, 20);
            this.textBoxTag.TabIndex = 1;
            // 
            // labelRequired
            // 
            this.labelRequired.AutoSize = true;
            this.labelRequired.Location = new System.Drawing.Point(12, 95);
            this.labelRequired.Name = "labelRequired";
            this.labelRequired.Text = "* denotes a required field";
            // 
            // ComputerForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(325, 153);
            this.Controls.Add(this.groupBoxComputer);
            this.Controls.Add(this.labelRequired);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComputerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Computer";
            this.groupBoxComputer.ResumeLayout(false);
            this.groupBoxComputer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
