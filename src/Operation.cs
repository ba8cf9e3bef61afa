using System;
using System.Collections.Generic;

using ScadaApplication.DrawingItems;
using ScadaApplication.Instruments;

namespace ScadaApplication
{
    /// <summary>
    /// Data members of a SCADA operation. Operations are used in conjunction with events
    /// </summary>
    [Serializable]
    public class Operation
    {
        #region Constructors
        /// <summary>
        /// A public parameterless constructor is required both for XML serialization and for Clone,
        /// which creates instances through Activator.
        /// </summary>
        public Operation()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Sets or gets Operation name
        /// </summary>
        public string Name
        {
            get { return (name); }
            set { name = value; }
        }

        /// <summary>
        /// Sets or gets number of conditions for Operation
        /// </summary>
        public int NbConditions
        {
            get { return (nbConditions); }
            set { nbConditions = value; }
        }

        /// <summary>
        /// Sets or gets Left Condition SCADA Item list
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<ScadaItem> CondLeft
        {
            get { return (condLeft); }
            set { condLeft = value; }
        }

        /// <summary>
        /// Sets or gets Operator list
        /// </summary>
        public List<int> CondOperator
        {
            get { return (condOperator); }
            set { condOperator = value; }
        }

        /// <summary>
        /// Sets or gets Right Condition SCADA Item list (right value must be null if right expression is a value or an operation)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<ScadaItem> CondRight
        {
            get { return (condRight); }
            set { condRight = value; }
        }

        /// <summary>
        /// Sets or gets Right Condition string value expression list
        /// </summary>
        public List<string> CondRightValue
        {
            get { return (condRightValue); }
            set { condRightValue = value; }
        }

        /// <summary>
        /// Sets or gets Right Condition bool expression list (entries can be null)
        /// </summary>
        public List<bool?> CondRightBool
        {
            get { return (condRightBool); }
            set { condRightBool = value; }
        }

        /// <summary>
        /// Sets or gets the Then Action
        /// </summary>
        public int ThenAction
        {
            get { return (thenAction); }
            set { thenAction = value; }
        }

        /// <summary>
        /// Sets or gets SCADA Item on which to make the Then Action
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ScadaItem ThenScadaItem
        {
            get { return (thenScadaItem); }
            set { thenScadaItem = value; }
        }

        /// <summary>
        /// Sets or gets Drawing Item on which to make the Then Action
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DrawingItem ThenDrawingItem
        {
            get { return (thenDrawingItem); }
            set { thenDrawingItem = value; }
        }

        /// <summary>
        /// Sets or gets the Else Action
        /// </summary>
        public int ElseAction
        {
            get { return (elseAction); }
            set { elseAction = value; }
        }

        /// <summary>
        /// Sets or gets SCADA Item on which to make the Else Action
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ScadaItem ElseScadaItem
        {
            get { return (elseScadaItem); }
            set { elseScadaItem = value; }
        }

        /// <summary>
        /// Sets or gets Drawing Item on which to make the Else Action
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DrawingItem ElseDrawingItem
        {
            get { return (elseDrawingItem); }
            set { elseDrawingItem = value; }
        }

        /// <summary>
        /// Sets or gets condLeftScadaItemIDList
        /// </summary>
        public List<int> CondLeftScadaItemIDList
        {
            get { return (condLeftScadaItemIDList); }
            set { condLeftScadaItemIDList = value; }
        }

        /// <summary>
        /// Sets or gets condRightScadaItemIDList
        /// </summary>
        public List<int> CondRightScadaItemIDList
        {
            get { return (condRightScadaItemIDList); }
            set { condRightScadaItemIDList = value; }
        }

        /// <summary>
        /// Sets or gets thenScadaItemID
        /// </summary>
        public int ThenScadaItemID
        {
            get { return (thenScadaItemID); }
            set { thenScadaItemID = value; }
        }

        /// <summary>
        /// Sets or gets thenDrawingItemID
        /// </summary>
        public int ThenDrawingItemID
        {
            get { return (thenDrawingItemID); }
            set { thenDrawingItemID = value; }
        }

        /// <summary>
        /// Sets or gets elseScadaItemID
        /// </summary>
        public int ElseScadaItemID
        {
            get { return (elseScadaItemID); }
            set { elseScadaItemID = value; }
        }

        /// <summary>
        /// Sets or gets elseDrawingItemID
        /// </summary>
        public int ElseDrawingItemID
        {
            get { return (elseDrawingItemID); }
            set { elseDrawingItemID = value; }
        }
        #endregion

