using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OpcUtil;
using ScadaApplication.Instruments;
using Xunit;
using static ScadaApplication.Tests.TestHelpers;

namespace ScadaApplication.Tests
{
    public class ItemTests
    {
        [Fact]
        public void Discover()
        {
            var log = new List<string>();
            using (ServerFolder server = new ServerFolder())
            {
                Computer computer = new Computer("lab1", "L1");
                computer.Connect();
                server.Write("lab1", "x=1");
                foreach (Instrument instrument in new LVDacEms().Instruments)
                    foreach (Function function in instrument.Functions)
                        foreach (ScadaItem listed in function.ScadaItems)
                        {
                            string where = instrument + " / " + function + " / " + listed + " [" + listed.GetType().FullName + "]";
                            try
                            {
                                ScadaItem item = listed.Clone();
                                item.Initialize(computer, instrument.ToString(), listed.ToString());
                                item.InitializeSizeAndLocation();
                                item.Mode = ModeEnum.Start;
                                log.Add(where);
                                foreach (Control c in AllControls(item).Prepend(item))
                                {
                                    for (Type t = c.GetType(); t != typeof(Control); t = t.BaseType) foreach (FieldInfo f in t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(f => typeof(DataItem).IsAssignableFrom(f.FieldType)))
                                    {
                                        object d = f.GetValue(c);
                                        string n = d == null ? "NULL" : (string)typeof(DataItem).GetField("Name", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
                                        log.Add("    " + c.GetType().Name + " " + c.Name + " '" + (c is ScadaItem ? ((ScadaItem)c).GetCleanTitle() : "") + "' -> " + n + (c.Visible ? "" : " (hidden)"));
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                log.Add(where + " EXCEPTION " + e.GetType().Name + ": " + e.Message + " " + e.StackTrace.Split('\n').FirstOrDefault());
                            }
                        }
            }
            File.WriteAllLines("/tmp/discover.txt", log);
        }
    }
}
