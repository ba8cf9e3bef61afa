/*
 * Base type for shapes placed on a screen drawing, keeping two sets of geometry: location and size
 * are what is drawn at the current zoom percentage itemSize, while initSize and actualLocation
 * hold the same geometry at 100 percent. SetItemSize rebuilds the drawn geometry from the 100
 * percent copy, and InitializeLocation and Sizing write the 100 percent copy back after the user
 * moves or resizes the item. Mouse editing needs a fixed order: SetOffset before Move calls, and
 * SetTmpLocation before Sizing calls, because both work from values captured at the start of the
 * drag. Paint draws the corner handles of a selected item, and subclasses call it in design mode
 * before drawing their shape. The XmlInclude attributes let XmlSerializer read and write the
 * subclasses through this type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ScadaApplication.DrawingItems
{
    /// <summary>
    /// DrawingItem abstract class.
    /// </summary>
    /// <remarks>It informs a ScadaScreen its attributes.</remarks>
    [Serializable]
    [XmlInclude(typeof(Line))]
    [XmlInclude(typeof(Rectangle))]
    [XmlInclude(typeof(Circle))]
    [XmlInclude(typeof(Text))]
    public class DrawingItem
    {
        /// <summary>
        /// Drawn from a new Random when the item is created, in the range 1 to 999999; Id is a
        /// public read/write property, so XML serialization stores it and restores it on load.
        /// </summary>
        protected int id = new Random().Next(1, 1000000);
        protected string itemName = "";
        protected DrawingItems drawingItem;

        /// <summary>
        /// Design mode shows the item and its handles even when visible is false; Mode has only a
        /// setter, so XmlSerializer does not store it.
        /// </summary>
        protected ModeEnum mode = ModeEnum.Design;

        protected Point location = new Point(100, 100);
        protected Size size = new Size(100, 100);

        protected Color objectColor = Color.Black;
        /// <summary>
        /// Kept as text and turned into a pen width with Convert.ToInt32 in the subclasses' Paint,
        /// so it must hold an integer.
        /// </summary>
        protected string thickness = "1";

        protected bool visible = true;

        /// <summary>
        /// Zoom percentage; at 100 the drawn geometry equals initSize and actualLocation.
        /// InitializeLocation and Sizing divide by it, so it must not be zero.
        /// </summary>
        protected float itemSize = 100;
        protected Size initSize;
        protected Point initLocation;
        /// <summary>
        /// Unscaled top-left corner that SetItemSize scales into location; initLocation, by
        /// contrast, is stored as last drawn.
        /// </summary>
        protected Point actualLocation;

        /// <summary>
        /// Pointer position relative to the top-left corner at the press, so Move keeps that grip
        /// point under the pointer.
        /// </summary>
        private Point offset;
        /// <summary>
        /// Geometry captured by SetTmpLocation at the start of a resize; Sizing measures every step
        /// from these values.
        /// </summary>
        private Point tmpLocation;
        private Size tmpSize;
        private bool selected;
        /// <summary>
        /// True for items whose size is a vector from one end point to the other, as Line sets;
        /// they get two handles, a line hit test and no minimum size.
        /// </summary>
        protected bool twoSelectedBoxes;

        /// <summary>
        /// Side length in pixels of each square handle, centered on a corner.
        /// </summary>
        protected const int SELECT_WIDTH = 10;
        protected const int SELECT_HEIGHT = 10;

     
        public DrawingItem()
        {
            // A new item starts selected, so its handles are drawn the first time it is painted in
            // design mode.
            selected = true;
        }

        public string ItemName
        {
            get { return this.itemName; }
            set { this.itemName = value; }
        }

        /// <summary>
        /// Sets the color of the object.
        /// </summary>
        [XmlIgnore]
        public Color ObjectColor
        {
            get { return this.objectColor; }
            set { this.objectColor = value; }
        }

        /// <summary>
        /// Gets the argb color.
        /// </summary>
        /// <value>The color of the object.</value>
        public int ArgbColor
        {
            // ObjectColor carries XmlIgnore, so the color is saved through this integer ARGB
            // value; the setter produces an unnamed Color with the same components.
            get { return this.objectColor.ToArgb(); }
            set { this.objectColor = Color.FromArgb(value); }
        }

        public string Thickness
        {
            set { this.thickness = value; }
            get { return this.thickness; }
        }

        public Point ActualLocation
        {
            set { this.actualLocation = value; }
            get { return this.actualLocation; }
        }

        public Point InitLocation
        {
            set { initLocation = value; }
            get { return initLocation; }
        }

        public Size InitSize
        {
            set { initSize = value; }
            get { return initSize; }
        }

        public bool Selected
        {
            set { selected = value; }
            get { return selected; }
        }

        public bool TwoSelectedBoxes
        {
            set { twoSelectedBoxes = value; }
            get { return twoSelectedBoxes; }
        }

        public bool Visible
        {
            set { visible = value; }
            get { return visible; }
        }

        public int Id
        {
            set { this.id = value; }
            get { return this.id; }
        }

        /// <summary>
        /// Scales the drawn size from initSize and the drawn corner from actualLocation, truncating
        /// to whole pixels. Example: initSize 100x50, actualLocation (40,20) and value 150 give
        /// size 150x75 at (60,30).
        /// </summary>
        public virtual void SetItemSize(float value)
        {
            itemSize = value;

            size.Height = (int)(initSize.Height * itemSize / 100);
            size.Width = (int)(initSize.Width * itemSize / 100);
            location.X = (int)(actualLocation.X * itemSize / 100);
            location.Y = (int)(actualLocation.Y * itemSize / 100);

        }

        public float GetItemSize()
        {
            return itemSize;
        }

        /// <summary>
        /// Takes the current geometry as the 100 percent reference without dividing by itemSize, so
        /// when called at a zoom other than 100 the scaled values become the new reference.
        /// </summary>
        public virtual void InitializeSizeAndLocation()
        {
            initSize = this.size;
            initLocation = this.location;
            this.actualLocation = initLocation;
        }

        /// <summary>
        /// Records a moved item's position: initLocation gets the drawn corner as is, and
        /// actualLocation gets it divided back to 100 percent. Example: location (60,30) at
        /// itemSize 150 gives actualLocation (40,20); the int product is divided as a float and
        /// truncated.
        /// </summary>
        public void InitializeLocation()
        {
            initLocation.X = location.X;
            initLocation.Y = location.Y;

            actualLocation.X = (int)(location.X * 100 / itemSize);
            actualLocation.Y = (int)(location.Y * 100 / itemSize);
        }

        public override string ToString()
        {
            // drawingItem is set by each subclass constructor, so the text is the translated name
            // of the item's kind.
            return LabVolt.Settings.EnumLocalization.GetTranslatedText(drawingItem); 
        }

        /// <summary>
        /// Sets the drawing item mode.
        /// </summary>
        public ModeEnum Mode
        {
            set { this.mode = value; }
        }

        /// <summary>
        /// Draws a selector in the screen.
        /// </summary>
        /// <param name="sender">The drawing item.</param>
        /// <param name="e">The PaintEventArgs object.</param>
        virtual public void Paint(object sender, PaintEventArgs e)
        {
            // Handles are 10x10 squares centered on the corners. Example: location (100,100) and
            // size 100x100 put the NW square at (95,95) and the SE square at (195,195).
            if (selected)
            {
                Graphics g = e.Graphics;
                Pen pen = new Pen(Color.Black, 1);

                g.DrawRectangle(pen, new System.Drawing.Rectangle(this.location.X - SELECT_WIDTH / 2, this.location.Y - SELECT_HEIGHT / 2, SELECT_WIDTH, SELECT_HEIGHT));

                // The SE handle sits on location plus size, which for a line is its far end point.
                g.DrawRectangle(pen, new System.Drawing.Rectangle(this.location.X + this.size.Width - SELECT_WIDTH / 2, this.location.Y + this.size.Height - SELECT_HEIGHT / 2, SELECT_WIDTH, SELECT_HEIGHT));

                // Items with two handles get only the start and end squares; other items also get
                // the NE and SW corners.
                if (!this.twoSelectedBoxes)
                {
                    g.DrawRectangle(pen, new System.Drawing.Rectangle(this.location.X + this.size.Width - SELECT_WIDTH / 2, this.location.Y - SELECT_HEIGHT / 2, SELECT_WIDTH, SELECT_HEIGHT));

                    g.DrawRectangle(pen, new System.Drawing.Rectangle(this.location.X - SELECT_WIDTH / 2, this.location.Y + this.size.Height - SELECT_HEIGHT / 2, SELECT_WIDTH, SELECT_HEIGHT));
                }
            }
        }

        /// <summary>
        /// Determines whether [is inside] [the specified p].
        /// </summary>
        /// <param name="p">The point.</param>
        /// <returns></returns>
        public bool IsInside(Point p)
        {
            bool val = false;
            // Line-like items are hit when p lies within 4 pixels of the straight line through
            // location and location plus size, measured as the absolute cross product divided by
            // the length. Example: ends (0,0) and (100,0) with p (50,3) give 300 / 100 = 3, below
            // 4, so true.
            if (twoSelectedBoxes)
            {
                Point p1 = this.location;
                Point p2 = new Point(this.location.X + this.size.Width, this.location.Y + this.size.Height);

                double val1 = Math.Abs((p2.Y - p1.Y) * p.X - (p2.X - p1.X) * p.Y + p2.X * p1.Y - p2.Y * p1.X);
                // If both ends coincide, val1 and val2 are both 0, the quotient is NaN and the
                // comparison gives false.
                double val2 = Math.Sqrt((double)((p2.Y - p1.Y) * (p2.Y - p1.Y) + (p2.X - p1.X) * (p2.X - p1.X)));
                val = (val1 / val2) < 4;

            }
            else if (p.X > this.location.X && p.X < this.location.X + this.size.Width && p.Y > this.location.Y && p.Y < this.location.Y + this.size.Height)
            {
                val = true;
            }
            return val;
        }


        /// <summary>
        /// Tests whether p is strictly inside the 10x10 handle square of corner o, the same squares
        /// Paint draws; points on a square's border do not count. Example: with location (100,100),
        /// NW accepts X and Y from 96 to 104.
        /// </summary>
        public bool IsInSelecting(Point p, OrientationEnum o)
        {
            bool val = false;

            // Any value not matched by the four cases leaves the result false.
            switch (o)
            {
                case (OrientationEnum.NW):
                    if (p.X > this.location.X - SELECT_WIDTH / 2 && p.X < this.location.X + SELECT_WIDTH / 2 && p.Y > this.location.Y - SELECT_HEIGHT / 2 && p.Y < this.location.Y + SELECT_HEIGHT / 2)
                    {
                        val = true;
                    }
                    break;

                case (OrientationEnum.NE):
                    if (p.X > this.location.X + this.size.Width - SELECT_WIDTH / 2 && p.X < this.location.X + this.size.Width + SELECT_WIDTH / 2 && p.Y > this.location.Y - SELECT_HEIGHT / 2 && p.Y < this.location.Y + SELECT_HEIGHT / 2)
                    {
                        val = true;
                    }
                    break;

                case (OrientationEnum.SW):
                    if (p.X > this.location.X - SELECT_WIDTH / 2 && p.X < this.location.X + SELECT_WIDTH / 2 && p.Y > this.location.Y + this.size.Height - SELECT_HEIGHT / 2 && p.Y < this.location.Y + this.size.Height + SELECT_HEIGHT / 2)
                    {
                        val = true;
                    }
                    break;

                case (OrientationEnum.SE):
                    if (p.X > this.location.X + this.size.Width - SELECT_WIDTH / 2
                        && p.X < this.location.X + this.size.Width + SELECT_WIDTH / 2
                        && p.Y > this.location.Y + this.size.Height - SELECT_HEIGHT / 2
                        && p.Y < this.location.Y + this.size.Height + SELECT_HEIGHT / 2)
                    {
                        val = true;
                    }
                    break;
            }

            return val;
        }

        // Calculates the offset between the current point and the location of the drawing item
        public void SetOffset(Point p)
        {
            // Example: a press at (130,120) on an item at (100,100) gives offset (30,20); Move to
            // (200,200) then puts the corner at (170,180).
            offset.X = p.X - this.location.X;
            offset.Y = p.Y - this.location.Y;
        }

        /// <summary>
        /// Snapshot taken at the start of a resize; since every Sizing call measures from it,
        /// dragging back to the start restores the original box.
        /// </summary>
        public void SetTmpLocation()
        {
            tmpLocation.X = this.location.X;
            tmpLocation.Y = this.location.Y;

            tmpSize.Width = this.size.Width;
            tmpSize.Height = this.size.Height;
        }

        /// <summary>
        /// Only location changes here; initLocation and actualLocation keep the old position until
        /// InitializeLocation runs, and a SetItemSize before then returns the item there.
        /// </summary>
        public void Move(Point p, bool ctrlKey)
        {
            this.location.X = p.X - offset.X;
            this.location.Y = p.Y - offset.Y;

        }

        public void Sizing(Point p, bool ctrlKey, OrientationEnum orientation)
        {
            // proportional resizing
            if (ctrlKey)
            {
                // With ctrlKey the height copies the width, both taken from the horizontal
                // distance alone, giving a square box; the vertical pointer position is ignored.
                switch (orientation)
                {
                    case (OrientationEnum.NW):
                        // West-side handles keep the right edge tmpLocation.X + tmpSize.Width
                        // fixed and measure back to p.X; east-side handles measure forward from
                        // the left edge tmpLocation.X.
                        size.Width = -p.X + tmpLocation.X + tmpSize.Width;
                        size.Height = -p.X + tmpLocation.X + tmpSize.Width;
                        break;
                    case (OrientationEnum.NE):
                        size.Width = p.X - tmpLocation.X;
                        size.Height = p.X - tmpLocation.X;
                        break;
                    case (OrientationEnum.SW):
                        size.Width = -p.X + tmpLocation.X + tmpSize.Width;
                        size.Height = -p.X + tmpLocation.X + tmpSize.Width;
                        break;
                    case (OrientationEnum.SE):
                        size.Width = p.X - tmpLocation.X;
                        size.Height = p.X - tmpLocation.X;
                        break;
                }
            }
            else
            {
                switch (orientation)
                {
                    // Example: box at (100,100) with size 100x100, NW handle dragged to (80,90):
                    // width 200 - 80 = 120, height 200 - 90 = 110, and the corner then moves to
                    // (80,90).
                    case (OrientationEnum.NW):
                        size.Width = -p.X + tmpLocation.X + tmpSize.Width;
                        size.Height = -p.Y + tmpLocation.Y + tmpSize.Height;
                        break;
                    case (OrientationEnum.NE):
                        size.Width = p.X - tmpLocation.X;
                        size.Height = -p.Y + tmpLocation.Y + tmpSize.Height;
                        break;
                    case (OrientationEnum.SW):
                        size.Width = -p.X + tmpLocation.X + tmpSize.Width;
                        size.Height = p.Y - tmpLocation.Y;
                        break;
                    case (OrientationEnum.SE):
                        size.Width = p.X - tmpLocation.X;
                        size.Height = p.Y - tmpLocation.Y;
                        break;
                }
            }

            // size isn't less that 1
            if (!TwoSelectedBoxes)
            {
                // Boxes never shrink below 1 pixel, so dragging past the opposite edge stops
                // there; line-like items skip this check, so their end can cross to either side
                // with a negative width or height.
                if (this.size.Width < 1)
                {
                    size.Width = 1;
                }

                if (this.size.Height < 1)
                {
                    size.Height = 1;
                }
            }

            // set initial size and location
            this.initSize.Width = (int)(size.Width * 100 / itemSize);
            // Stores the new size back at 100 percent so SetItemSize keeps it. Example: a width of
            // 150 at itemSize 150 stores 100.
            this.initSize.Height = (int)(size.Height * 100 / itemSize);

            // Moves the corner so the edges opposite the dragged handle stay put: west handles
            // move X, north handles move Y, SE moves nothing. actualLocation is not updated here.
            switch (orientation)
            {
                case (OrientationEnum.NW):
                    location.X = tmpLocation.X + tmpSize.Width - size.Width;
                    location.Y = tmpLocation.Y + tmpSize.Height - size.Height;
                    break;
                case (OrientationEnum.NE):
                    location.Y = tmpLocation.Y + tmpSize.Height - size.Height;
                    break;
                case (OrientationEnum.SW):
                    location.X = tmpLocation.X + tmpSize.Width - size.Width;
                    break;
                case (OrientationEnum.SE):
                    break;
            }
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public virtual DrawingItem Clone()
        {
            // Builds a fresh instance of the runtime type with its public parameterless
            // constructor; no state of this item, not even its id, is copied.
            System.Reflection.Assembly assembly = this.GetType().Assembly;
            string name = this.GetType().FullName;
            return (DrawingItem)Activator.CreateInstance(assembly.GetType(name));
        }

        /// <summary>
        /// Hook for items that own Windows Forms controls; the base owns none, and Text overrides
        /// it to dispose its label.
        /// </summary>
        public virtual void RemoveControls() {
        }
    }
}
