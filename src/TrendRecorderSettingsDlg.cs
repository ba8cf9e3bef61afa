/*
 * Modal dialog for choosing a number of inputs from 1 to 8 and an interval in seconds, exposed as
 * NbInputs and Interval. The caller sets the properties before showing it, OnLoad copies the
 * fields into the controls, and change handlers copy edits back into the same fields.
 */
#region Imports

using System;
using System.Windows.Forms;

#endregion

#region Namespace

namespace ScadaApplication
{
	#region TrendRecorderSettingsDlg

	public class TrendRecorderSettingsDlg : Form
	{		
		#region Constants

		private const float INTERVAL_MIN = 0.1f;
		private const float INTERVAL_MAX = 10;

		#endregion

		#region Fields

		/// <summary>
		/// Zero-based combo index rather than a count; the default 7 selects 8 inputs.
		/// </summary>
		private int nbInputsIndex = 7;
		private float interval		= 1;

		#endregion

		#region Constructors

		public TrendRecorderSettingsDlg()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		public int NbInputs
		{
			// Converts between count and index: index 7 reads as 8, and setting 3 stores 2. Set it
			// to 1 to 8 before loading, since OnLoad uses it as the combo index.
			get { return nbInputsIndex + 1; }
			set { nbInputsIndex = value - 1; }
		}

		public float Interval
		{
			get { return interval; }
			set { interval = value; }
		}

		#endregion

		#region Events handlers

		private void OnLoad(object sender, EventArgs e)
		{
			comboBoxNbInput.Items.Clear();
			for (int i = 0; i < 8; i++)            			
				comboBoxNbInput.Items.Add(i + 1);
			// Must follow filling the items.
			comboBoxNbInput.SelectedIndex = nbInputsIndex;

			// Setting Text raises TextChanged, which parses this one-decimal string back, so an
			// in-range interval with more decimals gets rounded.
			textBoxInterval.Text = interval.ToString("0.0");
		}

		private void OnComboBoxNbInputSelectedIndexChanged(object sender, EventArgs e)
		{
			nbInputsIndex = comboBoxNbInput.SelectedIndex;
		}		

		private void OnTextBoxIntervalTextChanged(object sender, EventArgs e)
		{
			try
			{
				float val = Convert.ToSingle(textBoxInterval.Text);
				// Unparsable or out-of-range text keeps the previous value; typing "12" leaves 1.
				if (val >= INTERVAL_MIN && val <= INTERVAL_MAX)
					interval = val;
			}
			catch { }
		}

		private void OnBtnOkClick(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.Close();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify the contents
		/// of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			btnOk = new System.Windows.Forms.Button();
			comboBoxNbInput = new System.Windows.Forms.ComboBox();
			lblNbInput = new System.Windows.Forms.Label();
			lblInterval = new System.Windows.Forms.Label();
			textBoxInterval = new System.Windows.Forms.TextBox();
			SuspendLayout();
			// 
			// btnOk
			// 
			btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnOk.Location = new System.Drawing.Point(112, 105);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(75, 23);
			btnOk.TabIndex = 0;
			btnOk.Text = "OK";
			btnOk.UseVisualStyleBackColor = true;
			btnOk.Click += new System.EventHandler(OnBtnOkClick);
			// 
			// comboBoxNbInput
			// 
			comboBoxNbInput.AutoCompleteCustomSource.AddRange(new[] { "1", "2", "3", "4", "5", "6", "7", "8" });
			comboBoxNbInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxNbInput.FormattingEnabled = true;
			comboBoxNbInput.Location = new System.Drawing.Point(118, 28);
			comboBoxNbInput.Name = "comboBoxNbInput";
			comboBoxNbInput.Size = new System.Drawing.Size(63, 21);
			comboBoxNbInput.TabIndex = 1;
			comboBoxNbInput.SelectedIndexChanged += new System.EventHandler(OnComboBoxNbInputSelectedIndexChanged);
			// 
			// lblNbInput
			// 
			lblNbInput.Location = new System.Drawing.Point(12, 31);
			lblNbInput.Name = "lblNbInput";
			lblNbInput.Size = new System.Drawing.Size(100, 23);
			lblNbInput.TabIndex = 2;
			lblNbInput.Text = "Number of Inputs";
			// 
			// lblInterval
			// 
			lblInterval.Location = new System.Drawing.Point(12, 70);
			lblInterval.Name = "lblInterval";
			lblInterval.Size = new System.Drawing.Size(100, 23);
			lblInterval.TabIndex = 3;
			lblInterval.Text = "Interval (s)";
			// 
			// textBoxInterval
			// 
			textBoxInterval.Location = new System.Drawing.Point(117, 67);
			textBoxInterval.Name = "textBoxInterval";
			textBoxInterval.Size = new System.Drawing.Size(64, 20);
			textBoxInterval.TabIndex = 4;
			textBoxInterval.TextChanged += new System.EventHandler(OnTextBoxIntervalTextChanged);
			// 
			// TrendRecorderSettingsDlg
			// 
			AcceptButton = btnOk;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(199, 140);
			Controls.Add(textBoxInterval);
			Controls.Add(lblInterval);
			Controls.Add(lblNbInput);
			Controls.Add(comboBoxNbInput);
			Controls.Add(btnOk);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "TrendRecorderSettingsDlg";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Trend Recorder Settings";
			TopMost = true;
			Load += new System.EventHandler(OnLoad);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.ComboBox comboBoxNbInput;
		private System.Windows.Forms.Label lblNbInput;
		private System.Windows.Forms.Label lblInterval;
		private System.Windows.Forms.TextBox textBoxInterval;
	}

	#endregion
}

#endregion
