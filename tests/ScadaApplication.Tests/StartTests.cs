/*
 * Starts the program through its real entry point and checks the first window it shows. A Windows
 * Forms timer is started before Main runs, so it ticks inside the message loop that Main enters.
 * The timer waits for the window to appear, then reads the Operation and Stop controls and the
 * toolbox lists into local variables and closes the window. Main then returns, and the assertions
 * run on what the tick recorded.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ScadaApplication.Tests.TestHelpers;

namespace ScadaApplication.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainOpensTheWindowInDesignWithOperationAndStopDisabled()
        {
            ScadaApplicationForm shown = null;
            // These start at the failing values, so if no tick ever sees the window, the
            // assertions below fail instead of passing by default.
            bool operation = true, stop = true, toolboxListed = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                shown = Application.OpenForms.OfType<ScadaApplicationForm>().FirstOrDefault();
                // The timer may tick before Main has created or shown the window, so it keeps
                // ticking until the window is visible.
                if (shown == null || !shown.Visible)
                    return;
                timer.Stop();
                operation = Field<ToolStripMenuItem>(shown, "menuItemOperation").Enabled || Field<ToolStripButton>(shown, "toolStripButtonOperation").Enabled;
                stop = Field<ToolStripMenuItem>(shown, "menuItemStop").Enabled || Field<ToolStripButton>(shown, "toolStripButtonStop").Enabled;
                ToolBox toolbox = Field<ToolBox>(shown, "toolbox");
                toolboxListed = toolbox.Visible && Field<ComboBox>(toolbox, "comboBoxInstruments").Items.Count == 19
                    && Field<ComboBox>(toolbox, "comboBoxSource").Items.Count == 2
                    && Field<ListBox>(toolbox, "listBoxScadaItems").Items.Count > 0;
                // The test relies on this close to end Main's run, so the reflective call below
                // can return.
                shown.Close();
            };
            timer.Start();

            // Main is private and static, so it is reached by reflection; the null argument list
            // means it is called with no parameters.
            typeof(ScadaApplicationForm).Assembly.GetType("ScadaApplication.Program")
                .GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);

            timer.Dispose();
            // Main is expected to leave the calling thread's culture set to en-US.
            Assert.Equal(new CultureInfo("en-US"), Thread.CurrentThread.CurrentCulture);
            Assert.True(toolboxListed);
            Assert.False(operation);
            Assert.False(stop);
            Assert.Empty(Field<ScadaWindow>(shown, "scadaWindow").ScadaItems);
        }
    }
}
