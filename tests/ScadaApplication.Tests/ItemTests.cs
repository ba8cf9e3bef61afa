using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OpcUtil;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Instruments;
using ScadaApplication.Resources.Translation;
using Xunit;
using static ScadaApplication.Tests.TestHelpers;

namespace ScadaApplication.Tests
{
    public class ItemTests
    {
        /// <summary>
        /// Every item of the catalogue, cloned as the toolbox adds it, binds in Start a data item of
        /// its own instrument and shows the value the server file gives it; each button sets its item.
        /// A panel's controls and a function's single items bind no item twice, and every item a
        /// panel shows is also one of its function's single items.
        /// </summary>
        [Fact]
        public void EveryListedItemShowsItsInstrumentsValueInStart()
        {
            using (ServerFolder server = new ServerFolder())
            {
                foreach (Instrument instrument in new LVDacEms().Instruments)
                {
                    string prefix = instrument.InstrumentEnum.ToString() == "ThyristorCtrl" ? "Thyristor" :
                        instrument.InstrumentEnum.ToString() == "Battery" ? "BatteryModule" : instrument.InstrumentEnum.ToString();
                    foreach (Function function in instrument.Functions)
                    {
                        // A fresh computer each time, so every value changes on the first read.
                        Computer computer = new Computer("lab1", "L1");
                        computer.Connect();
                        Dictionary<DataItem, string[]> file = ServerFile(computer);
                        server.Write("lab1", file.Values.SelectMany(line => line).ToArray());
                        List<ScadaItem> items = function.ScadaItems.Select(listed =>
                        {
                            ScadaItem item = listed.Clone();
                            item.Initialize(computer, instrument.ToString(), listed.ToString());
                            item.InitializeSizeAndLocation();
                            item.Mode = ModeEnum.Start;
                            return item;
                        }).ToList();
                        Call(computer.Connection, "Exchange");

                        List<string>[] shown = { new List<string>(), new List<string>() };
                        foreach (ScadaItem item in items)
                        {
                            foreach (ScadaItem leaf in AllControls(item).Prepend(item).OfType<ScadaItem>().Where(IsLeaf))
                            {
                                string where = function + " / " + item.GetType().Name + " / " + leaf.Name;
                                DataItem bound = Bound(leaf);
                                Assert.True(bound != null && file.ContainsKey(bound), where + " is not bound");
                                string[] line = file[bound].Last().Split('=');
                                Assert.True(line[0].StartsWith(prefix + "."), where + " shows " + line[0]);
                                string expected = bound is DataItemButton ? "1" : line[1], actual = Shown(leaf, bound);
                                Assert.True(expected == actual, where + " shows " + actual + " for " + line[0] + "=" + expected);
                                shown[item == items[0] ? 0 : 1].Add(line[0]);
                            }
                        }
                        Assert.True(shown.All(names => names.Distinct().Count() == names.Count), function + " binds an item twice");
                        Assert.Empty(shown[0].Except(shown[1]));
                    }
                }
            }
        }

