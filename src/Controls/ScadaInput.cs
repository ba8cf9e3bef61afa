using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ScadaApplication.Instruments;
using OpcUtil;

namespace ScadaApplication.Controls
{
    /// <summary>
    /// A setpoint item shown as a knob, a slider or an input box, as InputType says. UpdateInterface
    /// builds the control of the current type and binds it to the item's data item.
    /// </summary>
    public class ScadaInput : ScadaItem
    {
        /// <summary>
        /// The order is the index of the Properties dialog's Object combo.
        /// </summary>
        public enum InputTypeEnum
        {
            Knob,
            Slider,
            InputBox
        }

        #region Variables

        private System.ComponentModel.IContainer components = null;
        private InputTypeEnum inputType = InputTypeEnum.Knob;
        private ScadaItem input;
        private DataItemKnob opcInput;
        private string inputTitle = "";
        private string maxText = "";
        private string zeroText = "";
        private string minText = "";
        private float maxAngle = 330F;
        protected bool integerKnob = false;
        protected string format = "0";
        protected bool customFormat = false;

        #endregion // Variables

        #region Constructor
        public ScadaInput()
        {
            InitializeComponent();
            UpdateInterface();
        }
        #endregion // Constructor

        #region Public methods
        /// <summary>
        /// Replaces the control by one of the current InputType, with the title, texts and binding
        /// of the item, at the item's scale. An item already on the canvas keeps its mode and drag.
        /// </summary>
        public void UpdateInterface()
        {
            // Bound to an item of its own, the old control is detached from the data item: it
            // neither shows nor sets the item any more.
            if (input != null)
            {
                if (opcInput != null)
                {
                    Bind(new DataItemKnob());
                }
                input.ItemValueChanging -= OnInputValueChanging;
                Controls.Remove(input);
            }

            input = CreateInput(inputType);
            input.Location = new Point(0, 0);
            input.ItemValueChanging += OnInputValueChanging;
            Controls.Add(input);
            Size = input.Size;
            ApplySettings();

            if (opcInput != null)
            {
                Bind(opcInput);
            }

            if ((object)computer != null)
            {
                input.InitializeSizeAndLocation();
                input.SetItemSize(itemSize);
                SubscribeToChildMouseEvents(this);
                UpdateComputerColor();
                Mode = mode;
            }
        }

        public void SetOpcBinding(DataItemKnob opcInput)
        {
            this.opcInput = opcInput;
            Bind(opcInput);
        }

        /// <summary>
        /// The size of a control of the given type at 100 %.
        /// </summary>
        public Size UpdateInitSize(InputTypeEnum inputType)
        {
            using (ScadaItem item = CreateInput(inputType))
            {
                return item.Size;
            }
        }

        public override float GetValueForTrendRecorder()
        {
            return input.GetValueForTrendRecorder();
        }
        #endregion

        #region Public properties
        public InputTypeEnum InputType
        {
            get { return inputType; }
            set { inputType = value; }
        }

        public override string Title
        {
            get
            {
                string prefix = inputType == InputTypeEnum.Knob ? Resources.Translation.Strings.Knob :
                    inputType == InputTypeEnum.Slider ? Resources.Translation.Strings.Slider : Resources.Translation.Strings.InputBox;
                return prefix + " " + inputTitle;
            }

            set
            {
                inputTitle = value;
                if (input != null)
                {
                    input.Title = value;
                }

                base.Title = value;
            }
        }
        public override string GetCleanTitle()
        {
            return inputTitle;
        }
        public override string GetActiveTitle()
        {
            return input.GetActiveTitle();
        }
        public override void UpdateComputerColor()
        {
            base.UpdateComputerColor();

            input.Computer = computer;
            input.UpdateComputerColor();
        }
        public string MaxText
        {
            get { return maxText; }
            set { maxText = value; ApplySettings(); }
        }
        public string ZeroText
        {
            get { return zeroText; }
            set { zeroText = value; ApplySettings(); }
        }
        public string MinText
        {
            get { return minText; }
            set { minText = value; ApplySettings(); }
        }
        public float MaxAngle
        {
            get { return maxAngle; }
            set { maxAngle = value; ApplySettings(); }
        }
        #endregion

        #region Private methods
        private static ScadaItem CreateInput(InputTypeEnum inputType)
        {
            switch (inputType)
            {
                case InputTypeEnum.Slider:
                    return new ScadaSlider();
                case InputTypeEnum.InputBox:
                    return new ScadaInputBox();
                default:
                    return new ScadaKnob();
            }
        }

        /// <summary>
        /// Hands the title, the scale texts, the knob's angle and the value format to the control
        /// that uses them.
        /// </summary>
        private void ApplySettings()
        {
            if (input == null)
            {
                return;
            }

            input.Title = inputTitle;
            if (input is ScadaKnob)
            {
                ((ScadaKnob)input).MaxAngle = maxAngle;
                // The knob shows whole numbers, or the value in the custom format "0".
                ((ScadaKnob)input).IntegerKnob = integerKnob || (customFormat && format == "0");
            }
            else if (input is ScadaInputBox)
            {
                ((ScadaInputBox)input).Format = customFormat ? format : (integerKnob ? "0" : "0.00");
            }
            else if (input is ScadaSlider)
            {
                ((ScadaSlider)input).MaxText = maxText;
                ((ScadaSlider)input).ZeroText = zeroText;
                ((ScadaSlider)input).MinText = minText;
            }
        }

        private void Bind(DataItemKnob item)
        {
            ApplySettings();
            if (input is ScadaKnob)
                ((ScadaKnob)input).SetOpcBinding(item);
            else if (input is ScadaSlider)
                ((ScadaSlider)input).SetOpcBinding(item);
            else
                ((ScadaInputBox)input).SetOpcBinding(item);
        }

        private void OnInputValueChanging(object sender, EventArgs e)
        {
            valueForTrendRecorder = input.GetValueForTrendRecorder();
            ItemValueChanged();
        }
        #endregion // Private methods

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ScadaInput";
        }
        #endregion
    }
}
