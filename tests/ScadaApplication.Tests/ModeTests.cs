/*
 * Tests that the main form's Start, Stop and Design toolbar buttons change the items' mode, the
 * toolbox splitter and the server connection, and that live items follow a server folder's file.
 * Each test writes tag=value lines for computer lab1, shows the form, adds the computer and items
 * through the two internal helpers, clicks toolbar buttons and pumps for set times before it
 * asserts. The helpers reach the form's private toolbox and canvas by reflection, so they depend
 * on those field names.
 */
using System.IO;
using System.Windows.Forms;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Instruments;
using Xunit;
using static ScadaApplication.Tests.TestHelpers;

namespace ScadaApplication.Tests
{
    public class ModeTests
    {
        /// <summary>
        /// Start must move the item to Start mode, collapse the splitter to 0 and set the
        /// connection flag; Stop clears the flag but keeps the splitter at 0; only Design restores
        /// it.
        /// </summary>
        [Fact]
        public void StartConnectsAndHidesTheToolboxStopAndDesignDisconnect()
        {
            using (ServerFolder server = new ServerFolder())
            using (ScadaApplicationForm form = new ScadaApplicationForm())
            {
                server.Write("lab1", "ChopperCtrl.DutyCycleMeter=1");
                form.Show();
                Computer computer = AddComputer(form, "lab1");
                ScadaItem meter = AddItem(form, computer, new Instruments.Chopper.ScadaItems.MeterDutyCycle());
                // A SplitterDistance of 0 is how the test sees the toolbox panel as hidden.
                SplitContainer split = Field<SplitContainer>(form, "splitContainerScada");

                Click(form, "toolStripButtonStart");
                Pump(500);
                Assert.Equal(ModeEnum.Start, meter.Mode);
                Assert.Equal(0, split.SplitterDistance);
                Assert.True(((DataApp)computer.Connection.OpcApp).LvdacConnectedToOpc.Value);

                Click(form, "toolStripButtonStop");
                // No pump comes after Stop, so the flag must already be cleared when the click
                // returns.
                Assert.False(((DataApp)computer.Connection.OpcApp).LvdacConnectedToOpc.Value);
                Assert.Equal(0, split.SplitterDistance);

                Click(form, "toolStripButtonDesign");
                Assert.Equal(ModeEnum.Design, meter.Mode);
                Assert.NotEqual(0, split.SplitterDistance);
            }
        }

        [Fact]
        public void LiveItemsFollowTheServerAndWriteTheirSetpoints()
        {
            using (ServerFolder server = new ServerFolder())
            using (ScadaApplicationForm form = new ScadaApplicationForm())
            {
                // Both tags are written here and again below, so the knob line stays at 10 while
                // the meter moves to 40.
                server.Write("lab1", "ChopperCtrl.DutyCycleMeter=12.5", "ChopperCtrl.DutyCycleKnob=10");
                form.Show();
                Computer computer = AddComputer(form, "lab1");
                ScadaItem meter = AddItem(form, computer, new Instruments.Chopper.ScadaItems.MeterDutyCycle());
                ScadaItem knob = AddItem(form, computer, new Instruments.Chopper.ScadaItems.KnobDutyCycle());
                // The canvas stays disabled for 3 s after Start, and meters show their value once
                // it is enabled.
                Click(form, "toolStripButtonStart");
                Pump(3500);
                // 12.5 is exact in a float, so an exact comparison works.
                Assert.Equal(12.5f, meter.GetValueForTrendRecorder());

                // The meter must follow the server while running, not just read it once at Start.
                server.Write("lab1", "ChopperCtrl.DutyCycleMeter=40", "ChopperCtrl.DutyCycleKnob=10");
                Pump(1000);
                Assert.Equal(40f, meter.GetValueForTrendRecorder());

                // Turning the knob writes its setpoint to the server.
                Find<LabVolt.Windows.Forms.LVKnobBtn>(knob, "knobBtn").Value = 30;
                Pump(1000);
                Assert.Contains("ChopperCtrl.DutyCycleKnob=30", File.ReadAllLines(server.File("lab1")));
                Click(form, "toolStripButtonDesign");
            }
        }

        /// <summary>
        /// Registers a computer in the form's private toolbox, with the upper-cased name as its
        /// second argument; for example, "lab1" gives "LAB1".
        /// </summary>
        internal static Computer AddComputer(ScadaApplicationForm form, string name)
        {
            Computer computer = new Computer(name, name.ToUpper());
            Field<ToolBox>(form, "toolbox").AddComputer(computer);
            return computer;
        }

        /// <summary>
        /// Puts a copy of a catalogue item on the canvas as the toolbox's Add does.
        /// </summary>
        internal static ScadaItem AddItem(ScadaApplicationForm form, Computer computer, ScadaItem catalogueItem)
        {
            // The catalogue instance is cloned, so the one passed in is never placed on the
            // canvas, and it only supplies the item's label through ToString.
            ScadaItem item = catalogueItem.Clone();
            item.Initialize(computer, "instrument", catalogueItem.ToString());
            item.InitializeSizeAndLocation();
            Field<ScadaWindow>(form, "scadaWindow").AddScadaItem(item);
            return item;
        }
    }
}
