/*
 * Shows a titled push button that writes to a bound OPC button item. SetOpcBinding only stores the
 * item, and each click of the inner button sets the item's Value to true. Nothing here resets that
 * value or listens for changes coming back from the item. The label shows the bare title, and the
 * Title getter adds a localized prefix.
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
	public class ScadaButton : ScadaItem
	{
		
        private OpcUtil.DataItemButton opcButton = null;

		private System.ComponentModel.IContainer components = null;
        private ResizableLabel labelTitle;
        private ResizableButton btnButton;

		public ScadaButton(): base()
		{
			InitializeComponent();	
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Scada Opc
		/// <summary>
		/// Binding to OPC item.
		/// </summary>
		/// <param name="opcButton">The OPCItem</param>
		public void SetOpcBinding(DataItemButton opcButton)
		{
			// No events are subscribed, so rebinding needs no cleanup; binding null makes clicks
			// do nothing.
			this.opcButton = opcButton;
		}

		#endregion

		#region Control's Designer

		#region Component Designer generated code
        private void InitializeComponent()
        {
            this.labelTitle = new ScadaApplication.Controls.ResizableLabel();
            this.btnButton = new ScadaApplication.Controls.ResizableButton();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(4, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(48, 33);
            this.labelTitle.TabIndex = 103;
            this.labelTitle.Text = "Title";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnButton
            // 
            this.btnButton.Location = new System.Drawing.Point(3, 43);
            this.btnButton.Name = "btnButton";
            this.btnButton.Size = new System.Drawing.Size(48, 48);
            this.btnButton.TabIndex = 104;
            this.btnButton.UseVisualStyleBackColor = true;
            this.btnButton.Click += new System.EventHandler(this.OnBtnButtonClick);
            // 
            // ScadaButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnButton);
            this.Controls.Add(this.labelTitle);
            this.Name = "ScadaButton";
            this.Size = new System.Drawing.Size(56, 90);
            this.ResumeLayout(false);

        }
		#endregion


		#endregion

        #region Event handlers
        void OnBtnButtonClick(object sender, EventArgs e)
        {
            if (opcButton != null)
            {
                // Only true is ever written from here.
                opcButton.Value = true;
            }
        }

        protected delegate void OnButtonValueChangedDelegate(object sender, EventArgs e);
        #endregion
        public override string Title
        {
            get
            {
                // Reads the title back from the label, which GetCleanTitle and GetActiveTitle also
                // return unchanged.
                return ScadaApplication.Resources.Translation.Strings.Button + ' ' + labelTitle.Text;
            }
            set
            {
                labelTitle.Text = value;
                base.Title = value;
            }
        }

        #region ScadaItem Members

        public override string GetCleanTitle()
        {
            return labelTitle.Text;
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

	}


}
