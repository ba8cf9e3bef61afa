// Stand-in for the outside library OpcUtil: the data items that the program's controls bind to.
// Each item holds one value of the lab's data server; the server stand-in (OpcConnection) sets the
// values it reads and writes back the values the program sets.
using System;
using System.Globalization;

namespace OpcUtil
{
    /// <summary>
    /// One value of the data server, known by its name ("Instrument.Member").
    /// </summary>
    public abstract class DataItem
    {
        internal string Name;
        /// <summary>
        /// True when the program set the value since it was last written to the server.
        /// </summary>
        internal bool Pending;
        /// <summary>
        /// True when a handler was added since the last read: the next read hands it the value,
        /// as a server does for a new subscription.
        /// </summary>
        internal volatile bool Subscribed;
        private EventHandler valueChanged;

        public event EventHandler ValueChanged
        {
            add { this.valueChanged += value; this.Subscribed = true; }
            remove { this.valueChanged -= value; }
        }

        /// <summary>
        /// The value as the server file holds it.
        /// </summary>
        internal abstract string Text { get; }

        /// <summary>
        /// Applies a value read from the server; suffix is "" for the value itself, or ".Min",
        /// ".Max", ".Units" for a limit. Returns without a word when the text does not parse.
        /// </summary>
        internal abstract void Read(string suffix, string text);

        protected internal void RaiseValueChanged()
        {
            this.valueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected static bool TryNumber(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        protected static bool TryBool(string text, out bool value)
        {
            double number;
            if (TryNumber(text, out number))
            {
                value = number != 0;
                return true;
            }
            return bool.TryParse(text, out value);
        }

        protected static string Format(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A numeric value with its units.
    /// </summary>
    public abstract class DataItemNumber : DataItem
    {
        protected double value;
        private string units = "";

        public event EventHandler UnitsChanged;

        public string Units { get { return this.units; } }

        internal override string Text { get { return Format(this.value); } }

        internal override void Read(string suffix, string text)
        {
            double number;
            if (suffix == ".Units")
            {
                if (this.units != text)
                {
                    this.units = text;
                    UnitsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
            else if (suffix == "" && TryNumber(text, out number) && this.value != number)
            {
                this.value = number;
                RaiseValueChanged();
            }
        }
    }

    /// <summary>
    /// A numeric value with limits and units, shown and set by knobs, sliders and input boxes.
    /// </summary>
    public class DataItemKnob : DataItemNumber
    {
        private double min = 0;
        private double max = 100;

        public event EventHandler MinChanged;
        public event EventHandler MaxChanged;

        /// <summary>
        /// Setting a value that equals the present one at the single precision the controls hold
        /// changes nothing, so a control echoing a server value does not write it back.
        /// </summary>
        public double Value
        {
            get { return this.value; }
            set
            {
                if ((float)this.value != (float)value)
                {
                    this.value = value;
                    this.Pending = true;
                    RaiseValueChanged();
                }
            }
        }

        public double Min { get { return this.min; } }
        public double Max { get { return this.max; } }

        internal override void Read(string suffix, string text)
        {
            double number;
            if (suffix != ".Min" && suffix != ".Max")
            {
                base.Read(suffix, text);
            }
            else if (!TryNumber(text, out number))
            {
                return;
            }
            else if (suffix == ".Min" && this.min != number)
            {
                this.min = number;
                MinChanged?.Invoke(this, EventArgs.Empty);
            }
            else if (suffix == ".Max" && this.max != number)
            {
                this.max = number;
                MaxChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// A measured value with its units.
    /// </summary>
    public class DataItemMeter : DataItemNumber
    {
        public double Value { get { return this.value; } }

        /// <summary>
        /// The value with two decimals, as the meters show it.
        /// </summary>
        public string FormattedValue { get { return this.value.ToString("0.00"); } }
    }

    /// <summary>
    /// An on/off value of the server.
    /// </summary>
    public abstract class DataItemOnOff : DataItem
    {
        protected bool state;

        /// <summary>
        /// Sets the value as the program does: a change is written to the server.
        /// </summary>
        protected void Set(bool value)
        {
            if (this.state != value)
            {
                this.state = value;
                this.Pending = true;
                RaiseValueChanged();
            }
        }

        internal override string Text { get { return this.state ? "1" : "0"; } }

        internal override void Read(string suffix, string text)
        {
            bool value;
            if (suffix == "" && TryBool(text, out value) && this.state != value)
            {
                this.state = value;
                RaiseValueChanged();
            }
        }
    }

    /// <summary>
    /// An on/off value read and set as a bool.
    /// </summary>
    public class DataItemBool : DataItemOnOff
    {
        public bool Value
        {
            get { return this.state; }
            set { Set(value); }
        }
    }

    /// <summary>
    /// A push button: the program writes true on each press; the server resets it.
    /// </summary>
    public class DataItemButton : DataItemBool
    {
    }

    /// <summary>
    /// An LED: an on/off value shown by the program.
    /// </summary>
    public class DataItemLed : DataItemOnOff
    {
        public object Value { get { return this.state; } }
    }

    /// <summary>
    /// A switch: an on/off value that the program shows and sets.
    /// </summary>
    public class DataItemSwitch : DataItemOnOff
    {
        public object Value
        {
            get { return this.state; }
            set { Set(Convert.ToBoolean(value)); }
        }
    }

    /// <summary>
    /// A text value, such as an error message.
    /// </summary>
    public class DataItemText : DataItem
    {
        private string value = "";

        public string Value
        {
            get { return this.value; }
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                    this.Pending = true;
                    RaiseValueChanged();
                }
            }
        }

        internal override string Text { get { return this.value; } }

        internal override void Read(string suffix, string text)
        {
            if (suffix == "" && this.value != text)
            {
                this.value = text;
                RaiseValueChanged();
            }
        }
    }

    /// <summary>
    /// The index of the chosen entry of a list.
    /// </summary>
    public class DataItemComboBox : DataItem
    {
        private int value;

        public int Value
        {
            get { return this.value; }
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                    this.Pending = true;
                    RaiseValueChanged();
                }
            }
        }

        internal override string Text { get { return this.value.ToString(CultureInfo.InvariantCulture); } }

        internal override void Read(string suffix, string text)
        {
            int index;
            if (suffix == "" && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) && this.value != index)
            {
                this.value = index;
                RaiseValueChanged();
            }
        }
    }
}
