/*
 * Main window that lets a user lay out SCADA items over a background image, then switch to Start
 * mode, where every computer in the toolbox is connected and its status is shown as a coloured dot
 * in the status strip. Configurations are read and written as XML through ScadaSerializable:
 * Deserialize rebuilds computers, items, drawings and operations in a set order, and
 * GetCurrentContentsForFile gathers the live state back. The field lastScadaSerializable holds a
 * clone taken after each New, Open, Save and browser load; AskSaveChanges compares the live state
 * against it before anything is discarded. The background is SVG text shown in a WebBrowser;
 * raster images are first wrapped into SVG.
 */
using LabVolt.SoftwareUpdaterClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using LabVolt.Settings;
using OpcUtil.LVDacEms;
using ScadaApplication.DrawingItems;
using ScadaApplication.Instruments;
using ScadaApplication.Controls;
using LabVolt.Windows.Forms;
using System.Reflection;
using ScadaApplication.Resources.Translation;

namespace ScadaApplication
{
    public class ScadaApplicationForm : Form
    {
        /// <summary>
        /// Size of the square status bitmap and of the circle drawn in it; the circle is drawn at
        /// offset 5, so 5 + 10 + 5 fills the 20-pixel bitmap and the circle is centred.
        /// </summary>
        private const int
            BITMAP_SIZE = 20,
            CONNECTED_CIRCLE_SIZE = 10;

        /// <summary>
        /// Kept as a field so the filter set in the constructor, and the user's last filter choice,
        /// carry over between imports.
        /// </summary>
        private OpenFileDialog backgroundOpenFileDialog = new OpenFileDialog();
        private ToolBox toolbox;
        /// <summary>
        /// The form starts in Design mode, which matches the enabled commands that UpdateInterface
        /// derives at start-up.
        /// </summary>
        private ModeEnum mode = ModeEnum.Design;
        /// <summary>
        /// Width of the toolbox panel to restore when returning to Design; saved each time a mode
        /// change leaves Design.
        /// </summary>
        private int lastSplitterDistance = 300;
        /// <summary>
        /// An empty string means the configuration is untitled, so Save goes through the Save As
        /// dialog.
        /// </summary>
        private string fileName = "";
        private ToolTip statusToolTip = new ToolTip();        
        /// <summary>
        /// Snapshot of the contents as last created, opened or saved; TestChangesMade compares the
        /// live contents against it.
        /// </summary>
        private ScadaSerializable lastScadaSerializable;
        /// <summary>
        /// Set by New and by Deserialize so the next browser DocumentCompleted retakes the
        /// snapshot, then cleared there.
        /// </summary>
        private bool fileOpening;
        private LVAboutForm aboutForm = null;
        private const string ABOUT_YEAR = "2026";
        /// <summary>
        /// Null until first opened; a closed recorder is disposed and is replaced on the next
        /// request.
        /// </summary>
        private TrendRecorderForm trendRecorderForm = null;
        private OperationsManager operationsManager;
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuItemFile;
        private ToolStripMenuItem menuItemExit;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonNew;
        private SplitContainer splitContainerScada;
        private ToolStripButton toolStripButtonOpen;
        private ToolStripButton toolStripButtonSave;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton toolStripButtonStart;
        private ToolStripButton toolStripButtonDesign;
        private ToolStripButton toolStripButtonStop;
        private ToolStripMenuItem menuItemEdit;
        private ToolStripMenuItem menuItemNew;
        private ToolStripMenuItem menuItemOpen;
        private ToolStripMenuItem menuItemSave;
        private ToolStripMenuItem menuItemSaveAs;
        private ToolStripSeparator toolStripSeparatorFile;
        private ToolStripMenuItem menuItemHelp;
        private ToolStripMenuItem menuItemContentAndIndex;
        private ToolStripSeparator toolStripSeparatorHelp1;
        private ToolStripMenuItem menuItemCheckForUpdate;
        private ToolStripSeparator toolStripSeparatorHelp2;
        private ToolStripMenuItem menuItemAbout;
        private ToolStripMenuItem menuItemStart;
        private ToolStripMenuItem menuItemDesign;
        private ToolStripMenuItem menuItemStop;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuItemImportBackground;
        private ScadaWindow scadaWindow;
        private WebBrowser webBrowser;
        private ToolStripButton toolStripButtonImportBg;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButtonClearBackground;
        private ToolStripMenuItem menuItemClearBackground;
        private StatusStrip statusStrip;
        private ToolStripMenuItem zalleviaLogoMenuItem;
        private ToolStripMenuItem menuItemInstruments;
        private ToolStripMenuItem menuItemTrendRecorder;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonTrendRecorder;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem menuItemOperation;
        private ToolStripButton toolStripButtonOperation;
        private ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ScadaApplicationForm()
        {
            // Must run first: it creates scadaWindow, splitContainerScada, webBrowser and the
            // strips used by every following line.
            InitializeComponent();
            // Initialize toolbox
            toolbox = new ToolBox();
            // The toolbox and the operations manager below share this one scadaWindow instance
            // with the form.
            toolbox.SetScadaWindow(scadaWindow);
            // The toolbox is docked at the top of the left panel so it follows the panel's width
            // (an anchor set while the panel is not laid out yet leaves it at width 0 under Mono).
            toolbox.Width = splitContainerScada.Panel1.Width;
            // Docking is set after the width so the control has a usable size before the panel is
            // laid out.
            toolbox.Dock = DockStyle.Top;
            // Adding or removing computers in the toolbox redraws the status strip through
            // OnComputersChanged.
            toolbox.ComputersChanged += new EventHandler(OnComputersChanged);
            splitContainerScada.Panel1.Controls.Add(toolbox);

            // Initialize operations manager
            operationsManager = new OperationsManager();
            // Dock and add come before this, but order matters only in that scadaWindow must
            // already exist.
            operationsManager.SetScadaWindow(scadaWindow);

            // Initialize scada window
            scadaWindow.BackGround = false;
            // Any add or removal of SCADA items recomputes command states, which lets the
            // Operation command follow the item count.
            scadaWindow.ScadaItems.ListChanged += new ListChangedEventHandler(OnScadaItemsListChanged);

            // Hide background image
            webBrowser.Hide();

            // The filter holds seven entries; the index below is 1-based, so 2 preselects the
            // all-images entry.
            backgroundOpenFileDialog.Filter = ScadaApplication.Resources.Translation.Strings.AllFiles + " (*.*)|*.*|" + ScadaApplication.Resources.Translation.Strings.AllImages + " (*.jpg, *.png, *.bmp, *.gif, *.svg)|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.svg|Windows BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|JPEG (*.jpg, *.jpeg)|*.jpg;*.jpeg|PNG (*.png)|*.png|SVG (*.svg)|*.svg";
            backgroundOpenFileDialog.FilterIndex = 2;

            // disable highlighting on mouse hover over menu
            menuStrip1.Renderer = new NoHighlightRenderer();

            // Update interface
            UpdateInterface();

            // Init saved file clone used to test changes made on contents
            lastScadaSerializable = GetCurrentContentsForFile().Clone();
        }

