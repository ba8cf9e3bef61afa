/*
 * Base user control for an item placed on a SCADA panel. In Design mode the item can be dragged
 * with the left button, and mouse events from every nested child are forwarded to the item itself;
 * a right click opens a Properties/Delete menu. The item reports these actions through its events
 * and does not act on its container. Size and position are kept as an unscaled baseline (initSize,
 * actualLocation) that SetItemSize redraws at a percentage scale, recursing into nested items.
 * Initialize must run after the children exist; setting Mode to Start then connects the item and
 * enables its child controls.
 */
using LabVolt.Settings;
using LabVolt.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ScadaApplication.Controls;
using ScadaApplication.Resources.Translation;
using EventHandler = System.EventHandler;


namespace ScadaApplication.Instruments
{
    [Serializable()]
    public class ScadaItem : UserControl, IScadaItem
    {
        protected Computer computer;
        protected ModeEnum mode;
        protected Enum function;
        /// <summary>
        /// Drag state: mouseDown is set on a left press in Design mode and cleared on a left
        /// release, and startPoint is the press position used as the grab offset while moving.
        /// </summary>
        protected bool mouseDown;
        protected Point startPoint;
        /// <summary>
        /// The baseline at 100% scale: initSize and actualLocation are the unscaled size and
        /// position that SetItemSize multiplies and IsInside tests against, while initLocation
        /// records the raw Location at the time a baseline is taken.
        /// </summary>
        protected Size initSize;
        protected Point initLocation;
        protected Point actualLocation;
        protected string title = "";
        protected int index;
        /// <summary>
        /// Display scale in percent; 100 shows the baseline size and position unchanged.
        /// </summary>
        protected float itemSize = 100;
        /// <summary>
        /// Each new instance gets a random identifier from 1 to 999999, because Next excludes its
        /// upper bound; Id can overwrite it.
        /// </summary>
        protected int id = new Random().Next(1, 1000000);
        /// <summary>
        /// Default value reported by GetValueForTrendRecorder, which subclasses can override.
        /// </summary>
        protected float valueForTrendRecorder;
        protected string instrumentName = "";
        protected string itemName = "";
        protected bool booleanItem;

        private IContainer components;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem contextMenuProperties;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem contextMenuDelete;


        /// <summary>
        /// InitializeTexts uses the menu items that InitializeComponent creates, so it must run
        /// second.
        /// </summary>
        public ScadaItem()
        {
            InitializeComponent();
            InitializeTexts();
        }

        /// <summary>
        /// Hooks the mouse events only of the children that exist at this moment, so it must follow
        /// the creation of the child controls, and calling it again adds the handlers a second
        /// time. Mode is set to Design before computer is assigned; this works because only Start
        /// triggers Connect, and the Connect overrides read computer.
        /// </summary>
        public void Initialize(Computer computer, string instrumentName, string itemName)
        {
            SubscribeToChildMouseEvents(this);
            Mode = ModeEnum.Design;

            this.computer = computer;
            this.instrumentName = instrumentName;
            this.itemName = itemName;
            UpdateComputerColor();
        }

        /// <summary>
        /// Empty hook, called at the end of Initialize once computer is set.
        /// </summary>
        public virtual void UpdateComputerColor()
        {

        } 

        /// <summary>
        /// Takes the current Size and Location as the 100% baseline without dividing by itemSize,
        /// so the current layout is treated as unscaled. Nested IScadaItem controls take their own
        /// baselines.
        /// </summary>
        public virtual void InitializeSizeAndLocation()
        {
            initSize = Size;
            initLocation = Location;
            actualLocation = initLocation;

            foreach (Control c in Controls)
            {
                if (c is IScadaItem)
                {
                    ((IScadaItem)c).InitializeSizeAndLocation();
                }
            }
        }

        public Point ActualLocation
        {
            get { return actualLocation; }
            set { actualLocation = value; }
        }

        /// <summary>
        /// Unlike InitializeSizeAndLocation, this converts the on-screen position back to unscaled
        /// coordinates. For example, Location (75, 45) at itemSize 150 gives actualLocation (50,
        /// 30); the int product is divided as a float and truncated by the cast.
        /// </summary>
        public void InitializeLocation()
        {
            initLocation.X = Location.X;
            initLocation.Y = Location.Y;
            actualLocation.X = (int)(Location.X * 100 / itemSize);
            actualLocation.Y = (int)(Location.Y * 100 / itemSize);
        }

