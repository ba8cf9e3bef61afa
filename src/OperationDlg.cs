/*
 * A Windows Forms dialog that edits, in place, the list of operations handed to its constructor.
 * Each operation is a chain of IF/AND conditions on simple SCADA items, plus a THEN and an ELSE
 * action on a SCADA or drawing item. Each condition row's controls sit at the same position in six
 * parallel lists, and the Tag of each control holds that position. UpdateControl lays the rows
 * out, and InsertConditionsInDlg and DeleteConditionsInDlg attach them to or detach them from the
 * form. Changing operations, adding or removing one, and clicking OK all save the rows into
 * operations[operationIndex] with SaveOperation before OpenOperation rebuilds the rows for the
 * next operation.
 */
namespace ScadaApplication
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using ScadaApplication.DrawingItems;
	using ScadaApplication.Instruments;
	using ScadaApplication.Resources.Translation;

	public class OperationDlg : Form
	{
		/// <summary>
		/// Vertical pitch in pixels between condition rows, used by UpdateControl and
		/// UpdateDlgSize; for example, row i = 1 puts its combos at Top 97 + 32 = 129.
		/// </summary>
		private const int CONDITION_HEIGHT = 32;

		/// <summary>
		/// Entry i of each of these lists belongs to condition row i; UpdateControl sets each
		/// control's Tag to i so the shared handlers can find their row.
		/// </summary>
		private List<Button> btnAddSection = new List<Button>();
		private List<Button> btnRemoveSection = new List<Button>();

		private List<Label> labelIf = new List<Label>();
		/// <summary>
		/// The THEN and ELSE rows are created in the constructor rather than by the designer, and
		/// UpdateDlgSize keeps them at a fixed distance from the bottom edge.
		/// </summary>
		private Label labelThen;
		private Label labelElse;

		private List<ComboBox> comboBoxCondLeft = new List<ComboBox>();
		private List<ComboBox> comboBoxCondOp = new List<ComboBox>();
		private List<ComboBox> comboBoxCondRight = new List<ComboBox>();
		private ComboBox comboBoxThenAction;
		private ComboBox comboBoxThenObject;
		private ComboBox comboBoxElseAction;
		private ComboBox comboBoxElseObject;

		/// <summary>
		/// Number of condition rows currently built; the loops over the parallel lists use this
		/// count as their bound, not the lists' Count.
		/// </summary>
		private int nbCondition;
		private List<Operation> operations = new List<Operation>();
		/// <summary>
		/// Index of the operation whose values the rows show and that SaveOperation writes back to;
		/// -1 means none, and SaveOperation then does nothing.
		/// </summary>
		private int operationIndex = -1;

		/// <summary>
		/// scadaItems and drawingItems feed the THEN/ELSE object combos, while simpleScadaItems
		/// feeds every combo in the condition rows.
		/// </summary>
		private BindingList<ScadaItem> scadaItems;
		private BindingList<ScadaItem> simpleScadaItems;
		private List<DrawingItem> drawingItems;

		/// <summary>
		/// This is true only while OnBtnAddClick selects the new entry or OnBtnRemoveClick removes
		/// the old one.
		/// </summary>
		private bool adding = false;

		/// <summary>
		/// The references are stored as given, so edits land in the caller's list. Setting the
		/// operation selector's first entry raises its selection handler, which opens operation 0
		/// without saving anything because operationIndex is still -1.
		/// </summary>
		public OperationDlg(BindingList<ScadaItem> scadaItems, BindingList<ScadaItem> simpleScadaItems, List<DrawingItem> drawingItems, List<Operation> operations)
		{
			this.scadaItems = scadaItems;
			this.simpleScadaItems = simpleScadaItems;
			this.drawingItems = drawingItems;
			this.operations = operations;
			this.InitializeComponent();

			this.labelThen = new Label();
			this.labelElse = new Label();
			this.comboBoxThenAction = new ComboBox();
			this.comboBoxThenObject = new ComboBox();
			this.comboBoxElseAction = new ComboBox();
			this.comboBoxElseObject = new ComboBox();

			// 
			// labelThen
			// 
			this.labelThen.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			// The THEN/ELSE locations match a client height of 197; UpdateDlgSize moves them again
			// once rows are added.
			this.labelThen.Location = new System.Drawing.Point(18, 132);
			this.labelThen.Name = "labelThen";
			this.labelThen.Size = new System.Drawing.Size(42, 17);
			this.labelThen.TabIndex = 3;
			this.labelThen.Text = "THEN";
			this.labelThen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Controls.Add(this.labelThen);
			// 
			// labelElse
			// 
			this.labelElse.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.labelElse.Location = new System.Drawing.Point(18, 164);
			this.labelElse.Name = "labelElse";
			this.labelElse.Size = new System.Drawing.Size(42, 17);
			this.labelElse.TabIndex = 8;
			this.labelElse.Text = "ELSE";
			this.labelElse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Controls.Add(this.labelElse);
			// 
			// comboBoxThenAction
			// 
			this.comboBoxThenAction.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.comboBoxThenAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxThenAction.FormattingEnabled = true;
			this.comboBoxThenAction.Location = new System.Drawing.Point(66, 129);
			this.comboBoxThenAction.Name = "comboBoxThenAction";
			this.comboBoxThenAction.Size = new System.Drawing.Size(121, 21);
			this.comboBoxThenAction.TabIndex = 9;
			this.comboBoxThenAction.SelectedIndexChanged += new System.EventHandler(this.OnComboBoxThenActionSelectedIndexChanged);
			this.Controls.Add(this.comboBoxThenAction);
			// 
			// comboBoxThenObject
			// 
			this.comboBoxThenObject.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.comboBoxThenObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxThenObject.FormattingEnabled = true;
			this.comboBoxThenObject.Location = new System.Drawing.Point(193, 129);
			this.comboBoxThenObject.Name = "comboBoxThenObject";
			this.comboBoxThenObject.Size = new System.Drawing.Size(121, 21);
			this.comboBoxThenObject.TabIndex = 10;
			this.comboBoxThenObject.SelectedIndexChanged += new System.EventHandler(this.OnComboBoxThenObjectSelectedIndexChanged);
			this.Controls.Add(this.comboBoxThenObject);
			// 
			// comboBoxElseAction
			// 
			this.comboBoxElseAction.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.comboBoxElseAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxElseAction.FormattingEnabled = true;
			this.comboBoxElseAction.Location = new System.Drawing.Point(66, 161);
			this.comboBoxElseAction.Name = "comboBoxElseAction";
			this.comboBoxElseAction.Size = new System.Drawing.Size(121, 21);
			this.comboBoxElseAction.TabIndex = 11;
			this.comboBoxElseAction.SelectedIndexChanged += new System.EventHandler(this.OnComboBoxElseActionSelectedIndexChanged);
			this.Controls.Add(this.comboBoxElseAction);
			// 
			// comboBoxElseObject
			// 
			this.comboBoxElseObject.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.comboBoxElseObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxElseObject.FormattingEnabled = true;
			this.comboBoxElseObject.Location = new System.Drawing.Point(193, 161);
			this.comboBoxElseObject.Name = "comboBoxElseObject";
			this.comboBoxElseObject.Size = new System.Drawing.Size(121, 21);
			this.comboBoxElseObject.TabIndex = 12;
			this.comboBoxElseObject.SelectedIndexChanged += new System.EventHandler(this.OnComboBoxElseObjectSelectedIndexChanged);
			this.Controls.Add(this.comboBoxElseObject);

			// Object combos list SCADA titles first and drawing names after them; SaveOperation
			// treats an index below scadaItems.Count as a SCADA item and anything else as a
			// drawing item at index minus that count.
			this.InitializeComboWithItems(this.comboBoxThenObject, scadaItems, drawingItems);
			this.InitializeComboWithItems(this.comboBoxElseObject, scadaItems, drawingItems);
			this.InitializeComboWithAction(this.comboBoxThenAction);
			this.InitializeComboWithAction(this.comboBoxElseAction);
			//
			// Initialize comboBoxOperation
			//
			this.InitializeComboOperation();
			// With no operations, Remove stays disabled and the THEN/ELSE rows stay hidden until
			// Add is clicked.
			this.EnableOperation(this.operations.Count > 0);
			this.UpdateDlgSize();
		}

		/// <summary>
		/// Returns the same list object the dialog edits, so after OK the caller's list already
		/// holds the changes.
		/// </summary>
		public List<Operation> Operations
		{
			get
			{
				return this.operations;
			}

			set
			{
				this.operations = value;
			}
		}

		/// <summary>
		/// When both sources are empty or null, a single None entry is added so that SelectedIndex
		/// 0 is always valid. For example, two SCADA items and one drawing item give three entries,
		/// with the first one selected.
		/// </summary>
		private void InitializeComboWithItems(ComboBox comboBox, BindingList<ScadaItem> scadaItems, List<DrawingItem> drawingItems)
		{
			comboBox.Items.Clear();
			if (scadaItems != null)
			{
				for (int i = 0; i < scadaItems.Count; i++)
				{
					comboBox.Items.Add(scadaItems[i].GetActiveTitle());
				}
			}

			if (drawingItems != null)
			{
				for (int i = 0; i < drawingItems.Count; i++)
				{
					if (drawingItems[i] != null)
			        {
						comboBox.Items.Add(drawingItems[i].ItemName);
					}
				}
			}

			if (comboBox.Items.Count == 0)
			{
				comboBox.Items.Add(Strings.None);
			}

			comboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Chooses the operator set from the kind of item selected in the row's left combo. This
		/// needs the left combo to have been filled from simpleScadaItems, so that its index lines
		/// up with that list.
		/// </summary>
		private void InitializeComboOperator(int index)
		{
			if (this.simpleScadaItems[this.comboBoxCondLeft[index].SelectedIndex].BooleanItem)
			{
				this.InitializeComboOperatorBool(index);
			}
			else
			{
				this.InitializeComboOperatorNormal(index);
			}
		}

		/// <summary>
		/// CondOperator stores the index into this list, so the order of the Add calls is part of
		/// the saved data; "=" at index 2 is the default.
		/// </summary>
		private void InitializeComboOperatorNormal(int index)
		{
			this.comboBoxCondOp[index].Items.Clear();
			this.comboBoxCondOp[index].Items.Add("<");
			this.comboBoxCondOp[index].Items.Add("≤");
			this.comboBoxCondOp[index].Items.Add("=");
			this.comboBoxCondOp[index].Items.Add("≠");
			this.comboBoxCondOp[index].Items.Add(">");
			this.comboBoxCondOp[index].Items.Add("≥");
			this.comboBoxCondOp[index].SelectedIndex = 2;
		}

		/// <summary>
		/// In boolean rows the same stored index means something else: 0 is "=" and 1 is "≠",
		/// whereas 1 means "≤" in a numeric row.
		/// </summary>
		private void InitializeComboOperatorBool(int index)
		{
			this.comboBoxCondOp[index].Items.Clear();
			this.comboBoxCondOp[index].Items.Add("=");
			this.comboBoxCondOp[index].Items.Add("≠");
			this.comboBoxCondOp[index].SelectedIndex = 0;
		}

		/// <summary>
		/// The leading constant entries come before the item titles: On and Off for boolean rows,
		/// or a single value entry, starting at "0", for numeric rows. SaveOperation subtracts 2 or
		/// 1 to reach the item. For example, with simple items [A bool, B num, C bool], a boolean
		/// row lists On, Off, A, C, and picking index 3 resolves to GetRightScadaItem(..., true,
		/// 1), which is C.
		/// </summary>
		private void InitializeComboWithValueAndScadaItems(ComboBox comboBox, BindingList<ScadaItem> scadaItems, bool booleanItem)
		{
			comboBox.Items.Clear();
			if (booleanItem)
			{
				comboBox.Items.Add(Strings.OperationOn);
				comboBox.Items.Add(Strings.OperationOff);
			}
			else
			{
				comboBox.Items.Add("0");
			}

			for (int i = 0; i < this.simpleScadaItems.Count; i++)
			{
				if ((booleanItem && scadaItems[i].BooleanItem) || (!booleanItem && !scadaItems[i].BooleanItem))
				{
					comboBox.Items.Add(scadaItems[i].GetActiveTitle());
				}
			}

			comboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Counts only the items of the requested kind and returns the one whose count equals
		/// index, or null when index runs past the last match. The loop continues after a match,
		/// but j passes index only once, so result is not changed again.
		/// </summary>
		private ScadaItem GetRightScadaItem(BindingList<ScadaItem> scadaItems, bool booleanItem, int index)
		{
			ScadaItem result = null;

			int j = 0;
			for (int i = 0; i < this.simpleScadaItems.Count; i++)
			{
				if ((booleanItem && scadaItems[i].BooleanItem) || (!booleanItem && !scadaItems[i].BooleanItem))
				{
					if (j == index)
					{
						result = scadaItems[i];
					}

					j++;
			    }
			}

			return result;
		}

		/// <summary>
		/// Action indices are 0 for do nothing, 1 for show and 2 for hide. They are stored directly
		/// as ThenAction/ElseAction, and index 0 hides the matching object combo.
		/// </summary>
		private void InitializeComboWithAction(ComboBox comboBox)
		{
			comboBox.Items.Clear();
			comboBox.Items.Add(Strings.DoNothing);
			comboBox.Items.Add(Strings.Show);
			comboBox.Items.Add(Strings.Hide);
			comboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Selector entries follow the order of operations, which SaveOperation relies on when it
		/// reads the name at the same index.
		/// </summary>
		private void InitializeComboOperation()
		{
			this.comboBoxOperation.Items.Clear();
			for (int i = 0; i < this.operations.Count; i++)
			{
				this.comboBoxOperation.Items.Add(this.operations[i].Name);
			}

			if (this.operations.Count > 0)
			{
				this.comboBoxOperation.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Toggles the controls that only make sense while at least one operation exists.
		/// </summary>
		private void EnableOperation(bool enabled)
		{
			this.btnRemove.Enabled = enabled;
			this.comboBoxOperation.Enabled = enabled;
			this.labelThen.Visible = enabled;
			this.comboBoxThenAction.Visible = enabled;
			this.comboBoxThenObject.Visible = enabled;
			this.labelElse.Visible = enabled;
			this.comboBoxElseAction.Visible = enabled;
			this.comboBoxElseObject.Visible = enabled;
		}

		/// <summary>
		/// Adds only a name to the selector; the Operation object itself is created separately by
		/// OnBtnAddClick. The number is one more than the one parsed from the last entry's text, so
		/// after removals numbering continues from the last name.
		/// </summary>
		private void AddOperation()
		{
			if (this.comboBoxOperation.Items.Count == 0)
			{
				this.comboBoxOperation.Items.Add(Strings.Operation + " " + "1");
			}
			else
			{
				int nb = Convert.ToInt32(((string)this.comboBoxOperation.Items[this.comboBoxOperation.Items.Count - 1]).Substring(10));
				this.comboBoxOperation.Items.Add(Strings.Operation + " " + (nb + 1));
			}
		}

		/// <summary>
		/// Builds the default operation: one condition on the first simple item, "=" as its
		/// operator (index 0 for boolean, 2 for numeric), and a constant right side of true or "0",
		/// with both actions set to do nothing. It needs simpleScadaItems and scadaItems to be
		/// non-empty.
		/// </summary>
		private Operation CreateOperation()
		{
			Operation operation = new Operation();
			operation.NbConditions = 1;
			operation.CondLeft.Add(this.simpleScadaItems[0]);
			operation.CondOperator.Add(this.simpleScadaItems[0].BooleanItem ? 0 : 2);
			operation.CondRight.Add(null);
			operation.CondRightValue.Add("0");
			if (this.simpleScadaItems[0].BooleanItem)
			{
				operation.CondRightBool.Add(true);
			}
			else
			{
				operation.CondRightBool.Add(null);
			}

			operation.ThenAction = 0;
			operation.ThenScadaItem = this.scadaItems[0];
			operation.ThenDrawingItem = null;
			operation.ElseAction = 0;
			operation.ElseScadaItem = this.scadaItems[0];
			operation.ElseDrawingItem = null;
			return operation;
		}

		private void RemoveOperation(int index)
		{
			if (index < this.operations.Count)
			{
				this.operations.RemoveAt(index);
			}
		}

		/// <summary>
		/// Rebuilds all five condition lists from scratch, appending exactly one entry per row to
		/// each, so index i refers to the same condition in every list.
		/// </summary>
		private void SaveOperation(int index)
		{
			if ((index < this.operations.Count) && (index >= 0))
			{
				this.operations[index].Name = (string)this.comboBoxOperation.Items[index];
				this.operations[index].NbConditions = this.nbCondition;
				this.operations[index].CondLeft.Clear();
				this.operations[index].CondOperator.Clear();
				this.operations[index].CondRight.Clear();
				this.operations[index].CondRightValue.Clear();
				this.operations[index].CondRightBool.Clear();

				// Right-combo mapping: in boolean rows, 0 gives true, 1 gives false and 2 or more
				// gives an item at index minus 2. In numeric rows, 0 gives the typed value held in
				// Items[0] and 1 or more gives an item at index minus 1.
				for (int i = 0; i < this.nbCondition; i++)
				{
					this.operations[index].CondLeft.Add(this.simpleScadaItems[this.comboBoxCondLeft[i].SelectedIndex]);
					if (this.simpleScadaItems[this.comboBoxCondLeft[i].SelectedIndex].BooleanItem)
					{
						this.operations[index].CondOperator.Add(this.comboBoxCondOp[i].SelectedIndex);
						this.operations[index].CondRightValue.Add("0");
						// No entry is selected here; selecting entry 0 makes the row save as the
						// constant On.
						if (this.comboBoxCondRight[i].SelectedIndex == -1)
						{
							this.comboBoxCondRight[i].SelectedIndex = 0;
						}

						if (this.comboBoxCondRight[i].SelectedIndex == 0)
						{
							this.operations[index].CondRight.Add(null);
							this.operations[index].CondRightBool.Add(true);
						}
						else if (this.comboBoxCondRight[i].SelectedIndex == 1)
						{
							this.operations[index].CondRight.Add(null);
							this.operations[index].CondRightBool.Add(false);
						}
						else
						{
							this.operations[index].CondRight.Add(this.GetRightScadaItem(this.simpleScadaItems, true, this.comboBoxCondRight[i].SelectedIndex - 2));
							this.operations[index].CondRightBool.Add(null);
						}
					}
					else
					{
						this.operations[index].CondOperator.Add(this.comboBoxCondOp[i].SelectedIndex);
						// Typing into an editable numeric combo can leave SelectedIndex at -1;
						// forcing 0 makes the row save the typed constant.
						if (this.comboBoxCondRight[i].SelectedIndex == -1)
						{
							this.comboBoxCondRight[i].SelectedIndex = 0;
						}

						if (this.comboBoxCondRight[i].SelectedIndex == 0)
						{
							this.operations[index].CondRight.Add(null);
						}
						else
						{
							this.operations[index].CondRight.Add(this.GetRightScadaItem(this.simpleScadaItems, false, this.comboBoxCondRight[i].SelectedIndex - 1));
						}

						// Items[0] is stored even when an item is picked; the right combo's
						// selection handler resets it to "0" in that case.
						this.operations[index].CondRightValue.Add((string)this.comboBoxCondRight[i].Items[0]);
						this.operations[index].CondRightBool.Add(null);
					}
				}

				this.operations[index].ThenAction = this.comboBoxThenAction.SelectedIndex;
				// Exactly one of the SCADA and drawing fields is set, and the other is cleared to
				// null.
				if (this.comboBoxThenObject.SelectedIndex < this.scadaItems.Count)
				{
					this.operations[index].ThenScadaItem = this.scadaItems[this.comboBoxThenObject.SelectedIndex];
					this.operations[index].ThenDrawingItem = null;
				}
				else
				{
					this.operations[index].ThenScadaItem = null;
					this.operations[index].ThenDrawingItem = this.drawingItems[this.comboBoxThenObject.SelectedIndex - this.scadaItems.Count];
				}

				this.operations[index].ElseAction = this.comboBoxElseAction.SelectedIndex;
				if (this.comboBoxElseObject.SelectedIndex < this.scadaItems.Count)
				{
					this.operations[index].ElseScadaItem = this.scadaItems[this.comboBoxElseObject.SelectedIndex];
					this.operations[index].ElseDrawingItem = null;
				}
				else
				{
					this.operations[index].ElseScadaItem = null;
					this.operations[index].ElseDrawingItem = this.drawingItems[this.comboBoxElseObject.SelectedIndex - this.scadaItems.Count];
				}

				// Called only after every field of the operation has been assigned.
				this.operations[index].UpdateIdList();
			}
		}

		/// <summary>
		/// First builds empty rows and lays them out, which sets the Tags that the handlers read,
		/// and then fills them. The rows are not attached to the form here; callers follow up with
		/// InsertConditionsInDlg.
		/// </summary>
		private void OpenOperation(int index)
		{
			if (index < this.operations.Count)
			{
				this.DeleteAllConditions();
				for (int i = 0; i < this.operations[index].NbConditions; i++)
				{
					this.InsertNewCondition(i);
					this.nbCondition++;
				}

				this.UpdateControl();
				this.UpdateDlgSize();
				for (int i = 0; i < this.operations[index].NbConditions; i++)
				{
					this.InitializeComboWithItems(this.comboBoxCondLeft[i], this.simpleScadaItems, null);
					// Selecting by displayed title picks the first entry whose text matches.
					this.comboBoxCondLeft[i].SelectedItem = this.operations[index].CondLeft[i].GetActiveTitle();
					// Filling the left combo already fires its handler. These explicit calls make
					// sure the operator and right combos are rebuilt even when the selection did
					// not change, for example when the stored item is entry 0.
					this.InitializeComboOperator(i);
					// Must come after InitializeComboOperator, which resets the selection to the
					// default operator.
					this.comboBoxCondOp[i].SelectedIndex = this.operations[index].CondOperator[i];
					this.InitializeComboWithValueAndScadaItems(this.comboBoxCondRight[i], this.simpleScadaItems, this.simpleScadaItems[this.comboBoxCondLeft[i].SelectedIndex].BooleanItem);
					if (this.operations[index].CondRight[i] != null)
					{
						this.comboBoxCondRight[i].SelectedItem = this.operations[index].CondRight[i].GetActiveTitle();
					}
					else
					{
						if (this.operations[index].CondRightBool[i] == null)
						{
							// A numeric constant goes back into the editable entry 0, which is
							// already selected.
							this.comboBoxCondRight[i].Items[0] = this.operations[index].CondRightValue[i];
						}
						else if ((bool)this.operations[index].CondRightBool[i])
						{
							this.comboBoxCondRight[i].SelectedIndex = 0;
						}
						else
						{
							this.comboBoxCondRight[i].SelectedIndex = 1;
						}
					}
				}

				// Setting the action fires its handler, which shows or hides the object combo to
				// match.
				this.comboBoxThenAction.SelectedIndex = this.operations[index].ThenAction;
				if (this.operations[index].ThenScadaItem != null)
				{
					this.comboBoxThenObject.SelectedItem = this.operations[index].ThenScadaItem.GetActiveTitle();
				}
				else
				{
					this.comboBoxThenObject.SelectedItem = this.operations[index].ThenDrawingItem.ItemName;
				}

				this.comboBoxElseAction.SelectedIndex = this.operations[index].ElseAction;
				if (this.operations[index].ElseScadaItem != null)
				{
					this.comboBoxElseObject.SelectedItem = this.operations[index].ElseScadaItem.GetActiveTitle();
				}
				else
				{
					this.comboBoxElseObject.SelectedItem = this.operations[index].ElseDrawingItem.ItemName;
				}
			}
		}

		/// <summary>
		/// Height is 140 with no rows, otherwise 204 plus 32 per row; two rows, for example, give
		/// 268.
		/// </summary>
		private void UpdateDlgSize()
		{
			this.Height = (this.nbCondition == 0) ? 140 : 204 + (CONDITION_HEIGHT * this.nbCondition);
			// Mono leaves hidden anchored controls in place when the dialog resizes, so the THEN
			// and ELSE rows are set at their designer distance from the bottom (client height 197).
			this.labelThen.Top = this.ClientSize.Height - 65;
			// With the designer's client height of 197, these give 132, 129, 164 and 161, the same
			// positions the constructor uses.
			this.comboBoxThenAction.Top = this.comboBoxThenObject.Top = this.ClientSize.Height - 68;
			this.labelElse.Top = this.ClientSize.Height - 33;
			this.comboBoxElseAction.Top = this.comboBoxElseObject.Top = this.ClientSize.Height - 36;
		}

		/// <summary>
		/// Other operations were already saved when the user switched away from them; with no
		/// operations, SelectedIndex is -1 and nothing is written.
		/// </summary>
		private void OnBtnOkClick(object sender, EventArgs e)
		{
			this.SaveOperation(this.comboBoxOperation.SelectedIndex);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Changing the left item rebuilds the operator and right lists for its kind, which
		/// discards the row's previous operator and right choice.
		/// </summary>
		private void OnComboBoxCondLeftSelectedIndexChanged(object sender, EventArgs e)
		{
			this.InitializeComboOperator((int)(sender as ComboBox).Tag);
			this.InitializeComboWithValueAndScadaItems(
				this.comboBoxCondRight[(int)(sender as ComboBox).Tag],
				this.simpleScadaItems,
				this.simpleScadaItems[this.comboBoxCondLeft[(int)(sender as ComboBox).Tag].SelectedIndex].BooleanItem);
		}

		private void OnComboBoxCondOpSelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Boolean right sides are always pick-only. In a numeric row, entry 0 becomes editable so
		/// a value can be typed, and picking an item resets that entry to "0".
		/// </summary>
		private void OnComboBoxCondRightSelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.simpleScadaItems[this.comboBoxCondLeft[(int)(sender as ComboBox).Tag].SelectedIndex].BooleanItem)
			{
				this.comboBoxCondRight[(int)(sender as ComboBox).Tag].DropDownStyle = ComboBoxStyle.DropDownList;
			}
			else
			{
				if (this.comboBoxCondRight[(int)(sender as ComboBox).Tag].SelectedIndex == 0)
				{
					this.comboBoxCondRight[(int)(sender as ComboBox).Tag].DropDownStyle = ComboBoxStyle.DropDown;
				}
				else
				{
					this.comboBoxCondRight[(int)(sender as ComboBox).Tag].DropDownStyle = ComboBoxStyle.DropDownList;
					this.comboBoxCondRight[(int)(sender as ComboBox).Tag].Items[0] = "0";
				}
			}
		}

		/// <summary>
		/// While entry 0 is selected, or nothing is after typing, the typed text is copied into
		/// Items[0], which is where SaveOperation and OpenOperation read the constant.
		/// </summary>
		private void OnComboBoxCondRightTextChanged(object sender, EventArgs e)
		{
			if (this.comboBoxCondRight[(int)(sender as ComboBox).Tag].SelectedIndex <= 0)
			{
				this.comboBoxCondRight[(int)(sender as ComboBox).Tag].Items[0] = this.comboBoxCondRight[(int)(sender as ComboBox).Tag].Text;
			}
		}

		/// <summary>
		/// Action 0 (do nothing) needs no target, so the object combo is hidden.
		/// </summary>
		private void OnComboBoxThenActionSelectedIndexChanged(object sender, EventArgs e)
		{
			this.comboBoxThenObject.Visible = this.comboBoxThenAction.SelectedIndex != 0;
		}

		private void OnComboBoxThenObjectSelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void OnComboBoxElseActionSelectedIndexChanged(object sender, EventArgs e)
		{
			this.comboBoxElseObject.Visible = this.comboBoxElseAction.SelectedIndex != 0;
		}

		private void OnComboBoxElseObjectSelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The rows are detached and saved first, while operationIndex still points at the old
		/// operation. The flag stops the selection handler while the new entry is selected, because
		/// no Operation exists at that index yet. The operation is then created, opened and
		/// attached.
		/// </summary>
		private void OnBtnAddClick(object sender, EventArgs e)
		{
			this.DeleteConditionsInDlg();
			this.SaveOperation(this.operationIndex);
			this.AddOperation();
			this.EnableOperation(true);
			this.adding = true;
			this.comboBoxOperation.SelectedIndex = this.comboBoxOperation.Items.Count - 1;
			this.operationIndex = this.comboBoxOperation.SelectedIndex;
			this.adding = false;
			Operation operation = this.CreateOperation();
			this.operations.Add(operation);
			this.DeleteAllConditions();
			this.OpenOperation(this.operations.Count - 1);
			this.InsertConditionsInDlg();
		}

		/// <summary>
		/// operationIndex is set to -1 so that selecting entry 0 opens the first remaining
		/// operation without writing the current rows into whichever operation now sits at the old
		/// index.
		/// </summary>
		private void OnBtnRemoveClick(object sender, EventArgs e)
		{
			this.DeleteConditionsInDlg();
			this.SaveOperation(this.operationIndex);
			this.DeleteAllConditions();
			this.RemoveOperation(this.comboBoxOperation.SelectedIndex);
			// Mono raises SelectedIndexChanged when the selected entry is removed; the flag keeps
			// the handler from saving into and opening operations that have moved.
			this.adding = true;
			this.comboBoxOperation.Items.Remove(this.comboBoxOperation.Items[this.comboBoxOperation.SelectedIndex]);
			this.adding = false;
			this.operationIndex = -1;
			if (this.comboBoxOperation.Items.Count < 1)
			{
				this.EnableOperation(false);
			}
			else
			{
				this.comboBoxOperation.SelectedIndex = 0;
			}

			this.InsertConditionsInDlg();
			this.UpdateDlgSize();
		}

		/// <summary>
		/// The fixed sequence is detach, save into the previous index, switch, rebuild and attach.
		/// DeleteConditionsInDlg has to run before DeleteAllConditions because it reads the row
		/// lists.
		/// </summary>
		private void OnComboBoxOperationSelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.adding)
			{
				this.DeleteConditionsInDlg();
				this.SaveOperation(this.operationIndex);
				this.operationIndex = this.comboBoxOperation.SelectedIndex;
				this.DeleteAllConditions();
				this.OpenOperation(this.comboBoxOperation.SelectedIndex);
				this.InsertConditionsInDlg();
			}
		}

		/// <summary>
		/// The new row goes right after the clicked one, at Tag + 1, and UpdateControl then
		/// renumbers the Tags, positions and IF/AND labels. For example, clicking + on row 0 of two
		/// rows inserts row 1, and the old row 1 becomes row 2.
		/// </summary>
		private void OnBtnAddSectionClick(object sender, EventArgs e)
		{
			this.DeleteConditionsInDlg();
			this.InsertNewCondition((int)(sender as Button).Tag + 1);
			this.nbCondition++;
			this.UpdateControl();
			this.InitializeCondition((int)(sender as Button).Tag + 1);
			this.InsertConditionsInDlg();
			this.UpdateDlgSize();
		}

		/// <summary>
		/// The rows below the removed one shift up. UpdateControl disables every remove button when
		/// only one row is left, so at least one condition always remains.
		/// </summary>
		private void OnBtnRemoveSection(object sender, EventArgs e)
		{
			this.DeleteConditionsInDlg();
			this.DeleteCondition((int)(sender as Button).Tag);
			this.nbCondition--;
			this.UpdateControl();
			this.InsertConditionsInDlg();
			this.UpdateDlgSize();
		}

		/// <summary>
		/// Resets a row to its defaults: the first simple item, that item's default operator and
		/// the first right-hand entry.
		/// </summary>
		private void InitializeCondition(int index)
		{
			this.InitializeComboWithItems(this.comboBoxCondLeft[index], this.simpleScadaItems, null);
			this.InitializeComboOperator(index);
			this.InitializeComboWithValueAndScadaItems(this.comboBoxCondRight[index], this.simpleScadaItems, this.simpleScadaItems[this.comboBoxCondLeft[index].SelectedIndex].BooleanItem);
		}

		/// <summary>
		/// Creates the controls at row-0 positions and inserts them into the lists at index,
		/// without adding them to the form or setting Tags; UpdateControl must run before their
		/// handlers can fire, since the handlers unbox the Tag.
		/// </summary>
		private void InsertNewCondition(int index)
		{
			Label labelIf = new Label();
			labelIf.Location = new Point(18, 100);
			labelIf.Name = "labelIf";
			labelIf.Size = new Size(42, 17);
			labelIf.TabIndex = 4;
			labelIf.Text = "IF";
			labelIf.TextAlign = ContentAlignment.TopCenter;
			this.labelIf.Insert(index, labelIf);

			ComboBox comboBoxActionLeft = new ComboBox();
			comboBoxActionLeft.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxActionLeft.FormattingEnabled = true;
			comboBoxActionLeft.Location = new Point(66, 97);
			comboBoxActionLeft.Name = "comboBoxCondLeft";
			comboBoxActionLeft.Size = new Size(121, 21);
			comboBoxActionLeft.TabIndex = 5;
			comboBoxActionLeft.SelectedIndexChanged += new EventHandler(this.OnComboBoxCondLeftSelectedIndexChanged);
			this.comboBoxCondLeft.Insert(index, comboBoxActionLeft);

			ComboBox comboBoxOperator = new ComboBox();
			comboBoxOperator.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxOperator.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			comboBoxOperator.FormattingEnabled = true;
			comboBoxOperator.Location = new Point(193, 95);
			comboBoxOperator.Name = "comboBoxCondOp";
			comboBoxOperator.Size = new Size(38, 24);
			comboBoxOperator.TabIndex = 6;
			comboBoxOperator.SelectedIndexChanged += new EventHandler(this.OnComboBoxCondOpSelectedIndexChanged);
			this.comboBoxCondOp.Insert(index, comboBoxOperator);

			ComboBox comboBoxActionRight = new ComboBox();
			comboBoxActionRight.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxActionRight.FormattingEnabled = true;
			comboBoxActionRight.Location = new Point(237, 97);
			comboBoxActionRight.Name = "comboBoxCondRight";
			comboBoxActionRight.Size = new Size(121, 21);
			comboBoxActionRight.TabIndex = 7;
			comboBoxActionRight.SelectedIndexChanged += new EventHandler(this.OnComboBoxCondRightSelectedIndexChanged);
			comboBoxActionRight.TextChanged += new EventHandler(this.OnComboBoxCondRightTextChanged);
			this.comboBoxCondRight.Insert(index, comboBoxActionRight);

			Button btnAddSection = new Button();
			btnAddSection.Location = new Point(433, 97);
			btnAddSection.Name = "btnAddSection";
			btnAddSection.Size = new Size(38, 23);
			btnAddSection.TabIndex = 16;
			btnAddSection.Text = "+";
			btnAddSection.UseVisualStyleBackColor = true;
			btnAddSection.Click += new EventHandler(this.OnBtnAddSectionClick);
			this.btnAddSection.Insert(index, btnAddSection);

			Button btnRemoveSection = new Button();
			btnRemoveSection.Location = new Point(477, 97);
			btnRemoveSection.Name = "btnRemoveSection";
			btnRemoveSection.Size = new Size(38, 23);
			btnRemoveSection.TabIndex = 17;
			btnRemoveSection.Text = "-";
			btnRemoveSection.UseVisualStyleBackColor = true;
			btnRemoveSection.Click += new EventHandler(this.OnBtnRemoveSection);
			this.btnRemoveSection.Insert(index, btnRemoveSection);
		}

		/// <summary>
		/// Removing index 0 nbCondition times empties the lists from the front. The controls are
		/// only dropped from the lists, so DeleteConditionsInDlg must have detached them from the
		/// form first.
		/// </summary>
		private void DeleteAllConditions()
		{
			for (int i = 0; i < this.nbCondition; i++)
			{
				this.DeleteCondition(0);
			}

			this.nbCondition = 0;
		}

		private void DeleteCondition(int index)
		{
			this.labelIf.RemoveAt(index);
			this.comboBoxCondLeft.RemoveAt(index);
			this.comboBoxCondOp.RemoveAt(index);
			this.comboBoxCondRight.RemoveAt(index);
		}

		/// <summary>
		/// Row i gets Tag i and Top at its base plus i × 32; for example, row 2's label goes to 164
		/// and its combos to 161. The operator combo's base is 95 because it is 24 pixels tall.
		/// </summary>
		private void UpdateControl()
		{
			for (int i = 0; i < this.nbCondition; i++)
			{
				this.labelIf[i].Text = (i == 0) ? Strings.IF : Strings.AND;
				this.labelIf[i].Tag = i;
				this.labelIf[i].Top = 100 + (i * CONDITION_HEIGHT);
				this.comboBoxCondLeft[i].Tag = i;
				this.comboBoxCondLeft[i].Top = 97 + (i * CONDITION_HEIGHT);
				this.comboBoxCondOp[i].Tag = i;
				this.comboBoxCondOp[i].Top = 95 + (i * CONDITION_HEIGHT);
				this.comboBoxCondRight[i].Tag = i;
				this.comboBoxCondRight[i].Top = 97 + (i * CONDITION_HEIGHT);
				this.btnAddSection[i].Tag = i;
				this.btnAddSection[i].Top = 97 + (i * CONDITION_HEIGHT);
				this.btnRemoveSection[i].Tag = i;
				this.btnRemoveSection[i].Enabled = this.nbCondition > 1;
				this.btnRemoveSection[i].Top = 97 + (i * CONDITION_HEIGHT);
			}
		}

		/// <summary>
		/// Must run while nbCondition and the lists still describe the rows that are on the form.
		/// </summary>
		private void DeleteConditionsInDlg()
		{
			for (int i = 0; i < this.nbCondition; i++)
			{
				this.Controls.Remove(this.labelIf[i]);
				this.Controls.Remove(this.comboBoxCondLeft[i]);
				this.Controls.Remove(this.comboBoxCondOp[i]);
				this.Controls.Remove(this.comboBoxCondRight[i]);
				this.Controls.Remove(this.btnAddSection[i]);
				this.Controls.Remove(this.btnRemoveSection[i]);
			}
		}

		private void InsertConditionsInDlg()
		{
			for (int i = 0; i < this.nbCondition; i++)
			{
				this.Controls.Add(this.labelIf[i]);
				this.Controls.Add(this.comboBoxCondLeft[i]);
				this.Controls.Add(this.comboBoxCondOp[i]);
				this.Controls.Add(this.comboBoxCondRight[i]);
				this.Controls.Add(this.btnAddSection[i]);
				this.Controls.Add(this.btnRemoveSection[i]);
			}
		}

		#region Windows Designer

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Frees the designer's component container, if any, before the base form is disposed.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
			this.btnOk = new System.Windows.Forms.Button();
			this.comboBoxOperation = new System.Windows.Forms.ComboBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnOk.Location = new System.Drawing.Point(439, 162);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.OnBtnOkClick);
			// 
			// comboBoxOperation
			// 
			this.comboBoxOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOperation.Enabled = false;
			this.comboBoxOperation.FormattingEnabled = true;
			this.comboBoxOperation.Location = new System.Drawing.Point(21, 48);
			this.comboBoxOperation.Name = "comboBoxOperation";
			this.comboBoxOperation.Size = new System.Drawing.Size(121, 21);
			this.comboBoxOperation.TabIndex = 13;
			this.comboBoxOperation.SelectedIndexChanged += new System.EventHandler(this.OnComboBoxOperationSelectedIndexChanged);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(21, 12);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(48, 23);
			this.btnAdd.TabIndex = 14;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.OnBtnAddClick);
			// 
			// btnRemove
			// 
			this.btnRemove.Enabled = false;
			this.btnRemove.Location = new System.Drawing.Point(86, 12);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(56, 23);
			this.btnRemove.TabIndex = 15;
			this.btnRemove.Text = "Remove";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.OnBtnRemoveClick);
			// 
			// OperationDlg
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(526, 197);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.comboBoxOperation);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OperationDlg";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Operation";
			this.TopMost = true;
			this.ResumeLayout(false);
		}


		/// <summary>
		/// btnOk is the form's AcceptButton, so pressing Enter also runs OnBtnOkClick and saves the
		/// selected operation.
		/// </summary>
		private System.Windows.Forms.Button btnOk;
		private IContainer components;
		/// <summary>
		/// Its entries line up by index with operations; it starts disabled and EnableOperation
		/// turns it on.
		/// </summary>
		private ComboBox comboBoxOperation;
		private Button btnAdd;
		private Button btnRemove;
		#endregion
	}
}