        /// <summary>
        /// Set the SCADA window background image to the specified image.
        /// </summary>
        /// <param name="image"></param>
        public void SetBackground(string image, float aspectRatio)
        {
            // An empty string means no background; any other text is taken as an SVG document to
            // display.
            scadaWindow.BackGround = image != "";
            // The aspect ratio is width over height of the background, for example 800 / 600 =
            // 1.333.
            scadaWindow.AspectRatio = aspectRatio;
            // The same text is read back from DocumentText by GetCurrentContentsForFile when
            // saving or comparing.
            webBrowser.DocumentText = image;

            // Show browser only when an image is set
            if (image != "")
                webBrowser.Show();
            else
                webBrowser.Hide();
        }

        #region Event handlers

        /// <summary>
        /// SCADA item list has changed handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnScadaItemsListChanged(object sender, ListChangedEventArgs e)
        {
            // Keeps the Operation command in step with whether any simple SCADA item exists.
            UpdateInterface();
        }

        /// <summary>
        /// Mode Changed handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickModeChanged(object sender, EventArgs e)
        {
            // Each mode command stores its ModeEnum in Tag (set in InitializeComponent), so one
            // handler serves Start, Stop and Design from both the menu and the toolbar.
            ModeEnum newMode = (ModeEnum)((ToolStripItem)sender).Tag;

            Cursor.Current = Cursors.WaitCursor;
            switch (newMode)
            {
                case ModeEnum.Start:
                    // Start succeeds only if every computer connects; otherwise the connections
                    // are dropped and the previous mode is kept.
                    if (toolbox.ConnectAll() )
                    {
                        // Removing before adding leaves one subscription per event even after
                        // repeated Start commands on the same computers.
                        foreach (Computer computer in toolbox.Computers)
                        {
                            // clean handler
                            (computer.Connection.OpcApp.LvdacConnectedToOpc).ValueChanged -= new System.EventHandler(OnLvdacConnectedToOpcValueChanged);
                            // subscribe
                            (computer.Connection.OpcApp.LvdacConnectedToOpc).ValueChanged += new System.EventHandler(OnLvdacConnectedToOpcValueChanged);

                            // clean handler
                            (computer.Connection.OpcApp.ProductKey).ValueChanged -= new System.EventHandler(OnProductKeyValueChanged);
                            // subscribe
                            (computer.Connection.OpcApp.ProductKey).ValueChanged += new System.EventHandler(OnProductKeyValueChanged);

                        }
                    }
                    else
                    {
                        toolbox.DisconnectAll();
                        // Falling back to the current mode makes the rest of the method just
                        // refresh the interface.
                        newMode = mode;
                    }
                    break;

                case ModeEnum.Stop:
                case ModeEnum.Design:
                    // Stop and Design both disconnect; they differ only in what UpdateInterface
                    // enables afterwards.
                    toolbox.DisconnectAll();
                    break;
            }
            // The splitter width is saved before the mode changes because UpdateInterface
            // collapses the panel to 0 outside Design.
            if (mode == ModeEnum.Design)
                lastSplitterDistance = splitContainerScada.SplitterDistance;
            mode = newMode;
            // The window is updated before the interface so command states and the status strip
            // reflect the new mode.
            scadaWindow.UpdateMode(mode);
            UpdateInterface();
            UpdateStatusStrip();
            // Restores the cursor set to WaitCursor above, after the connect or disconnect work.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// EventHandler when Operation button is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickOperation(object sender, EventArgs e)
        {
            // Only reachable when UpdateInterface has enabled the command, that is, when at least
            // one simple SCADA item exists.
            operationsManager.ShowOperationsDlg();
        }

        protected delegate void OnLvdacConnectedToOpcValueChangedDelegate(object sender, EventArgs e);
        /// <summary>
        /// Event handler when the "LVDACConnectedToOPC" property state change.
        /// </summary>
        /// <param name="sender">Section of code making the change</param>
        /// <param name="e"> Even argument</param>
        private void OnLvdacConnectedToOpcValueChanged(object sender, EventArgs e)
        {
            // The value-changed event can be raised off the UI thread; Invoke re-enters this
            // method on the UI thread before the status strip is touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new OnLvdacConnectedToOpcValueChangedDelegate(this.OnLvdacConnectedToOpcValueChanged), new object[] { sender, e });
                return;
            }
            // Redraws every computer's dot so the one whose connection state changed turns green
            // or red.
            UpdateStatusStrip();
        }

