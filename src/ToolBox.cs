/*
 * A side panel that keeps a list of computers, each with an OPC connection thread, and lets the
 * user place items on a ScadaWindow. The computer combo box and its add, edit and remove buttons
 * work through ComputerForm, keeping the computers list and the combo box in step and raising
 * ComputersChanged. A source combo box switches between two pickers: an instrument, function and
 * scada item chain with a scaled preview, or a drawing item list. The add button clones the
 * selected template and hands it to the window, so SetScadaWindow must be called before the
 * buttons are used. UpdateInterface enables the item controls only while at least one computer is
 * listed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;


using ScadaApplication.Instruments;
using ScadaApplication.Properties;
using ScadaApplication.Resources;
using ScadaApplication.Resources.Translation;
using ScadaApplication.DrawingItems;

namespace ScadaApplication
{
	public class ToolBox : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ToolStripButton toolStripButtonAddComputer;
		private System.Windows.Forms.ToolStripButton toolStripButtonRemoveComputer;
		private System.Windows.Forms.ToolStripButton toolStripButtonEditComputer;
		private LabVolt.Windows.Forms.LVLabel labelComputerName;
		private System.Windows.Forms.Label labelInstruments;
		private System.Windows.Forms.ComboBox comboBoxInstruments;
		private System.Windows.Forms.Label labelFunctions;
		private System.Windows.Forms.ComboBox comboBoxFunctions;
		private System.Windows.Forms.Label labelScadaItems;
		private System.Windows.Forms.ListBox listBoxScadaItems;
		private System.Windows.Forms.Label labelPreview;
		private System.Windows.Forms.Panel panelPreview;
		private System.Windows.Forms.ComboBox comboBoxComputers;		
        private System.Windows.Forms.ToolStrip toolStripComputer;		
        private System.Windows.Forms.ToolStrip toolStripItems;
        private System.Windows.Forms.Panel panelItems;
        private System.Windows.Forms.Panel panelComputerToolStrip;
		private System.Windows.Forms.ToolStripButton toolStripButtonAddItem;

        private System.Windows.Forms.ComboBox comboBoxSource;
        private System.Windows.Forms.Label labelSource;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;        
        /// <summary>
        /// Kept parallel to comboBoxComputers.Items by AddComputer, OnClickRemoveComputer and
        /// ResetComputers; the Computers setter replaces this list without touching the combo box.
        /// </summary>
        private List<Computer> computers = new List<Computer>();
		private ScadaWindow scadaWindow;
		/// <summary>
		/// Text of the selected source entry, set in OnSelectedSourceChanged and compared in
		/// OnClickAddItems against the two translated source strings.
		/// </summary>
		private string source;
		private Label labelDrawingItem;
		private ListBox listBoxDrawingItem;

        /// <summary>
        /// Raised after a computer is added, after a confirmed edit and after a removal.
        /// </summary>
        public event EventHandler ComputersChanged;
		
		public ToolBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Moves the drawing-item label and list onto the scada-item pair's spot, (5,224) and
			// (8,240), replacing the designer positions.
			labelDrawingItem.Location = new Point(5, 224);
			listBoxDrawingItem.Location = new Point(8, 240); 


            comboBoxComputers.SelectionChangeCommitted += new EventHandler(OnSelectedComputerChanged);
            comboBoxSource.SelectedIndexChanged += new EventHandler(OnSelectedSourceChanged);
            comboBoxInstruments.SelectionChangeCommitted += new EventHandler(OnSelectedInstrumentChanged);
            comboBoxFunctions.SelectedValueChanged += new EventHandler(OnSelectedFunctionChanged);
            listBoxScadaItems.SelectedValueChanged += new EventHandler(OnSelectedScadaItemChanged);
            
			// The handlers are attached first so that setting the source index to 0 already runs
			// OnSelectedSourceChanged and fills source. SelectionChangeCommitted fires only on
			// user picks, so the instrument chain is filled here by direct calls.
			InitializeSourceComboBox();
			InitializeInstrumentComboBox();
			InitializeDrawingItemListBox();
		}

		public List<Computer> Computers
		{
			get
			{
				return this.computers;
			}
			set
			{
				this.computers = value;
			}
		}

		public void ResetComputers()
		{
			this.computers.Clear();
			this.comboBoxComputers.Items.Clear();

			UpdateInterface();
		}

		/// <summary>
		/// Connects before adding. Selecting the new last entry from code does not raise
		/// SelectionChangeCommitted, so UpdateInterface is called directly.
		/// </summary>
		public void AddComputer(Computer computer)
		{
            computer.Connect();
			this.computers.Add(computer);
			this.comboBoxComputers.Items.Add(computer);
			this.comboBoxComputers.SelectedIndex = this.comboBoxComputers.Items.Count - 1;

            UpdateInterface();
		}

        public void SetScadaWindow(ScadaWindow window)
        {
            this.scadaWindow = window;
        }

        /// <summary>
        /// Starts each computer's OPC thread in list order and returns false at the first whose
        /// server reports no connection, so computers after it are not started. An empty list
        /// returns true.
        /// </summary>
        public bool ConnectAll()
        {
            bool allConnected = true;
            foreach (Computer computer in this.computers)
            {
                computer.Connection.StartOpcThread();
                if (!computer.Connection.IsOpcServerConnected())
                {
                    allConnected = false;
                    break;
                }
            }
            return allConnected;
        }

        /// <summary>
        /// Stops every computer's OPC thread, then refreshes the enabled state of the controls.
        /// </summary>
        public void DisconnectAll()
        {
            foreach (Computer computer in this.computers)
            {
                computer.Connection.StopOpcThread();
            }
            UpdateInterface();
        }

		#region Button actions
		/// <summary>
		/// The form starts from a computer with empty name and tag; on OK its result is connected
		/// and added by AddComputer.
		/// </summary>
		private void OnClickAddComputer(object sender, EventArgs e)
		{
			Computer dummy = new Computer("", "");
			ComputerForm form = new ComputerForm(this.computers, dummy);
			if(form.ShowDialog() == DialogResult.OK)
			{
				this.AddComputer(form.Computer);
				this.ComputersChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// Stops the thread, drops the computer from the list, removes its items from the window,
		/// then from the combo box. The first remaining entry is selected so an edit or remove
		/// always has a target; with none left UpdateInterface disables these buttons.
		/// </summary>
		private void OnClickRemoveComputer(object sender, EventArgs e)
		{
			Computer computer = (Computer)this.comboBoxComputers.SelectedItem;
            computer.Connection.StopOpcThread();
			this.computers.Remove(computer);
            this.scadaWindow.RemoveScadaItems(computer);
			this.comboBoxComputers.Items.Remove(computer);

            if (this.comboBoxComputers.Items.Count > 0)
            {
                this.comboBoxComputers.SelectedIndex = 0;
            }
            
			UpdateInterface();
			this.ComputersChanged(this, new EventArgs());
		}

		/// <summary>
		/// The selected Computer is edited in place by copying Name and Tag from the form's result,
		/// then reconnected. The combo box is rebuilt from the list so the displayed text is
		/// refreshed, and the same object is reselected.
		/// </summary>
		private void OnClickEditComputer(object sender, EventArgs e)
		{			
			ComputerForm form = new ComputerForm(this.computers, (Computer)this.comboBoxComputers.SelectedItem);
			if(form.ShowDialog() == DialogResult.OK)
			{
				Computer computer = (Computer)this.comboBoxComputers.SelectedItem;
				computer.Name = form.Computer.Name;
				computer.Tag = form.Computer.Tag;
				computer.Connect();

				this.comboBoxComputers.Items.Clear();
				foreach (Computer item in this.computers)
				{
					this.comboBoxComputers.Items.Add(item);
				}
				this.comboBoxComputers.SelectedItem = computer;
                this.scadaWindow.UpdateComputerColor();
				this.ComputersChanged(this, new EventArgs());
			}

            UpdateInterface();
		}

		/// <summary>
		/// Both branches clone the selected template, so the list entry stays unchanged and each
		/// placement is its own object.
		/// </summary>
		private void OnClickAddItems(object sender, EventArgs e)
		{
			if (this.source == Resources.Translation.Strings.SourceInstruments)
			{
					Instruments.ScadaItem scadaItem = ((Instruments.ScadaItem)this.listBoxScadaItems.SelectedItem).Clone();
					scadaItem.Initialize((Computer)this.comboBoxComputers.SelectedItem, this.comboBoxInstruments.SelectedItem.ToString(), this.listBoxScadaItems.SelectedItem.ToString());
					scadaItem.InitializeSizeAndLocation();
                    this.scadaWindow.AddScadaItem(scadaItem);
			}
			else if (this.source == Resources.Translation.Strings.SourceDrawingItems)
			{
					DrawingItem drawingItemNew = ((DrawingItem)this.listBoxDrawingItem.SelectedItem).Clone();
					drawingItemNew.InitializeSizeAndLocation();

					// The four corners of the item's rectangle; for location (10,20) and size
					// 30x40 they are (10,20), (10,60), (40,20) and (40,60). The window's returned
					// point becomes both the initial and the actual location.
					Point Point1 = new System.Drawing.Point(drawingItemNew.ActualLocation.X, drawingItemNew.ActualLocation.Y);
					Point Point2 = new System.Drawing.Point(drawingItemNew.ActualLocation.X, drawingItemNew.ActualLocation.Y + drawingItemNew.InitSize.Height);
					Point Point3 = new System.Drawing.Point(drawingItemNew.ActualLocation.X + drawingItemNew.InitSize.Width, drawingItemNew.ActualLocation.Y);
					Point Point4 = new System.Drawing.Point(drawingItemNew.ActualLocation.X + drawingItemNew.InitSize.Width, drawingItemNew.ActualLocation.Y + drawingItemNew.InitSize.Height);
					
					Point pointFilter = this.scadaWindow.GetOptimizeLocation(Point1, Point2, Point3, Point4);

					drawingItemNew.InitLocation = pointFilter;
					drawingItemNew.ActualLocation = pointFilter;
					this.scadaWindow.AddDrawingItem(drawingItemNew);
			}
		}
		#endregion

		#region Event handlers
		private void OnSelectedComputerChanged(object sender, EventArgs e)
		{
			this.UpdateInterface();
		}

		private void OnSelectedSourceChanged(object sender, EventArgs e)
		{
			// Index 0 is the instruments source and 1 the drawing items source, in the order
			// InitializeSourceComboBox adds them.
			this.labelInstruments.Visible = (this.comboBoxSource.SelectedIndex == 0);
			this.comboBoxInstruments.Visible = (this.comboBoxSource.SelectedIndex == 0);
			this.labelFunctions.Visible = (this.comboBoxSource.SelectedIndex == 0);
			this.comboBoxFunctions.Visible = (this.comboBoxSource.SelectedIndex == 0);
			this.labelScadaItems.Visible = (this.comboBoxSource.SelectedIndex == 0);
			this.listBoxScadaItems.Visible = (this.comboBoxSource.SelectedIndex == 0);
			this.labelPreview.Visible = (this.comboBoxSource.SelectedIndex == 0);
			this.panelPreview.Visible = (this.comboBoxSource.SelectedIndex == 0);
			
			this.labelDrawingItem.Visible = (this.comboBoxSource.SelectedIndex == 1);
			this.listBoxDrawingItem.Visible = (this.comboBoxSource.SelectedIndex == 1);
			// Mono scales the designer's layout after the constructor placed the drawing-item pair,
			// so the pair takes the scada-item pair's spot and width here.
			this.labelDrawingItem.Location = this.labelScadaItems.Location;
			this.listBoxDrawingItem.Bounds = this.listBoxScadaItems.Bounds;

			this.source = (string)this.comboBoxSource.SelectedItem;
		}

		private void OnSelectedInstrumentChanged(object sender, EventArgs e)
		{
			this.UpdateFunctionsComboBox();
		}

		private void OnSelectedFunctionChanged(object sender, EventArgs e)
		{
			this.UpdateScadaItemsListBox();
		}
		
		private void OnSelectedScadaItemChanged(object sender, EventArgs e)
		{
			this.UpdatePreviewPanel();
		}

		private void OnResize(object sender, EventArgs e)
		{
			this.UpdatePreviewPanel();
		}

		/// <summary>
		/// Widens the drop-down to the longest item text measured in the combo box font, e.g. items
		/// of 180 and 310 pixels on a 254-pixel box give a 310-pixel list. A narrower result leaves
		/// DropDownWidth as it was.
		/// </summary>
		private void OnDropDown(object sender, EventArgs e)
		{
			int maxWidth = 0;
			ComboBox comboBox = (ComboBox)sender;
			foreach (object item in comboBox.Items)
			{
				int width = TextRenderer.MeasureText(comboBox.GetItemText(item), comboBox.Font).Width;
				if (width > maxWidth)
				{
					maxWidth = width;
				}
			}
			if (maxWidth > comboBox.Width)
			{
				comboBox.DropDownWidth = maxWidth;
			}
		}
		#endregion

		#region Initialization
		/// <summary>
		/// Every computer and item control is gated on the computer combo box count alone.
		/// </summary>
		private void UpdateInterface()
		{
			bool noComputers = (this.comboBoxComputers.Items.Count == 0);
			this.toolStripButtonRemoveComputer.Enabled = !noComputers;
			this.toolStripButtonEditComputer.Enabled = !noComputers;

			this.toolStripButtonAddItem.Enabled = !noComputers;
			this.comboBoxSource.Enabled = !noComputers;
			this.comboBoxInstruments.Enabled = !noComputers;
			this.comboBoxFunctions.Enabled = !noComputers;
			this.listBoxScadaItems.Enabled = !noComputers;
			this.listBoxDrawingItem.Enabled = !noComputers;
			this.Refresh();
		}

		private void InitializeSourceComboBox()
		{
			this.comboBoxSource.Items.Clear();
			this.comboBoxSource.Items.Add(Strings.SourceInstruments);
			this.comboBoxSource.Items.Add(Strings.SourceDrawingItems);
			this.comboBoxSource.SelectedIndex = 0;
		}

		/// <summary>
		/// Each initializer builds its own LVDacEms and binds to its list.
		/// </summary>
		private void InitializeInstrumentComboBox()
		{
			LVDacEms lvDacEms = new LVDacEms();
			this.comboBoxInstruments.DataSource = lvDacEms.Instruments;
			this.UpdateFunctionsComboBox();
		}

		private void InitializeDrawingItemListBox()
		{
			LVDacEms lvDacEms = new LVDacEms();			
			this.listBoxDrawingItem.DataSource = lvDacEms.DrawingItems;
		}

		/// <summary>
		/// Rebinds the functions to the selected instrument, then refreshes the scada item list
		/// directly so it follows the new function list.
		/// </summary>
		private void UpdateFunctionsComboBox()
		{
			Instrument instrument = (Instrument)this.comboBoxInstruments.SelectedItem;
			this.comboBoxFunctions.DataSource = instrument.Functions;
			this.UpdateScadaItemsListBox();
		}

		private void UpdateScadaItemsListBox()
		{
			Function function = (Function)this.comboBoxFunctions.SelectedItem;
			this.listBoxScadaItems.DataSource = function.ScadaItems;
		}
		
		/// <summary>
		/// Returns early when no scada item is selected. The item renders at its own size; the
		/// panel takes the control width minus 20 with its maximum height, and the bitmap is shrunk
		/// by the larger of the two ratios, never enlarged. For a 500x200 item in a 252x340 panel
		/// the ratio is about 1.98, giving 252x100.
		/// </summary>
		private void UpdatePreviewPanel()
		{
			ScadaItem item = (ScadaItem)this.listBoxScadaItems.SelectedItem;
			if (item == null)
			{
				return;
			}
			Bitmap bitmap = new Bitmap(item.Width, item.Height);
			item.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, item.Width, item.Height));

			Size size = new Size(this.panelPreview.MaximumSize.Width, this.panelPreview.MaximumSize.Height);
			size.Width = this.Width - 20;
			this.panelPreview.MaximumSize = size;
			this.panelPreview.Size = size;

			float ratioWidth = (float)bitmap.Width / (float)this.panelPreview.MaximumSize.Width; 
			float ratioHeight = (float)bitmap.Height / (float)this.panelPreview.MaximumSize.Height;
			float ratio = Math.Max(ratioWidth, ratioHeight);
			if (ratio < 1)
			{
				ratio = 1;
			}
			float width = (float)bitmap.Width / ratio;
			float height = (float)bitmap.Height / ratio;
			Bitmap newBitmap = new Bitmap(bitmap, new Size((int)width, (int)height));

			this.panelPreview.BackgroundImage = newBitmap;
			this.Refresh();
		}
		#endregion

        /// <summary>
        /// Stops every OPC thread through DisconnectAll before the designer components are
        /// released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            DisconnectAll();
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#region Component Designer generated code
		/// <summary>
		/// The designer starts the edit and remove buttons and all item controls disabled;
		/// UpdateInterface enables them once a computer is listed.
		/// </summary>
		private void InitializeComponent() {
			this.labelInstruments = new System.Windows.Forms.Label();
			this.comboBoxInstruments = new System.Windows.Forms.ComboBox();
			this.labelFunctions = new System.Windows.Forms.Label();
			this.comboBoxFunctions = new System.Windows.Forms.ComboBox();
			this.labelScadaItems = new System.Windows.Forms.Label();
			this.listBoxScadaItems = new System.Windows.Forms.ListBox();
			this.labelPreview = new System.Windows.Forms.Label();
			this.panelPreview = new System.Windows.Forms.Panel();
			this.comboBoxComputers = new System.Windows.Forms.ComboBox();
			this.toolStripComputer = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonEditComputer = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRemoveComputer = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonAddComputer = new System.Windows.Forms.ToolStripButton();
			this.panelItems = new System.Windows.Forms.Panel();
			this.toolStripItems = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonAddItem = new System.Windows.Forms.ToolStripButton();
			this.panelComputerToolStrip = new System.Windows.Forms.Panel();
			this.labelComputerName = new LabVolt.Windows.Forms.LVLabel();
			this.comboBoxSource = new System.Windows.Forms.ComboBox();
			this.labelSource = new System.Windows.Forms.Label();
			this.labelDrawingItem = new System.Windows.Forms.Label();
			this.listBoxDrawingItem = new System.Windows.Forms.ListBox();
			this.toolStripComputer.SuspendLayout();
			this.panelItems.SuspendLayout();
			this.toolStripItems.SuspendLayout();
			this.panelComputerToolStrip.SuspendLayout();
			this.SuspendLayout();
            // 
            // labelInstruments
            // 
            this.labelInstruments.AutoSize = true;
            this.labelInstruments.Location = new System.Drawing.Point(5, 112);
            this.labelInstruments.Name = "labelInstruments";
            this.labelInstruments.Size = new System.Drawing.Size(61, 13);
			this.labelInstruments.TabIndex = 29;
            this.labelInstruments.Text = "Instruments";
            // 
            // comboBoxInstruments
            // 
            this.comboBoxInstruments.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
						| AnchorStyles.Right)));
            this.comboBoxInstruments.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxInstruments.Enabled = false;
            this.comboBoxInstruments.FormattingEnabled = true;
            this.comboBoxInstruments.Location = new System.Drawing.Point(8, 128);
            this.comboBoxInstruments.Name = "comboBoxInstruments";
            this.comboBoxInstruments.Size = new System.Drawing.Size(254, 21);
			this.comboBoxInstruments.TabIndex = 30;
            this.comboBoxInstruments.DropDown += new System.EventHandler(this.OnDropDown);
            // 
            // labelFunctions
            // 
            this.labelFunctions.AutoSize = true;
            this.labelFunctions.Location = new System.Drawing.Point(5, 160);
            this.labelFunctions.Name = "labelFunctions";
            this.labelFunctions.Size = new System.Drawing.Size(53, 13);
			this.labelFunctions.TabIndex = 31;
            this.labelFunctions.Text = "Functions";
            // 
            // comboBoxFunctions
            // 
            this.comboBoxFunctions.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
						| AnchorStyles.Right)));
            this.comboBoxFunctions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFunctions.Enabled = false;
            this.comboBoxFunctions.FormattingEnabled = true;
            this.comboBoxFunctions.Location = new System.Drawing.Point(8, 176);
            this.comboBoxFunctions.Name = "comboBoxFunctions";
            this.comboBoxFunctions.Size = new System.Drawing.Size(254, 21);
			this.comboBoxFunctions.TabIndex = 32;
            this.comboBoxFunctions.DropDown += new System.EventHandler(this.OnDropDown);
            // 
            // labelScadaItems
            // 
            this.labelScadaItems.AutoSize = true;
            this.labelScadaItems.Location = new System.Drawing.Point(5, 224);
            this.labelScadaItems.Name = "labelScadaItems";
            this.labelScadaItems.Size = new System.Drawing.Size(66, 13);
			this.labelScadaItems.TabIndex = 33;
            this.labelScadaItems.Text = "Scada Items";
            // 
            // listBoxScadaItems
            // 
            this.listBoxScadaItems.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
						| AnchorStyles.Right)));
            // No DisplayMember: each item shows its ToString, its Title. Mono reads a DisplayMember
            // through the first item's own Title override, which fails on items of other types.
			this.listBoxScadaItems.Enabled = false;
            this.listBoxScadaItems.FormattingEnabled = true;
            this.listBoxScadaItems.Items.AddRange(new object[] {
            "All Items"});
            this.listBoxScadaItems.Location = new System.Drawing.Point(8, 240);
			this.listBoxScadaItems.Name = "listBoxScadaItems";
            this.listBoxScadaItems.Size = new System.Drawing.Size(254, 121);
			this.listBoxScadaItems.TabIndex = 34;
            // 
            // labelPreview
            // 
            this.labelPreview.AutoSize = true;
            this.labelPreview.Location = new System.Drawing.Point(5, 397);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(45, 13);
			this.labelPreview.TabIndex = 36;
            this.labelPreview.Text = "Preview";
            // 
            // panelPreview
            // 
            this.panelPreview.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.panelPreview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panelPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelPreview.Location = new System.Drawing.Point(8, 413);
            this.panelPreview.MaximumSize = new System.Drawing.Size(257, 340);
            this.panelPreview.Size = new System.Drawing.Size(254, 340);
			this.panelPreview.Name = "panelPreview";
			this.panelPreview.TabIndex = 37;
            // 
            // comboBoxComputers
            // 
            this.comboBoxComputers.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
						| AnchorStyles.Right)));
            this.comboBoxComputers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComputers.FormattingEnabled = true;
            this.comboBoxComputers.Location = new System.Drawing.Point(8, 32);
            this.comboBoxComputers.Name = "comboBoxComputers";
            this.comboBoxComputers.Size = new System.Drawing.Size(254, 21);
			this.comboBoxComputers.TabIndex = 38;
            this.comboBoxComputers.DropDown += new System.EventHandler(this.OnDropDown);
            // 
            // toolStripComputer
            // 
			this.toolStripComputer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStripComputer.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripComputer.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{ this.toolStripButtonEditComputer, this.toolStripButtonRemoveComputer, this.toolStripButtonAddComputer});
			this.toolStripComputer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStripComputer.Location = new System.Drawing.Point(0, 0);
			this.toolStripComputer.Name = "toolStripComputer";
			this.toolStripComputer.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStripComputer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStripComputer.Size = new System.Drawing.Size(140, 25);
			this.toolStripComputer.TabIndex = 0;
            // 
            // toolStripButtonEditComputer
            // 
            this.toolStripButtonEditComputer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEditComputer.Enabled = false;
            this.toolStripButtonEditComputer.Image = global::ScadaApplication.Properties.Resources.EditComputer;
            this.toolStripButtonEditComputer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEditComputer.Name = "toolStripButtonEditComputer";
            this.toolStripButtonEditComputer.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonEditComputer.Text = "Edit Computer";
            this.toolStripButtonEditComputer.Click += new System.EventHandler(this.OnClickEditComputer);
            // 
            // toolStripButtonRemoveComputer
            // 
            this.toolStripButtonRemoveComputer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemoveComputer.Enabled = false;
            this.toolStripButtonRemoveComputer.Image = global::ScadaApplication.Properties.Resources.RemoveComputer;
            this.toolStripButtonRemoveComputer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRemoveComputer.Name = "toolStripButtonRemoveComputer";
            this.toolStripButtonRemoveComputer.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRemoveComputer.Text = "Remove Computer";
            this.toolStripButtonRemoveComputer.Click += new System.EventHandler(this.OnClickRemoveComputer);
            // 
            // toolStripButtonAddComputer
            // 
            this.toolStripButtonAddComputer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddComputer.Image = global::ScadaApplication.Properties.Resources.AddComputer;
            this.toolStripButtonAddComputer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddComputer.Name = "toolStripButtonAddComputer";
            this.toolStripButtonAddComputer.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddComputer.Text = "Add Computer";
            this.toolStripButtonAddComputer.Click += new System.EventHandler(this.OnClickAddComputer);
            // 
            // panelItems
            //
			this.panelItems.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
						| AnchorStyles.Right)));
			this.panelItems.Controls.Add(this.toolStripItems);
            this.panelItems.Location = new System.Drawing.Point(122, 212);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(140, 22);
			this.panelItems.TabIndex = 41;
            // 
            // toolStripItems
            // 
            this.toolStripItems.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{ this.toolStripButtonAddItem});
            this.toolStripItems.Location = new System.Drawing.Point(0, 0);
            this.toolStripItems.Name = "toolStripItems";
            this.toolStripItems.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStripItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripItems.Size = new System.Drawing.Size(140, 25);
			this.toolStripItems.TabIndex = 0;
            // 
            // toolStripButtonAddItem
            // 
            this.toolStripButtonAddItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonAddItem.Enabled = false;
			this.toolStripButtonAddItem.Image = global::ScadaApplication.Properties.Resources.Add;
            this.toolStripButtonAddItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonAddItem.Name = "toolStripButtonAddItem";
			this.toolStripButtonAddItem.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonAddItem.Text = "Add";
			this.toolStripButtonAddItem.Click += new System.EventHandler(this.OnClickAddItems);
			// 
            // panelComputerToolStrip
            // 
			this.panelComputerToolStrip.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
						| AnchorStyles.Right)));
			this.panelComputerToolStrip.Controls.Add(this.toolStripComputer);
            this.panelComputerToolStrip.Location = new System.Drawing.Point(122, 4);
            this.panelComputerToolStrip.Name = "panelComputerToolStrip";
            this.panelComputerToolStrip.Size = new System.Drawing.Size(140, 22);
			this.panelComputerToolStrip.TabIndex = 42;
            // 
            // labelComputerName
            // 
            this.labelComputerName.AutoSize = true;
            this.labelComputerName.Location = new System.Drawing.Point(5, 10);
            this.labelComputerName.Name = "labelComputerName";
            this.labelComputerName.Size = new System.Drawing.Size(86, 13);
			this.labelComputerName.TabIndex = 17;
            this.labelComputerName.Text = "Computer Name:";
            // 
            // comboBoxSource
            // 
            this.comboBoxSource.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
						| AnchorStyles.Right)));
            this.comboBoxSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSource.Enabled = false;
            this.comboBoxSource.FormattingEnabled = true;
            this.comboBoxSource.Location = new System.Drawing.Point(8, 80);
            this.comboBoxSource.Name = "comboBoxSource";
            this.comboBoxSource.Size = new System.Drawing.Size(254, 21);
			this.comboBoxSource.TabIndex = 44;
            // 
            // labelSource
            // 
            this.labelSource.AutoSize = true;
            this.labelSource.Location = new System.Drawing.Point(5, 64);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(41, 13);
			this.labelSource.TabIndex = 43;
            this.labelSource.Text = "Source";
            // 
            // labelDrawingItem
            // 
            this.labelDrawingItem.AutoSize = true;
            this.labelDrawingItem.Location = new System.Drawing.Point(91, 112);
            this.labelDrawingItem.Name = "labelDrawingItem";
            this.labelDrawingItem.Size = new System.Drawing.Size(74, 13);
			this.labelDrawingItem.TabIndex = 45;
            this.labelDrawingItem.Text = "Drawing Items";
            // 
            // listBoxDrawingItem
            // 
            this.listBoxDrawingItem.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
						| AnchorStyles.Right)));
            this.listBoxDrawingItem.DisplayMember = "Title";
			this.listBoxDrawingItem.Enabled = false;
            this.listBoxDrawingItem.FormattingEnabled = true;
            this.listBoxDrawingItem.Items.AddRange(new object[] {
            "All Items"});
            this.listBoxDrawingItem.Location = new System.Drawing.Point(18, 273);
			this.listBoxDrawingItem.Name = "listBoxDrawingItem";
            this.listBoxDrawingItem.Size = new System.Drawing.Size(254, 121);
			this.listBoxDrawingItem.TabIndex = 47;
            // 
            // ToolBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.listBoxDrawingItem);
            this.Controls.Add(this.labelDrawingItem);
            this.Controls.Add(this.comboBoxSource);
            this.Controls.Add(this.labelSource);
            this.Controls.Add(this.panelComputerToolStrip);
            this.Controls.Add(this.panelItems);
			this.Controls.Add(this.comboBoxComputers);
			this.Controls.Add(this.panelPreview);
			this.Controls.Add(this.labelPreview);
			this.Controls.Add(this.listBoxScadaItems);
			this.Controls.Add(this.labelScadaItems);
			this.Controls.Add(this.comboBoxFunctions);
			this.Controls.Add(this.labelFunctions);
			this.Controls.Add(this.comboBoxInstruments);
			this.Controls.Add(this.labelInstruments);
			this.Controls.Add(this.labelComputerName);
            this.Name = "ToolBox";
            this.Size = new System.Drawing.Size(272, 779);
            this.Resize += new System.EventHandler(this.OnResize);
            this.toolStripComputer.ResumeLayout(false);
            this.toolStripComputer.PerformLayout();
            this.panelItems.ResumeLayout(false);
            this.panelItems.PerformLayout();
            this.toolStripItems.ResumeLayout(false);
            this.toolStripItems.PerformLayout();
            this.panelComputerToolStrip.ResumeLayout(false);
            this.panelComputerToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

	}
}
