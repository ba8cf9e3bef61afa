/*
 * Binds a meter control to one entry of the metering instrument's meter list, chosen by a 1-based
 * number, and titles it from the resource string "M" plus that number. The constructor stores the
 * number before calling InitializeControls, so the title lookup sees it. Connect later uses the
 * same number as an index. Each numbered subclass fixes one number so it can be created without
 * arguments.
 */
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication.Instruments.Metering.ScadaItems
{
    /// <summary>
    /// Stand-alone meter bound to meter number n of the metering instrument, Metering.Meters[n - 1],
    /// and titled Mn. MeterM1 to MeterM18 only give the number.
    /// </summary>
    public class MeterM : ScadaMeter
    {
        /// <summary>
        /// 1-based: Connect subtracts one, so number 1 maps to Meters[0] and 18 to Meters[17].
        /// </summary>
        private int number;

        public MeterM(int number)
        {
            // Must be set before InitializeControls runs, or the title would be looked up as "M0".
            this.number = number;
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first.
            SetOpcBinding(computer.Connection.OpcApp.Metering.Meters[number - 1]);
        }

        public override void InitializeControls()
        {
            // For number 7 the key is "M7". ResourceManager.GetString returns null when no such
            // key exists, which leaves Title null.
            Title = Strings.ResourceManager.GetString("M" + number);
        }
    }

    public class MeterM1 : MeterM
    {
        public MeterM1() : base(1) { }
    }

    public class MeterM2 : MeterM
    {
        public MeterM2() : base(2) { }
    }

    public class MeterM3 : MeterM
    {
        public MeterM3() : base(3) { }
    }

    public class MeterM4 : MeterM
    {
        public MeterM4() : base(4) { }
    }

    public class MeterM5 : MeterM
    {
        public MeterM5() : base(5) { }
    }

    public class MeterM6 : MeterM
    {
        public MeterM6() : base(6) { }
    }

    public class MeterM7 : MeterM
    {
        public MeterM7() : base(7) { }
    }

    public class MeterM8 : MeterM
    {
        public MeterM8() : base(8) { }
    }

    public class MeterM9 : MeterM
    {
        public MeterM9() : base(9) { }
    }

    public class MeterM10 : MeterM
    {
        public MeterM10() : base(10) { }
    }

    public class MeterM11 : MeterM
    {
        public MeterM11() : base(11) { }
    }

    public class MeterM12 : MeterM
    {
        public MeterM12() : base(12) { }
    }

    public class MeterM13 : MeterM
    {
        public MeterM13() : base(13) { }
    }

    public class MeterM14 : MeterM
    {
        public MeterM14() : base(14) { }
    }

    public class MeterM15 : MeterM
    {
        public MeterM15() : base(15) { }
    }

    public class MeterM16 : MeterM
    {
        public MeterM16() : base(16) { }
    }

    public class MeterM17 : MeterM
    {
        public MeterM17() : base(17) { }
    }

    public class MeterM18 : MeterM
    {
        public MeterM18() : base(18) { }
    }
}
