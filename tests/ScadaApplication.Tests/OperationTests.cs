/*
 * Tests for the Operation dialog's IF/THEN/ELSE rules, which show or hide canvas items and
 * drawings depending on item values. Items and drawings are added through the toolbox's own lists
 * and Add button. EditOperations opens the dialog from the toolbar, lets a test fill it through
 * the dialog's private combo lists, then presses OK. Most tests need no server: SetValue writes an
 * item's value by reflection and raises its value event, which makes the rules run. One test
 * connects to a server folder instead and lets the values arrive while running. The integer
 * constants are entry indexes in the dialog's and toolbox's lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ScadaApplication.Controls;
using ScadaApplication.DrawingItems;
using ScadaApplication.Instruments;
using Xunit;
using static ScadaApplication.Tests.TestHelpers;

namespace ScadaApplication.Tests
{
    public class OperationTests
    {
        /// <summary>
        /// Entry texts of the toolbox's item list for the Chopper/Inverter Control.
        /// </summary>
        internal const string METER = "Meter Duty Cycle";
        internal const string SWITCH = "Switch Start / Stop";
        internal const string KNOB = "Knob Duty Cycle";
        /// <summary>
        /// Indexes in the toolbox's drawing list.
        /// </summary>
        private const int RECTANGLE = 1;
        private const int CIRCLE = 2;

        // Entries of the THEN and ELSE action lists.
        private const int NOTHING = 0;
        private const int SHOW = 1;
        private const int HIDE = 2;

        // Entries of the operator list: < ≤ = ≠ > ≥ for values, = ≠ for on/off items.
        private const int EQUAL = 2;
        private const int GREATER = 4;
        /// <summary>
        /// On/off items get a list of only = and ≠, so their indexes start again at 0.
        /// </summary>
        private const int EQUAL_BOOL = 0;
        private const int NOT_EQUAL_BOOL = 1;

        /// <summary>
        /// The dialog defines two rules: IF meter &gt; 50 hide the rectangle ELSE show it, and IF
        /// knob &gt; 50 hide the knob ELSE do nothing. The server file then moves the values while
        /// the form runs.
        /// </summary>
        [Fact]
        public void AnOperationMadeInTheDialogHidesAndShowsARectangleAsTheServerValueCrossesIt()
        {
            using (ServerFolder server = new ServerFolder())
            using (ScadaApplicationForm form = NewForm())
            {
                server.Write("lab1", "ChopperCtrl.DutyCycleMeter=10");
                AddItem(form, METER);
                ScadaItem knob = AddItem(form, KNOB);
                // The knob's title is set before the dialog opens, and its active title is then
                // picked as the THEN object by text.
                knob.Title = "DC Knob";
                DrawingItem rectangle = AddDrawing(form, RECTANGLE);
                // The Operation button must already be enabled in Design mode once items and a
                // drawing exist.
                Assert.True(Field<ToolStripButton>(form, "toolStripButtonOperation").Enabled);

                EditOperations(form, dialog =>
                {
                    Add(dialog);
                    // Row 0, left entry 0 (the meter), operator >, right entry 0 with its text
                    // replaced by 50.
                    Condition(dialog, 0, 0, GREATER, 0, "50");
                    Actions(dialog, HIDE, rectangle.ItemName, SHOW, rectangle.ItemName);
                    Add(dialog);
                    // Left entry 1 is the knob, the second item added.
                    Condition(dialog, 0, 1, GREATER, 0, "50");
                    Actions(dialog, HIDE, knob.GetActiveTitle(), NOTHING, null);
                });

                // Meters show their value once the canvas is enabled, 3 s after Start.
                Click(form, "toolStripButtonStart");
                Pump(3500);
                // The first value, 10, is not above 50, so the ELSE action keeps the rectangle
                // shown.
                Assert.True(rectangle.Visible);
                server.Write("lab1", "ChopperCtrl.DutyCycleMeter=60");
                Pump(1000);
                Assert.False(rectangle.Visible);
                server.Write("lab1", "ChopperCtrl.DutyCycleMeter=40");
                Pump(1000);
                Assert.True(rectangle.Visible);

                // IF knob > 50 THEN hide it. Design shows it again; a second Start applies the
                // server's value, unchanged since the first Start read it, and the meter's value,
                // which reached it while the canvas was still disabled.
                server.Write("lab1", "ChopperCtrl.DutyCycleMeter=40", "ChopperCtrl.DutyCycleKnob=80");
                Pump(1000);
                Assert.False(knob.Visible);
                Click(form, "toolStripButtonDesign");
                Assert.True(knob.Visible);
                server.Write("lab1", "ChopperCtrl.DutyCycleMeter=60", "ChopperCtrl.DutyCycleKnob=80");
                Click(form, "toolStripButtonStart");
                Pump(3500);
                Assert.False(knob.Visible);
                Assert.False(rectangle.Visible);
                Click(form, "toolStripButtonDesign");
            }
        }

        /// <summary>
        /// The first pass adds one rule, IF meter op 50 THEN hide ELSE show. Each later pass
        /// reopens the dialog and changes only the operator of the rule already there. Each row of
        /// met is checked for 40, 50 and 60; for example, ≠ (index 3) gives true, false, true.
        /// </summary>
        [Fact]
        public void EachOperatorComparesTheItemWithTheTypedValueAndTextThatIsNoNumberCountsAsZero()
        {
            using (ScadaApplicationForm form = NewForm())
            {
                ScadaItem meter = AddItem(form, METER);
                DrawingItem rectangle = AddDrawing(form, RECTANGLE);
                // Whether 40, 50 and 60 meet "value op 50", for the operators in the dialog's order.
                bool[][] met =
                {
                    new[] { true, false, false }, new[] { true, true, false }, new[] { false, true, false },
                    new[] { true, false, true }, new[] { false, false, true }, new[] { false, true, true },
                };
                for (int op = 0; op < met.Length; op++)
                {
                    EditOperations(form, dialog =>
                    {
                        // Only the first pass adds the rule; the dialog must reload it on each
                        // later opening.
                        if (op == 0)
                        {
                            Add(dialog);
                            Actions(dialog, HIDE, rectangle.ItemName, SHOW, rectangle.ItemName);
                        }
                        Condition(dialog, 0, 0, op, 0, "50");
                    });
                    float[] values = { 40, 50, 60 };
                    for (int i = 0; i < values.Length; i++)
                    {
                        SetValue(meter, values[i]);
                        // THEN hides, so a met condition has to leave the rectangle hidden.
                        Assert.True(met[op][i] == !rectangle.Visible, "operator " + op + ", value " + values[i]);
                    }
                }

                // With "abc" the rule becomes meter = 0, so 0 hides the rectangle and 1 shows it.
                EditOperations(form, dialog => Condition(dialog, 0, 0, EQUAL, 0, "abc"));
                SetValue(meter, 0);
                Assert.False(rectangle.Visible);
                SetValue(meter, 1);
                Assert.True(rectangle.Visible);
            }
        }

        /// <summary>
        /// The second row is added with the first add-section button, so both rows belong to the
        /// same rule and must both be met.
        /// </summary>
        [Fact]
        public void ConditionsAreJoinedByAndSwitchesCompareWithOnOrOffAndTheElseActionRunsOtherwise()
        {
            using (ScadaApplicationForm form = NewForm())
            {
                ScadaItem meter = AddItem(form, METER);
                ScadaItem toggle = AddItem(form, SWITCH);
                DrawingItem rectangle = AddDrawing(form, RECTANGLE);
                // IF meter > 50 AND switch ≠ Off THEN hide ELSE show.
                EditOperations(form, dialog =>
                {
                    Add(dialog);
                    Condition(dialog, 0, 0, GREATER, 0, "50");
                    Field<List<Button>>(dialog, "btnAddSection")[0].PerformClick();
                    // Row 1, left entry 1 (the switch), on/off ≠, right entry 1; the removal test
                    // shows that entry 1 is stored as false, that is, Off.
                    Condition(dialog, 1, 1, NOT_EQUAL_BOOL, 1);
                    Actions(dialog, HIDE, rectangle.ItemName, SHOW, rectangle.ItemName);
                });

                // With the switch at 1 and the meter at 60, both rows are met and the rectangle is
                // hidden. Switching to 0 or dropping the meter to 40 makes the ELSE action show
                // it.
                SetValue(toggle, 1);
                SetValue(meter, 60);
                Assert.False(rectangle.Visible);
                SetValue(toggle, 0);
                Assert.True(rectangle.Visible);
                SetValue(toggle, 1);
                Assert.False(rectangle.Visible);
                SetValue(meter, 40);
                Assert.True(rectangle.Visible);

                // With Do nothing as the else, a false condition leaves the rectangle as it is.
                EditOperations(form, dialog => Actions(dialog, HIDE, rectangle.ItemName, NOTHING, null));
                SetValue(meter, 60);
                Assert.False(rectangle.Visible);
                SetValue(meter, 40);
                Assert.False(rectangle.Visible);
            }
        }

        /// <summary>
        /// The right list of a value row offers items as well as the typed number, so the rule
        /// below is IF meter &gt; knob.
        /// </summary>
        [Fact]
        public void AnItemOnTheRightIsTheOneChosenInTheDialog()
        {
            using (ScadaApplicationForm form = NewForm())
            {
                ScadaItem meter = AddItem(form, METER);
                AddItem(form, SWITCH);
                ScadaItem knob = AddItem(form, KNOB);
                DrawingItem rectangle = AddDrawing(form, RECTANGLE);
                // The right list holds "0", then the meter and the knob: the switch is left out.
                EditOperations(form, dialog =>
                {
                    Add(dialog);
                    Condition(dialog, 0, 0, GREATER, 2);
                    Actions(dialog, HIDE, rectangle.ItemName, SHOW, rectangle.ItemName);
                });

                // The rule must keep the knob object itself, not its name or its position in the
                // list.
                Assert.Same(knob, Field<OperationsManager>(form, "operationsManager").Operations[0].CondRight[0]);
                // Knob at 70 and meter at 60: 60 > 70 is false, so the ELSE action shows the
                // rectangle. Lowering the knob to 50 makes the condition true and hides it.
                SetValue(knob, 70);
                SetValue(meter, 60);
                Assert.True(rectangle.Visible);
                SetValue(knob, 50);
                Assert.False(rectangle.Visible);
            }
        }

        /// <summary>
        /// Two operations are added and the actions are set while the second one is current. The
        /// first is then removed and a third added, which must be named Operation 3, not Operation
        /// 2 again.
        /// </summary>
        [Fact]
        public void RemovingAnOperationKeepsTheOthersAndTheNextIsNumberedAfterTheLast()
        {
            using (ScadaApplicationForm form = NewForm())
            {
                AddItem(form, METER);
                ScadaItem toggle = AddItem(form, SWITCH);
                DrawingItem rectangle = AddDrawing(form, RECTANGLE);
                List<string> names = null;
                EditOperations(form, dialog =>
                {
                    Add(dialog);
                    Condition(dialog, 0, 0, GREATER, 0, "50");
                    Add(dialog);
                    Condition(dialog, 0, 1, EQUAL_BOOL, 1);
                    Actions(dialog, SHOW, rectangle.ItemName, HIDE, rectangle.ItemName);
                    ComboBox operation = Field<ComboBox>(dialog, "comboBoxOperation");
                    operation.SelectedIndex = 0;
                    Field<Button>(dialog, "btnRemove").PerformClick();
                    Add(dialog);
                    // The names are taken while the dialog is open, because the combo box goes
                    // away with the dialog.
                    names = operation.Items.Cast<string>().ToList();
                    operation.SelectedIndex = 0;
                });

                // The kept operation keeps its condition on the switch (left entry 1, right entry
                // 1 stored as false) and its SHOW/HIDE rectangle actions.
                Assert.Equal(new[] { "Operation 2", "Operation 3" }, names);
                Operation kept = Field<OperationsManager>(form, "operationsManager").Operations[0];
                Assert.Equal("Operation 2", kept.Name);
                Assert.Same(toggle, kept.CondLeft[0]);
                Assert.Equal(false, kept.CondRightBool[0]);
                Assert.Equal(SHOW, kept.ThenAction);
                Assert.Same(rectangle, kept.ElseDrawingItem);
            }
        }

        /// <summary>
        /// After the switch and the circle are deleted, reopening the dialog must drop Operation 1
        /// (condition on the switch) and Operation 2 (circle as target). Only Operation 3 stays, in
        /// the dialog and in the manager.
        /// </summary>
        [Fact]
        public void RulesWithADeletedItemOrDrawingAreDroppedWhenTheDialogOpens()
        {
            using (ScadaApplicationForm form = NewForm())
            {
                AddItem(form, METER);
                ScadaItem toggle = AddItem(form, SWITCH);
                DrawingItem rectangle = AddDrawing(form, RECTANGLE);
                DrawingItem circle = AddDrawing(form, CIRCLE);
                // 1: the switch in its condition, 2: the circle as its target, 3: neither.
                EditOperations(form, dialog =>
                {
                    Add(dialog);
                    Condition(dialog, 0, 1, EQUAL_BOOL, 0);
                    Add(dialog);
                    Actions(dialog, HIDE, circle.ItemName, NOTHING, null);
                    Add(dialog);
                    Actions(dialog, HIDE, rectangle.ItemName, NOTHING, null);
                });

                // The switch is deleted through its own context menu handler, as a user's Delete
                // choice would do.
                Call(toggle, "OnClickContextMenu", null, new ToolStripItemClickedEventArgs(Field<ToolStripMenuItem>(toggle, "contextMenuDelete")));
                ScadaWindow window = Field<ScadaWindow>(form, "scadaWindow");
                // The right-click goes to the circle's centre, its location plus half its size;
                // for example, location (100, 100) and size 60×40 give (130, 120).
                Point inCircle = Field<Point>(circle, "location") + new Size(Field<Size>(circle, "size").Width / 2, Field<Size>(circle, "size").Height / 2);
                // The right mouse-down picks the drawing under the point, and the window's Delete
                // entry then removes it.
                Call(window, "OnMouseDown", window, new MouseEventArgs(MouseButtons.Right, 1, inCircle.X, inCircle.Y, 0));
                Call(window, "OnClickContextMenu", null, new ToolStripItemClickedEventArgs(Field<ToolStripMenuItem>(window, "contextMenuDelete")));
                // Only the rectangle may remain, so the circle really was the one hit.
                Assert.Equal(new[] { rectangle }, window.DrawingItems);

                List<string> names = null;
                EditOperations(form, dialog => names = Field<ComboBox>(dialog, "comboBoxOperation").Items.Cast<string>().ToList());
                Assert.Equal(new[] { "Operation 3" }, names);
                Assert.Same(rectangle, Field<OperationsManager>(form, "operationsManager").Operations.Single().ThenDrawingItem);
            }
        }

        /// <summary>
        /// The THEN and ELSE labels and lists must lie below the lowest condition row and inside
        /// the client area, both after the first Add and after a second condition row grows the
        /// dialog.
        /// </summary>
        [Fact]
        public void TheThenAndElseRowsStayInTheDialogBelowTheConditions()
        {
            using (ScadaApplicationForm form = NewForm())
            {
                AddItem(form, METER);
                DrawingItem rectangle = AddDrawing(form, RECTANGLE);
                List<string> misplaced = new List<string>();
                EditOperations(form, dialog =>
                {
                    Add(dialog);
                    misplaced.AddRange(Misplaced(dialog));
                    // Hidden object lists must come back in place after the dialog grows.
                    Actions(dialog, NOTHING, null, NOTHING, null);
                    Field<List<Button>>(dialog, "btnAddSection")[0].PerformClick();
                    Actions(dialog, SHOW, rectangle.ItemName, HIDE, rectangle.ItemName);
                    misplaced.AddRange(Misplaced(dialog));
                });
                Assert.Empty(misplaced);
            }
        }

        /// <summary>
        /// A shown main window with one computer, lab1, whose server file a test may write.
        /// </summary>
        internal static ScadaApplicationForm NewForm()
        {
            ScadaApplicationForm form = new ScadaApplicationForm();
            form.Show();
            // Unlike ModeTests, this computer's second argument is "L1".
            Field<ToolBox>(form, "toolbox").AddComputer(new Computer("lab1", "L1"));
            return form;
        }

        /// <summary>
        /// Adds a Boost Chopper item of the Chopper/Inverter Control with the toolbox's Add button.
        /// </summary>
        internal static ScadaItem AddItem(ScadaApplicationForm form, string name)
        {
            ToolBox toolbox = Field<ToolBox>(form, "toolbox");
            // Source entry 0 is the instrument catalogue; entry 1 (used by AddDrawing) is the
            // drawing list.
            Field<ComboBox>(toolbox, "comboBoxSource").SelectedIndex = 0;
            ComboBox instruments = Field<ComboBox>(toolbox, "comboBoxInstruments");
            instruments.SelectedItem = instruments.Items.Cast<object>().First(i => i.ToString() == "Chopper/Inverter Control");
            // The instrument handler is called directly, so the item list is filled for the chosen
            // instrument before an entry is picked by name. If the text is not there, First
            // throws.
            Call(toolbox, "OnSelectedInstrumentChanged", instruments, EventArgs.Empty);
            ListBox list = Field<ListBox>(toolbox, "listBoxScadaItems");
            list.SelectedItem = list.Items.Cast<object>().First(i => i.ToString() == name);
            Click(toolbox, "toolStripButtonAddItem");
            // The new item is taken as the last one on the canvas.
            return Field<ScadaWindow>(form, "scadaWindow").ScadaItems.Last();
        }

        /// <summary>
        /// Gives the item a value and raises its value event, as a new value from the server does.
        /// </summary>
        internal static void SetValue(ScadaItem item, float value)
        {
            // An input item reads its value from the knob, slider or box inside it.
            ScadaItem holder = (item is ScadaInput) ? Field<ScadaItem>(item, "input") : item;
            // The field is looked up on ScadaItem itself because reflection does not return a base
            // class's private fields from a derived type.
            typeof(ScadaItem).GetField("valueForTrendRecorder", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(holder, value);
            // The event is raised on the item itself, even when the value went into its inner
            // input control, so that its rules run.
            Call(item, "ItemValueChanged");
        }

        private static DrawingItem AddDrawing(ScadaApplicationForm form, int index)
        {
            ToolBox toolbox = Field<ToolBox>(form, "toolbox");
            Field<ComboBox>(toolbox, "comboBoxSource").SelectedIndex = 1;
            Field<ListBox>(toolbox, "listBoxDrawingItem").SelectedIndex = index;
            Click(toolbox, "toolStripButtonAddItem");
            return Field<ScadaWindow>(form, "scadaWindow").DrawingItems.Last();
        }

        /// <summary>
        /// Opens the Operation dialog from the toolbar; define fills it in, then OK closes it.
        /// </summary>
        private static void EditOperations(ScadaApplicationForm form, Action<OperationDlg> define)
        {
            // WithDialogs is given the click that opens the dialog and a callback that receives
            // it; OK is pressed only after define has filled it in.
            WithDialogs(() => Click(form, "toolStripButtonOperation"), dialog =>
            {
                define((OperationDlg)dialog);
                Field<Button>(dialog, "btnOk").PerformClick();
            });
        }

        private static void Add(OperationDlg dialog)
        {
            Field<Button>(dialog, "btnAdd").PerformClick();
        }

        /// <summary>
        /// Fills a condition row: left and right are entries of their lists, typed replaces the
        /// value of the right list's first entry.
        /// </summary>
        private static void Condition(OperationDlg dialog, int row, int left, int op, int right, string typed = null)
        {
            Field<List<ComboBox>>(dialog, "comboBoxCondLeft")[row].SelectedIndex = left;
            Field<List<ComboBox>>(dialog, "comboBoxCondOp")[row].SelectedIndex = op;
            ComboBox rightList = Field<List<ComboBox>>(dialog, "comboBoxCondRight")[row];
            // The entry is selected before the typed text is set, because selecting an entry sets
            // the box's text and would overwrite a number typed earlier.
            rightList.SelectedIndex = right;
            if (typed != null)
            {
                rightList.Text = typed;
            }
        }

        /// <summary>
        /// Objects are picked by their shown text; a null object leaves its list alone, as used
        /// with Do nothing.
        /// </summary>
        private static void Actions(OperationDlg dialog, int thenAction, string thenObject, int elseAction, string elseObject)
        {
            Field<ComboBox>(dialog, "comboBoxThenAction").SelectedIndex = thenAction;
            if (thenObject != null)
            {
                Field<ComboBox>(dialog, "comboBoxThenObject").SelectedItem = thenObject;
            }
            Field<ComboBox>(dialog, "comboBoxElseAction").SelectedIndex = elseAction;
            if (elseObject != null)
            {
                Field<ComboBox>(dialog, "comboBoxElseObject").SelectedItem = elseObject;
            }
        }

        /// <summary>
        /// Names of the visible THEN and ELSE controls that are not between the last condition and
        /// the dialog's bottom.
        /// </summary>
        private static IEnumerable<string> Misplaced(OperationDlg dialog)
        {
            // The lowest condition row is taken as the largest Bottom; for example, rows ending at
            // 40 and 70 give 70. A visible control whose Top is 65 is then reported as
            // "comboBoxThenAction at 65".
            int conditionsBottom = Field<List<ComboBox>>(dialog, "comboBoxCondLeft").Max(c => c.Bottom);
            string[] rows = { "labelThen", "comboBoxThenAction", "comboBoxThenObject", "labelElse", "comboBoxElseAction", "comboBoxElseObject" };
            // Hidden controls are skipped, so the object lists hidden under Do nothing are never
            // reported.
            return rows.Select(name => Field<Control>(dialog, name))
                .Where(c => c.Visible && (c.Top < conditionsBottom || c.Bottom > dialog.ClientSize.Height))
                .Select(c => c.Name + " at " + c.Top).ToList();
        }
    }
}
