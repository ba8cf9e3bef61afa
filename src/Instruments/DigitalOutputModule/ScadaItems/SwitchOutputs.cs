/*
 * Declares 24 subclasses of SwitchOutput, one for each output number from 1 to 24. Each has a
 * parameterless constructor that selects the Digital Output Module and a second constructor that
 * takes the instrument. The number passed to the base picks element number − 1 of the array that
 * SwitchOutput.GetOutputs returns when Connect runs, and it picks the resource key "Output" +
 * number for the title. SwitchOutput.Clone calls the one-argument constructor through
 * Activator.CreateInstance with the stored instrument, so every subclass needs that constructor.
 */
using ScadaApplication.Instruments;

namespace ScadaApplication.Instruments.DigitalOutputModule.ScadaItems
{
    /// <summary>
    /// Output 1 binds to element 0 of the outputs array; on the full panel the matching switch sits
    /// at row 0, column 0, at (6, 19).
    /// </summary>
    public class SwitchOutput1 : SwitchOutput
    {
        public SwitchOutput1() : base(1, Instruments.DigitalOutputModule) { }

        /// <summary>
        /// Without this constructor, Clone on a SwitchOutput1 would throw MissingMethodException
        /// from Activator.CreateInstance.
        /// </summary>
        public SwitchOutput1(Instruments instrument) : base(1, instrument) { }
    }

    public class SwitchOutput2 : SwitchOutput
    {
        public SwitchOutput2() : base(2, Instruments.DigitalOutputModule) { }

        public SwitchOutput2(Instruments instrument) : base(2, instrument) { }
    }

    public class SwitchOutput3 : SwitchOutput
    {
        public SwitchOutput3() : base(3, Instruments.DigitalOutputModule) { }

        public SwitchOutput3(Instruments instrument) : base(3, instrument) { }
    }

    public class SwitchOutput4 : SwitchOutput
    {
        public SwitchOutput4() : base(4, Instruments.DigitalOutputModule) { }

        public SwitchOutput4(Instruments instrument) : base(4, instrument) { }
    }

    public class SwitchOutput5 : SwitchOutput
    {
        public SwitchOutput5() : base(5, Instruments.DigitalOutputModule) { }

        public SwitchOutput5(Instruments instrument) : base(5, instrument) { }
    }

    /// <summary>
    /// Output 6 ends the first panel row: index 5 gives column 5, at (6 + 112 * 5, 19) = (566, 19).
    /// </summary>
    public class SwitchOutput6 : SwitchOutput
    {
        public SwitchOutput6() : base(6, Instruments.DigitalOutputModule) { }

        public SwitchOutput6(Instruments instrument) : base(6, instrument) { }
    }

    /// <summary>
    /// Output 7 starts the second row: index 6 gives column 6 % 6 = 0 and row 6 / 6 = 1, so it sits
    /// at (6, 107).
    /// </summary>
    public class SwitchOutput7 : SwitchOutput
    {
        public SwitchOutput7() : base(7, Instruments.DigitalOutputModule) { }

        public SwitchOutput7(Instruments instrument) : base(7, instrument) { }
    }

    public class SwitchOutput8 : SwitchOutput
    {
        public SwitchOutput8() : base(8, Instruments.DigitalOutputModule) { }

        public SwitchOutput8(Instruments instrument) : base(8, instrument) { }
    }

    public class SwitchOutput9 : SwitchOutput
    {
        public SwitchOutput9() : base(9, Instruments.DigitalOutputModule) { }

        public SwitchOutput9(Instruments instrument) : base(9, instrument) { }
    }

    public class SwitchOutput10 : SwitchOutput
    {
        public SwitchOutput10() : base(10, Instruments.DigitalOutputModule) { }

        /// <summary>
        /// With Instruments.DigitalOutput this switch binds to DigitalOutput.Outputs[9], while any
        /// other instrument value reads DigitalOutputModule.Outputs[9].
        /// </summary>
        public SwitchOutput10(Instruments instrument) : base(10, instrument) { }
    }

