// Stand-in for the outside library OpcUtil: the connection of one lab computer to its data server.
// The lab's server can't be had, so the server is a plain text file, <computer name>.txt in the
// folder named by the environment variable SCADA_OPC_DIR (the current folder when it is not set),
// holding one "Instrument.Member=value" line per data item (".Min", ".Max" and ".Units" lines give
// a knob's limits and units). A thread reads the file every few hundred milliseconds, sets the
// items whose value changed, hands the value to handlers added since the last read and writes back
// the values the program sets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using OpcUtil.LVDacEms;

namespace OpcUtil
{
    /// <summary>
    /// The connection of one computer to its data server.
    /// </summary>
    public class OpcConnection
    {
        private const int PERIOD = 300;
        private readonly string path;
        private Thread thread;
        private volatile bool running;

        public OpcConnection(string computerName)
        {
            string folder = Environment.GetEnvironmentVariable("SCADA_OPC_DIR");
            this.path = Path.Combine(string.IsNullOrEmpty(folder) ? Directory.GetCurrentDirectory() : folder, computerName + ".txt");
            this.OpcApp = new DataApp();
        }

        /// <summary>
        /// The instruments of the computer.
        /// </summary>
        public DataApp OpcApp { get; private set; }

        /// <summary>
        /// True when the server file can be read.
        /// </summary>
        public bool IsOpcServerConnected()
        {
            try
            {
                File.ReadAllLines(this.path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the server once, then keeps reading and writing it on a thread of its own.
        /// </summary>
        public void StartOpcThread()
        {
            if (this.running)
            {
                return;
            }
            this.running = true;
            this.thread = new Thread(Run) { IsBackground = true, Name = "OPC " + this.path };
            this.thread.Start();
        }

        /// <summary>
        /// Ends the thread; the connection is marked as not connected.
        /// </summary>
        public void StopOpcThread()
        {
            this.running = false;
            if (this.thread != null && this.thread != Thread.CurrentThread)
            {
                this.thread.Join(PERIOD * 2);
            }
            this.thread = null;
            this.OpcApp.LvdacConnectedToOpc.Value = false;
        }

        private void Run()
        {
            while (this.running)
            {
                if (Exchange())
                {
                    this.OpcApp.LvdacConnectedToOpc.Value = true;
                }
                Thread.Sleep(PERIOD);
            }
        }

        /// <summary>
        /// One exchange with the server: the values the program set are written, then every other
        /// value read from the file is applied. Returns false when the file can't be read.
        /// </summary>
        internal bool Exchange()
        {
            List<string> lines;
            try
            {
                lines = File.ReadAllLines(this.path).ToList();
            }
            catch (Exception)
            {
                return false;
            }

            List<DataItem> written = new List<DataItem>();
            foreach (DataItem item in this.OpcApp.Items.Where(i => i.Pending))
            {
                item.Pending = false;
                written.Add(item);
                int index = lines.FindIndex(l => l.Split('=')[0].Trim() == item.Name);
                string line = item.Name + "=" + item.Text;
                if (index < 0)
                    lines.Add(line);
                else
                    lines[index] = line;
            }
            if (written.Count > 0)
            {
                try
                {
                    File.WriteAllLines(this.path, lines);
                }
                catch (Exception)
                {
                    written.ForEach(i => i.Pending = true);
                }
            }

            // Limits and units are applied before the values, so a value is never clamped to the
            // limits of the last read.
            Dictionary<string, DataItem> items = this.OpcApp.Items.ToDictionary(i => i.Name);
            foreach (string line in lines.OrderBy(l => items.ContainsKey(l.Split('=')[0].Trim())))
            {
                int equal = line.IndexOf('=');
                if (equal < 0)
                {
                    continue;
                }
                string name = line.Substring(0, equal).Trim();
                string suffix = "";
                foreach (string limit in new[] { ".Min", ".Max", ".Units" })
                {
                    if (name.EndsWith(limit) && !items.ContainsKey(name))
                    {
                        suffix = limit;
                        name = name.Substring(0, name.Length - limit.Length);
                    }
                }
                DataItem item;
                if (items.TryGetValue(name, out item) && !item.Pending)
                {
                    item.Read(suffix, line.Substring(equal + 1).Trim());
                }
            }

            // The program binds its items at each Start, after the connection started: each item
            // bound since the last read gets its value, changed or not.
            foreach (DataItem item in this.OpcApp.Items.Where(i => i.Subscribed))
            {
                item.Subscribed = false;
                item.RaiseValueChanged();
            }
            return true;
        }
    }
}
