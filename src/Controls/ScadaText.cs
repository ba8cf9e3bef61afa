/*
 * A panel control that shows the text of a bound data item under a title, with a button that
 * clears that text. SetOpcBinding hooks the item's ValueChanged event. A change raised on any
 * thread is brought onto the UI thread, copied into the value label, reported to the base item and
 * then repainted. Enabling or disabling the value label also copies the text again.
 */
using ScadaApplication.Instruments;
using ScadaApplication.Resources.Translation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpcUtil;

namespace ScadaApplication.Controls
{
  public class ScadaText : ScadaItem
  {
    protected delegate void OnTextValueChangedDelegate(object sender, EventArgs e);
    protected delegate void OnBtnButtonClickDelegate(object sender, EventArgs e);
    private DataItemText opcText;
    private IContainer components = null;
    private ResizableLabel labelTitle;
    private ResizableLabel labelTextValue;
    private ResizableButton btnButton;

    public ScadaText() {
      this.InitializeComponent();
      this.labelTextValue.FontStyle = FontStyle.Bold;
      this.labelTextValue.OriginalFontSize = 12f;
      btnButton.Text = Strings.Clear;
      this.labelTextValue.EnabledChanged += new EventHandler(this.OnEnabledChanged);
    }

    private void OnEnabledChanged(object sender, EventArgs e) {
      UpdateText();
    }
    /// <summary>
    /// Unhooks the previous item before hooking the new one, so that after rebinding the control
    /// reacts to only one item. The text is copied at once, so the label doesn't wait for the first
    /// change.
    /// </summary>
    public void SetOpcBinding(DataItemText opcText) {
      if (this.opcText != null) {
        this.opcText.ValueChanged -= new EventHandler(this.OnTextValueChanged);
      }
      // A null argument will throw on the next line.
      this.opcText = opcText;
      this.opcText.ValueChanged += new EventHandler(this.OnTextValueChanged);
      this.UpdateText();
    }

    private void OnTextValueChanged(object sender, EventArgs e) {
      // Invoke calls this same method again on the UI thread, where InvokeRequired is false and
      // the else branch runs.
      if (this.InvokeRequired) {
        this.Invoke(new ScadaText.OnTextValueChangedDelegate(this.OnTextValueChanged), sender, e);
      } else {
        this.UpdateText();
        this.ItemValueChanged();
        this.Refresh();
      }
    }
    private void OnBtnButtonClick(object sender, EventArgs e) {
      if (this.InvokeRequired) {
        this.Invoke(new OnBtnButtonClickDelegate(this.OnBtnButtonClick), sender, e);
      } else {
        // Clears the label and also writes an empty value back to the bound item; with no binding,
        // only the label is cleared.
        labelTextValue.Text = "";
        if (opcText != null) opcText.Value = "";
      }
    }

    /// <summary>
    /// Does nothing while unbound, so the label keeps whatever text it already holds.
    /// </summary>
    public void UpdateText() {
      if (opcText != null) {
        labelTextValue.Text = opcText.Value;
      }
    }

    /// <summary>
    /// The getter puts the localized word for text in front of the stored title, while the setter
    /// stores the bare title; setting "Pump" reads back as Strings.Text + " Pump".
    /// </summary>
    public override string Title {
      get {
        return Strings.Text + " " + labelTitle.Text;
      }
      set {
        labelTitle.Text = value;
        base.Title = value;
      }
    }

    public override string GetCleanTitle() {
      return this.labelTitle.Text;
    }
    public override string GetActiveTitle() {
      return this.labelTitle.Text;
    }

    public override void UpdateComputerColor() {
      base.UpdateComputerColor();
      // Colours only the title with the computer's colour; the value label keeps its red fore
      // colour.
      this.labelTitle.ForeColor = this.computer.ComputerColor;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// In the 500x100 control, the title spans the top 33 px and the value label is 439 px wide
    /// from y 39. The button sits at x 439 and fills the remaining 61 px.
    /// </summary>
    private void InitializeComponent() {
      this.labelTitle = new ScadaApplication.Controls.ResizableLabel();
      labelTextValue = new ResizableLabel();
      btnButton = new ResizableButton();
      SuspendLayout();
      // 
      // labelTitle
      // 
      this.labelTitle.Location = new Point(0, 0);
      this.labelTitle.Name = "labelTitle";
      this.labelTitle.Size = new Size(500, 33);
      this.labelTitle.TabIndex = 72;
      this.labelTitle.Text = "Title";
      this.labelTitle.TextAlign = ContentAlignment.BottomCenter;
      // 
      // labelTextValue
      // 
      labelTextValue.BackColor = Color.FromArgb(220, 235, 246);
      labelTextValue.BorderStyle = BorderStyle.Fixed3D;
      labelTextValue.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
      labelTextValue.ForeColor = Color.FromArgb(255, 0, 0);
      labelTextValue.Location = new Point(0, 39);
      labelTextValue.Name = "labelTextValue";
      labelTextValue.Size = new Size(439, 61);
      labelTextValue.TabIndex = 73;
      labelTextValue.Text = "";
      labelTextValue.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // btnButton
      // 
      btnButton.Location = new Point(439, 38);
      btnButton.Name = "btnButton";
      btnButton.Size = new Size(61, 62);
      btnButton.TabIndex = 104;
      btnButton.UseVisualStyleBackColor = true;
      btnButton.Click += new EventHandler(OnBtnButtonClick);

      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(btnButton);
      this.Controls.Add(labelTextValue);
      this.Controls.Add(labelTitle);

      this.Name = "ScadaText";
      this.Size = new Size(500, 100);
      ResumeLayout(false);
    }
  }
}