    public class SwitchOutput11 : SwitchOutput
    {
        public SwitchOutput11() : base(11, Instruments.DigitalOutputModule) { }

        public SwitchOutput11(Instruments instrument) : base(11, instrument) { }
    }

    /// <summary>
    /// Output 12 ends the second row: index 11 gives column 5 and row 1, at (566, 107).
    /// </summary>
    public class SwitchOutput12 : SwitchOutput
    {
        public SwitchOutput12() : base(12, Instruments.DigitalOutputModule) { }

        public SwitchOutput12(Instruments instrument) : base(12, instrument) { }
    }

    public class SwitchOutput13 : SwitchOutput
    {
        public SwitchOutput13() : base(13, Instruments.DigitalOutputModule) { }

        public SwitchOutput13(Instruments instrument) : base(13, instrument) { }
    }

    public class SwitchOutput14 : SwitchOutput
    {
        public SwitchOutput14() : base(14, Instruments.DigitalOutputModule) { }

        public SwitchOutput14(Instruments instrument) : base(14, instrument) { }
    }

    /// <summary>
    /// Output 15 is index 14, which gives column 2 and row 2, at (6 + 224, 19 + 176) = (230, 195).
    /// </summary>
    public class SwitchOutput15 : SwitchOutput
    {
        public SwitchOutput15() : base(15, Instruments.DigitalOutputModule) { }

        public SwitchOutput15(Instruments instrument) : base(15, instrument) { }
    }

    public class SwitchOutput16 : SwitchOutput
    {
        public SwitchOutput16() : base(16, Instruments.DigitalOutputModule) { }

        public SwitchOutput16(Instruments instrument) : base(16, instrument) { }
    }

    public class SwitchOutput17 : SwitchOutput
    {
        public SwitchOutput17() : base(17, Instruments.DigitalOutputModule) { }

        public SwitchOutput17(Instruments instrument) : base(17, instrument) { }
    }

    public class SwitchOutput18 : SwitchOutput
    {
        public SwitchOutput18() : base(18, Instruments.DigitalOutputModule) { }

        public SwitchOutput18(Instruments instrument) : base(18, instrument) { }
    }

    /// <summary>
    /// Output 19 starts the last row: index 18 gives column 0 and row 3, at (6, 283).
    /// </summary>
    public class SwitchOutput19 : SwitchOutput
    {
        public SwitchOutput19() : base(19, Instruments.DigitalOutputModule) { }

        public SwitchOutput19(Instruments instrument) : base(19, instrument) { }
    }

    public class SwitchOutput20 : SwitchOutput
    {
        public SwitchOutput20() : base(20, Instruments.DigitalOutputModule) { }

        public SwitchOutput20(Instruments instrument) : base(20, instrument) { }
    }

    public class SwitchOutput21 : SwitchOutput
    {
        public SwitchOutput21() : base(21, Instruments.DigitalOutputModule) { }

        public SwitchOutput21(Instruments instrument) : base(21, instrument) { }
    }

    public class SwitchOutput22 : SwitchOutput
    {
        public SwitchOutput22() : base(22, Instruments.DigitalOutputModule) { }

        public SwitchOutput22(Instruments instrument) : base(22, instrument) { }
    }

    public class SwitchOutput23 : SwitchOutput
    {
        public SwitchOutput23() : base(23, Instruments.DigitalOutputModule) { }

        public SwitchOutput23(Instruments instrument) : base(23, instrument) { }
    }

    /// <summary>
    /// Output 24 is the highest number, and it reads element 23, the highest index the panel's
    /// Connect loop binds.
    /// </summary>
    public class SwitchOutput24 : SwitchOutput
    {
        /// <summary>
        /// The default instrument is Instruments.DigitalOutputModule, the same one the panel's
        /// parameterless constructor uses.
        /// </summary>
        public SwitchOutput24() : base(24, Instruments.DigitalOutputModule) { }

        public SwitchOutput24(Instruments instrument) : base(24, instrument) { }
    }
}