        /// <summary>
        /// An item is added from the toolbox's lists, dragged, changed in Properties (where a size
        /// out of 20..1000 % is refused) and deleted.
        /// </summary>
        [Fact]
        public void AddedItemMovesTakesItsPropertiesAndIsDeleted()
        {
            using (ScadaApplicationForm form = new ScadaApplicationForm())
            {
                ToolBox toolbox = Field<ToolBox>(form, "toolbox");
                ScadaWindow window = Field<ScadaWindow>(form, "scadaWindow");
                Computer computer = new Computer("lab1", "L1");
                toolbox.AddComputer(computer);
                ComboBox instruments = Field<ComboBox>(toolbox, "comboBoxInstruments");
                instruments.SelectedIndex = instruments.Items.Cast<Instrument>().ToList().FindIndex(i => i.ToString() == Strings.PmsmCtrl);
                Call(toolbox, "OnSelectedInstrumentChanged", instruments, EventArgs.Empty);
                Field<ComboBox>(toolbox, "comboBoxFunctions").SelectedIndex = 1;
                ListBox list = Field<ListBox>(toolbox, "listBoxScadaItems");
                list.SelectedIndex = 2;
                Click(toolbox, "toolStripButtonAddItem");

                ScadaInput item = Assert.IsType<Instruments.Pmsm.ScadaItems.KnobSpeed>(window.ScadaItems.Single());
                Assert.Same(window, item.Parent);
                Assert.Same(computer, item.Computer);

                Call(item, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Call(item, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 310, 160, 0));
                Call(item, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 310, 160, 0));
                Assert.Equal(new Point(300, 150), item.Location);
                Assert.Equal(item.Location, item.InitLocation);

                foreach (var refused in new[] { new { Size = 19, Message = Strings.MsgSizeTooSmall }, new { Size = 1001, Message = Strings.MsgSizeTooLarge } })
                {
                    PropertiesForm sizeForm = new PropertiesForm { ItemSize = refused.Size };
                    Assert.Contains(refused.Message, Assert.Single(WithDialogs(() => Call(sizeForm, "OnClickOK", null, EventArgs.Empty))));
                    Assert.NotEqual(DialogResult.OK, sizeForm.DialogResult);
                }
                Properties(item, properties =>
                {
                    Find<TextBox>(properties, "textboxTitle").Text = "Speed set";
                    Find<ComboBox>(properties, "comboBoxObject").SelectedIndex = 2;
                    ((PropertiesForm)properties).ItemSize = 150;
                    Call(properties, "OnClickOK", null, EventArgs.Empty);
                });
                Assert.Equal(ScadaInput.InputTypeEnum.InputBox, item.InputType);
                Assert.Equal("Speed set", item.GetCleanTitle());
                Assert.Equal(150f, item.GetItemSize());
                Size size100 = item.UpdateInitSize(ScadaInput.InputTypeEnum.InputBox);
                Assert.Equal(new Size(size100.Width * 3 / 2, size100.Height * 3 / 2), item.Size);

                ContextMenuStrip menu = Field<ContextMenuStrip>(item, "contextMenuStrip");
                Call(item, "OnClickContextMenu", menu, new ToolStripItemClickedEventArgs(Field<ToolStripMenuItem>(item, "contextMenuDelete")));
                Assert.Empty(window.ScadaItems);
                Assert.Null(item.Parent);
            }
        }

        /// <summary>
        /// A setpoint item turned from knob to slider to input box in Properties keeps its data
        /// item: each interface shows the server's value and sets a setpoint of its own, and the
        /// controls it replaced no longer change the value.
        /// </summary>
        [Fact]
        public void InputItemKeepsItsDataItemThroughKnobSliderAndInputBox()
        {
            using (ServerFolder server = new ServerFolder())
            {
                Computer computer = new Computer("lab1", "L1");
                computer.Connect();
                ScadaWindow window = new ScadaWindow();
                // The command knob of Analog Output 1.
                ScadaInput item = (ScadaInput)new LVDacEms().Instruments[0].Functions[0].ScadaItems[1].Clone();
                item.Initialize(computer, "Analog Output 1", "Knob Value");
                item.InitializeSizeAndLocation();
                window.AddScadaItem(item);
                item.Mode = ModeEnum.Start;

                string[] values = { "40", "55", "40.3" };
                for (int type = 0; type < 3; type++)
                {
                    if (type > 0)
                    {
                        item.Mode = ModeEnum.Design;
                        Properties(item, properties =>
                        {
                            Find<ComboBox>(properties, "comboBoxObject").SelectedIndex = type;
                            Call(properties, "OnClickOK", null, EventArgs.Empty);
                        });
                        item.Mode = ModeEnum.Start;
                    }
                    Assert.Equal((ScadaInput.InputTypeEnum)type, item.InputType);
                    // The second exchange writes back whatever the controls set on the first.
                    server.Write("lab1", "AnalogOutput1.Command.Max=1000", "AnalogOutput1.Command=" + values[type]);
                    Call(computer.Connection, "Exchange");
                    Call(computer.Connection, "Exchange");
                    Assert.Equal(float.Parse(values[type], CultureInfo.InvariantCulture), item.GetValueForTrendRecorder());
                    Assert.Contains("AnalogOutput1.Command=" + values[type], System.IO.File.ReadAllLines(server.File("lab1")));

                    Control input = item.Controls.Cast<Control>().Single();
                    string setpoint = (70 + type).ToString();
                    if (input is ScadaKnob)
                        Field<LabVolt.Windows.Forms.LVKnobBtn>(input, "knobBtn").Value = 70 + type;
                    else if (input is ScadaSlider)
                    {
                        // A server value that is no whole number is not written back truncated.
                        server.Write("lab1", "AnalogOutput1.Command.Max=1000", "AnalogOutput1.Command=56.5");
                        Call(computer.Connection, "Exchange");
                        Call(computer.Connection, "Exchange");
                        Assert.Contains("AnalogOutput1.Command=56.5", System.IO.File.ReadAllLines(server.File("lab1")));
                        Field<TrackBar>(input, "trackBar").Value = 70 + type;
                    }
                    else
                    {
                        Field<TextBox>(input, "textBoxValue").Text = setpoint;
                        Call(input, "OnTextBoxKeyDown", null, new KeyEventArgs(Keys.Enter));
                    }
                    Call(computer.Connection, "Exchange");
                    Assert.Contains("AnalogOutput1.Command=" + setpoint, System.IO.File.ReadAllLines(server.File("lab1")));
                }
            }
        }