        public Size InitSize
        {
            get { return initSize; }
            set { initSize = value; }
        }        

        public Point InitLocation
        {
            get { return initLocation; }
            set { initLocation = value; }
        }        

        /// <summary>
        /// Hit test in unscaled coordinates, using actualLocation and initSize rather than Location
        /// and Size. The edges are exclusive: with actualLocation (10, 10) and initSize 50 x 20,
        /// the point (10, 15) is outside and (11, 15) is inside.
        /// </summary>
        public bool IsInside(Point p)
        {
            var result = false;
            if (p.X > actualLocation.X && p.X < actualLocation.X + initSize.Width && p.Y > actualLocation.Y && p.Y < actualLocation.Y + initSize.Height)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Empty in the base class. The Mode setter calls it every time Mode is set to Start, even
        /// when Mode was already Start.
        /// </summary>
        public virtual void Connect()
        {

        }

        public ModeEnum Mode
        {
            get { return mode; }
            // This item connects before its nested items; the mode is then pushed down and the
            // cursors refreshed for the whole subtree.
            set 
            { 
                mode = value;
                if (mode == ModeEnum.Start)
                {
                    Connect();
                }
                UpdateModeOfChilds(this);
                SetCursor(this);
            }
        }

        public Computer Computer
        {
            get { return computer; }
            set { computer = value; }
        }

        public string InstrumentName
        {
            get { return instrumentName; }
            set { instrumentName = value; }
        }

        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }

        public event EventHandler ItemClosing;
        public event EventHandler ItemSelecting;
        public event EventHandler ItemMoving;
        public event EventHandler ItemSizing;
        public event EventHandler ItemValueChanging;
        public delegate void ItemTransformingEventHandler(object sender, ItemTransformingEventArgs e);
        public event ItemTransformingEventHandler ItemTransforming;


        /// <summary>
        /// Scales the baseline by value percent, applies it, then repeats for the nested items.
        /// Example: initSize 200 x 100, actualLocation (50, 30) and value 150 give Width 300,
        /// Height 150, Left 75 and Top 45. Nested items scale their own actualLocation, which is
        /// relative to this control.
        /// </summary>
        public virtual void SetItemSize(float value)
        {
            itemSize = value;
            Height = (int)(initSize.Height * itemSize / 100);
            Width = (int)(initSize.Width * itemSize / 100);
            Left = (int)(actualLocation.X * itemSize / 100);
            Top = (int)(actualLocation.Y * itemSize / 100);

            foreach (Control c in Controls)
            {
                if (c is IScadaItem)
                {
                    ((IScadaItem)c).SetItemSize(itemSize);
                }
            }
        }

        public float GetItemSize()
        {
            return itemSize;
        }

        /// <summary>
        /// Replaces the designer's English menu texts with localized ones.
        /// </summary>
        private void InitializeTexts()
        {
            contextMenuProperties.Text = Strings.MenuProperties;
            contextMenuDelete.Text = Strings.MenuDelete;
        }

        /// <summary>
        /// The base version titles the item with the translated function enum; the knob subclasses
        /// override it.
        /// </summary>
        public virtual void InitializeControls()
        {
            Title = EnumLocalization.GetTranslatedText(function);
        }

        /// <summary>
        /// Works depth-first: grandchildren are hooked before their parent. Every descendant
        /// forwards press, move and release to this item's handlers, so a drag can start on any
        /// child.
        /// </summary>
        protected void SubscribeToChildMouseEvents(Control control)
        {
            foreach (Control c in control.Controls)
            {
                if (c.Controls.Count > 0)
                {
                    SubscribeToChildMouseEvents(c);
                }              

                c.MouseDown += OnControlMouseDown;
                c.MouseMove += OnControlMouseMove;
                c.MouseUp += OnControlMouseUp;
            }
        }

        /// <summary>
        /// The Mode setter of a nested ScadaItem also walks that item's own children, so those
        /// descendants are visited again by this recursion. Each child control is enabled only in
        /// Start mode.
        /// </summary>
        private void UpdateModeOfChilds(Control control)
        {
            foreach (Control c in control.Controls)
            {
                if (c is ScadaItem)
                {
                    ((ScadaItem)c).Mode = mode;
                }

                UpdateModeOfChilds(c);

                c.Enabled = mode == ModeEnum.Start;
            }
        }

