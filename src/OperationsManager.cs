/*
 * Evaluates user-defined show/hide rules each time any subscribed SCADA item's value is changing.
 * Operations are edited in a dialog. After it closes, InitScadaItems subscribes this manager to
 * every item's ItemValueChanging event and snapshots the window's scada item list, and
 * InitDrawingItems snapshots its drawing items. The next time the dialog opens, those snapshots
 * are compared by title or item name with the window's current lists, and operations that refer to
 * vanished items are dropped. On each value change, every operation's conditions are ANDed, and
 * the Then or Else action is applied through the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ScadaApplication.Instruments;
using ScadaApplication.DrawingItems;

namespace ScadaApplication
{
    /// <summary>
    /// Facility to add conditional SCADA actions: Show/hide an object based on the value of another object (SCADA item) in the drawing.
    /// Contains a list of operations and performs them when triggered by any SCADA item
    /// </summary>
    public class OperationsManager
    {
        #region Enum

        /// <summary>
        /// Operation stores ThenAction and ElseAction as integers that are cast to this enum, so
        /// these numeric values must not change.
        /// </summary>
        public enum ActionEnum
        {
            DoNothing = 0,
            Show = 1,
            Hide = 2,
        }

        /// <summary>
        /// The order matters. For a boolean left item the stored operator index is shifted by 2, so
        /// a stored 0 means Equal and a stored 1 means NotEqual.
        /// </summary>
        public enum OperatorEnum
        {
            Smaller = 0,                 // <
            SmallerOrEqual = 1,          // <=
            Equal = 2,                   // ==
            NotEqual = 3,                // !=
            Greater = 4,                 // >
            GreaterOrEqual = 5,           // >=
        }

        #endregion


        #region Members

        /// <summary>
        /// Source of the current item lists and target of every show/hide call. Set through
        /// SetScadaWindow, which must run before any other method here that reads the window.
        /// </summary>
        private ScadaWindow scadaWindow;
        private BindingList<ScadaItem> scadaItems;
        /// <summary>
        /// Item references taken at the last InitScadaItems. The next dialog session compares them
        /// against the window's list to find removed items.
        /// </summary>
        private List<ScadaItem> oldScadaItems;   
        private List<DrawingItem> drawingItems;
        /// <summary>
        /// Same role as oldScadaItems, for drawing items, taken by InitDrawingItems.
        /// </summary>
        private List<DrawingItem> oldDrawingItems;                    
        /// <summary>
        /// Replaced by the dialog's list after each ShowOperationsDlg, or as a whole through the
        /// Operations setter.
        /// </summary>
        private List<Operation> operations = new List<Operation>();
            
        #endregion
        
        #region Constructor

        public OperationsManager()
        {
        }

        #endregion


        #region Public methods

        public void SetScadaWindow(ScadaWindow window)
        {
            scadaWindow = window;
        }

        //
        // Access to operations
        //
        public List<Operation> Operations
        {
            set
            {
                operations = value;
            }
            get
            {
                return operations;
            }
        }

        //
        // Show operations dialog box
        //
        public void ShowOperationsDlg()
        {
            // update operations: remove invalid operations
            if (operations.Count > 0)
            {
                // Pruning runs before the dialog opens so it does not offer conditions or targets
                // that point at removed items. It reads the snapshots, so InitScadaItems and
                // InitDrawingItems must have run before the dialog is opened with a non-empty
                // operation list.
                UpdateOperations(scadaWindow.ScadaItems, scadaWindow.DrawingItems);
            }

            BindingList<ScadaItem> simpleScadaItemList = scadaWindow.GetSimpleScadaItems();
          
            // The dialog is given the current operations. After it closes, its Operations property
            // replaces this manager's list.
            OperationDlg operationDlg = new OperationDlg(scadaWindow.ScadaItems, simpleScadaItemList, scadaWindow.DrawingItems, operations);
            operationDlg.ShowDialog();

            // link display operations
            InitScadaItems();
            InitDrawingItems();
            operations = operationDlg.Operations;
        }

        //
        // Init scada items
        //
        public void InitScadaItems()
        {           
            // Keeps a reference to the window's live binding list. The separate copy built below
            // is what later reveals removals.
            scadaItems = scadaWindow.ScadaItems;
            oldScadaItems = new List<ScadaItem>();

            for (int itemIndex = 0; itemIndex < scadaItems.Count; itemIndex++)
            {
                // copy the content of the old list into the new list
                oldScadaItems.Add(scadaItems[itemIndex]);

                // add event
                scadaItems[itemIndex].ItemValueChanging += new EventHandler(OnScadaItemValueChanging);
            }
        }

        //
        // Init drawing items
        //
        public void InitDrawingItems()
        {
            drawingItems = scadaWindow.DrawingItems;
            oldDrawingItems = new List<DrawingItem>();

            for (int itemIndex = 0; itemIndex < drawingItems.Count; itemIndex++)
            {
                // copy the content of the old list into the new list
                oldDrawingItems.Add(drawingItems[itemIndex]);
            }
        }

        #endregion


        #region Private methods

        //
        // Update operations: remove invalid operations
        //
        private void UpdateOperations(BindingList<ScadaItem> newScadaItems, List<DrawingItem> newDrawingItems)
        {
            // A snapshot item whose title is absent from the current list counts as removed, and
            // every operation referring to that object is dropped. Example: snapshot titles {A, B}
            // and current titles {A} remove the operations that use B.
            for (int itemIndex = 0; itemIndex < oldScadaItems.Count; itemIndex++)
            {
                if (!IsValidScadaItem(oldScadaItems[itemIndex], newScadaItems))
                {
                   RemoveOperationsWithScadaItemInvalid(oldScadaItems[itemIndex]);
                }
            }

            for (int itemIndex = 0; itemIndex < oldDrawingItems.Count; itemIndex++)
            {
                if (!IsValidDrawingItem(oldDrawingItems[itemIndex], newDrawingItems))
                {
                    RemoveOperationsWithDrawingItemInvalid(oldDrawingItems[itemIndex]);
                }
            }
        }

        //
        // Scada item still exists?
        //
        private bool IsValidScadaItem(ScadaItem scadaItem, BindingList<ScadaItem> scadaItems)
        {
            bool foundItem = false;

            for (int itemIndex = 0; itemIndex < scadaItems.Count; itemIndex++)
            {
                // Matching is by Title, not by reference. An item replaced by a different object
                // with the same title therefore counts as present. Scanning continues after a
                // match without changing the result.
                if (scadaItem.Title == scadaItems[itemIndex].Title)
                {
                    foundItem = true;
                }
            }

            return foundItem;
        }

        //
        // Drawing item still exists?
        //
        private bool IsValidDrawingItem(DrawingItem drawingItem, List<DrawingItem> drawingItems)
        {
            bool foundItem = false;

            for (int itemIndex = 0; itemIndex < drawingItems.Count; itemIndex++)
            {
                // Drawing items are matched by ItemName in the same way.
                if (drawingItem.ItemName == drawingItems[itemIndex].ItemName)
                {
                    foundItem = true;
                }
            }

            return foundItem;
        }

        //
        // Remove operations with scada item invalid
        //
        private void RemoveOperationsWithScadaItemInvalid(ScadaItem scadaItem)
        {
            // Iterates backwards so RemoveAt does not shift operations that have not been visited
            // yet.
            for (int opIndex = operations.Count - 1; opIndex >= 0; opIndex--)
            {
                for (int condIndex = 0; condIndex < operations[opIndex].NbConditions; condIndex++)
                {
                    // The Then and Else target checks sit inside the per-condition loop, so an
                    // operation with NbConditions of 0 is never removed here.
                    if (operations[opIndex].CondLeft[condIndex] == scadaItem ||
                        operations[opIndex].CondRight[condIndex] == scadaItem ||
                        operations[opIndex].ThenScadaItem == scadaItem ||
                        operations[opIndex].ElseScadaItem == scadaItem)
                    {
                        operations.RemoveAt(opIndex);
                        // Leaves the condition loop once the operation is gone, so the removed
                        // index is not read again.
                        break;
                    }
                }
            }
        }

        //
        // Remove operations with drawing item invalid
        //
        private void RemoveOperationsWithDrawingItemInvalid(DrawingItem drawingItem)
        {
            for (int opIndex = operations.Count - 1; opIndex >= 0; opIndex--)
            {
                for (int condIndex = 0; condIndex < operations[opIndex].NbConditions; condIndex++)
                {
                    // Only the Then and Else drawing targets are compared, so the condition index
                    // plays no part. As above, an operation with zero conditions is kept.
                    if (operations[opIndex].ThenDrawingItem == drawingItem ||
                        operations[opIndex].ElseDrawingItem == drawingItem)
                    {
                        operations.RemoveAt(opIndex);
                        break;
                    }
                }
            }
        }

        #endregion

        //
        // Event when a scada item value is changing
        //
        #region Event

        
        private void OnScadaItemValueChanging(object sender, EventArgs e)
        {
            // Every operation is re-evaluated on any item's change, whichever item raised the
            // event. The sender is not used.
            for (int opIndex = 0; opIndex < operations.Count; opIndex++)
            {
                if (GetCondition(operations[opIndex]))
                {
                    // In the Then branch, Show and Hide act on both the scada item target and the
                    // drawing item target when both are set. A null target is skipped.
                    switch ((ActionEnum)operations[opIndex].ThenAction)
                    {
                        case ActionEnum.DoNothing:
                            break;
                        case ActionEnum.Show:
                            if (operations[opIndex].ThenScadaItem != null)
                            {
                                scadaWindow.ShowScadaItem(operations[opIndex].ThenScadaItem, true);
                            }
                            if (operations[opIndex].ThenDrawingItem != null)
                            {
                                scadaWindow.ShowDrawingItem(operations[opIndex].ThenDrawingItem, true);
                            }
                            break;
                        case ActionEnum.Hide:
                            if (operations[opIndex].ThenScadaItem != null)
                            {
                                scadaWindow.ShowScadaItem(operations[opIndex].ThenScadaItem, false);
                            }
                            if (operations[opIndex].ThenDrawingItem != null)
                            {
                                scadaWindow.ShowDrawingItem(operations[opIndex].ThenDrawingItem, false);
                            }
                            break;
                    }
                }
                else
                {
                    // The Else branch mirrors the Then branch, using ElseAction and the Else
                    // targets.
                    switch ((ActionEnum)operations[opIndex].ElseAction)
                    {
                        case ActionEnum.DoNothing:
                            break;
                        case ActionEnum.Show:
                            if (operations[opIndex].ElseScadaItem != null)
                            {
                                scadaWindow.ShowScadaItem(operations[opIndex].ElseScadaItem, true);
                            }
                            if (operations[opIndex].ElseDrawingItem != null)
                            {
                                scadaWindow.ShowDrawingItem(operations[opIndex].ElseDrawingItem, true);
                            }
                            break;
                        case ActionEnum.Hide:
                            if (operations[opIndex].ElseScadaItem != null)
                            {
                                scadaWindow.ShowScadaItem(operations[opIndex].ElseScadaItem, false);
                            }
                            if (operations[opIndex].ElseDrawingItem != null)
                            {
                                scadaWindow.ShowDrawingItem(operations[opIndex].ElseDrawingItem, false);
                            }
                            break;
                    }
                }
            }

        }

        //
        // Get all conditions combined
        //
        private bool GetCondition(Operation operation)
        {
            // Starts true, so an operation with no conditions counts as satisfied and runs its
            // Then action. The && skips evaluating later conditions once one is false.
            bool di = true;

            for (int condIndex = 0; condIndex < operation.NbConditions; condIndex++)
            {
                di = di && GetCondition(operation, condIndex);
            }

            return di;
        }

        //
        // Get one condition
        //
        private bool GetCondition(Operation operation, int index)
        {
            // Both sides are compared as floats. The left side is always a scada item, read
            // through GetValueForTrendRecorder.
            float valueLeft = operation.CondLeft[index].GetValueForTrendRecorder();
            float valueRight = 0;
            bool di = false;

            // The right operand is chosen in order: another scada item, else a boolean constant
            // (true is 1, false is 0), else the typed value converted to float. If conversion
            // fails, 0 is used, so a value of "12.5" yields 12.5 and a non-numeric value yields 0.
            if (operation.CondRight[index] != null)
            {
                valueRight = operation.CondRight[index].GetValueForTrendRecorder();
            }
            else if (operation.CondRightBool[index].HasValue)
            {
                valueRight = operation.CondRightBool[index].Value ? 1f : 0f;
            }
            else
            {
                try
                {
                    valueRight = Convert.ToSingle(operation.CondRightValue[index]);
                }
                catch
                {
                    valueRight = 0;
                }
            }

            OperatorEnum condition;
            // Boolean scada item => operator's index is different than if it was value scada item
            // normal item => + 0
            // boolean item => + 2
            if (operation.CondLeft[index].BooleanItem)
            {
                // Boolean items offer only two operators, so a stored 0 becomes Equal (2) and a
                // stored 1 becomes NotEqual (3).
                condition = (OperatorEnum)(operation.CondOperator[index] + 2);
            }
            else
            {
                condition = (OperatorEnum)operation.CondOperator[index];
            }
            
            // An operator value outside 0–5 falls to default, which leaves the result false.
            switch (condition)
            {
                case OperatorEnum.Smaller:
                    di = valueLeft < valueRight;
                    break;
                case OperatorEnum.SmallerOrEqual:
                    di = valueLeft <= valueRight;
                    break;
                case OperatorEnum.Equal:
                    // Exact float comparison. For boolean items the left value is compared against
                    // 1 or 0.
                    di = valueLeft == valueRight;
                    break;
                case OperatorEnum.NotEqual:
                    di = valueLeft != valueRight;
                    break;
                case OperatorEnum.Greater:
                    di = valueLeft > valueRight;
                    break;
                case OperatorEnum.GreaterOrEqual:
                    di = valueLeft >= valueRight;
                    break;
                default:
                    break;
            }

            return di;                       
        }

        #endregion
    }
}
