using OpcUtil.LVDacEms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScadaApplication.Instruments.Generator.ScadaItems
{
    /// <summary>
    /// Stand-alone lamp showing the dead-bus state. It shows nothing live until Connect binds it.
    /// </summary>
    public class LedEBusDead : ScadaLed
    {
        OpcInstGenerator opcGenerator;
        private IContainer components = null;

        public LedEBusDead()
        {
            InitializeComponent();
            // The title comes from the translated strings and replaces any designer value.
            InitializeControls();
        }

        public override void Connect()
        {
            // Needs computer and its connection set first. The casts throw if the app or generator
            // is of another type.
            opcGenerator = computer.Connection.OpcApp.Generator;
            SetOpcBinding(opcGenerator.EBusDeadLed);
        }

        public override void InitializeControls()
        {
            Title = Strings.EBusDead;
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent always creates components here, so a disposing call releases it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo generado por el Diseñador de componentes

        /// <summary> 
        /// Metodo necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este metodo con el editor de codigo.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion
        #endregion
    }
}
