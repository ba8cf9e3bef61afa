/*
 * Checks how the main window manages computers and keeps, saves and reopens a screen. Computers
 * are added and edited through their dialog, and knobs and drawings are added with the toolbox's
 * Add button. A saved screen is reopened in a fresh window and its computers, items, drawings and
 * operations are compared. Other tests check which edits count as unsaved changes, which questions
 * Exit and New ask, and that an unreadable file is refused and left unwritten. Private methods
 * such as SaveFile, OpenFile and TestChangesMade are called by name, and the dialogs they open are
 * caught and answered inside WithDialogs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScadaApplication.Controls;
using ScadaApplication.DrawingItems;
using ScadaApplication.Instruments;
using ScadaApplication.Resources.Translation;
using Xunit;
using static ScadaApplication.Tests.TestHelpers;

namespace ScadaApplication.Tests
{
    public class FileTests
    {
        [Fact]
        public void ToolboxAddsEditsAndRemovesComputersWithTheirColourAndItems()
        {
            using (ScadaApplicationForm form = new ScadaApplicationForm())
            {
                ToolBox toolbox = Field<ToolBox>(form, "toolbox");
                // The knob is added after lab2, so it belongs to lab2, the computer selected after
                // the last add.
                Computer lab1 = AddComputer(toolbox, "lab1", "L1");
                Computer lab2 = AddComputer(toolbox, "lab2", "L2");
                ScadaItem item = AddKnob(toolbox);

                Assert.Equal(new[] { "lab1", "lab2" }, toolbox.Computers.Select(c => c.Name));
                // Each computer gets its own colour, which its items' controls and its status
                // strip label take on.
                Assert.NotEqual(lab1.ComputerColor.ToArgb(), lab2.ComputerColor.ToArgb());
                Assert.Same(lab2, item.Computer);
                Assert.Contains(AllControls(item), c => c.ForeColor.ToArgb() == lab2.ComputerColor.ToArgb());
                // The status strip shows one label per computer, showing its tag.
                Assert.Equal(new[] { "L1", "L2" }, Strip(form).Select(s => s.Text.Trim()));
                Assert.Equal(lab2.ComputerColor.ToArgb(), Strip(form)[1].ForeColor.ToArgb());

                // The edit dialog works on the selected computer, lab2; only the tag changes to
                // L9, and the strip label follows it.
                WithDialogs(() => Click(toolbox, "toolStripButtonEditComputer"), dialog => Answer(dialog, "lab2", "L9"));
                Assert.Equal("L9", lab2.Tag);
                Assert.Equal("L9", Strip(form)[1].Text.Trim());

                // Removing the selected computer lab2 also takes its knob out of the canvas's
                // items and controls, and its label out of the strip.
                Click(toolbox, "toolStripButtonRemoveComputer");
                Assert.Equal(new[] { lab1 }, toolbox.Computers);
                Assert.Empty(Field<ScadaWindow>(form, "scadaWindow").ScadaItems);
                Assert.DoesNotContain(item, Field<ScadaWindow>(form, "scadaWindow").Controls.Cast<Control>());
                Assert.Equal(new[] { "L1" }, Strip(form).Select(s => s.Text.Trim()));
            }
        }

        [Fact]
        public void SaveThenOpenRestoresTheScreenWithoutAskingAndNewEmptiesIt()
        {
            // GetTempFileName creates an empty file, which the save writes over.
            string path = Path.GetTempFileName();
            try
            {
                Operation operation;
                using (ScadaApplicationForm form = new ScadaApplicationForm())
                {
                    ToolBox toolbox = Field<ToolBox>(form, "toolbox");
                    AddComputer(toolbox, "lab1", "L1");
                    AddComputer(toolbox, "lab2", "L2");
                    ScadaInput knob = (ScadaInput)AddKnob(toolbox);
                    knob.InputType = ScadaInput.InputTypeEnum.Slider;
                    knob.UpdateInterface();
                    knob.Title = "Speed";
                    knob.SetItemSize(150);
                    knob.Location = new Point(300, 200);
                    knob.InitializeLocation();
                    Text text = (Text)AddDrawing(toolbox, 3);
                    text.TextValue = "Pump";
                    text.ItemName = "Pump label";
                    text.ObjectColor = Color.Green;
                    // The operation refers to the text object itself; after reopening it must
                    // point to the reloaded text, as the Same assertion checks.
                    operation = new Operation { Name = "show pump", ThenAction = 1, ThenDrawingItem = text };
                    operation.UpdateIdList();
                    Field<OperationsManager>(form, "operationsManager").Operations.Add(operation);

                    // A file that can't be opened, here in a folder that is gone, is reported and
                    // the screen stays unsaved.
                    string gone = Path.Combine(Path.GetTempPath(), "scada-" + Guid.NewGuid().ToString("N"), "screen.scd");
                    // Saving into a folder that does not exist makes SaveFile return false and
                    // shows one message containing MsgFileInvalid.
                    Assert.Contains(Strings.MsgFileInvalid, Assert.Single(WithDialogs(() => Assert.False((bool)Call(form, "SaveFile", gone)))));
                    // The failed save leaves the screen marked as changed.
                    Assert.True((bool)Call(form, "TestChangesMade"));

                    // A save that succeeds clears the changed state.
                    Assert.True((bool)Call(form, "SaveFile", path));
                    Assert.False((bool)Call(form, "TestChangesMade"));
                }

                using (ScadaApplicationForm form = new ScadaApplicationForm())
                {
                    // Opening a good file shows no dialog at all.
                    Assert.Empty(WithDialogs(() => Call(form, "OpenFile", path)));
                    ToolBox toolbox = Field<ToolBox>(form, "toolbox");
                    ScadaWindow window = Field<ScadaWindow>(form, "scadaWindow");
                    Assert.Equal(new[] { "lab1 (L1)", "lab2 (L2)" }, toolbox.Computers.Select(c => c.ToString()));
                    // The first two computers come back with the colours blue and red.
                    Assert.Equal(new[] { Color.Blue.ToArgb(), Color.Red.ToArgb() }, toolbox.Computers.Select(c => c.ComputerColor.ToArgb()));
                    ScadaInput knob = Assert.IsType<Instruments.AnalogOutput.ScadaItems.KnobCommand>(Assert.Single(window.ScadaItems));
                    // The knob is bound again to the second computer, lab2, as it was when saved.
                    Assert.Same(toolbox.Computers[1], knob.Computer);
                    Assert.Equal(ScadaInput.InputTypeEnum.Slider, knob.InputType);
                    Assert.Equal("Speed", knob.GetCleanTitle());
                    Assert.Equal(150, knob.GetItemSize());
                    Assert.Equal(new Point(300, 200), knob.InitLocation);
                    Text text = Assert.IsType<Text>(Assert.Single(window.DrawingItems));
                    Assert.Equal("Pump", text.TextValue);
                    Assert.Equal("Pump label", text.ItemName);
                    Assert.Equal(Color.Green.ToArgb(), text.ArgbColor);
                    Operation loaded = Assert.Single(Field<OperationsManager>(form, "operationsManager").Operations);
                    Assert.Equal("show pump", loaded.Name);
                    Assert.Same(text, loaded.ThenDrawingItem);
                    // The title gains the path of the opened file.
                    Assert.Equal(Strings.ScadaApplication + " - " + path, form.Text);

                    // Nothing was changed since the file was read, so New asks nothing.
                    Assert.Empty(WithDialogs(() => Click(form, "menuItemNew")));
                    Assert.Empty(toolbox.Computers);
                    Assert.Empty(window.ScadaItems);
                    Assert.Empty(window.DrawingItems);
                    Assert.Empty(Field<OperationsManager>(form, "operationsManager").Operations);
                    Assert.Equal("", Field<string>(form, "fileName"));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ExitAsksOnceStaysOnCancelOrACancelledSaveAndClosesOnNo()
        {
            using (ScadaApplicationForm form = new ScadaApplicationForm())
            {
                form.Show();
                // The window is maximised after the first snapshot: a fresh window has nothing to save.
                form.Size = new Size(1000, 700);
                // Resizing a shown window does not count as a change.
                Assert.False((bool)Call(form, "TestChangesMade"));
                // Adding a computer is a change, so Exit asks about saving.
                AddComputer(Field<ToolBox>(form, "toolbox"), "lab1", "L1");

                // Cancel on the save question keeps the window open after that one dialog.
                Assert.Single(WithDialogs(() => Click(form, "menuItemExit"), dialog => dialog.DialogResult = DialogResult.Cancel));
                Assert.True(form.Visible);
                // Yes opens Save As; closing it saves nothing and the window stays.
                List<string> seen = WithDialogs(() => Click(form, "menuItemExit"), dialog => dialog.DialogResult = dialog.Text == Strings.ScadaApplication ? DialogResult.Yes : DialogResult.Cancel);
                Assert.Equal(2, seen.Count);
                Assert.True(form.Visible);

                // No closes the window without saving after only the question.
                seen = WithDialogs(() => Click(form, "menuItemExit"), dialog => dialog.DialogResult = DialogResult.No);
                Assert.Contains(Strings.MsgAskSaveChange, Assert.Single(seen));
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void ChangeDetectionCountsEveryEditOfWhatIsSaved()
        {
            string path = Path.GetTempFileName();
            using (ScadaApplicationForm form = new ScadaApplicationForm())
            {
                ToolBox toolbox = Field<ToolBox>(form, "toolbox");
                Computer computer = AddComputer(toolbox, "lab1", "L1");
                ScadaItem knob = AddKnob(toolbox);
                DrawingItem line = AddDrawing(toolbox, 0);
                List<Operation> operations = Field<OperationsManager>(form, "operationsManager").Operations;
                // Each edit touches one kind of saved data: a computer's tag, an item's size, a
                // drawing's location, the operation list and one operation's field; the last needs
                // the operation added before it.
                Action[] edits =
                {
                    () => computer.Tag = "L7",
                    () => knob.SetItemSize(120),
                    () => line.InitLocation = new Point(7, 7),
                    () => operations.Add(new Operation { Name = "op" }),
                    () => operations[0].ThenAction = 2,
                };
                foreach (Action edit in edits)
                {
                    // Saving before each edit clears the changed state, so every edit is checked
                    // on its own.
                    Call(form, "SaveFile", path);
                    Assert.False((bool)Call(form, "TestChangesMade"));
                    edit();
                    Assert.True((bool)Call(form, "TestChangesMade"));
                }
            }
            File.Delete(path);
        }

        [Fact]
        public void AFileThatIsNotAConfigurationIsRefusedAndNotWrittenOver()
        {
            string notXml = Path.GetTempFileName();
            string unknownItem = Path.GetTempFileName();
            try
            {
                // Plain "name=value" text is not a configuration file.
                File.WriteAllText(notXml, "ChopperCtrl.DutyCycleMeter=42.5");
                using (ScadaApplicationForm form = new ScadaApplicationForm())
                {
                    ToolBox toolbox = Field<ToolBox>(form, "toolbox");
                    AddComputer(toolbox, "lab1", "L1");
                    AddKnob(toolbox);
                    Call(form, "SaveFile", unknownItem);
                }
                // A file the program saved itself, but with the knob's type name replaced by one
                // no item has.
                File.WriteAllText(unknownItem, File.ReadAllText(unknownItem).Replace("AnalogOutput.ScadaItems.KnobCommand", "NoSuchItem"));

                foreach (string path in new[] { notXml, unknownItem })
                {
                    string before = File.ReadAllText(path);
                    using (ScadaApplicationForm form = new ScadaApplicationForm())
                    {
                        // Either file gives one message containing MsgFileInvalid, leaves the
                        // title without a file name and keeps the form alive.
                        Assert.Contains(Strings.MsgFileInvalid, Assert.Single(WithDialogs(() => Call(form, "OpenFile", path))));
                        Assert.Equal(Strings.ScadaApplication, form.Text);
                        Assert.False(form.IsDisposed);

                        // Save goes through Save As (closed here) instead of writing over the file.
                        Assert.Single(WithDialogs(() => Click(form, "menuItemSave")));
                        // The file's text is the same as before, so it was not written over.
                        Assert.Equal(before, File.ReadAllText(path));
                    }
                }
            }
            finally
            {
                File.Delete(notXml);
                File.Delete(unknownItem);
            }
        }

        [Fact]
        public void ItemsOfARemovedComputerLeaveTheFileAndTheOthersKeepTheirComputer()
        {
            string path = Path.GetTempFileName();
            using (ScadaApplicationForm form = new ScadaApplicationForm())
            {
                ToolBox toolbox = Field<ToolBox>(form, "toolbox");
                Computer lab1 = AddComputer(toolbox, "lab1", "L1");
                AddKnob(toolbox);
                AddComputer(toolbox, "lab2", "L2");
                AddKnob(toolbox);
                // Selecting lab1 makes Remove take it and its knob; lab2 and its knob stay.
                Field<ComboBox>(toolbox, "comboBoxComputers").SelectedItem = lab1;
                Click(toolbox, "toolStripButtonRemoveComputer");
                Call(form, "SaveFile", path);
            }
            using (ScadaApplicationForm form = new ScadaApplicationForm())
            {
                Assert.Empty(WithDialogs(() => Call(form, "OpenFile", path)));
                // The only item saved is lab2's knob, still bound to lab2 after reopening.
                Assert.Equal("lab2", Assert.Single(Field<ScadaWindow>(form, "scadaWindow").ScadaItems).Computer.Name);
            }
            File.Delete(path);
        }

        /// <summary>
        /// Adds a computer with the toolbox's Add button, filling in its dialog.
        /// </summary>
        private static Computer AddComputer(ToolBox toolbox, string name, string tag)
        {
            WithDialogs(() => Click(toolbox, "toolStripButtonAddComputer"), dialog => Answer(dialog, name, tag));
            // Added computers are appended, so the last one is the computer just added.
            return toolbox.Computers.Last();
        }

        private static void Answer(Form dialog, string name, string tag)
        {
            Field<TextBox>(dialog, "textBoxName").Text = name;
            Field<TextBox>(dialog, "textBoxTag").Text = tag;
            // The OK handler is called directly with no sender.
            Call(dialog, "OnClickOK", null, EventArgs.Empty);
        }

        /// <summary>
        /// Adds the toolbox's first instrument's "Knob Value" setpoint for the selected computer.
        /// </summary>
        private static ScadaItem AddKnob(ToolBox toolbox)
        {
            Field<ComboBox>(toolbox, "comboBoxSource").SelectedIndex = 0;
            Field<ListBox>(toolbox, "listBoxScadaItems").SelectedIndex = 1;
            Click(toolbox, "toolStripButtonAddItem");
            return Field<ScadaWindow>(toolbox, "scadaWindow").ScadaItems.Last();
        }

        /// <summary>
        /// Adds the drawing at index of the toolbox's list (0 line, 1 rectangle, 2 circle, 3 text).
        /// </summary>
        private static DrawingItem AddDrawing(ToolBox toolbox, int index)
        {
            Field<ComboBox>(toolbox, "comboBoxSource").SelectedIndex = 1;
            Field<ListBox>(toolbox, "listBoxDrawingItem").SelectedIndex = index;
            Click(toolbox, "toolStripButtonAddItem");
            return Field<ScadaWindow>(toolbox, "scadaWindow").DrawingItems.Last();
        }

        /// <summary>
        /// The status strip's computer labels, after its "Computers" label.
        /// </summary>
        private static List<ToolStripItem> Strip(ScadaApplicationForm form)
        {
            return Field<StatusStrip>(form, "statusStrip").Items.Cast<ToolStripItem>().Skip(1).ToList();
        }
    }
}
