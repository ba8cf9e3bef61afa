using System;
using System.Drawing;
using System.Xml.Serialization;
using OpcUtil;

namespace ScadaApplication
{
    /// <summary>
    /// A lab computer whose instruments the screen shows. Name is its network name, Tag the short
    /// label shown in the status strip. Only Name, Tag and the colour are saved in the file.
    /// </summary>
    [Serializable]
    public class Computer
    {
        #region Members

        private string name = "";
        private string tag = "";
        private Color computerColor = Color.Black;
        private OpcConnection connection;

        #endregion

        #region Constructors

        public Computer()
        {
        }

        public Computer(string name, string tag)
        {
            this.name = name;
            this.tag = tag;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public string Tag
        {
            get { return this.tag; }
            set { this.tag = value; }
        }

        /// <summary>
        /// The colour of the computer's items and of its label in the status strip.
        /// </summary>
        [XmlIgnore]
        public Color ComputerColor
        {
            get { return this.computerColor; }
            set { this.computerColor = value; }
        }

        /// <summary>
        /// The colour as the file keeps it, a signed ARGB integer.
        /// </summary>
        public int ArgbColor
        {
            get { return this.computerColor.ToArgb(); }
            set { this.computerColor = Color.FromArgb(value); }
        }

        /// <summary>
        /// The connection made by the last Connect; null before it.
        /// </summary>
        [XmlIgnore]
        public OpcConnection Connection
        {
            get { return this.connection; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Makes a new connection to the data server of the computer named Name.
        /// </summary>
        public void Connect()
        {
            this.connection = new OpcConnection(this.name);
        }

        /// <summary>
        /// Copies the saved fields; the copy has no connection.
        /// </summary>
        public Computer Clone()
        {
            Computer c = new Computer(this.name, this.tag);
            c.computerColor = this.computerColor;
            return c;
        }

        public override string ToString()
        {
            return this.name + " (" + this.tag + ")";
        }

        #endregion

        #region Operators

        /// <summary>
        /// Compares the saved fields: name, tag and the colour's ARGB value. Both operands must be
        /// non-null.
        /// </summary>
        public static bool operator ==(Computer c1, Computer c2)
        {
            return ((c1.name == c2.name) &&
                    (c1.tag == c2.tag) &&
                    (c1.computerColor.ToArgb() == c2.computerColor.ToArgb()));
        }

        /// <summary>
        /// Exact negation of == over the same field list.
        /// </summary>
        public static bool operator !=(Computer c1, Computer c2)
        {
            return ((c1.name != c2.name) ||
                    (c1.tag != c2.tag) ||
                    (c1.computerColor.ToArgb() != c2.computerColor.ToArgb()));
        }

        #endregion
    }
}
