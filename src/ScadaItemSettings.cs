/*
 * Holds one SCADA item's configuration: its type and input kind, title, source computer,
 * instrument and item, mode, size, initial and current geometry, and two indices. The == and !=
 * operators compare ten of the fields by value. Clone copies fields into a new instance, so a
 * saved copy can later be tested against the live settings with != to detect changes.
 */
using System;
using System.Drawing;

namespace ScadaApplication
{
    public class ScadaItemSettings
    {
        #region Members
        
        string typeOfScadaItem;
        ScadaApplication.Controls.ScadaInput.InputTypeEnum inputType;
        
        string title;
        private int computerIndex;
        private string instrumentName;
        private string itemName;
        private ModeEnum mode;
        private float itemSize;
        private Size initSize;
        private Point initLocation;
        private Point actualLocation;
        private int index;
        private int id;
        
        #endregion

        #region Properties

        //
        // Type of scada item
        //
        public string TypeOfScadaItem
        {
            get { return typeOfScadaItem; }
            set { typeOfScadaItem = value; }
        }

        //
        // Input type
        //
        public ScadaApplication.Controls.ScadaInput.InputTypeEnum InputType
        {
            get { return inputType; }
            set { inputType = value; }
        }

        //
        // Title
        //
        public string Title
        {
            get
            {
                return title;
            }

            set
            {
                title = value;
            }
        }

        //
        // Computer index
        //
        public int ComputerIndex
        {
            get { return computerIndex; }
            set { computerIndex = value; }
        }

        //
        // InstrumentName
        //
        public string InstrumentName
        {
            get { return instrumentName; }
            set { instrumentName = value; }
        }

        //
        // ItemName
        //
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }
        
        //
        // Mode
        //
        public ModeEnum Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        //
        // Item size
        //
        public float ItemSize
        {
            get { return itemSize; }
            set { itemSize = value; }
        }

        //
        // Initial size
        //
        public Size InitSize
        {
            get { return initSize; }
            set { initSize = value; }
        }

        //
        // Initial location
        //
        public Point InitLocation
        {
            get { return initLocation; }
            set { initLocation = value; }
        }

        //
        // Actual location
        //
        public Point ActualLocation
        {
            get { return actualLocation; }
            set { actualLocation = value; }
        }

        //
        // Index of item instruments
        //
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        //
        // Id of item instruments
        //
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        #endregion

        #region Operators

        /// <summary>
        /// Compares ten fields by value: strings by content, and Size and Point by their
        /// components. instrumentName, itemName and id are ignored, so settings that differ only in
        /// those compare equal. Either argument being null throws, because fields are read
        /// directly. Equals is not overridden, so collections still use reference equality.
        /// </summary>
        public static bool operator ==(ScadaItemSettings c1, ScadaItemSettings c2)
        {
            // itemSize is compared as an exact float, so 99.999 and 100 count as different.
            return ((c1.typeOfScadaItem == c2.typeOfScadaItem) &&
                    (c1.inputType == c2.inputType) &&
                    (c1.title == c2.title) &&
                    (c1.computerIndex == c2.computerIndex) &&
                    (c1.mode == c2.mode) &&
                    (c1.itemSize == c2.itemSize) &&
                    (c1.initSize == c2.initSize) &&
                    (c1.initLocation == c2.initLocation) &&
                    (c1.actualLocation == c2.actualLocation) &&
                    (c1.index == c2.index));
        }

        /// <summary>
        /// The field-by-field negation of ==, so the two operators always give opposite results.
        /// </summary>
        public static bool operator !=(ScadaItemSettings c1, ScadaItemSettings c2)
        {
            return ((c1.typeOfScadaItem != c2.typeOfScadaItem) ||
                    (c1.inputType != c2.inputType) ||
                    (c1.title != c2.title) ||
                    (c1.computerIndex != c2.computerIndex) ||
                    (c1.mode != c2.mode) ||
                    (c1.itemSize != c2.itemSize) ||
                    (c1.initSize != c2.initSize) ||
                    (c1.initLocation != c2.initLocation) ||
                    (c1.actualLocation != c2.actualLocation) ||
                    (c1.index != c2.index ));
        }
        #endregion

        #region Public
        //
        // Return a clone of this object
        //
        public ScadaItemSettings Clone()
        {
            // Copies the ten compared fields plus id, but not instrumentName or itemName, which
            // stay null in the clone. A clone therefore compares equal to its source under ==
            // while lacking those two names.
            ScadaItemSettings c = new ScadaItemSettings();

            c.typeOfScadaItem = typeOfScadaItem;
            c.inputType = inputType;
            c.title = title;
            c.computerIndex = computerIndex;
            c.mode = mode;
            c.itemSize = itemSize;
            c.initSize = initSize;
            c.initLocation = initLocation;
            c.actualLocation = actualLocation;
            c.index = index;
            c.id = id;

            return c;
        }
        #endregion
    }
}