        /// <summary>
        /// Applies the cursor for the current mode to this control and to every descendant.
        /// </summary>
        private void SetCursor(Control control)
        {
            UpdateCursor(control);

            foreach (Control c in control.Controls)
            {
                SetCursor(c);
            }
        }

        /// <summary>
        /// A forwarded child event reaches this item's override with the child's MouseEventArgs,
        /// whose coordinates are relative to that child.
        /// </summary>
        private void OnControlMouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        private void OnControlMouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        private void OnControlMouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        public Enum GetFunction()
        {
            return function;
        }

        /// <summary>
        /// The base version makes a new instance of the same runtime type through its public
        /// parameterless constructor. No title, size, location or connection is copied, and the new
        /// instance gets its own random id.
        /// </summary>
        public virtual ScadaItem Clone()
        {
            Assembly assembly = this.GetType().Assembly;
            string fullName = this.GetType().FullName;
            return (ScadaItem)Activator.CreateInstance(assembly.GetType(fullName));
        }

        /// <summary>
        /// A left press in Design mode starts a drag, brings the item to the front and raises
        /// ItemSelecting directly, so a handler must be attached before the first click. A right
        /// press opens the menu at the pointer.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (mode == ModeEnum.Design)
            {
                if (e.Button == MouseButtons.Left)
                {
                    mouseDown = true;
                    startPoint = new Point(e.X, e.Y);
                    BringToFront();
                    ItemSelecting(this, new EventArgs());
                }
                else if (e.Button == MouseButtons.Right)
                {
                    contextMenuStrip.Show(this, e.X, e.Y);
                }
            }

            UpdateCursor(this);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (mode == ModeEnum.Design && e.Button == MouseButtons.Left && mouseDown)
            {
                // The new position is the pointer's travel since the press added to the current
                // position, so the grab point stays under the cursor. Example: startPoint (20,
                // 10), pointer at (25, 12), Left 100 and Top 50 give Location (105, 52).
                // actualLocation is not changed here.
                var posX = e.X - startPoint.X + Left;
                var posY = e.Y - startPoint.Y + Top;
                var pos = new Point(posX, posY);

                Location = pos;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            
            // Every left release in Design mode ends the drag and raises ItemMoving, even when the
            // item did not move, so a handler must be attached.
            if (mode == ModeEnum.Design && e.Button == MouseButtons.Left)
            {
                mouseDown = false;

                ItemMoving(this, new EventArgs());
            }

            UpdateCursor(this);
        }

        /// <summary>
        /// Menu items are identified by their Tag, which InitializeComponent sets to a
        /// ContextMenuEnum value; the separator has no Tag and is ignored.
        /// </summary>
        protected virtual void OnClickContextMenu(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            if (e.ClickedItem == null)
            {
                return;
            }

            if (e.ClickedItem.Tag == null)
            {
                return;
            }

            switch ((ContextMenuEnum)e.ClickedItem.Tag)
            {
                case ContextMenuEnum.Properties:
                    // Closed first: Mono keeps the menu open over the dialog, where a click on
                    // its Delete would remove the item.
                    contextMenuStrip.Close();
                    var propForm = new PropertiesForm();
                    propForm.Title = GetCleanTitle();
                    propForm.InstrumentName = instrumentName;
                    propForm.ItemName = itemName;
                    propForm.Computer = computer;
                    propForm.ItemSize = itemSize;
                    var isScadaInput = this is ScadaInput;
                    propForm.SetObjectProperty(isScadaInput, this);

                    if (propForm.ShowDialog() == DialogResult.OK)
                    {
                        if (isScadaInput)
                        {
                            var objectSelectedIndex = propForm.ObjectSelectedIndex;                            
                            var selectedInputType = ScadaInput.InputTypeEnum.Knob;
                            // Index 0, 1 and 2 map to knob, slider and input box; any other index
                            // keeps Knob.
                            switch (objectSelectedIndex)
                            {
                                case 0:
                                    selectedInputType = ScadaInput.InputTypeEnum.Knob;
                                    break;
                                case 1:
                                    selectedInputType = ScadaInput.InputTypeEnum.Slider;
                                    break;
                                case 2:
                                    selectedInputType = ScadaInput.InputTypeEnum.InputBox;
                                    break;
                            }

                            // The baseline size for the chosen input type replaces initSize before
                            // the item is scaled.
                            initSize = ((ScadaInput)this).UpdateInitSize(selectedInputType);
                        }

                        Title = propForm.Title;
                        // Dividing the current position by the new scale keeps the item where it
                        // is: Left 150 with a new ItemSize of 200 gives actualLocation.X 75, and
                        // SetItemSize scales that back to Left 150.
                        actualLocation.X = (int)(Left * 100 / propForm.ItemSize);
                        actualLocation.Y = (int)(Top * 100 / propForm.ItemSize);
                        SetItemSize(propForm.ItemSize);

                        if (isScadaInput)
                        {

                            var objectSelectedIndex = propForm.ObjectSelectedIndex;
                            var inputType = ((ScadaInput)this).InputType;

                            // ItemTransforming is raised only when the chosen index differs from
                            // the current InputType, and only after the item has been resized.
                            if ((inputType == ScadaInput.InputTypeEnum.Knob && objectSelectedIndex != 0) ||
                                (inputType == ScadaInput.InputTypeEnum.Slider && objectSelectedIndex != 1) ||
                                (inputType == ScadaInput.InputTypeEnum.InputBox && objectSelectedIndex != 2))
                            {
                                ItemTransforming(this, new ItemTransformingEventArgs(objectSelectedIndex));

                            }
                        }

                        // ItemSizing follows every OK, whether or not the size changed.
                        ItemSizing(this, new EventArgs());
                    }

                    break;

                case ContextMenuEnum.Delete:
                    // The item does not remove itself; it only raises ItemClosing.
                    ItemClosing(this, new EventArgs());
                    break;
            }
        }

