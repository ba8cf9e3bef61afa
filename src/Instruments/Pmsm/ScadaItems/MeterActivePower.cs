using LabVolt.LVDacEms.LVEmsCommon;
using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Pmsm.ScadaItems
{
    /// <summary>
    /// Scada item containing the PMSM 's active power meter.
    /// </summary>
    public class MeterActivePower : ScadaMeter
    {
        // Declare OPC items
        private OpcInstPmsm opcPmsm;

        // Designer components
        private IContainer components;

        /// <summary>
        /// Default active power constructor.
        /// </summary>
        public MeterActivePower()
        {
            // The container is created before the translated title is applied.
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Connection to OPC server.
        /// </summary>
        public override void Connect()
        {
            // The meter binds itself to ActivePowerMeter. This needs a DataApp connection on a set
            // computer.
            opcPmsm = computer.Connection.OpcApp.Pmsm;
            SetOpcBinding(opcPmsm.ActivePowerMeter);
        }

        /// <summary>
        /// Initialize controls.
        /// </summary>
        public override void InitializeControls()
        {
            // The title comes from the translation resources and replaces any default text.
            Title = Strings.ActivePower;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container from InitializeComponent is disposed only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the designer components.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
