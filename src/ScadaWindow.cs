/*
 * Hosts a SCADA design canvas. Scada items are added as child controls, while drawing items
 * (circle, rectangle, line, text) are kept in a list and painted by the canvas itself.
 * InitializeSizingParameters records a sizing reference: the window size, the image area fitted by
 * aspect ratio, and its position. UpdateItemsInWindow then rescales and repositions every item
 * against that reference whenever the window is resized. In Design mode the mouse handlers select,
 * move and resize drawing items and open a context menu for them. Adding or removing scada items,
 * and the end of the Start delay, push the current list to an attached trend recorder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.IO;
using ScadaApplication.Resources.Translation;
using ScadaApplication.Controls;
using ScadaApplication.DrawingItems;
using ScadaApplication.Instruments;

namespace ScadaApplication
{
	public class ScadaWindow : UserControl
	{
		/// <summary>
		/// Start position and step, in pixels, for GetOptimizeLocation. The search steps right by
		/// OFFSET_ITEM_X and starts a new row at INIT_ITEM_POS_X, OFFSET_ITEM_Y lower.
		/// </summary>
		private const int INIT_ITEM_POS_X = 100;
		private const int INIT_ITEM_POS_Y = 100;
		private const int OFFSET_ITEM_X = 100;
		private const int OFFSET_ITEM_Y = 100;

		// ******************************************
		// Sizing
		// ******************************************
		private Size initSize;
		/// <summary>
		/// Fitted image size at the last rebase, and its centred position. GetRelativeSize divides
		/// the current width or height by this size. initSize above stays empty until the first
		/// rebase, and UpdateItemsInWindow does nothing while it has a zero side.
		/// </summary>
		private Size imageInitSize;
		private Point imageInitLocation;
		/// <summary>
		/// Width/height ratio of the image area. With backGround false, InitializeSizingParameters
		/// takes it from the window. With backGround true, it keeps the value set through
		/// AspectRatio.
		/// </summary>
		private float aspectRatio;
		private bool backGround;

		/// <summary>
		/// Percentage scale the items are currently drawn at. Every rebase resets it to 100, and
		/// UpdateItemsInWindow moves it to the latest relative size.
		/// </summary>
		private float itemRelativeSize = 100;

		// ******************************************
		// Scada Items
		// ******************************************
		private BindingList<ScadaItem> scadaItems = new BindingList<ScadaItem>();

		// ******************************************
		// Timers
		// ******************************************
		private System.Timers.Timer delayTimer;
		/// <summary>
		/// Lets OnDelayTimerTick pass itself to Invoke when called off the UI thread.
		/// </summary>
		protected delegate void OnDelayTimerTickDelegate(object sender, ElapsedEventArgs e);

		// ******************************************
		// Drawing items
		// ******************************************
		private List<DrawingItem> drawingItems = new List<DrawingItem>();
		/// <summary>
		/// Drag state shared by the mouse handlers. moving is set by MouseDownMoving and cleared on
		/// release; sizing holds the corner being dragged and is None when idle.
		/// </summary>
		private bool moving = false;
		private DrawingItems.OrientationEnum sizing = OrientationEnum.None;
		/// <summary>
		/// Item hit by the last mouse-down: the target of drags and of the context menu. It stays
		/// set after release.
		/// </summary>
		private DrawingItem objectSelected;
		/// <summary>
		/// Selection to apply on release after a press on an item's body; see MouseDownMoving.
		/// </summary>
		private bool drawingItemSelectionState;

		// ******************************************
		// Trend Recorder
		// ******************************************
		private TrendRecorderForm trendRecorder;

		/// <summary>
		/// Starts in Design, the only mode in which the canvas mouse handlers act.
		/// </summary>
		private ModeEnum mode = ModeEnum.Design;

		private IContainer components;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem contextMenuProperties;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem contextMenuDelete;

		public ScadaWindow()
		{
			this.InitializeComponent();

			// Resizing is what triggers the rescale of all items.
			this.Resize += OnResize;
			// Elapsed is raised on a thread-pool thread, so the handler marshals to the UI thread.
			// The handler stops the timer on its first tick, so it fires once per switch to
			// Start even with AutoReset on.
			this.delayTimer = new System.Timers.Timer(3000); // 3000 ms = 3 seconds
			this.delayTimer.Elapsed += OnDelayTimerTick;
			this.delayTimer.AutoReset = true;
			this.delayTimer.Enabled = false;

			// Avoids flicker from the frequent Invalidate calls made during drags.
			this.DoubleBuffered = true;
		}

		/// <summary>
		/// Write-only. When true, InitializeSizingParameters keeps the AspectRatio given from
		/// outside instead of using the window's own ratio.
		/// </summary>
		public bool BackGround
		{
			set { this.backGround = value; }
		}

		public Size ImageInitSize
		{
			get { return imageInitSize; }
			set { imageInitSize = value; }
		}

		public Size InitSize
		{
			get { return initSize; }
			set { initSize = value; }
		}

		public Point ImageInitLocation
		{
			get { return imageInitLocation; }
			set { imageInitLocation = value; }
		}
		
		public float ItemRelativeSize
		{
			get { return itemRelativeSize; }
			set { itemRelativeSize = value; }
		}

		public float AspectRatio
		{
			get { return aspectRatio; }
			set { aspectRatio = value; }
		}

		public BindingList<ScadaItem> ScadaItems
		{
			get { return scadaItems; }
		}

		public List<DrawingItem> DrawingItems
		{
			get { return drawingItems; }
		}

		/// <summary>
		/// Pushes the current scada item list as soon as a recorder is attached. A null value
		/// detaches it, and every later refresh is then skipped.
		/// </summary>
		public TrendRecorderForm TrendRecorder
		{
			set 
			{ 
				this.trendRecorder = value;

				if (this.trendRecorder != null)
				{
					this.trendRecorder.SetScadaItems(this.scadaItems);
				}
			}
		}

		// ******************************************
		// Public Functions
		// ******************************************
		public void AddScadaItem(ScadaItem scadaItem)
		{
			// Handlers are attached before the item joins the list and the Controls. The rebase
			// below runs after the Add, so the new item gets InitializeLocation as well. The
			// rebase also resets itemRelativeSize to 100, which is the size then given to the
			// item.
			scadaItem.ItemClosing += OnScadaItemClosing;
			scadaItem.ItemSelecting += OnScadaItemSelecting;
			scadaItem.ItemMoving += OnScadaItemMoving;
			scadaItem.ItemSizing += OnScadaItemSizing;
			scadaItem.ItemTransforming += OnScadaItemTransforming;
			
			this.scadaItems.Add(scadaItem);
			this.Controls.Add(scadaItem);
			this.InitializeSizingParameters();
			scadaItem.SetItemSize(this.itemRelativeSize);

			// BringToFront puts the control at index 0 of Controls, above earlier items;
			// GetScadaItemsList depends on this order.
			scadaItem.BringToFront();

			if (this.trendRecorder != null)
			{
				this.trendRecorder.SetScadaItems(this.scadaItems);
			}
		}

		public void ShowScadaItem(ScadaItem scadaItem, bool show)
		{
			scadaItem.Visible = show;
		}

		public void ShowDrawingItem(DrawingItem drawingItem, bool show)
		{
			// Drawing items are painted by the canvas, so a repaint is needed before the change
			// shows.
			drawingItem.Visible = show;
			this.Invalidate();
		}

		public void AddDrawingItem(DrawingItem drawingItem)
		{
			// The name is chosen before the item joins the list, so it is never compared against
			// itself.
			drawingItem.ItemName = GetNewDrawingItemName(drawingItem);

			// Only an exact Text instance has its label's mouse events forwarded to the canvas
			// handlers, so a press on the label acts like a press on the canvas. Subclasses do not
			// match GetType().
			if (drawingItem.GetType() == typeof(Text))
			{
				((Text)drawingItem).Label.MouseDown += new MouseEventHandler(OnTextMouseDown);
				((Text)drawingItem).Label.MouseMove += new MouseEventHandler(OnTextMouseMove);
				((Text)drawingItem).Label.MouseUp += new MouseEventHandler(OnTextMouseUp);
				((Text)drawingItem).AddControl(this);
			}
            
            this.drawingItems.Add(drawingItem);
            
            // The new item keeps its own Selected state while every other item is deselected.
            this.DeSelectAllOtherDrawingItems(drawingItem);
            // Given the current scale so it matches items already laid out on a resized canvas.
            drawingItem.SetItemSize(this.itemRelativeSize);
            // A canvas with no reference yet (no scada item added, nothing moved) takes this layout
            // as its 100 % reference, so drawings alone also follow a resize. A reference read from
            // a file is kept.
            if (this.initSize.IsEmpty)
            {
                this.InitializeSizingParameters();
            }
            this.Invalidate();
		}

		/// <summary>
		/// Searches from p1 for a placement that IsLocationFree accepts for a shape with corners p1
		/// to p4; p4 minus p1 serves as its width and height. On each miss it steps 100 px right,
		/// or wraps to x = 100 one row down when the right edge would be crossed. If a new row
		/// would cross the bottom edge, it returns (100, 100) without checking that spot. Example:
		/// 1423 px wide, 200 px shape blocked at x = 1200: 1300 + 200 &gt; 1423, so it retries at x
		/// = 100, y + 100.
		/// </summary>
		public Point GetOptimizeLocation(Point p1, Point p2, Point p3, Point p4)
		{
			Point newLocation = new Point();
			int xPos = p1.X;
			int yPos = p1.Y;

			if (!this.IsLocationFree(p1, p2, p3, p4))
			{
				xPos += OFFSET_ITEM_X;

				if (xPos + (p4.X - p1.X) > this.Width)
				{
					xPos = INIT_ITEM_POS_X;
					yPos += OFFSET_ITEM_Y;

					if (yPos + (p4.Y - p1.Y) > this.Height)
					{
						newLocation.X = INIT_ITEM_POS_X;
						newLocation.Y = INIT_ITEM_POS_Y;
						return (newLocation);
					}
					else
					{
						// All corners move by the same delta, so the shape keeps its size. Point
						// is a struct, so the caller's points are not changed.
						p4.X = p4.X - p1.X + xPos;
						p4.Y = p4.Y - p1.Y + yPos;
						p3.X = p3.X - p1.X + xPos;
						p3.Y = p3.Y - p1.Y + yPos;
						p2.X = p2.X - p1.X + xPos;
						p2.Y = p2.Y - p1.Y + yPos;
						p1.X = xPos;
						p1.Y = yPos;

						// The recursion ends at a free spot or when the bottom edge is passed.
						newLocation = GetOptimizeLocation(p1, p2, p3, p4);
					}
				}
				else
				{
					// Same shift as in the new-row case, along the current row.
					p4.X = p4.X - p1.X + xPos;
					p4.Y = p4.Y - p1.Y + yPos;
					p3.X = p3.X - p1.X + xPos;
					p3.Y = p3.Y - p1.Y + yPos;
					p2.X = p2.X - p1.X + xPos;
					p2.Y = p2.Y - p1.Y + yPos;
					p1.X = xPos;
					p1.Y = yPos;

					newLocation = GetOptimizeLocation(p1, p2, p3, p4);
				}
			}
			else
			{
				newLocation.X = xPos;
				newLocation.Y = yPos;
			}

			return (newLocation);
		}

		public void UpdateItemsInWindow()
		{
			// A zero side means no reference has been taken yet, and the items are left as they
			// are.
			if ((this.initSize.Height != 0) && (this.initSize.Width != 0))
			{
				float relativeSize = this.GetRelativeSize();
				Point imagePosition = this.GetImageLocation();
				Point offset = this.GetOffset();

				foreach (ScadaItem scadaItem in this.scadaItems)
				{
					Point itemNewPosition = new Point();

					// First stage: InitLocation is scaled by relativeSize and shifted by the image
					// position plus GetOffset. At the rebase size these two cancel. Example: a
					// 1000x500 window with aspect 1.6 gives image X = 100 and offset X = -100, so
					// the point equals InitLocation.
					itemNewPosition.X = imagePosition.X + offset.X + (int)(scadaItem.InitLocation.X * relativeSize / 100);
					itemNewPosition.Y = imagePosition.Y + offset.Y + (int)(scadaItem.InitLocation.Y * relativeSize / 100);

					// Second stage divides by itemRelativeSize and by the item's GetItemSize. On
					// the recursive pass relativeSize equals itemRelativeSize, so the factor
					// reduces to 100 / GetItemSize().
					itemNewPosition.X = (int)(itemNewPosition.X * relativeSize / this.itemRelativeSize / scadaItem.GetItemSize() * 100f);
					itemNewPosition.Y = (int)(itemNewPosition.Y * relativeSize / this.itemRelativeSize / scadaItem.GetItemSize() * 100f);

					scadaItem.ActualLocation = itemNewPosition;
					// The new size is relative to the item's current one, so on the pass where the
					// ratio is 1 the item keeps its size.
					scadaItem.SetItemSize(relativeSize / this.itemRelativeSize * scadaItem.GetItemSize());
				}

				foreach (DrawingItem drawingItem in this.drawingItems)
				{
					Point itemNewPosition = new Point();

					itemNewPosition.X = imagePosition.X + offset.X + (int)(drawingItem.InitLocation.X * relativeSize / 100);
					itemNewPosition.Y = imagePosition.Y + offset.Y + (int)(drawingItem.InitLocation.Y * relativeSize / 100);
					itemNewPosition.X = (int)(itemNewPosition.X * relativeSize / this.itemRelativeSize / drawingItem.GetItemSize() * 100f);
					itemNewPosition.Y = (int)(itemNewPosition.Y * relativeSize / this.itemRelativeSize / drawingItem.GetItemSize() * 100f);

					drawingItem.ActualLocation = itemNewPosition;
					drawingItem.SetItemSize(relativeSize / this.itemRelativeSize * drawingItem.GetItemSize());
				}

				// Example: a 1000x500 window with no background shrinks to 800x500. The image
				// becomes 800x400 at Y = 50 and relativeSize = 80. The first pass uses 80/100;
				// itemRelativeSize then becomes 80 and a second pass runs with a ratio of 1. That
				// pass finds both values equal and stops.
				if (this.itemRelativeSize != relativeSize)
				{
					this.itemRelativeSize = relativeSize;
					UpdateItemsInWindow();
				}
			}
		}

		public void UpdateComputerColor()
		{
			foreach (ScadaItem scadaItem in this.scadaItems)
			{
				scadaItem.UpdateComputerColor();
			}
		}

		public void ClearBackground()
		{
			this.InitializeSizingParameters();
		}

		public void RemoveScadaItems(Computer computer)
		{
			// Matches by computer Name, not by reference. Matches are gathered first because
			// removing from scadaItems while enumerating it would throw.
			List<ScadaItem> tmpScadaItems = new List<ScadaItem>();

			foreach (ScadaItem scadaItem in this.scadaItems)
			{
				if (scadaItem.Computer.Name == computer.Name)
				{
					tmpScadaItems.Add(scadaItem);
				}
			}

			foreach (ScadaItem scadaItem in tmpScadaItems)
			{
				this.scadaItems.Remove(scadaItem);
				this.Controls.Remove(scadaItem);
			}

			if (this.trendRecorder != null)
			{
				this.trendRecorder.SetScadaItems(this.scadaItems);
			}
		}

		public void RemoveAllScadaItems()
		{
			// Copied first for the same reason as in RemoveScadaItems.
			List<ScadaItem> tmpScadaItems = new List<ScadaItem>();

			foreach (ScadaItem scadaItem in this.scadaItems)
			{
				tmpScadaItems.Add(scadaItem);
			}

			foreach (ScadaItem scadaItem in tmpScadaItems)
			{
				this.scadaItems.Remove(scadaItem);
				this.Controls.Remove(scadaItem);
			}

			if (this.trendRecorder != null)
			{
				this.trendRecorder.SetScadaItems(this.scadaItems);
			}
		}

		public void RemoveAllDrawingItems()
		{
			List<DrawingItem> tmpDrawingItems = new List<DrawingItem>();

			foreach (DrawingItem drawingItem in this.drawingItems)
			{
				tmpDrawingItems.Add(drawingItem);
			}

			foreach (DrawingItem drawingItem in tmpDrawingItems)
			{
				// RemoveControls lets a Text item take its label off the canvas before the item
				// leaves the list.
				drawingItem.RemoveControls();
				this.drawingItems.Remove(drawingItem);
			}

			// Cleared, so the next mouse release can't bring a removed item back into the list.
			this.objectSelected = null;
			this.Invalidate();
		}

		public void UpdateMode(ModeEnum mode)
		{
			this.mode = mode;

			// In Start the canvas stays disabled for the 3 s delay. OnDelayTimerTick enables
			// it again.
			if (mode == ModeEnum.Start)
			{
				// The canvas takes no input until the delay ends.
				this.Enabled = false;
				this.delayTimer.Start();
			}
            
            foreach (ScadaItem scadaItem in this.scadaItems)
            {
                scadaItem.Mode = mode;

                // Only Design makes hidden scada items visible again. Start leaves their
                // visibility as it is.
                if (mode == ModeEnum.Design)
                {
                    this.ShowScadaItem(scadaItem, true);
                }
            }

			// Drawing items get the mode too, though the canvas mouse handlers also check
			// this.mode themselves.
			foreach (DrawingItem drawingItem in this.drawingItems)
			{
				drawingItem.Mode = mode;
			}
		}

		public List<ScadaItem> GetScadaItemsList()
		{
			List<ScadaItem> scadaItems = new List<ScadaItem>();
			
			// Walks Controls backwards. WinForms keeps the topmost control at index 0, so the
			// result runs from bottom to top of the z-order. Other control types are left out.
			for (int i = this.Controls.Count - 1; i >= 0; i--)
			{
				if (this.Controls[i] is ScadaItem)
				{
					scadaItems.Add(((ScadaItem)this.Controls[i]));
				}
			}

			return scadaItems;
		}

		public BindingList<ScadaItem> GetSimpleScadaItems()
		{
			BindingList<ScadaItem> scadaItems = new BindingList<ScadaItem>();

			for (int i = 0; i < this.scadaItems.Count; i++)
			{
				// Keeps items with no function assigned that are not ScadaButton. The result is a
				// new list, so changing it does not change the window.
				if ((this.scadaItems[i].GetFunction() == null) &&
					!(this.scadaItems[i] is ScadaButton))
				{
					scadaItems.Add(this.scadaItems[i]);
				}
			}

			return scadaItems;
		}

		/// <summary>
		/// Takes the current window as the 100 % reference. It stores the window size and the
		/// fitted image size and position, resets itemRelativeSize, and calls InitializeLocation on
		/// every item.
		/// </summary>
		public void InitializeSizingParameters()
		{
			if (!this.backGround)
			{
				this.aspectRatio = (float)this.Size.Width / this.Size.Height;
			}

			// Full width: the image is as wide as the window, with its height from the ratio;
			// otherwise it is as tall as the window. Example: 1000x500 with aspect 1.6 is not full
			// width, giving an 800x500 image at X = 100, Y = 0.
			this.imageInitSize.Width = this.IsImageFullWidth() ? this.Size.Width : (int)(this.Size.Height * aspectRatio);
			this.imageInitSize.Height = this.IsImageFullWidth() ? (int)(this.Size.Width / aspectRatio) : this.Size.Height;

			this.initSize.Width = Size.Width;
			this.initSize.Height = Size.Height;
			this.imageInitLocation.X = this.IsImageFullWidth() ? 0 : (this.Size.Width - this.imageInitSize.Width) / 2;
			this.imageInitLocation.Y = this.IsImageFullWidth() ? (this.Size.Height - this.imageInitSize.Height) / 2 : 0;
			this.itemRelativeSize = 100;

			foreach (ScadaItem item in this.scadaItems)
			{
				if (item != null)
				{
					item.InitializeLocation();
				}
			}

			foreach (DrawingItem item in this.drawingItems)
			{
				if (item != null)
				{
					item.InitializeLocation();
				}
			}
		}

		// ******************************************
		// Privates Functions
		// ******************************************
		private bool IsImageFullWidth()
		{
			// True when the image is relatively wider than the window, so width limits it and bars
			// fall above and below. With equal ratios it is false and height is used.
			var newAspectRatio = (float)(Size.Width) / (float)(Size.Height);
			return (aspectRatio > newAspectRatio);
		}

		private float GetRelativeSize()
		{
			float relativeSize;

			if (this.IsImageFullWidth())
			{
				// Percentage of the limiting dimension now compared with the image at rebase, e.g.
				// 800 / 1000 × 100 = 80.
				relativeSize = ((float)Width / (float)imageInitSize.Width) * 100f;
			}
			else
			{
				relativeSize = ((float)Height / (float)imageInitSize.Height) * 100f;
			}

			return relativeSize;
		}

		/// <summary>
		/// The same fit as the rebase, computed for the current window size.
		/// </summary>
		private Size GetImageSize()
		{
			var imageSize = new Size();

			if (this.IsImageFullWidth())
			{
				imageSize.Width = this.Size.Width;
				imageSize.Height = (int)(this.Size.Width / aspectRatio);
			}
			else
			{
				imageSize.Width = (int)(this.Size.Height * aspectRatio);
				imageSize.Height = this.Size.Height;
			}

			return (imageSize);
		}

		private Point GetImageLocation()
		{
			var location = new Point();

			// Centres the fitted image by splitting the free space on the other axis in half.
			if (this.IsImageFullWidth())
			{
				location.X = 0;
				location.Y = (this.Size.Height - GetImageSize().Height) / 2;
			}
			else
			{
				location.X = (this.Size.Width - GetImageSize().Width) / 2;
				location.Y = 0;
			}

			return (location);
		}

		private Point GetOffset()
		{
			Point offset = new Point();

			if (this.IsImageFullWidth())
			{
				// Removes the margin between the window and the image at rebase, scaled to the
				// current size. This makes rebase-window coordinates line up with the current
				// image position.
				offset.X = -(int)((initSize.Width - imageInitSize.Width) / 2f * GetRelativeSize() / 100f);
				offset.Y = -(int)((initSize.Height - imageInitSize.Height) / 2f * GetRelativeSize() / 100f);
			}
			else
			{
				offset.X = -(int)((initSize.Width - imageInitSize.Width) / 2f * GetRelativeSize() / 100f);
				offset.Y = -(int)((initSize.Height - imageInitSize.Height) / 2f * GetRelativeSize() / 100f);
			}

			return (offset);
		}

		// ******************************************
		// Event handlers
		// ******************************************
		private void OnResize(object sender, EventArgs e)
		{
			// Rescales all items, then repaints the drawing items.
			this.UpdateItemsInWindow();
			this.Invalidate();
		}

		private void OnDelayTimerTick(object sender, ElapsedEventArgs e)
		{
			if (this.InvokeRequired)
			{
				// Invoke blocks the timer thread until the UI thread has run this handler with the
				// same arguments.
				this.Invoke(new OnDelayTimerTickDelegate(OnDelayTimerTick), new object[] { sender, e });
				return;
			}

			// Input returns; the recorder then gets the list as it stands after the delay.
			this.Enabled = true;
			this.delayTimer.Stop();

			if (this.trendRecorder != null)
			{
				this.trendRecorder.SetScadaItems(this.scadaItems);
			}
		}

		private void OnScadaItemClosing(object sender, EventArgs e)
		{
			// The sender is cast to ScadaItem. After removal the trend recorder is refreshed, so
			// it no longer gets this item.
			this.scadaItems.Remove((ScadaItem)sender);
			this.Controls.Remove((ScadaItem)sender);

			if (this.trendRecorder != null)
			{
				this.trendRecorder.SetScadaItems(this.scadaItems);
			}
		}

		private void OnScadaItemSelecting(object sender, EventArgs e)
		{
			// Selecting a scada item leaves no drawing item selected.
			this.DeSelectAllDrawingItems();
		}

		private void OnScadaItemMoving(object sender, EventArgs e)
		{
			// A moved scada item makes the current layout the new reference, so later resizes
			// scale from where it now sits.
			this.InitializeSizingParameters();
		}

		private void OnScadaItemSizing(object sender, EventArgs e)
		{
			// Re-runs the layout so the resized item is placed at the current scale.
			this.UpdateItemsInWindow();
		}

		private void OnScadaItemTransforming(object sender, ItemTransformingEventArgs e)
		{
			// Every case casts the sender to ScadaInput, so only such items can raise this.
			// Indexes 0, 1 and 2 pick Knob, Slider and InputBox. Any other index keeps the type
			// but still calls UpdateInterface.
			switch (e.Index)
			{
				case 0:
					((ScadaInput)sender).InputType = ScadaInput.InputTypeEnum.Knob;
					break;

				case 1:
					((ScadaInput)sender).InputType = ScadaInput.InputTypeEnum.Slider;
					break;

				case 2:
					((ScadaInput)sender).InputType = ScadaInput.InputTypeEnum.InputBox;
					break;
			}

			((ScadaInput)sender).UpdateInterface();
		}

		private void OnPaint(object sender, PaintEventArgs e)
		{
			// Painted in list order, so later items cover earlier ones; BringDrawingItemToFront
			// relies on this.
			foreach (DrawingItem drawingItem in this.drawingItems)
			{
				if (drawingItem != null)
				{
					drawingItem.Paint(sender, e);
				}
			}
		}

		/// <summary>
		/// Each menu item's Tag holds the ContextMenuEnum that OnClickContextMenu switches on.
		/// Paint and the canvas mouse events are wired here.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.contextMenuProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.contextMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuProperties,
            this.toolStripSeparator1,
            this.contextMenuDelete});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextMenuStrip.ShowImageMargin = false;
			this.contextMenuStrip.Size = new System.Drawing.Size(112, 54);
			this.contextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnClickContextMenu);
			// 
			// contextMenuProperties
			// 
			this.contextMenuProperties.Name = "contextMenuProperties";
			this.contextMenuProperties.Size = new System.Drawing.Size(111, 22);
			this.contextMenuProperties.Tag = ContextMenuEnum.Properties;
			this.contextMenuProperties.Text = "Properties...";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(108, 6);
			// 
			// contextMenuDelete
			// 
			this.contextMenuDelete.Name = "contextMenuDelete";
			this.contextMenuDelete.Size = new System.Drawing.Size(111, 22);
			this.contextMenuDelete.Tag = ContextMenuEnum.Delete;
			this.contextMenuDelete.Text = "Delete";
			// 
			// ScadaWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.MinimumSize = new System.Drawing.Size(200, 200);
			this.Name = "ScadaWindow";
			this.Size = new System.Drawing.Size(1423, 575);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);

		}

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

			// Entries without a Tag, such as the separator, do nothing.
			if (e.ClickedItem.Tag == null)
			{
				return;
			}

			switch ((ContextMenuEnum)e.ClickedItem.Tag)
			{
				case ContextMenuEnum.Properties:
					// Closed first: Mono keeps the menu open over the dialog, where a click on
					// its Delete would remove the drawing.
					this.contextMenuStrip.Close();
					// The dialog receives the whole list along with the selected item. On OK,
					// name, colour and thickness are copied for every type; arrow settings are
					// copied only for an exact Line and text only for an exact Text.
					DrawItemPropertiesForm itemPropertiesForm = new DrawItemPropertiesForm(this.drawingItems, objectSelected);
					if (itemPropertiesForm.ShowDialog() == DialogResult.OK)
					{
						
						this.objectSelected.ItemName = itemPropertiesForm.ItemName;
						this.objectSelected.ObjectColor = itemPropertiesForm.ObjectColor;
						this.objectSelected.Thickness = itemPropertiesForm.Thickness;

						if (this.objectSelected.GetType() == typeof(Line))
						{
							((Line)this.objectSelected).Arrow = itemPropertiesForm.Arrow;
							((Line)this.objectSelected).ArrowSize = itemPropertiesForm.ArrowSize;
						}

						if (this.objectSelected.GetType() == typeof(ScadaApplication.DrawingItems.Text))
						{
							((ScadaApplication.DrawingItems.Text)this.objectSelected).TextValue = itemPropertiesForm.TextValue;
						}

						this.Invalidate();
					}
					break;

				case ContextMenuEnum.Delete:
					// A Text item's label sits in Controls, so it is removed first. objectSelected
					// is cleared last so later mouse-ups skip the deleted item.
					if (this.objectSelected.GetType() == typeof(Text))
					{
						((Text)this.objectSelected).RemoveControls();
					}
					this.drawingItems.Remove(objectSelected);
					this.Invalidate();
					this.objectSelected = null;
					break;
			}
		}

		private void OnTextMouseDown(object sender, MouseEventArgs e)
		{
			Point mousePosn = new Point();
			// Adds the label's Left and Top to turn label coordinates into canvas coordinates, so
			// hit tests match a press on the canvas. The label, not the canvas, is passed on as
			// sender.
			mousePosn.X = ((Label)sender).Left + e.Location.X;
			mousePosn.Y = ((Label)sender).Top + e.Location.Y;
			MouseEventArgs mouse = new MouseEventArgs(e.Button, e.Clicks, mousePosn.X, mousePosn.Y, e.Delta);
			this.OnMouseDown(sender, mouse);
		}

		private void OnTextMouseMove(object sender, MouseEventArgs e)
		{
			Point mousePosn = new Point();
			// Same conversion as OnTextMouseDown.
			mousePosn.X = ((Label)sender).Left + e.Location.X;
			mousePosn.Y = ((Label)sender).Top + e.Location.Y;
			MouseEventArgs mouse = new MouseEventArgs(e.Button, e.Clicks, mousePosn.X, mousePosn.Y, e.Delta);
			this.OnMouseMove(sender, mouse);
		}

		private void OnTextMouseUp(object sender, MouseEventArgs e)
		{
			Point mousePosn = new Point();
			// Same conversion as OnTextMouseDown.
			mousePosn.X = ((Label)sender).Left + e.Location.X;
			mousePosn.Y = ((Label)sender).Top + e.Location.Y;
			MouseEventArgs mouse = new MouseEventArgs(e.Button, e.Clicks, mousePosn.X, mousePosn.Y, e.Delta);
			this.OnMouseUp(sender, mouse);
		}

		// Méthodes événementielles : DRAWING ITEMS
		private void OnMouseDown(object sender, MouseEventArgs e)
		{
			if (mode == ModeEnum.Design)
			{
				bool itemSelected = false;

				// The first selected item is tried first, so its handles and body take the press
				// over items listed before it.
				DrawingItem item = this.GetDrawingItemSelected(this.drawingItems);
				if (item != null)
				{
					itemSelected = this.MouseDownOnDrawingItem(item, e);
				}

				if (!itemSelected)
				{
					foreach (DrawingItem item2 in this.drawingItems)
					{
						if (item2 != null)
						{
							if (this.MouseDownOnDrawingItem(item2, e))
							{
								return;
							}

							// Reached on the last item only when no item took the press, so a
							// press on empty canvas deselects all. An empty list does nothing.
							if (this.drawingItems.IndexOf(item2) == (this.drawingItems.Count - 1))
							{
								this.DeSelectAllDrawingItems();
							}
						}
					}
				}
			}
		}

		private DrawingItem GetDrawingItemSelected(List<DrawingItem> drawingItems)
		{
			DrawingItem ret = null;

			foreach (DrawingItem drawingItem in drawingItems)
			{
				if (drawingItem != null)
				{
					if (drawingItem.Selected)
					{
						ret = drawingItem;
						break;
					}
				}
			}

			return (ret);
		}

		private bool MouseDownOnDrawingItem(DrawingItem drawingItem, MouseEventArgs e)
		{
			// Tries handles in the order NW, SE, then NE and SW unless the item has two boxes,
			// then the body. The first hit wins.
			bool itemSelected = this.MouseDownSizing(drawingItem, OrientationEnum.NW, e);
			if (!itemSelected)
			{
				itemSelected = this.MouseDownSizing(drawingItem, OrientationEnum.SE, e);
			}

			if (!itemSelected)
			{
				if (!drawingItem.TwoSelectedBoxes)
				{
					itemSelected = this.MouseDownSizing(drawingItem, OrientationEnum.NE, e);
				}
			}

			if (!itemSelected)
			{
				if (!drawingItem.TwoSelectedBoxes)
				{
					itemSelected = this.MouseDownSizing(drawingItem, OrientationEnum.SW, e);
				}
			}

			if (!itemSelected)
			{
				itemSelected = this.MouseDownMoving(drawingItem, e);
			}
			return (itemSelected);
		}

		private bool MouseDownSizing(DrawingItem drawingItem, OrientationEnum orientation, MouseEventArgs e)
		{
			bool bRet = false;
			// Only a selected item's handles respond. A right click opens the menu and still
			// counts as a hit, but leaves sizing at None.
			if ((drawingItem.Selected) && (drawingItem.IsInSelecting(e.Location, orientation)))
			{
				this.objectSelected = drawingItem;

				if (e.Button == MouseButtons.Right)
				{
					this.contextMenuStrip.Show(this, e.X, e.Y);
				}
				else
				{
					// SetTmpLocation runs before any Sizing call of this drag.
					this.objectSelected.SetTmpLocation();
					this.Cursor = (orientation == OrientationEnum.NW || orientation == OrientationEnum.SE) ? Cursors.SizeNWSE : Cursors.SizeNESW;
					this.sizing = orientation;
				}

				bRet = true;
			}

			return bRet;
		}

		private bool MouseDownMoving(DrawingItem drawingItem, MouseEventArgs e)
		{
			bool bRet = false;
			if (drawingItem.IsInside(e.Location))
			{
				this.objectSelected = drawingItem;

				if (e.Button == MouseButtons.Right)
				{
					this.contextMenuStrip.Show(this, e.X, e.Y);
				}
				else
				{
					// Pressing an unselected item stores true, so it stays selected on release.
					// Pressing a selected one stores false, so a click without a drag deselects
					// it. Any drag sets true in OnMouseMove.
					this.drawingItemSelectionState = !drawingItem.Selected;
					this.objectSelected.Selected = true;

					this.DeSelectAllOtherDrawingItems(drawingItem);
					
					this.objectSelected.SetOffset(e.Location);
					// The cursor file is read from a Resources folder beside the assembly, joined
					// with a backslash.
					this.Cursor = new Cursor(GetExecutingPath() + "\\Resources\\CursorClosedHand.cur");
					this.moving = true;

					bRet = true;
					this.Invalidate();
				}
			}

			return bRet;
		}

		private void DeSelectAllDrawingItems()
		{
			foreach (DrawingItem item in this.drawingItems)
			{
				if (item != null)
				{
					item.Selected = false;
				}
			}

			this.Invalidate();
		}

		private void DeSelectAllOtherDrawingItems(DrawingItem item)
		{
			// Does not repaint; callers invalidate themselves.
			foreach (DrawingItem item2 in this.drawingItems)
			{
				if (item2 != item)
				{
					if (item2 != null)
					{
						item2.Selected = false;
					}
				}
			}
		}

		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			if (this.mode == ModeEnum.Design)
			{
				// While a corner or move drag is active and the left button is held, the selected
				// item follows the pointer, with Control passed on as a flag. Without the left
				// button the event falls through to the hover logic.
				if ((this.sizing == OrientationEnum.NW) && (e.Button == MouseButtons.Left))
				{
					this.objectSelected.Sizing(e.Location, (ModifierKeys & Keys.Control) != 0, OrientationEnum.NW);
					this.Invalidate();
				}
				else if ((this.sizing == OrientationEnum.NE) && (e.Button == MouseButtons.Left))
				{
					this.objectSelected.Sizing(e.Location, (ModifierKeys & Keys.Control) != 0, OrientationEnum.NE);
					this.Invalidate();
				}
				else if ((this.sizing == OrientationEnum.SW) && (e.Button == MouseButtons.Left))
				{
					this.objectSelected.Sizing(e.Location, (ModifierKeys & Keys.Control) != 0, OrientationEnum.SW);
					this.Invalidate();
				}
				else if ((this.sizing == OrientationEnum.SE) && (e.Button == MouseButtons.Left))
				{
					this.objectSelected.Sizing(e.Location, (ModifierKeys & Keys.Control) != 0, OrientationEnum.SE);
					this.Invalidate();
				}
				else if ((this.moving == true) && (e.Button == MouseButtons.Left))
				{
					this.objectSelected.Move(e.Location, (ModifierKeys & Keys.Control) != 0);
					this.drawingItemSelectionState = true;
					this.objectSelected.Selected = true;
					this.Invalidate();
				}
				else
				{
					this.MoveOver(sender, e);
				}
			}
		}

		private void MoveOver(object sender, MouseEventArgs e)
		{
			bool override_flag = false;

			// The loop does not stop at a hit, so later items set the cursor last. Within one
			// item, a handle's sizing cursor replaces the hand. With no hit the default cursor
			// returns.
			foreach (DrawingItem item in this.drawingItems)
			{
				if (item != null)
				{
					if (item.IsInside(e.Location))
					{
						override_flag = true;
						this.Cursor = new Cursor(GetExecutingPath() + "\\Resources\\CursorOpenedHand.cur");
					}

					if (item.Selected)
					{
						if (item.IsInSelecting(e.Location, OrientationEnum.NW) || item.IsInSelecting(e.Location, OrientationEnum.SE))
						{
							override_flag = true;
							this.Cursor = Cursors.SizeNWSE;
						}

						if (!item.TwoSelectedBoxes)
						{
							if (item.IsInSelecting(e.Location, OrientationEnum.NE) || item.IsInSelecting(e.Location, OrientationEnum.SW))
							{
								override_flag = true;
								this.Cursor = Cursors.SizeNESW;
							}
						}
					}
				}
			}

			if (!override_flag)
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OnMouseUp(object sender, MouseEventArgs e)
		{
			if (this.mode == ModeEnum.Design)
			{
				this.Cursor = Cursors.Default;

				if (this.moving == true)
				{
					this.objectSelected.Selected = this.drawingItemSelectionState;
					this.moving = false;
					// Ending a move or resize rebases the layout, so the new position counts as
					// the 100 % reference.
					this.InitializeSizingParameters();
					this.Invalidate();
				}
				else if (this.sizing != OrientationEnum.None)
				{
					this.sizing = OrientationEnum.None;
					this.InitializeSizingParameters();
				}

				// Also runs after a plain or right click, so the clicked item moves to the end of
				// the list and is painted on top.
				if (this.objectSelected != null)
				{
					this.BringDrawingItemToFront(this.objectSelected);
				}
			}
		}

		private void BringDrawingItemToFront(DrawingItem item)
		{
			// Moving the item to the end also makes hit tests and the hover cursor see it last.
			drawingItems.Remove(item);
			drawingItems.Add(item);
		}

		private string GetNewDrawingItemName(DrawingItem drawingItem)
		{
			string strName = "";

			if (drawingItem.GetType() == typeof(Circle))
			{
				strName = Strings.DrawingItemCircle;
			}
			else if (drawingItem.GetType() == typeof(ScadaApplication.DrawingItems.Rectangle))
			{
				strName = Strings.DrawingItemRectangle;
			}
			else if (drawingItem.GetType() == typeof(Line))
			{
				strName = Strings.DrawingItemLine;
			}
			else if (drawingItem.GetType() == typeof(Text))
			{
				strName = Strings.DrawingItemText;
			}

			// Finds the smallest counter from 1 not yet used with this prefix: with prefix1 and
			// prefix3 taken, it returns prefix2. A type outside the four gets an empty prefix and
			// a bare number.
			int i = 0;
			bool bContinue = true;
			while (bContinue)
			{
				i++;
				bContinue = false;

				foreach (DrawingItem item in drawingItems)
				{
					if (item != null)
					{
						if (item.ItemName == strName + i.ToString())
						{
							bContinue = true;
						}
					}
				}
			}

			return (strName + i.ToString());
		}

		private string GetExecutingPath()
		{
			// CodeBase is a file URI; its path is unescaped so escaped characters come back before
			// the directory is taken.
			UriBuilder uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
			return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
		}

		private bool IsLocationFree(Point p1, Point p2, Point p3, Point p4)
		{
			bool retVal = true;

			foreach (ScadaItem item in this.scadaItems)
			{
				// A scada item blocks the spot if any of the four corners falls inside it.
				if (item.IsInside(p1) || item.IsInside(p2) || item.IsInside(p3) || item.IsInside(p4))
				{
					retVal = false;
					break;
				}
			}

			foreach (DrawingItem item in this.drawingItems)
			{
				if (item != null)
				{
					// A drawing item blocks it only when p1 equals its ActualLocation exactly.
					if (p1.X == item.ActualLocation.X)
						if (p1.Y == item.ActualLocation.Y)
						{
							retVal = false;
							break;
						}
				}
			}

			return retVal;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// The context menu was created with this container, so it is disposed with it.
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