        /// <summary>
        /// Each call loads a new Cursor from a file next to the assembly: a closed hand while
        /// dragging and an open hand otherwise in Design mode, and the default arrow in any other
        /// mode.
        /// </summary>
        private void UpdateCursor(Control control)
        {
            if (mode == ModeEnum.Design)
            {
                if (mouseDown)
                {
                    control.Cursor = new Cursor(GetExecutingPath() + "\\Resources\\CursorClosedHand.cur");
                }
                else
                {
                    control.Cursor = new Cursor(GetExecutingPath() + "\\Resources\\CursorOpenedHand.cur");
                }
            }
            else
            {
                control.Cursor = Cursors.Default;
            }
        }

        private string GetExecutingPath()
        {
            // CodeBase is a URI, so its path is unescaped (for example %20 back to a space) before
            // the directory name is taken.
            var uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
        }

        public virtual string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// GetCleanTitle and GetActiveTitle return Title unchanged in the base class; the
        /// properties dialog is filled from GetCleanTitle.
        /// </summary>
        public virtual string GetCleanTitle()
        {
            return Title;
        }

        public virtual string GetActiveTitle()
        {
            return Title;
        }

        public override string ToString()
        {
            return Title;
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool BooleanItem
        {
            get { return booleanItem; }
            set { booleanItem = value; }
        }

        public virtual float GetValueForTrendRecorder()
        {
            return valueForTrendRecorder;
        }


        /// <summary>
        /// Subclasses call this when their value changes; the null-conditional call does nothing
        /// when there are no subscribers.
        /// </summary>
        protected void ItemValueChanged()
        {
            ItemValueChanging?.Invoke(this, new EventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu. OnClickContextMenu switches on each item's Tag, and
        /// InitializeTexts replaces the texts set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.contextMenuProperties = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.contextMenuDelete = new ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.contextMenuProperties,
            this.toolStripSeparator1,
            this.contextMenuDelete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.RenderMode = ToolStripRenderMode.System;
            this.contextMenuStrip.ShowImageMargin = false;
            this.contextMenuStrip.Size = new Size(128, 76);
            this.contextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(this.OnClickContextMenu);
            // 
            // contextMenuProperties
            // 
            this.contextMenuProperties.Name = "contextMenuProperties";
            this.contextMenuProperties.Size = new Size(127, 22);
            this.contextMenuProperties.Tag = ContextMenuEnum.Properties;
            this.contextMenuProperties.Text = "Properties...";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(124, 6);
            // 
            // contextMenuDelete
            // 
            this.contextMenuDelete.Name = "contextMenuDelete";
            this.contextMenuDelete.Size = new Size(127, 22);
            this.contextMenuDelete.Tag = ContextMenuEnum.Delete;
            this.contextMenuDelete.Text = "Delete";
            // 
            // ScadaItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ScadaItem";
            this.Size = new Size(412, 318);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
