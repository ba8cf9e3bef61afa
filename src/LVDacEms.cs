/*
 * Builds a fixed catalogue of instrument objects and drawing-item templates when the object is
 * constructed, and exposes both lists. Nineteen instruments are registered, including two analog
 * outputs, followed by four drawing shapes, always in the same order. Both properties return the
 * internal list instances, so every holder of this object sees the same contents.
 */
using System.Collections.Generic;
using System.Drawing;
using ScadaApplication.Instruments;
using ScadaApplication.DrawingItems;
using AnalogOutput = ScadaApplication.Instruments.AnalogOutput;
using DFIG = ScadaApplication.Instruments.Dfig;
using OpcUtil.LVDacEms;

namespace ScadaApplication
{
    //
    // Contains all the instruments available for the LVDacEms project.
    //
    public class LVDacEms
    {
        #region Members
        
        /// <summary>
        /// Filled once in the constructor. Its order is the order callers see through Instruments.
        /// </summary>
        List<Instrument> instruments = new List<Instrument>();
        List<DrawingItem> drawingItems = new List<DrawingItem>();

        #endregion

        #region Constructor

        public LVDacEms()
        {
            // One analog output class serves two outputs, one instance per index (Ao0 and Ao1).
            instruments.Add(new AnalogOutput.InstrumentAnalogOutput(AoIndex.Ao0));
            instruments.Add(new AnalogOutput.InstrumentAnalogOutput(AoIndex.Ao1));
            instruments.Add(new ScadaApplication.Instruments.Chopper.InstrumentChopper());
            instruments.Add(new ScadaApplication.Instruments.DigitalOutput.InstrumentDigitalOutput());
            instruments.Add(new DFIG.InstrumentDfig());
            instruments.Add(new ScadaApplication.Instruments.Dynamometer.InstrumentDynamometer());
            instruments.Add(new ScadaApplication.Instruments.Generator.InstrumentGenerator());
            instruments.Add(new ScadaApplication.Instruments.HomeEnergy.InstrumentHomeEnergy());
            instruments.Add(new ScadaApplication.Instruments.Hvdc.InstrumentHvdc());
            instruments.Add(new ScadaApplication.Instruments.Metering.InstrumentMetering());
            instruments.Add(new ScadaApplication.Instruments.PowerSupply.InstrumentPowerSupply());
            instruments.Add(new ScadaApplication.Instruments.Pmsm.InstrumentPmsm());
            instruments.Add(new ScadaApplication.Instruments.PwmRectifier.InstrumentPwmRectifier());
            instruments.Add(new ScadaApplication.Instruments.Statcom.InstrumentStatcom());
            instruments.Add(new ScadaApplication.Instruments.Svc.InstrumentSvc());
            instruments.Add(new ScadaApplication.Instruments.Synchroscope.InstrumentSynchroscope());
            instruments.Add(new ScadaApplication.Instruments.Thyristor.InstrumentThyristor());
            instruments.Add(new ScadaApplication.Instruments.Battery.InstrumentBattery());
            instruments.Add(new ScadaApplication.Instruments.DigitalOutputModule.InstrumentDigitalOutputModule());

            drawingItems.Add(new Line());
            // Qualified because System.Drawing, also imported here, has its own Rectangle type, so
            // the bare name would be ambiguous.
            drawingItems.Add(new ScadaApplication.DrawingItems.Rectangle());
            drawingItems.Add(new Circle());
            drawingItems.Add(new Text());
        }

        #endregion


        #region Properties

        /// <summary>
        /// Returns the internal list itself rather than a copy, so adding or removing through it
        /// changes this catalogue.
        /// </summary>
        public List<Instrument> Instruments { get { return instruments; } }
        public List<DrawingItem> DrawingItems { get { return drawingItems; } }

        #endregion        
    }
}