        /// <summary>
        /// The server file of the computer: each data item gets a value of its own (numbers 1, 2,
        /// 3..., texts T1, T2...; on/off items alternate, buttons are off, lists are at entry 1), and
        /// knobs a range wide enough for it, given before the value as the server reads lines in order.
        /// </summary>
        private static Dictionary<DataItem, string[]> ServerFile(Computer computer)
        {
            Dictionary<DataItem, string[]> file = new Dictionary<DataItem, string[]>();
            foreach (PropertyInfo instrument in computer.Connection.OpcApp.GetType().GetProperties().Where(p => typeof(OpcInst).IsAssignableFrom(p.PropertyType)))
            {
                object opcInstrument = instrument.GetValue(computer.Connection.OpcApp, null);
                foreach (PropertyInfo member in opcInstrument.GetType().GetProperties())
                {
                    object value = member.GetValue(opcInstrument, null);
                    DataItem[] dataItems = value as DataItem[] ?? new[] { (DataItem)value };
                    for (int i = 0; i < dataItems.Length; i++)
                    {
                        string name = instrument.Name + "." + member.Name + (value is DataItem[] ? "[" + i + "]" : "");
                        int n = file.Count + 1;
                        string text = dataItems[i] is DataItemText ? "T" + n : dataItems[i] is DataItemButton ? "0" :
                            dataItems[i] is DataItemOnOff ? (n % 2).ToString() : dataItems[i] is DataItemComboBox ? "1" : n.ToString();
                        file[dataItems[i]] = dataItems[i] is DataItemKnob ? new[] { name + ".Max=1000", name + "=" + text } : new[] { name + "=" + text };
                    }
                }
            }
            return file;
        }

        private static bool IsLeaf(ScadaItem control)
        {
            return control is ScadaMeter || control is ScadaKnob || control is ScadaSlider || control is ScadaInputBox ||
                control is ScadaGauge || control is ScadaAnalogMeter || control is ScadaLed || control is ScadaSwitch ||
                control is ScadaText || control is ScadaComboBox || control is ScadaButton;
        }

        /// <summary>
        /// The data item a control is bound to: its one field of a data item type.
        /// </summary>
        private static DataItem Bound(Control leaf)
        {
            for (Type type = leaf.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(f => typeof(DataItem).IsAssignableFrom(f.FieldType));
                if (field != null)
                    return (DataItem)field.GetValue(leaf);
            }
            return null;
        }

        /// <summary>
        /// What the control shows, as the server file writes it. A button is pressed, and shows
        /// its item's value after the press.
        /// </summary>
        private static string Shown(ScadaItem leaf, DataItem bound)
        {
            if (leaf is ScadaText)
                return Field<Label>(leaf, "labelTextValue").Text;
            if (leaf is ScadaComboBox)
                return Field<ComboBox>(leaf, "resizableComboBox").SelectedIndex.ToString();
            if (leaf is ScadaButton)
            {
                Call(leaf, "OnBtnButtonClick", null, EventArgs.Empty);
                return ((DataItemButton)bound).Value ? "1" : "0";
            }
            return leaf.GetValueForTrendRecorder().ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Opens the item's Properties from its context menu; answer fills in the dialog and presses OK.
        /// </summary>
        private static void Properties(ScadaItem item, Action<Form> answer)
        {
            ContextMenuStrip menu = Field<ContextMenuStrip>(item, "contextMenuStrip");
            WithDialogs(() => Call(item, "OnClickContextMenu", menu, new ToolStripItemClickedEventArgs(Field<ToolStripMenuItem>(item, "contextMenuProperties"))),
                form => { if (form is PropertiesForm) answer(form); });
        }
    }
}
