/*
 * Tests the trend recorder window that the main form opens from its toolbar, and the Help menu.
 * Each recorder test builds a form with OperationTests.NewForm, opens the recorder through Open,
 * and then sets and reads its private controls through the TestHelpers reflection calls. Samples
 * are taken either by the recorder's own timer while Pump lets messages run, or by calling
 * OnTimerTick directly, which gives one sample at a time. Mouse handlers on the graphic panel are
 * likewise called directly. The one test that reads live values writes the computer's server file
 * inside a ServerFolder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LabVolt.Windows.Forms;
using ScadaApplication.Instruments;
using ScadaApplication.Resources.Translation;
using Xunit;
using static ScadaApplication.Tests.TestHelpers;

namespace ScadaApplication.Tests
{
    public class TrendRecorderTests
    {
        /// <summary>
        /// Each trace is expected to hold this many points, with X values 0 to 499.
        /// </summary>
        private const int NB_POINTS = 500;

        [Fact]
        public void TheRecorderPlotsTheChosenItemsValuesAtTheIntervalScrollingThemLeftUntilCleared()
        {
            using (ServerFolder server = new ServerFolder())
            using (ScadaApplicationForm form = OperationTests.NewForm())
            {
                // The file is written before the item is added, so the first read already finds
                // 42.
                server.Write("lab1", "ChopperCtrl.DutyCycleMeter=42");
                OperationTests.AddItem(form, OperationTests.METER);
                TrendRecorderForm recorder = Open(form);
                // Entry 0 is None, then the items that can be recorded.
                Field<ComboBox[]>(recorder, "comboBoxTrace")[0].SelectedIndex = 1;
                Click(form, "toolStripButtonStart");
                // This lets operation start and the background server reads deliver the first
                // value.
                Pump(3500);

                CheckBox start = Field<CheckBox>(recorder, "btnStart");
                start.Checked = true;
                // At 0.1 s per sample, about 8 samples of 42 are taken here and about 12 samples
                // of 43 below. That makes roughly 20, and the range of 10 to 30 allows for timing
                // slack.
                Pump(800);
                server.Write("lab1", "ChopperCtrl.DutyCycleMeter=43");
                Pump(1200);
                start.Checked = false;
                // The data is copied before the pause, so the check at 246 shows that no samples
                // are added once recording is stopped.
                PointF[] data = Data(recorder, 0);
                Pump(300);

                // One sample every 0.1 s, the newest on the right.
                Assert.Equal(Enumerable.Range(0, NB_POINTS).Select(i => (float)i), data.Select(p => p.X));
                // Leading zeros are the slots that have not been filled yet; every recorded value
                // is 42 or 43, so none of them is skipped.
                float[] recorded = data.Select(p => p.Y).SkipWhile(y => y == 0).ToArray();
                Assert.InRange(recorded.Length, 10, 30);
                // Values in ascending order mean that all the 42s come before the 43s, so the
                // older samples sit on the left.
                Assert.Equal(recorded.OrderBy(y => y), recorded);
                Assert.Equal(new[] { 42f, 43f }, recorded.Distinct());
                Assert.Equal(data, Data(recorder, 0));

                Field<Button>(recorder, "btnClear").PerformClick();
                Assert.All(Data(recorder, 0), p => Assert.Equal(0, p.Y));
                Click(form, "toolStripButtonDesign");
            }
        }

        /// <summary>
        /// The interval dialog keeps its last valid value when the new text is out of range or is
        /// not a number.
        /// </summary>
        [Fact]
        public void SettingsSetTheNumberOfTracesAndTheIntervalAndKeepTheLastValidInterval()
        {
            using (ScadaApplicationForm form = OperationTests.NewForm())
            {
                TrendRecorderForm recorder = Open(form);
                int height = recorder.Height;
                string shown = null;
                WithDialogs(() => Field<Button>(recorder, "btnSettings").PerformClick(), dialog =>
                {
                    // Index 2 selects three traces, as the visibility assertions below expect.
                    Field<ComboBox>(dialog, "comboBoxNbInput").SelectedIndex = 2;
                    TextBox interval = Field<TextBox>(dialog, "textBoxInterval");
                    // The box's text is captured when the dialog opens, so it shows the default
                    // interval of 0.1.
                    shown = interval.Text;
                    // Out of 0.1..10 or no number: the last valid value stays.
                    foreach (string text in new[] { "0.5", "20", "0.05", "abc" })
                    {
                        // After "0.5" is accepted, "20" is above the range, "0.05" is below it and
                        // "abc" is no number, so 0.5 s remains and the timer runs at 500 ms.
                        interval.Text = text;
                    }
                    Field<Button>(dialog, "btnOk").PerformClick();
                });

                Assert.Equal("0.1", shown);
                Assert.Equal(500, Field<Timer>(recorder, "timer").Interval);
                LVGraphicLinAxis time = Field<LVGraphicLinAxis>(recorder, "graphicTimeAxis");
                // 250 = 500 points × 0.5 s, and a spacing of 25 is a tenth of that.
                Assert.Equal(250f, time.Max);
                Assert.Equal(25f, time.Spacing);
                Assert.Equal(new[] { true, true, true, false, false, false, false, false }, Field<ComboBox[]>(recorder, "comboBoxTrace").Select(c => c.Visible));
                Assert.Equal(new[] { true, true, true, false, false, false, false, false }, Field<LVGraphicPointCurve[]>(recorder, "trace").Select(t => t.ShowCurves));
                Assert.Equal(new[] { true, true, true, false, false, false, false, false }, Field<LVGraphicLinTriangleCursor[]>(recorder, "graphicPosTrace").Select(c => c.DoDraw));
                // Hiding five of the eight trace rows is expected to shrink the window by 25
                // pixels each, which is 125 in all.
                Assert.Equal(height - 5 * 25, recorder.Height);
            }
        }

        [Fact]
        public void ASwitchPlotsAtTheEndsOfItsAxisAndHidesItsMinMaxAndPosBoxes()
        {
            using (ScadaApplicationForm form = OperationTests.NewForm())
            {
                ScadaItem toggle = OperationTests.AddItem(form, OperationTests.SWITCH);
                TrendRecorderForm recorder = Open(form);
                // Min is set before the switch is chosen, so that -50 becomes the lower end the
                // switch plots at.
                Field<TextBox[]>(recorder, "textBoxMin")[0].Text = "-50";
                ComboBox trace = Field<ComboBox[]>(recorder, "comboBoxTrace")[0];
                trace.SelectedIndex = 1;
                Assert.False(Field<TextBox[]>(recorder, "textBoxMin")[0].Visible);
                Assert.False(Field<TextBox[]>(recorder, "textBoxMax")[0].Visible);
                Assert.False(Field<TextBox[]>(recorder, "textBoxPos")[0].Visible);

                OperationTests.SetValue(toggle, 1);
                // Calling the tick handler directly takes exactly one sample, without relying on
                // the timer.
                Call(recorder, "OnTimerTick", null, EventArgs.Empty);
                // A switch value of 1 plots at the axis Max of 100, and a value of 0 plots at the
                // Min of -50 set above.
                Assert.Equal(100f, Data(recorder, 0).Last().Y);
                OperationTests.SetValue(toggle, 0);
                Call(recorder, "OnTimerTick", null, EventArgs.Empty);
                Assert.Equal(-50f, Data(recorder, 0).Last().Y);

                // Back to None: the boxes come back and the trace records 0.
                OperationTests.SetValue(toggle, 1);
                trace.SelectedIndex = 0;
                Call(recorder, "OnTimerTick", null, EventArgs.Empty);
                Assert.Equal(0f, Data(recorder, 0).Last().Y);
                Assert.True(Field<TextBox[]>(recorder, "textBoxMin")[0].Visible);
            }
        }

        [Fact]
        public void MinMaxAndPosBoxesSetTheTracesAxisAndTheCursorStaysWithinATenthBeyondIt()
        {
            using (ScadaApplicationForm form = OperationTests.NewForm())
            {
                TrendRecorderForm recorder = Open(form);
                LVGraphicLinAxis axis = Field<LVGraphicLinAxis[]>(recorder, "traceVAxis")[0];
                LVGraphicLinTriangleCursor cursor = Field<LVGraphicLinTriangleCursor[]>(recorder, "graphicPosTrace")[0];
                TextBox min = Field<TextBox[]>(recorder, "textBoxMin")[0];
                TextBox max = Field<TextBox[]>(recorder, "textBoxMax")[0];
                TextBox pos = Field<TextBox[]>(recorder, "textBoxPos")[0];

                // Max is 50 and Min is 0, so the cursor may go a tenth of 50, which is 5, beyond
                // either end. That turns 80 into 55 and -20 into -5.
                max.Text = "50";
                Assert.Equal(50f, axis.Max);
                // A Min equal to Max is moved apart from it; text that is no number yet is ignored.
                min.Text = "50";
                Assert.True(axis.Min > axis.Max);
                min.Text = "-";
                Assert.True(axis.Min > axis.Max);
                min.Text = "0";
                Assert.Equal(0f, axis.Min);

                pos.Text = "80";
                Assert.Equal(55f, cursor.MoveabledPos);
                // The box keeps the typed text even though the cursor is clamped.
                Assert.Equal("80", pos.Text);
                pos.Text = "-20";
                Assert.Equal(-5f, cursor.MoveabledPos);
                pos.Text = "25";
                Assert.Equal(25f, cursor.MoveabledPos);
                // A reversed axis keeps the same margin beyond its ends.
                min.Text = "100";
                max.Text = "0";
                pos.Text = "150";
                // For the axis from 100 to 0, the margin is 10, so 150 becomes 110.
                Assert.Equal(110f, cursor.MoveabledPos);

                // Leaving a box writes its value back with fewer decimals as it grows.
                Call(recorder, "OnTextBoxPosLostFocus", pos, EventArgs.Empty);
                Assert.Equal("150", pos.Text);
                pos.Text = "1.5";
                Call(recorder, "OnTextBoxPosLostFocus", pos, EventArgs.Empty);
                Assert.Equal("1.50", pos.Text);
                // A box left empty keeps its text.
                pos.Text = "";
                Call(recorder, "OnTextBoxPosLostFocus", pos, EventArgs.Empty);
                Assert.Equal("", pos.Text);
            }
        }

        [Fact]
        public void DraggingTheTopCursorSlidesItsTracesAxisUnderThePointerWithinTheAxisEnds()
        {
            using (ScadaApplicationForm form = OperationTests.NewForm())
            {
                TrendRecorderForm recorder = Open(form);
                LVGraphicPanel panel = Field<LVGraphicPanel>(recorder, "graphicPanel");
                LVGraphicLinAxis[] axes = Field<LVGraphicLinAxis[]>(recorder, "traceVAxis");
                // The plot's height leaves out the bands along its north and south edges.
                int height = panel.Height - panel.NorthPanelWidth - panel.SouthPanelWidth;
                // All cursors start at 0, the plot's bottom, with the first trace's drawn on top.
                Point onCursors = new Point(panel.WestPanelWidth - 15, panel.NorthPanelWidth + height - 2);

                // The handlers are called directly with left-button events, so no real mouse input
                // is needed.
                Mouse(panel, "OnMouseDown", onCursors);
                Mouse(panel, "OnMouseMove", new Point(onCursors.X, panel.NorthPanelWidth + height / 2));
                // Dragging the Pos-0 cursor to mid-height slides the 100-wide axis so that 0 sits
                // in the middle, giving -50 to 50. The Pos box stays 0 and the Min box follows the
                // new Min.
                Assert.Equal(-50f, axes[0].Min, 1f);
                Assert.Equal(100f, axes[0].Max - axes[0].Min, 0.01f);
                Assert.Equal(axes[0].Min.ToString("0.0"), Field<TextBox[]>(recorder, "textBoxMin")[0].Text);
                Assert.Equal("0.000", Field<TextBox[]>(recorder, "textBoxPos")[0].Text);
                // Past the plot's top the pointer counts as the axis Max.
                Mouse(panel, "OnMouseMove", new Point(onCursors.X, -100));
                // With the pointer counted as Max, 0 becomes the Max and the range becomes -100 to
                // 0.
                Assert.Equal(-100f, axes[0].Min, 0.01f);
                Assert.Equal(0f, axes[0].Max, 0.01f);
                Mouse(panel, "OnMouseUp", onCursors);
                // Only the top cursor's axis moves, so trace 1 keeps its default Max of 100.
                Assert.Equal(100f, axes[1].Max);

                // A trace's colour button brings its cursor to the top.
                Field<Button[]>(recorder, "btnColor")[7].PerformClick();
                Mouse(panel, "OnMouseDown", onCursors);
                Mouse(panel, "OnMouseMove", new Point(onCursors.X, panel.NorthPanelWidth + height / 2));
                Mouse(panel, "OnMouseUp", onCursors);
                Assert.Equal(-50f, axes[7].Min, 1f);
                // After the colour button, the same drag moves trace 7's axis while trace 1's axis
                // stays untouched.
                Assert.Equal(0f, axes[1].Min);

                // With its Pos box empty, the cursor is grabbed but its axis stays.
                float min = axes[7].Min;
                Field<TextBox[]>(recorder, "textBoxPos")[7].Text = "";
                // The press is at mid-height, where trace 7's cursor now sits after the earlier
                // drag.
                Mouse(panel, "OnMouseDown", new Point(onCursors.X, panel.NorthPanelWidth + height / 2));
                Mouse(panel, "OnMouseMove", new Point(onCursors.X, panel.NorthPanelWidth + height / 4));
                Mouse(panel, "OnMouseUp", onCursors);
                Assert.Equal(min, axes[7].Min);
            }
        }

        [Fact]
        public void AClosedRecorderIsNoLongerSentTheItemsAndANewOneListsThem()
        {
            using (ScadaApplicationForm form = OperationTests.NewForm())
            {
                // With traces hidden, refilling the closed recorder's lists would show its disposed boxes.
                TrendRecorderForm closed = Open(form);
                // Index 0 leaves the fewest traces shown before the recorder is closed.
                WithDialogs(() => Field<Button>(closed, "btnSettings").PerformClick(), dialog =>
                {
                    Field<ComboBox>(dialog, "comboBoxNbInput").SelectedIndex = 0;
                    Field<Button>(dialog, "btnOk").PerformClick();
                });
                closed.Close();
                // The item is added after the close, so it must reach only the new recorder.
                OperationTests.AddItem(form, OperationTests.METER);
                TrendRecorderForm recorder = Open(form);
                // The new recorder's first list holds None followed by the meter's item.
                Assert.Equal(new[] { Strings.None, "Duty Cycle" }, Field<ComboBox[]>(recorder, "comboBoxTrace")[0].Items.Cast<string>());
            }
        }

        /// <summary>
        /// Clicks the toolbar button and returns the recorder that the main form keeps in its
        /// trendRecorderForm field.
        /// </summary>
        private static TrendRecorderForm Open(ScadaApplicationForm form)
        {
            Click(form, "toolStripButtonTrendRecorder");
            return Field<TrendRecorderForm>(form, "trendRecorderForm");
        }

        private static PointF[] Data(TrendRecorderForm recorder, int trace)
        {
            // ToArray copies the PointF values into a new array, so a result stays unchanged when
            // the curve moves on later.
            return Field<LVGraphicPointCurve[]>(recorder, "trace")[trace].Data.Cast<PointF>().ToArray();
        }

        private static void Mouse(LVGraphicPanel panel, string handler, Point at)
        {
            // Builds a left-button event with one click and no wheel movement at the given point.
            Call(panel, handler, new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
        }
    }

    public class HelpTests
    {
        [Fact]
        public void CheckForUpdateAndAboutShowTheProductNameVersionAndYear()
        {
            using (ScadaApplicationForm form = new ScadaApplicationForm())
            {
                FileVersionInfo version = FileVersionInfo.GetVersionInfo(typeof(ScadaApplicationForm).Assembly.Location);
                // Check for Update is expected to open exactly one dialog, whose text includes the
                // product name and version.
                string update = Assert.Single(WithDialogs(() => Click(form, "menuItemCheckForUpdate")));
                Assert.Contains(version.ProductName, update);
                Assert.Contains(version.ProductVersion, update);

                LVAboutForm about = null;
                // The handler only keeps the dialog; WithDialogs closes it afterwards.
                WithDialogs(() => Click(form, "menuItemAbout"), dialog => about = (LVAboutForm)dialog);
                Assert.Equal(Strings.AboutTitle, about.Title);
                Assert.Equal(Strings.ScadaApplication, about.SoftName);
                Assert.Equal(version.ProductVersion, about.Version);
                Assert.Equal("2026", about.Year);
            }
        }
    }
}