        protected delegate void OnProductKeyValueChangedDelegate(object sender, EventArgs e);
        /// <summary>
        /// Event handler when the "ProductKey" property state change.
        /// </summary>
        /// <param name="sender">Section of code making the change</param>
        /// <param name="e"> Even argument</param>
        private void OnProductKeyValueChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new OnProductKeyValueChangedDelegate(this.OnProductKeyValueChanged), new object[] { sender, e });
            }
        }
                
        #endregion
                

        #region Private methods

        /// <summary>
        /// Update interface.
        /// </summary>
        private void UpdateInterface()
        {
            // Update Mode
            menuItemStart.Enabled = mode != ModeEnum.Start;
            // Start and Stop are mutually exclusive: in Start mode only Stop is enabled, in Design
            // or Stop only Start.
            toolStripButtonStart.Enabled = mode != ModeEnum.Start;
            menuItemStop.Enabled = mode == ModeEnum.Start;
            toolStripButtonStop.Enabled = mode == ModeEnum.Start;
            menuItemDesign.Checked = mode == ModeEnum.Design;
            // Design is a toggle button with CheckOnClick; setting Checked here overrides the
            // toggle so it always matches the mode.
            toolStripButtonDesign.Checked = mode == ModeEnum.Design;
            // Outside Design the toolbox panel is collapsed to width 0, which Panel1MinSize = 0
            // allows, and the splitter is locked.
            splitContainerScada.SplitterDistance = (mode == ModeEnum.Design ? lastSplitterDistance : 0);
            splitContainerScada.IsSplitterFixed = mode != ModeEnum.Design;

            // Update file commands
            menuItemNew.Enabled = mode != ModeEnum.Start;
            // File commands are disabled while running so the configuration cannot be replaced or
            // saved mid-run.
            menuItemOpen.Enabled = mode != ModeEnum.Start;
            menuItemSave.Enabled = mode != ModeEnum.Start;
            menuItemSaveAs.Enabled = mode != ModeEnum.Start;
            toolStripButtonNew.Enabled = mode != ModeEnum.Start;
            toolStripButtonOpen.Enabled = mode != ModeEnum.Start;
            toolStripButtonSave.Enabled = mode != ModeEnum.Start;

            // Update background import commands
            menuItemImportBackground.Enabled = mode == ModeEnum.Design;
            // Background import and clear are allowed only in Design mode.
            menuItemClearBackground.Enabled = mode == ModeEnum.Design;
            toolStripButtonImportBg.Enabled = mode == ModeEnum.Design;
            toolStripButtonClearBackground.Enabled = mode == ModeEnum.Design;

            // Update operation button
            menuItemOperation.Enabled = scadaWindow.GetSimpleScadaItems().Count > 0;
            // The toolbar button simply mirrors the menu item's state.
            toolStripButtonOperation.Enabled = menuItemOperation.Enabled;
        }

        /// <summary>
        /// On computers changed handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnComputersChanged(object sender, EventArgs e)
        {
            // Raised by the toolbox when its computer list changes, so the strip shows one entry
            // per current computer.
            UpdateStatusStrip();
        }

        /// <summary>
        /// Update the status strip.
        /// </summary>
        private void UpdateStatusStrip()
        {
            // Remove all computer labels
            statusStrip.Items.Clear();
            // Add "Computers"
            statusStrip.Items.Add(ScadaApplication.Resources.Translation.Strings.Computers + " ");
            // Add a label for each connected computer
            int i = 1;
            // Item 0 is the "Computers" caption added above, so each computer's label is reached
            // at index i, starting at 1.
            foreach (Computer computer in toolbox.Computers)
            {
                Bitmap image = new Bitmap(BITMAP_SIZE, BITMAP_SIZE);
                Graphics graphics = Graphics.FromImage(image);
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                String toolTipString = "";
                // Every computer gets an empty black circle; outside Start mode it stays unfilled.
                Pen pen = new Pen(Color.Black, (float)2);

                // Draw empty circle
                graphics.DrawEllipse(pen, 5, 5, CONNECTED_CIRCLE_SIZE, CONNECTED_CIRCLE_SIZE);                

                // Check if state is operational and update tooltip text
                if (mode == ModeEnum.Start)
                {
                    // In Start mode the circle is filled lime when LvdacConnectedToOpc is true and
                    // red otherwise, with a matching tooltip.
                    if (computer.Connection.OpcApp.LvdacConnectedToOpc.Value == true)
                    {
                        // Draw filled circle
                        graphics.FillEllipse(Brushes.Lime, 5, 5, CONNECTED_CIRCLE_SIZE, CONNECTED_CIRCLE_SIZE);
                        toolTipString = ScadaApplication.Resources.Translation.Strings.ScadaControlActivated;
                    }
                    else
                    {
                        // Draw filled circle
                        graphics.FillEllipse(Brushes.Red, 5, 5, CONNECTED_CIRCLE_SIZE, CONNECTED_CIRCLE_SIZE);
                        toolTipString = ScadaApplication.Resources.Translation.Strings.ScadaControlNotActivated;
                    }
                }
                else
                {
                    // Not in Start mode means no connection has been made, whatever the stored
                    // state.
                    toolTipString = ScadaApplication.Resources.Translation.Strings.ScadaNotConnected;
                }

                // Add label
                statusStrip.Items.Add(computer.Tag + "   ", image);
                // Hover and leave show and hide the tooltip manually through statusToolTip.
                statusStrip.Items[i].MouseHover += new EventHandler(OnScadaApplicationFormMouseHover);
                statusStrip.Items[i].MouseLeave += new EventHandler(OnScadaApplicationFormMouseLeave);
                statusStrip.Items[i].ForeColor = computer.ComputerColor;
                statusStrip.Items[i].ToolTipText = toolTipString;
                i++;
            }
        }

        /// <summary>
        /// Mouse leave handler. Hide tooltip.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnScadaApplicationFormMouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip shown by the hover handler on the same status strip.
            statusToolTip.Hide(statusStrip);
        }

        /// <summary>
        /// Mouse hover handler. Show tooltip.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnScadaApplicationFormMouseHover(object sender, EventArgs e)
        {
            // The tooltip is placed one bitmap height above the pointer, in status-strip
            // coordinates.
            Point location = new Point(Control.MousePosition.X, Control.MousePosition.Y - BITMAP_SIZE);
            location = this.statusStrip.PointToClient(location);
            statusToolTip.Show(((ToolStripItem)sender).ToolTipText, statusStrip, location);
        }

        /// <summary>
        /// SCADA window resize handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnResizeScadaWindow(object sender, EventArgs e)
        {
            // Wired to panel and container resize events so items are repositioned whenever the
            // drawing area changes size.
            scadaWindow.UpdateItemsInWindow();
        }

        /// <summary>
        /// Application form closing handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel from the prompt, or a Save As that did not save, keeps the window open.
            if (AskSaveChanges() == DialogResult.Cancel)
                e.Cancel = true;
        }

        /// <summary>
        /// Exit command handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickExit(object sender, EventArgs e)
        {
            // OnFormClosing asks to save the changes, once, and keeps the window open on Cancel.
            Close();
        }

        /// <summary>
        /// New file command handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickNewFile(object sender, EventArgs e)
        {
            // Continues on Yes (already saved by AskSaveChanges) or No; Cancel, or a failed save,
            // leaves everything as is.
            DialogResult result = AskSaveChanges();
            if (result == DialogResult.No || result == DialogResult.Yes)
            {
                // Flags the DocumentCompleted raised by clearing the background, so the snapshot
                // is retaken once the browser has loaded it.
                fileOpening = true;
                toolbox.ResetComputers();
                scadaWindow.RemoveAllScadaItems();
                scadaWindow.RemoveAllDrawingItems();
                // A fresh empty list replaces the operations, since they may refer to the items
                // just removed.
                operationsManager.Operations = new List<Operation>();
                ClearBackground();
                // The emptied state becomes the reference, so the new blank configuration does not
                // count as changed.
                lastScadaSerializable = GetCurrentContentsForFile().Clone();
                UpdateStatusStrip();
                fileName = "";
                Text = ScadaApplication.Resources.Translation.Strings.ScadaApplication;
            }
        }

        /// <summary>
        /// Open file command handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickOpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openSCADAFileDialog = new OpenFileDialog();
            // The second filter entry, *.scd, is preselected because FilterIndex is 1-based.
            openSCADAFileDialog.Filter = "All files (*.*)|*.*|SCADA Application (*.scd)|*.scd";
            openSCADAFileDialog.FilterIndex = 2;
            if (openSCADAFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The save prompt comes only after a file has been chosen, so cancelling the open
                // dialog never asks.
                DialogResult result = AskSaveChanges();
                if (result == DialogResult.No || result == DialogResult.Yes)
                    OpenFile(openSCADAFileDialog.FileName);
            }
        }

        /// <summary>
        /// Open the specified file.
        /// </summary>
        /// <param name="fn"></param>
        private void OpenFile(string fn)
        {
            // Deserialize assigns the saved window size; the form is put into Normal state while
            // the file is applied and returned to its earlier state at the end.
            FormWindowState savedState = this.WindowState;
            if (this.WindowState == FormWindowState.Maximized)
                this.WindowState = FormWindowState.Normal;

            // Remove all components
            toolbox.ResetComputers();
            // The screen is emptied before reading, so a file that fails to load leaves an empty,
            // untitled configuration.
            scadaWindow.RemoveAllScadaItems();
            scadaWindow.RemoveAllDrawingItems();

            // The emptied screen is untitled until the file is read, so a later Save does not write
            // over a file that is not a configuration.
            this.fileName = "";
            this.Text = Strings.ScadaApplication;

            // Open file
            FileStream stream = File.Open(fn, FileMode.Open);
            // Any failure in Deserialize, including an unsupported item type, lands in the catch
            // below and shows the invalid-file message.
            try
            {
                // Deserialize the data
                Deserialize(stream);
                // File name and title are set only after Deserialize returns without an exception.
                this.fileName = fn;
                this.Text = Strings.ScadaApplication + " - " + this.fileName;
            }
            catch (Exception)
            {
                // The message box is owned by a new topmost form so it appears above the other
                // windows.
                MessageBox.Show(new Form() { TopMost = true }, ScadaApplication.Resources.Translation.Strings.MsgFileInvalid);
                // The computers removed above leave the status strip too.
                UpdateStatusStrip();
            }
                        
            // Close file
            stream.Close();
            // Runs on success and failure alike, after the stream is closed.
            this.WindowState = savedState;

            // Init a clone of the saved file contents
            lastScadaSerializable = GetCurrentContentsForFile().Clone();
        }

        /// <summary>
        /// Deserialize the given filestream.
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        private ScadaSerializable Deserialize(FileStream stream)
        {
            // Create a serializer
            XmlSerializer serial = new XmlSerializer(typeof(ScadaSerializable));

            // Deserialize the file
            ScadaSerializable scadaSerializable = (ScadaSerializable)serial.Deserialize(stream);
            // The file's values are applied in order: window size, background, computers, SCADA
            // items, locations, sizing values, drawing items, then operations, because operations
            // refer to items by ID.
            this.Size = scadaSerializable.WindowSize;
            SetBackground(scadaSerializable.BackgroundImage, scadaSerializable.AspectRatio);
            // Set after SetBackground so the browser's load of the new background retakes the
            // snapshot in OnWebBrowserDocumentCompleted.
            fileOpening = true;
            
            foreach (Computer computer in scadaSerializable.Computers)
            {
                // Computers are added first because each SCADA item below picks its computer by
                // index.
                toolbox.AddComputer(computer);
            }

            // Add the ScadaItems
            foreach (ScadaItemSettings si in scadaSerializable.ScadaItemSettingsList)
            {
                // Get the type
                Type itemType = Type.GetType(si.TypeOfScadaItem);
                // Only types that resolve and derive from ScadaItem are created; anything else
                // aborts the load through an InvalidDataException.
                if (itemType == null || !typeof(ScadaItem).IsAssignableFrom(itemType))
                    throw new InvalidDataException("Unsupported SCADA item type: " + si.TypeOfScadaItem);
                // Activator.CreateInstance needs a public parameterless constructor on the item
                // type.
                ScadaItem newItem = (ScadaItem)Activator.CreateInstance(itemType);

                // Initialize the SCADA item with the XML node
                newItem.Title = si.Title;
                // Input items get their input type, and refresh their display, before the common
                // settings below.
                if (newItem is ScadaInput)
                {
                    ((ScadaInput)newItem).InputType = si.InputType;
                    ((ScadaInput)newItem).UpdateInterface();
                }                
                // The Id from the file is kept, because operations store item IDs and GetScadaItem
                // matches on them.
                newItem.Index = si.Index;
                newItem.Id = si.Id;
                // ComputerIndex is a position in the file's own Computers list, for example 0 for
                // the first computer saved.
                newItem.Computer = scadaSerializable.Computers[si.ComputerIndex];
                newItem.Mode = si.Mode;
                newItem.InstrumentName = si.InstrumentName;
                newItem.ItemName = si.ItemName;
                // Initialize receives the computer, instrument and item names just assigned; the
                // size is restored only after the item has been added to the window.
                newItem.Initialize(newItem.Computer, newItem.InstrumentName, newItem.ItemName);
                newItem.InitializeSizeAndLocation();
                scadaWindow.AddScadaItem(newItem);
                newItem.SetItemSize(si.ItemSize);
            }
            // The j-th settings entry is paired with the j-th item of ScadaItems, so locations are
            // set once every item has been added.
            for (int j = 0; j < scadaSerializable.ScadaItemSettingsList.Count; j++)
            {
                scadaWindow.ScadaItems[j].Location = scadaSerializable.ScadaItemSettingsList[j].InitLocation;
            }
            // The values read from the file are assigned after this call, so they are the ones
            // left in place.
            scadaWindow.InitializeSizingParameters();
            scadaWindow.ImageInitSize = scadaSerializable.ImageInitSize;
            scadaWindow.InitSize = scadaSerializable.InitSize;
            scadaWindow.ImageInitLocation = scadaSerializable.ImageInitLocation;
            scadaWindow.ItemRelativeSize = scadaSerializable.ItemRelativeSize;

            //Add the Drawing items
            foreach (DrawingItem di in scadaSerializable.DrawingItems)
            {
                // AddDrawingItem names the item anew; the name read from the file is kept.
                string itemName = di.ItemName;
                // The name is saved and written back around AddDrawingItem, per the comment above.
                scadaWindow.AddDrawingItem(di);
                di.ItemName = itemName;
            }

            // Operations are read with only IDs; the loop below resolves them into references to
            // the items just created.
            operationsManager.Operations = scadaSerializable.Operations;
            operationsManager.InitScadaItems();
            operationsManager.InitDrawingItems();
            // Each ID is looked up among the loaded items; an ID with no match becomes null in the
            // operation.
            for (int i = 0; i < operationsManager.Operations.Count; i++)
            {
                for (int j = 0; j < operationsManager.Operations[i].CondLeftScadaItemIDList.Count; j++)
                {
                    operationsManager.Operations[i].CondLeft.Add(GetScadaItem(operationsManager.Operations[i].CondLeftScadaItemIDList[j]));
                }
                for (int j = 0; j < operationsManager.Operations[i].CondRightScadaItemIDList.Count; j++)
                {
                    operationsManager.Operations[i].CondRight.Add(GetScadaItem(operationsManager.Operations[i].CondRightScadaItemIDList[j]));
                }
                operationsManager.Operations[i].ThenScadaItem = GetScadaItem(operationsManager.Operations[i].ThenScadaItemID);
                operationsManager.Operations[i].ThenDrawingItem = GetDrawingItem(operationsManager.Operations[i].ThenDrawingItemID);
                operationsManager.Operations[i].ElseScadaItem = GetScadaItem(operationsManager.Operations[i].ElseScadaItemID);
                operationsManager.Operations[i].ElseDrawingItem = GetDrawingItem(operationsManager.Operations[i].ElseDrawingItemID);


            }

            // Refreshes command states, item positions, computer colours and the status strip for
            // the loaded contents.
            UpdateInterface();
            scadaWindow.UpdateItemsInWindow();
            scadaWindow.UpdateComputerColor();
            UpdateStatusStrip();

            return scadaSerializable;
        }

        // Get the current SCADA item according to the original ID
        private ScadaItem GetScadaItem(int id)
        {
            // A linear scan over every item; if several share the ID, the last one wins, and null
            // is returned when none match.
            ScadaItem outputItem = null;

            for (int i = 0; i < scadaWindow.ScadaItems.Count; i++)
            {
                if (scadaWindow.ScadaItems[i].Id == id)
                {
                    outputItem = scadaWindow.ScadaItems[i];
                }
            }

            return outputItem;
        }

        // Get the current drawing item according to the original ID
        private DrawingItem GetDrawingItem(int id)
        {
            // Same lookup as GetScadaItem over drawing items: last match wins, null when none.
            DrawingItem outputItem = null;

            for (int i = 0; i < scadaWindow.DrawingItems.Count; i++)
            {
                if (scadaWindow.DrawingItems[i].Id == id)
                {
                    outputItem = scadaWindow.DrawingItems[i];
                }
            }

            return outputItem;
        }

        /// <summary>
        /// Update changes at loading time.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnWebBrowserDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs after the browser has loaded the text set during New or Open, so the snapshot
            // is taken from the DocumentText as the browser reports it.
            if (fileOpening)
            {
                lastScadaSerializable = GetCurrentContentsForFile().Clone();
                fileOpening = false;
            }
        }

        /// <summary>
        /// Save file command handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickSaveFile(object sender, EventArgs e)
        {
            // An untitled configuration goes through Save As, which may be cancelled.
            if (fileName != "")
                SaveFile(fileName);
            else
                SaveFileAs();
        }

        /// <summary>
        /// Save file as command handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickSaveAsFile(object sender, EventArgs e)
        {
            SaveFileAs();
        }

        /// <summary>
        /// Save file as.
        /// </summary>
        /// <returns></returns>
        private bool SaveFileAs()
        {
            bool saved = false;
            SaveFileDialog saveAsDialog = new SaveFileDialog();
            saveAsDialog.Filter = "All files (*.*)|*.*|SCADA Application (*.scd)|*.scd";
            saveAsDialog.FilterIndex = 2;
            saveAsDialog.DefaultExt = "scd";
            // The dialog is prefilled with the current name, and .scd is added when the user types
            // none.
            saveAsDialog.FileName = fileName;
            if (saveAsDialog.ShowDialog() == DialogResult.OK)
            {
                // Returns false if the dialog is cancelled or the write fails; AskSaveChanges
                // turns that into Cancel.
                saved = SaveFile(saveAsDialog.FileName);
            }
            return saved;
        }

        /// <summary>
        /// Save the specified file.
        /// </summary>
        /// <param name="fn"></param>
        /// <returns></returns>
        private bool SaveFile(string fn)
        {
            // The contents are serialized in memory first: FileMode.Create truncates an existing
            // file, so it is opened only once there is something complete to write.
            bool saved = false;
            // The whole document is held in this buffer until it is copied to disk in one step
            // below.
            MemoryStream contents = new MemoryStream();

            try
            {
                // Serialize contents
                XmlSerializer serial = new XmlSerializer(typeof(ScadaSerializable));
                ScadaSerializable scadaSerializable = GetCurrentContentsForFile();
                // The snapshot, file name and title are updated only if serialization and writing
                // complete.
                serial.Serialize(contents, scadaSerializable);

                // Open FileStream; a file that can't be opened is reported like a failed save.
                using (FileStream stream = File.Open(fn, FileMode.Create))
                {
                    // Copies the buffered XML to the newly created or truncated file.
                    contents.WriteTo(stream);
                }

                // Refreshes command states now that the write has finished.
                UpdateInterface();

                // Set saved to true
                saved = true;

                // Match lastScadaSerializable to the current configuration
                lastScadaSerializable = scadaSerializable.Clone();
                // The file name and title follow the path just written, so a Save As makes it the
                // current file.
                fileName = fn;
                Text = ScadaApplication.Resources.Translation.Strings.ScadaApplication + " - " + fileName;
            }
            catch (Exception)
            {
                // Serialization errors and errors opening or writing the file show the same
                // message and leave saved false.
                MessageBox.Show(new Form() { TopMost = true }, ScadaApplication.Resources.Translation.Strings.MsgFileInvalid);
            }

            return saved;
        }

        /// <summary>
        /// Return a ScadaSerializable containing the current contents ready for serialization.
        /// </summary>
        /// <returns></returns>
        private ScadaSerializable GetCurrentContentsForFile()
        {
            // Gathers window size, background text, sizing values and computers, then adds items,
            // drawings and operations.
            ScadaSerializable scadaSerializable = new ScadaSerializable
            {
                WindowSize = Size,
                AspectRatio = scadaWindow.AspectRatio,
                BackgroundImage = webBrowser.DocumentText,
                ImageInitSize = scadaWindow.ImageInitSize,
                InitSize = scadaWindow.InitSize,
                ImageInitLocation = scadaWindow.ImageInitLocation,
                ItemRelativeSize = scadaWindow.ItemRelativeSize,
                Computers = toolbox.Computers
            };
            // Item settings are built from the window's item list, which sets the order
            // Deserialize later relies on for locations.
            scadaSerializable.BuidScadaItemSettingsList(scadaWindow.GetScadaItemsList());
            scadaSerializable.DrawingItems = scadaWindow.DrawingItems;
            scadaSerializable.Operations = operationsManager.Operations;
            return scadaSerializable;
        }

        /// <summary>
        /// Ask if user wants to save application, if any change made.
        /// </summary>
        /// <returns></returns>
        private DialogResult AskSaveChanges()
        {
            // Defaults to No so that, with nothing changed, callers go on as if the user declined
            // to save.
            DialogResult result = DialogResult.No;

            if (TestChangesMade())
            {
                // The prompt is Yes/No/Cancel; Yes saves through the Save As dialog even when a
                // file name is already known.
                result = MessageBox.Show(new Form() { TopMost = true }, Resources.Translation.Strings.MsgAskSaveChange,
                    ScadaApplication.Resources.Translation.Strings.ScadaApplication,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                // Save?
                if (result == DialogResult.Yes)
                {
                    // A save that is cancelled or fails is reported as Cancel, so the caller does
                    // not discard the contents.
                    if (!SaveFileAs())
                        result = DialogResult.Cancel;
                }
            }

            return result;
        }

        /// <summary>
        /// Test if changes made from the last read/saved file.
        /// </summary>
        /// <returns></returns>
        private bool TestChangesMade()
        {
            // Compare's result against the snapshot is used directly as the "changes made" flag.
            ScadaSerializable current = GetCurrentContentsForFile();
            return current.Compare(lastScadaSerializable);
        }

        private void OnClickClearBackground(object sender, EventArgs e)
        {
            ClearBackground();
        }

        private void ClearBackground()
        {
            // Clearing resets the background flag, empties and hides the browser, and repositions
            // the items without a background.
            scadaWindow.BackGround = false;
            webBrowser.DocumentText = "";
            webBrowser.Hide();
            scadaWindow.ClearBackground();
            scadaWindow.UpdateItemsInWindow();
        }

        private void OnClickFileImport(object sender, EventArgs e)
        {
            if (backgroundOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Extract the file extension
                    string backgroundExtenstion = Path.GetExtension(backgroundOpenFileDialog.FileName).ToLower();

                    if (backgroundExtenstion == ".svg")
                    {
                        OpenSvgFile();
                    }
                    else
                    {
                        OpenImageFile();
                    }
                }
                catch
                {
                    // Any failure while reading or parsing the file shows the invalid-file message
                    // and keeps the current background.
                    MessageBox.Show(new Form() { TopMost = true }, ScadaApplication.Resources.Translation.Strings.MsgFileInvalid);
                }
                // Runs after success or failure, so the sizing values are recomputed for whichever
                // background is now shown.
                UpdateInterface();
                scadaWindow.InitializeSizingParameters();
            }
        }

        private void OnClickCheckforUpdate(object sender, EventArgs e)
        {
            // Product name and version come from the running assembly's file version info.
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            LVSoftwareUpdater.CheckForUpdate(true, fileVersionInfo.ProductName, fileVersionInfo.ProductVersion);
        }

        private void OnClickAbout(object sender, EventArgs e)
        {
            // Create About Form
            aboutForm = new LVAboutForm();
            aboutForm.Title = Resources.Translation.Strings.AboutTitle;
            aboutForm.SoftName = ScadaApplication.Resources.Translation.Strings.ScadaApplication;
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            aboutForm.Version = fileVersionInfo.ProductVersion;
            aboutForm.Year = ABOUT_YEAR;
            aboutForm.ShowDialog();
        }

        private void OnClickTrendRecorder(object sender, EventArgs e)
        {
            // An existing recorder is reused unless it has been disposed by closing; a new one
            // gets the closed handler attached.
            if (trendRecorderForm != null)
            {
                if (trendRecorderForm.IsDisposed)
                {
                    trendRecorderForm = new TrendRecorderForm();
                    trendRecorderForm.FormClosed += OnTrendRecorderClosed;
                }
            }
            else
            {
                trendRecorderForm = new TrendRecorderForm();
                trendRecorderForm.FormClosed += OnTrendRecorderClosed;
            }

            // Shown as owned by this form, brought to the front, and handed to the window so it
            // receives the item list.
            trendRecorderForm.Show(this);
            trendRecorderForm.Activate();
            scadaWindow.TrendRecorder = trendRecorderForm;
        }

        private void OnTrendRecorderClosed(object sender, FormClosedEventArgs e)
        {
            // The closed recorder is disposed, so the window must stop sending it the item list.
            scadaWindow.TrendRecorder = null;
        }

        #endregion

        #region File Import

        /// <summary>
        /// Open a SVG file and apply it to window background.
        /// </summary>
        private void OpenSvgFile()
        {
            // Load document
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities in the SVG are not fetched while
            // loading.
            doc.XmlResolver = null;
            doc.Load(backgroundOpenFileDialog.FileName);

            // The viewBox must hold four values separated by single spaces; for example "0 0 800
            // 600" gives width 800, height 600 and an aspect ratio of 800 / 600 = 1.333.
            string viewBox = doc.DocumentElement.Attributes["viewBox"].Value;
            // A missing viewBox or a value without spaces throws here, and OnClickFileImport
            // reports the file as invalid.
            string min_x = viewBox.Substring(0, viewBox.IndexOf(' '));
            viewBox = viewBox.Substring(min_x.Length + 1);

            string min_y = viewBox.Substring(0, viewBox.IndexOf(' '));
            viewBox = viewBox.Substring(min_y.Length + 1);

            string width = viewBox.Substring(0, viewBox.IndexOf(' '));
            viewBox = viewBox.Substring(width.Length + 1);

            string height = viewBox;

            // The whole SVG document becomes the background text, and its viewBox width over
            // height becomes the aspect ratio.
            SetBackground(doc.OuterXml, Convert.ToSingle(width) / Convert.ToSingle(height));
        }

        /// <summary>
        /// Open a image and apply it to window background.
        /// </summary>
        private void OpenImageFile()
        {
            // Load Image
            System.Drawing.Image image = System.Drawing.Image.FromFile(backgroundOpenFileDialog.FileName);
            // Convert Image to Base64 encoded string
            string b64 = Convert.ToBase64String(File.ReadAllBytes(backgroundOpenFileDialog.FileName));
            // Extract file extenstion
            string extension = Path.GetExtension(backgroundOpenFileDialog.FileName).Remove(0, 1).ToLower();
            // The raw file bytes are embedded as a base64 data URI in an SVG whose viewBox equals
            // the pixel size, so raster images go through the same SVG path as imported SVG files.
            string svgImage =
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>" +
                "<!DOCTYPE svg[]>" +
                "<svg xmlns=\"http://www.w3.org/2000/svg\" xmlns:xlink=\"http://www.w3.org/1999/xlink\" " +
                "width=\"" + image.Width + "\" " +
                "height=\"" + image.Height + "\" " +
                "style=\"width:100%;height:100%\" viewBox=\"0 0 " + image.Width + " " + image.Height + "\">" +
                    "<g>" +
                        "<image x=\"0\" y=\"0\" width=\"" + image.Width + "\" height=\"" + image.Height + "\" " +
                        "xlink:href=\"data:image/" + extension + ";base64," + b64 + "\">" +
                        "</image>" +
                    "</g>" +
                "</svg>";
            // Apply Image to background
            SetBackground(svgImage, (float)image.Width / (float)image.Height);
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Release the resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when disposing, then lets the base form release
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds and wires every menu, toolbar and layout control; the mode items carry their
        /// ModeEnum in Tag for OnClickModeChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScadaApplicationForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemImportBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemClearBackground = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFile = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStart = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemStop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDesign = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOperation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemInstruments = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemTrendRecorder = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemContentAndIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorHelp1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemCheckForUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorHelp2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainerScada = new System.Windows.Forms.SplitContainer();
            this.scadaWindow = new ScadaApplication.ScadaWindow();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonImportBg = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClearBackground = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDesign = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOperation = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTrendRecorder = new System.Windows.Forms.ToolStripButton();
            this.zalleviaLogoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerScada)).BeginInit();
            this.splitContainerScada.Panel2.SuspendLayout();
            this.splitContainerScada.SuspendLayout();
            this.scadaWindow.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile,
            this.menuItemEdit,
            this.menuItemInstruments,
            this.menuItemHelp,
            this.zalleviaLogoMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(852, 28);
            this.menuStrip1.TabIndex = 2;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemNew,
            this.menuItemOpen,
            this.menuItemSave,
            this.menuItemSaveAs,
            this.toolStripSeparator2,
            this.menuItemImportBackground,
            this.menuItemClearBackground,
            this.toolStripSeparatorFile,
            this.menuItemExit});
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(37, 24);
            this.menuItemFile.Text = global::ScadaApplication.Resources.Translation.Strings.File;
            // 
            // menuItemNew
            // 
            this.menuItemNew.Name = "menuItemNew";
            this.menuItemNew.Size = new System.Drawing.Size(200, 22);
            this.menuItemNew.Text = "New Configuration";
            this.menuItemNew.Click += new System.EventHandler(this.OnClickNewFile);
            // 
            // menuItemOpen
            // 
            this.menuItemOpen.Name = "menuItemOpen";
            this.menuItemOpen.Size = new System.Drawing.Size(200, 22);
            this.menuItemOpen.Text = "Open Configuration...";
            this.menuItemOpen.Click += new System.EventHandler(this.OnClickOpenFile);
            // 
            // menuItemSave
            // 
            this.menuItemSave.Name = "menuItemSave";
            this.menuItemSave.Size = new System.Drawing.Size(200, 22);
            this.menuItemSave.Text = "Save Configuration";
            this.menuItemSave.Click += new System.EventHandler(this.OnClickSaveFile);
            // 
            // menuItemSaveAs
            // 
            this.menuItemSaveAs.Name = "menuItemSaveAs";
            this.menuItemSaveAs.Size = new System.Drawing.Size(200, 22);
            this.menuItemSaveAs.Text = "Save Configuration As...";
            this.menuItemSaveAs.Click += new System.EventHandler(this.OnClickSaveAsFile);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(197, 6);
            // 
            // menuItemImportBackground
            // 
            this.menuItemImportBackground.Name = "menuItemImportBackground";
            this.menuItemImportBackground.Size = new System.Drawing.Size(200, 22);
            this.menuItemImportBackground.Tag = "File.ImportBackground";
            this.menuItemImportBackground.Text = "Import Background...";
            this.menuItemImportBackground.Click += new System.EventHandler(this.OnClickFileImport);
            // 
            // menuItemClearBackground
            // 
            this.menuItemClearBackground.Name = "menuItemClearBackground";
            this.menuItemClearBackground.Size = new System.Drawing.Size(200, 22);
            this.menuItemClearBackground.Text = "Clear Background";
            this.menuItemClearBackground.Click += new System.EventHandler(this.OnClickClearBackground);
            // 
            // toolStripSeparatorFile
            // 
            this.toolStripSeparatorFile.Name = "toolStripSeparatorFile";
            this.toolStripSeparatorFile.Size = new System.Drawing.Size(197, 6);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Size = new System.Drawing.Size(200, 22);
            this.menuItemExit.Tag = "File.Exit";
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.OnClickExit);
            // 
            // menuItemEdit
            // 
            this.menuItemEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemStart,
            this.menuItemStop,
            this.menuItemDesign,
            this.toolStripMenuItem1,
            this.menuItemOperation});
            this.menuItemEdit.Name = "menuItemEdit";
            this.menuItemEdit.Size = new System.Drawing.Size(39, 24);
            this.menuItemEdit.Text = "Edit";
            // 
            // menuItemStart
            // 
            this.menuItemStart.Name = "menuItemStart";
            this.menuItemStart.Size = new System.Drawing.Size(136, 22);
            this.menuItemStart.Tag = ScadaApplication.ModeEnum.Start;
            this.menuItemStart.Text = "Start";
            this.menuItemStart.Click += new System.EventHandler(this.OnClickModeChanged);
            // 
            // menuItemStop
            // 
            this.menuItemStop.Name = "menuItemStop";
            this.menuItemStop.Size = new System.Drawing.Size(136, 22);
            this.menuItemStop.Tag = ScadaApplication.ModeEnum.Stop;
            this.menuItemStop.Text = "Stop";
            this.menuItemStop.Click += new System.EventHandler(this.OnClickModeChanged);
            // 
            // menuItemDesign
            // 
            this.menuItemDesign.Name = "menuItemDesign";
            this.menuItemDesign.Size = new System.Drawing.Size(136, 22);
            this.menuItemDesign.Tag = ScadaApplication.ModeEnum.Design;
            this.menuItemDesign.Text = "Design";
            this.menuItemDesign.Click += new System.EventHandler(this.OnClickModeChanged);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(133, 6);
            // 
            // menuItemOperation
            // 
            this.menuItemOperation.Name = "menuItemOperation";
            this.menuItemOperation.Size = new System.Drawing.Size(136, 22);
            this.menuItemOperation.Text = "Operation...";
            this.menuItemOperation.Click += new System.EventHandler(this.OnClickOperation);
            // 
            // menuItemInstruments
            // 
            this.menuItemInstruments.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemTrendRecorder});
            this.menuItemInstruments.Name = "menuItemInstruments";
            this.menuItemInstruments.Size = new System.Drawing.Size(82, 24);
            this.menuItemInstruments.Text = "Instruments";
            // 
            // menuItemTrendRecorder
            // 
            this.menuItemTrendRecorder.Name = "menuItemTrendRecorder";
            this.menuItemTrendRecorder.Size = new System.Drawing.Size(154, 22);
            this.menuItemTrendRecorder.Text = "Trend Recorder";
            this.menuItemTrendRecorder.Click += new System.EventHandler(this.OnClickTrendRecorder);
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemContentAndIndex,
            this.toolStripSeparatorHelp1,
            this.menuItemCheckForUpdate,
            this.toolStripSeparatorHelp2,
            this.menuItemAbout});
            this.menuItemHelp.Name = "menuItemHelp";
            this.menuItemHelp.Size = new System.Drawing.Size(44, 24);
            this.menuItemHelp.Text = "Help";
            // 
            // menuItemContentAndIndex
            // 
            this.menuItemContentAndIndex.Name = "menuItemContentAndIndex";
            this.menuItemContentAndIndex.Size = new System.Drawing.Size(224, 22);
            this.menuItemContentAndIndex.Text = "Content and index...";
            // 
            // toolStripSeparatorHelp1
            // 
            this.toolStripSeparatorHelp1.Name = "toolStripSeparatorHelp1";
            this.toolStripSeparatorHelp1.Size = new System.Drawing.Size(221, 6);
            // 
            // menuItemCheckForUpdate
            // 
            this.menuItemCheckForUpdate.Name = "menuItemCheckForUpdate";
            this.menuItemCheckForUpdate.Size = new System.Drawing.Size(224, 22);
            this.menuItemCheckForUpdate.Text = "Check for update...";
            this.menuItemCheckForUpdate.Click += new System.EventHandler(this.OnClickCheckforUpdate);
            // 
            // toolStripSeparatorHelp2
            // 
            this.toolStripSeparatorHelp2.Name = "toolStripSeparatorHelp2";
            this.toolStripSeparatorHelp2.Size = new System.Drawing.Size(221, 6);
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Name = "menuItemAbout";
            this.menuItemAbout.Size = new System.Drawing.Size(224, 22);
            this.menuItemAbout.Text = global::ScadaApplication.Resources.Translation.Strings.MenuAboutScadaLVDacEms;
            this.menuItemAbout.Click += new System.EventHandler(this.OnClickAbout);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonOpen,
            this.toolStripButtonSave,
            this.toolStripSeparator4,
            this.toolStripButtonImportBg,
            this.toolStripButtonClearBackground,
            this.toolStripSeparator,
            this.toolStripButtonStart,
            this.toolStripButtonStop,
            this.toolStripButtonDesign,
            this.toolStripSeparator1,
            this.toolStripButtonOperation,
            this.toolStripSeparator3,
            this.toolStripButtonTrendRecorder});
            this.toolStrip1.Location = new System.Drawing.Point(0, 28);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(852, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "Toolbar";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // splitContainerScada
            // 
            this.splitContainerScada.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerScada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerScada.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerScada.Location = new System.Drawing.Point(0, 53);
            this.splitContainerScada.Name = "splitContainerScada";
            // 
            // splitContainerScada.Panel1
            // 
            this.splitContainerScada.Panel1.AutoScroll = true;
            this.splitContainerScada.Panel1MinSize = 0;
            // 
            // splitContainerScada.Panel2
            // 
            this.splitContainerScada.Panel2.Controls.Add(this.scadaWindow);
            this.splitContainerScada.Panel2.Resize += new System.EventHandler(this.OnResizeScadaWindow);
            this.splitContainerScada.Panel2MinSize = 0;
            this.splitContainerScada.Size = new System.Drawing.Size(852, 699);
            this.splitContainerScada.SplitterDistance = 307;
            this.splitContainerScada.TabIndex = 4;
            this.splitContainerScada.ClientSizeChanged += new System.EventHandler(this.OnResizeScadaWindow);
            this.splitContainerScada.Resize += new System.EventHandler(this.OnResizeScadaWindow);
            // 
            // scadaWindow
            // 
            this.scadaWindow.AspectRatio = ((float)(0));
            this.scadaWindow.BackColor = System.Drawing.Color.White;
            this.scadaWindow.Controls.Add(this.webBrowser);
            this.scadaWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scadaWindow.ImageInitLocation = new System.Drawing.Point(0, 0);
            this.scadaWindow.ImageInitSize = new System.Drawing.Size(0, 0);
            this.scadaWindow.InitSize = new System.Drawing.Size(0, 0);
            this.scadaWindow.ItemRelativeSize = ((float)(100));
            this.scadaWindow.Location = new System.Drawing.Point(0, 0);
            this.scadaWindow.MinimumSize = new System.Drawing.Size(200, 200);
            this.scadaWindow.Name = "scadaWindow";
            this.scadaWindow.Size = new System.Drawing.Size(537, 695);
            this.scadaWindow.TabIndex = 0;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(537, 695);
            this.webBrowser.TabIndex = 1;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.OnWebBrowserDocumentCompleted);
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 752);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(852, 22);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNew.Image = global::ScadaApplication.Properties.Resources.New;
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNew.Tag = "File.New";
            this.toolStripButtonNew.Text = "New";
            this.toolStripButtonNew.Click += new System.EventHandler(this.OnClickNewFile);
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpen.Image = global::ScadaApplication.Properties.Resources.Open;
            this.toolStripButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOpen.Tag = "File.Open";
            this.toolStripButtonOpen.Text = "Open";
            this.toolStripButtonOpen.Click += new System.EventHandler(this.OnClickOpenFile);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Image = global::ScadaApplication.Properties.Resources.Save;
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSave.Tag = "File.Save";
            this.toolStripButtonSave.Text = "Save";
            this.toolStripButtonSave.Click += new System.EventHandler(this.OnClickSaveFile);
            // 
            // toolStripButtonImportBg
            // 
            this.toolStripButtonImportBg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonImportBg.Image = global::ScadaApplication.Properties.Resources.ImportBackground;
            this.toolStripButtonImportBg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonImportBg.Name = "toolStripButtonImportBg";
            this.toolStripButtonImportBg.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonImportBg.Tag = "File.ImportBackground";
            this.toolStripButtonImportBg.Text = "Import Background";
            this.toolStripButtonImportBg.Click += new System.EventHandler(this.OnClickFileImport);
            // 
            // toolStripButtonClearBackground
            // 
            this.toolStripButtonClearBackground.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClearBackground.Image = global::ScadaApplication.Properties.Resources.ClearBackground;
            this.toolStripButtonClearBackground.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClearBackground.Name = "toolStripButtonClearBackground";
            this.toolStripButtonClearBackground.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonClearBackground.Tag = "";
            this.toolStripButtonClearBackground.Text = "Clear Background";
            this.toolStripButtonClearBackground.Click += new System.EventHandler(this.OnClickClearBackground);
            // 
            // toolStripButtonStart
            // 
            this.toolStripButtonStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStart.Image = global::ScadaApplication.Properties.Resources.Play;
            this.toolStripButtonStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStart.Name = "toolStripButtonStart";
            this.toolStripButtonStart.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonStart.Tag = ScadaApplication.ModeEnum.Start;
            this.toolStripButtonStart.Text = "Start";
            this.toolStripButtonStart.Click += new System.EventHandler(this.OnClickModeChanged);
            // 
            // toolStripButtonStop
            // 
            this.toolStripButtonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStop.Image = global::ScadaApplication.Properties.Resources.Stop;
            this.toolStripButtonStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStop.Name = "toolStripButtonStop";
            this.toolStripButtonStop.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonStop.Tag = ScadaApplication.ModeEnum.Stop;
            this.toolStripButtonStop.Text = "Stop";
            this.toolStripButtonStop.Click += new System.EventHandler(this.OnClickModeChanged);
            // 
            // toolStripButtonDesign
            // 
            this.toolStripButtonDesign.CheckOnClick = true;
            this.toolStripButtonDesign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDesign.Image = global::ScadaApplication.Properties.Resources.Design;
            this.toolStripButtonDesign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDesign.Name = "toolStripButtonDesign";
            this.toolStripButtonDesign.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDesign.Tag = ScadaApplication.ModeEnum.Design;
            this.toolStripButtonDesign.Text = "Design";
            this.toolStripButtonDesign.Click += new System.EventHandler(this.OnClickModeChanged);
            // 
            // toolStripButtonOperation
            // 
            this.toolStripButtonOperation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOperation.Image = global::ScadaApplication.Properties.Resources.Operation;
            this.toolStripButtonOperation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOperation.Name = "toolStripButtonOperation";
            this.toolStripButtonOperation.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOperation.Tag = "Operation";
            this.toolStripButtonOperation.Text = "Operation";
            this.toolStripButtonOperation.Click += new System.EventHandler(this.OnClickOperation);
            // 
            // toolStripButtonTrendRecorder
            // 
            this.toolStripButtonTrendRecorder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTrendRecorder.Image = global::ScadaApplication.Properties.Resources.TrendRecorder;
            this.toolStripButtonTrendRecorder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTrendRecorder.Name = "toolStripButtonTrendRecorder";
            this.toolStripButtonTrendRecorder.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonTrendRecorder.Tag = "TrendRecorder";
            this.toolStripButtonTrendRecorder.Text = "Trend Recorder";
            this.toolStripButtonTrendRecorder.Click += new System.EventHandler(this.OnClickTrendRecorder);
            // 
            // zalleviaLogoMenuItem
            // 
            this.zalleviaLogoMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.zalleviaLogoMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zalleviaLogoMenuItem.Image = global::ScadaApplication.Properties.Resources.zalleviaLogo;
            this.zalleviaLogoMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zalleviaLogoMenuItem.Name = "zalleviaLogoMenuItem";
            this.zalleviaLogoMenuItem.Size = new System.Drawing.Size(116, 24);
            // 
            // ScadaApplicationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 774);
            this.Controls.Add(this.splitContainerScada);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(100, 100);
            this.Name = "ScadaApplicationForm";
            this.Text = "SCADA LVDAC-EMS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainerScada.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerScada)).EndInit();
            this.splitContainerScada.ResumeLayout(false);
            this.scadaWindow.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
