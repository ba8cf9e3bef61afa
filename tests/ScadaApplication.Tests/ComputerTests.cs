/*
 * Tests the computer dialog and the Start button. Each dialog case builds a fresh ComputerForm
 * with Fill, presses OK through the form's handler and collects the message boxes it raises with
 * WithDialogs, then checks the DialogResult and the message text. The Start test gives only one of
 * two computers a server file and checks that the form stays in design mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ScadaApplication.Resources.Translation;
using Xunit;
using static ScadaApplication.Tests.TestHelpers;

namespace ScadaApplication.Tests
{
    public class ComputerTests
    {
        [Fact]
        public void ComputerDialogRefusesEmptyInvalidAndDuplicateNamesAndTags()
        {
            List<Computer> computers = new List<Computer> { new Computer("lab1", "L1") };
            computers[0].ComputerColor = System.Drawing.Color.Blue;
            // Each entry must be refused. "LAB1" clashes with "lab1" despite the case difference.
            // The last entry, with an empty tag, is refused without any message box, so its
            // Message is null and no message is expected.
            var refused = new[]
            {
                new { Name = "", Tag = "L2", Message = Strings.MsgInvalidNameText },
                new { Name = "lab 2!", Tag = "L2", Message = Strings.MsgInvalidNameText },
                new { Name = "LAB1", Tag = "L2", Message = Strings.MsgDuplicateNameText },
                new { Name = "lab2", Tag = "L1", Message = Strings.MsgDuplicateTagText },
                new { Name = "lab2", Tag = "", Message = (string)null },
            };
            foreach (var entry in refused)
            {
                // Each attempt gets a new blank Computer and its own form, so a refused entry
                // leaves nothing behind for the next one.
                ComputerForm form = Fill(computers, new Computer("", ""), entry.Name, entry.Tag);
                List<string> messages = WithDialogs(() => Call(form, "OnClickOK", null, EventArgs.Empty));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                if (entry.Message == null)
                    Assert.Empty(messages);
                else
                    Assert.Contains(entry.Message, Assert.Single(messages));
            }

            // A new computer takes a colour no other computer has; editing keeps its own name.
            ComputerForm added = Fill(computers, new Computer("", ""), "lab2", "L2");
            Assert.Empty(WithDialogs(() => Call(added, "OnClickOK", null, EventArgs.Empty)));
            Assert.Equal(DialogResult.OK, added.DialogResult);
            Assert.Equal("lab2", added.Computer.Name);
            // lab1 was given Blue above, so the new computer must have been given some other
            // colour.
            Assert.NotEqual(computers[0].ComputerColor.ToArgb(), added.Computer.ComputerColor.ToArgb());
            // Editing computers[0] under its own name "lab1" must not count as a duplicate of
            // itself.
            ComputerForm edited = Fill(computers, computers[0], "lab1", "L9");
            Assert.Empty(WithDialogs(() => Call(edited, "OnClickOK", null, EventArgs.Empty)));
            Assert.Equal("L9", edited.Computer.Tag);
        }

        [Fact]
        public void StartIsRefusedWhileAComputerHasNoServer()
        {
            using (ServerFolder server = new ServerFolder())
            using (ScadaApplicationForm form = new ScadaApplicationForm())
            {
                // Only lab1 gets a server file; lab2 has none, so Start must be refused.
                server.Write("lab1", "ChopperCtrl.DutyCycleMeter=1");
                ToolBox toolbox = Field<ToolBox>(form, "toolbox");
                toolbox.AddComputer(new Computer("lab1", "L1"));
                toolbox.AddComputer(new Computer("lab2", "L2"));

                Click(form, "toolStripButtonStart");

                // After the refusal, Start stays enabled and Stop stays disabled, as in design
                // mode.
                Assert.Equal(ModeEnum.Design, Field<ModeEnum>(form, "mode"));
                Assert.True(Field<ToolStripMenuItem>(form, "menuItemStart").Enabled);
                Assert.False(Field<ToolStripMenuItem>(form, "menuItemStop").Enabled);
            }
        }

        /// <summary>
        /// Only the two text boxes are filled; the caller presses OK.
        /// </summary>
        private static ComputerForm Fill(List<Computer> computers, Computer computer, string name, string tag)
        {
            ComputerForm form = new ComputerForm(computers, computer);
            Field<TextBox>(form, "textBoxName").Text = name;
            Field<TextBox>(form, "textBoxTag").Text = tag;
            return form;
        }
    }
}
