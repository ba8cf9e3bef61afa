/*
 * Shows a titled drop-down list kept in step with a bound OPC combo-box item, whose integer Value
 * is the selected index. The owner fills the list with ClearComboBox and Add before binding,
 * because SetOpcBinding immediately selects the item's current index. Changes from the item arrive
 * on the UI thread through OnComboBoxValueChanged, which selects the index, stores it for the
 * trend recorder and notifies listeners. A user's selection flows back through
 * OnComboBoxSelectedIndexChanged into the item.
 */
using System;

using System.Drawing;
using System.ComponentModel;

using ScadaApplication.Instruments;
using ScadaApplication.Resources.Translation;
using System.Windows.Forms;

using OpcUtil;

namespace ScadaApplication.Controls
{
    public class ScadaComboBox : ScadaItem
    {
        protected delegate void OnComboBoxValueChangedDelegate(object sender, EventArgs e);

        //Custom component
        private OpcUtil.DataItemComboBox opcComboBox = null;

        private System.ComponentModel.IContainer components = null;
        
        private ResizableComboBox resizableComboBox;
        private ResizableLabel labelTitle;
        private string comboBoxTitle = "";

        public ScadaComboBox()
        {
            InitializeComponent();
        }

        public void SetOpcBinding(DataItemComboBox opcComboBox)
        {
            // Unsubscribes from any previous item, so its changes stop reaching this control.
            if (this.opcComboBox != null)
            {
                this.opcComboBox.ValueChanged -= new EventHandler(OnComboBoxValueChanged);
            }
            this.opcComboBox = opcComboBox;

            // The argument must not be null; it is dereferenced here and in UpdateValues.
            this.opcComboBox.ValueChanged += new EventHandler(OnComboBoxValueChanged);

            UpdateValues();
        }

        public void UpdateValues()
        {
            labelTitle.Text = comboBoxTitle;
            // The index must be within the list or −1, or ComboBox throws. Setting it can raise
            // SelectedIndexChanged, which writes the index back to the bound item.
            resizableComboBox.SelectedIndex = opcComboBox.Value;
        }
        public void ClearComboBox()
        {
            resizableComboBox.Items.Clear();
        }

        public void Add(string s)
        {
            resizableComboBox.Items.Add(s);
        }

        public void InitializeIndex()
        {
            // Throws when the list is empty, since index 0 does not exist.
            resizableComboBox.SelectedIndex = 0;
        }

        public override string Title
        {
            get
            {
                return ScadaApplication.Resources.Translation.Strings.ComboBox + ' ' + comboBoxTitle;
            }
            set
            {
                if (opcComboBox != null)
                {
                    labelTitle.Text = (value);
                }
                else
                {
                    labelTitle.Text = value;
                }
                comboBoxTitle = value;
                base.Title = value;
            }
        }
        #region ScadaItem Members

        public override string GetCleanTitle()
        {
            return comboBoxTitle;
        }

        public override string GetActiveTitle()
        {
            return labelTitle.Text;
        }
        #endregion

        public override void UpdateComputerColor()
        {
            base.UpdateComputerColor();
            labelTitle.ForeColor = computer.ComputerColor;
        }

        void OnComboBoxValueChanged(object sender, EventArgs e)
        {
            //Update the resizableComboBox in a thread safe manner.
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling thread until the handler has run again on the UI
                // thread.
                this.Invoke(new OnComboBoxValueChangedDelegate(OnComboBoxValueChanged),
                    new object[] { sender, e });
                return;
            }
            // Shows the item's new value, then records it for the trend recorder and notifies
            // listeners.
            resizableComboBox.SelectedIndex = opcComboBox.Value;
            // The index itself is the trend value, so the recorder logs positions in the list, not
            // their text.
            valueForTrendRecorder = opcComboBox.Value;
            ItemValueChanged();
            this.Refresh();
        }

        void OnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when the selection is set in code, as in OnComboBoxValueChanged, so an
            // index that came from the item can be written back to it.
            if (opcComboBox != null)
            {
                    opcComboBox.Value = resizableComboBox.SelectedIndex;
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
        #region Control's Designer

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.resizableComboBox = new ScadaApplication.Controls.ResizableComboBox();
            this.labelTitle = new ScadaApplication.Controls.ResizableLabel();
            this.SuspendLayout();
            // 
            // resizableComboBox
            // 
            this.resizableComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resizableComboBox.Location = new System.Drawing.Point(4, 39);
            this.resizableComboBox.Name = "resizableComboBox";
            this.resizableComboBox.Size = new System.Drawing.Size(93, 21);
            this.resizableComboBox.TabIndex = 75;
            this.resizableComboBox.SelectedIndexChanged += new System.EventHandler(this.OnComboBoxSelectedIndexChanged);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(-3, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(100, 33);
            this.labelTitle.TabIndex = 76;
            this.labelTitle.Text = "Title";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ScadaComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.resizableComboBox);
            this.Name = "ScadaComboBox";
            this.Size = new System.Drawing.Size(100, 62);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