        /// <summary>
        /// Updates IDs when serialized
        /// </summary>
        public void UpdateIdList()
        {
            // Left IDs are rebuilt from scratch, and null left entries are skipped rather than
            // recorded. So this list can be shorter than condLeft, and a stored ID's position need
            // not match its condition index.
            condLeftScadaItemIDList.Clear();
            // condLeft and condRight must not be null here, because Count is read directly. The
            // setters accept null, which would make this method throw.
            for (int i = 0; i < condLeft.Count; i++)
            {
                if (condLeft[i] != null)
                {
                    condLeftScadaItemIDList.Add(condLeft[i].Id);
                }
            }
            // Unlike the left list, a null right item is stored as 0, so this list always has the
            // same length and order as condRight. For example, condRight [item with Id 5, null,
            // item with Id 9] gives [5, 0, 9].
            condRightScadaItemIDList.Clear();
            for (int i = 0; i < condRight.Count; i++)
            {
                if (condRight[i] != null)
                {
                    condRightScadaItemIDList.Add(condRight[i].Id);
                }
                else
                {
                    // 0 marks a condition whose right side is a text or true/false value rather
                    // than an item. Item IDs of 0 would therefore be indistinguishable from "no
                    // item".
                    condRightScadaItemIDList.Add(0);
                }
            }
            // Each action target falls back to 0 when unset. A stored 0 reads back as "no target"
            // for both item and drawing IDs.
            if (thenScadaItem != null)
            {
                thenScadaItemID = thenScadaItem.Id;
            }
            else
            {
                thenScadaItemID = 0;
            }
            if (elseScadaItem != null)
            {
                elseScadaItemID = elseScadaItem.Id;
            }
            else
            {
                elseScadaItemID = 0;
            }
            if (thenDrawingItem != null)
            {
                thenDrawingItemID = thenDrawingItem.Id;
            }
            else
            {
                thenDrawingItemID = 0;
            }
            if (elseDrawingItem != null)
            {
                elseDrawingItemID = elseDrawingItem.Id;
            }
            else
            {
                elseDrawingItemID = 0;
            }
        }

        /// <summary>
        /// Creates a new instance of the same type as this object
        /// </summary>
        /// <returns>New instance of the current object's type</returns>
        public virtual Operation Clone()
        {
            // The runtime type is used, so a derived operation yields an instance of that derived
            // type, created through its parameterless constructor. No member values are copied
            // into the new instance.
            System.Reflection.Assembly assembly = this.GetType().Assembly;
            string modelType = this.GetType().FullName;
            Operation newObject = (Operation)Activator.CreateInstance(assembly.GetType(modelType));
            return (newObject);
        }

        #region Attributes
        private string name = "";                                                       //Name of the operation

        /// <summary>
        /// Kept separately from the list counts and not checked against them anywhere in this
        /// class.
        /// </summary>
        private int nbConditions;                                                       //Number of conditions
        private List<ScadaItem> condLeft = new List<ScadaItem>();                       //SCADA items in condition [left]
        private List<int> condOperator = new List<int>();                               //operators in condition
        private List<ScadaItem> condRight = new List<ScadaItem>();                      //SCADA item in condition [right]
        private List<string> condRightValue = new List<string>();                       //Right value in condition
        private List<bool?> condRightBool = new List<bool?>();                           //Right bool value in condition

        int thenAction;                                                                 //"Then" action
        ScadaItem thenScadaItem;                                                        //"Then" SCADA item
        DrawingItem thenDrawingItem;                                                    //"Then" drawing item

        int elseAction;                                                                 //"Else" action
        ScadaItem elseScadaItem;                                                        //"Else" SCADA item
        DrawingItem elseDrawingItem;                                                    //"Else" drawing item

        /// <summary>
        /// These ID fields are only filled by UpdateIdList. After loading, they hold the saved IDs
        /// while the item references remain null until resolved elsewhere.
        /// </summary>
        List<int> condLeftScadaItemIDList = new List<int>();                            //SCADA items in condition [left] ID list
        List<int> condRightScadaItemIDList = new List<int>();                           //SCADA item in condition [right] ID list

        int thenScadaItemID;                                                            //"Then" SCADA item ID
        int elseScadaItemID;                                                            //"Else" SCADA item ID

        int thenDrawingItemID;                                                          //"Then" drawing item ID
        int elseDrawingItemID;                                                          //"Else" drawing item ID
        #endregion
    }
}
