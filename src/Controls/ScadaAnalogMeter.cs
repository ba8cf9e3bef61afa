/*
 * Draws a round dial gauge that shows an OPC meter item's value as a needle angle. SetOpcBinding
 * subscribes to the item's value and units events, and each event runs on the UI thread through
 * UpdateDisplay. UpdateDisplay parses the item's formatted text into Value and the trend-recorder
 * value and adds the units to the title label. Value maps the MinValue–MaxValue range linearly
 * onto the MinAngle–MaxAngle sweep and stores the angle in currentPos, which OnPaint reads. A
 * resize derives the radius from the client size, then CalculMiddle recentres the dial and
 * UpdateTick rebuilds the cached tick endpoints that OnPaint draws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using ScadaApplication.Instruments;
using ScadaApplication.Resources.Translation;

using OpcUtil;

using LabVolt.Windows.Forms;

namespace ScadaApplication.Controls
{
	/// <summary>
	/// Class for analog meter custom control.
	/// </summary>
	public class ScadaAnalogMeter : ScadaItem
	{		
		#region Properties
				
		/// <summary>
		/// Gets or sets the minimum angle for the gauge.
		/// </summary>
		public float MinAngle
		{
			get 
			{ 
				return minAngle; 
			}
			set 
			{ 
				minAngle = value;
				// Pulls the needle into the new range; the ticks are rebuilt because they start at
				// this angle.
				if(currentPos < minAngle)
				{
					currentPos = minAngle;
				}
				UpdateTick();			
			}
		}
		
		/// <summary>
		/// Gets or sets the maximum angle for the gauge.
		/// </summary>
		public float MaxAngle
		{
			get 
			{ 
				return maxAngle; 
			}
			set 
			{ 
				maxAngle = value;
				if(currentPos > maxAngle)
				{
					currentPos = maxAngle;
				}
				UpdateTick();			
			}
		}
		
		/// <summary>
		/// Gets or sets the minimum display value.
		/// </summary>
		public float MinValue
		{
			get 
			{ 
				return minValue; 
			}
			set 
			{ 
				// Only the mapping changes; the needle keeps its angle until Value is set again.
				minValue = value; 			
			}
		}		
		
		/// <summary>
		/// Gets or sets the maximum display value.
		/// </summary>
		public float MaxValue
		{
			get 
			{ 
				return maxValue; 
			}
			set 
			{ 
				maxValue = value; 			
			}
		}		
				
		/// <summary>
		/// Gets or sets the current value displayed on the gauge.
		/// </summary>
		public float Value
		{
			set
			{
				// Values at or beyond either end pin the needle to the matching angle. When
				// MaxValue equals MinValue, every value falls into one of these two branches, so
				// the division below never runs.
				if(value <= minValue)
				{
					CurrentPos = minAngle;
				}
				else if(value >= maxValue)
				{
					CurrentPos = maxAngle;
				}
				else
				{
					// Example with the defaults (0–360 mapped onto −180 to 180): a value of 90
					// gives 90 × 360 / 360 − 180 = −90 degrees.
					CurrentPos = (value - minValue) * (maxAngle - minAngle) / (maxValue - minValue) + minAngle;
				}
				LVThreadSafe.Refresh(this);
			}
			get 
			{ 
				// Inverse of the setter's mapping, read from the stored angle, so a value outside
				// the range reads back as the nearer end: setting 500 with the defaults reads back
				// 360.
				return (currentPos - minAngle) * (maxValue - minValue) / (maxAngle - minAngle) + minValue;
			}
		}
							
		/// <summary>
		/// Gets or sets if the tick are visible.
		/// </summary>
		public bool TickMarkVisible
		{
			get 
			{ 
				return tickMarkVisible; 
			}
			set 
			{ 
				tickMarkVisible = value; 	
				UpdateTick();		
			}
		}		
						
		/// <summary>
		/// Gets or sets the angle between two tick mark.
		/// </summary>
		public float TickMarkDegre
		{
			get 
			{ 
				return tickMarkDegre; 
			}
			set 
			{ 
				// Spacing of the ticks in degrees; UpdateTick divides the sweep by it and
				// truncates, so a sweep of 100 at 15 gives 6 intervals.
				tickMarkDegre = value; 
				UpdateTick();
			}
		}			
				
		/// <summary>
		/// Gets or sets the radius of the gauge.
		/// </summary>
		public float Radius
		{
			get 
			{ 
				return radius; 
			}
			set 
			{ 
				radius = value;
				// The face radius sits inside the graduation band. With the constructor's length
				// of 6 and distance of 0, a radius of 100 gives a face of 94 and an
				// indicatorLength of 47.
				middleRadius = radius - graduationLenght - graduationDistance;				
				indicatorLength = middleRadius/2;
				UpdateTick();
			}
		}
				
		/// <summary>
		/// Gets or sets the font to use for writing gauge text.
		/// </summary>
		public Font TextFont
		{
			get 
			{ 
				return textFont; 
			}
			set 
			{ 
				textFont = value;
				// Recomputes the centre and rebuilds the ticks around it.
				CalculMiddle();
			}
		}
							
		/// <summary>
		/// Gets or sets the minimum text on the gauge.
		/// </summary>
		public string MinText
		{
			get 
			{ 
				return slowText; 
			}
			set 
			{ 
				slowText = value;
				this.Refresh();
			}
		}					
		
		/// <summary>
		/// Gets or sets the maximum text on the gauge.
		/// </summary>
		public string MaxText
		{
			get 
			{ 
				return fastText; 
			}
			set 
			{ 
				fastText = value;
				this.Refresh();
			}
		}					
		
		/// <summary>
		/// Sets the middle color (gray color).
		/// </summary>
		public Color MiddleColor
		{
			set 
			{ 
				// OnPaint takes the same lock while filling with this brush, so the color is not
				// changed during a fill that holds the lock.
				lock (middleBrush)
				{
					middleBrush.Color = value;
				}
				this.Refresh();
			}
		}			
		
		/// <summary>
		/// Sets indicator color.
		/// </summary>
		public Color IndicatorColor
		{
			set 
			{ 
				// The needle line and the centre hub share this color, and each object is locked
				// the same way OnPaint locks it.
				lock (indicatorPen)
				{
					indicatorPen.Color = value;
				}
				lock (indicatorBrush)
				{
					indicatorBrush.Color = value;
				}
				this.Refresh();								
			}
		}			
						
		public override string Title
		{
			get
			{
				// Returns a localized prefix plus the bare title, never the units shown in the
				// label.
				return ScadaApplication.Resources.Translation.Strings.Meter + ' ' + meterTitle;
			}
			set
			{
				if(opcMeter != null)
				{
					// Units are added in parentheses only when the bound item's units are
					// non-empty: a title Speed with units r/min shows Speed (r/min).
					labelTitle.Text = value + (opcMeter.Units != "" ? " (" + opcMeter.Units + ")" : "");
				}
				else
				{
					labelTitle.Text = value;
				}
				// Keeps the bare title so UpdateDisplay can rebuild the label text whenever the
				// units or the Enabled state change.
				meterTitle = value;
				base.Title = value;
			}
		}
		#endregion
		#region Variables

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// The defaults map 0–360 onto a full turn from −180 to 180 degrees.
		/// </summary>
		private float minAngle = -180;
		private float maxAngle = 180;
		private float minValue = 0;
		private float maxValue = 360;
		
		/// <summary>
		/// Set only in OnResize, so the frame has zero size until the first resize.
		/// </summary>
		private float frameWidth;
		private float frameHeight;

		//PEN
		private Pen blackPen;
		private Pen arrowPen;
		//BRUSH
		private SolidBrush middleBrush;
		private SolidBrush indicatorBrush;
		private Pen indicatorPen;

		/// <summary>
		/// Dial centre in client coordinates; every drawing and tick position is offset from it.
		/// </summary>
		private Point knobMiddle;
		/// <summary>
		/// Needle angle in degrees, kept between MinAngle and MaxAngle.
		/// </summary>
		private float currentPos;
		private bool tickMarkVisible = true;
		private float tickMarkDegre = 15;
		private float radius = 150;
		private float middleRadius;
		private float indicatorLength;

		private float graduationLenght;
		private float graduationDistance;

		/// <summary>
		/// Pairs of points, the outer end then the inner end of each tick, filled by UpdateTick and
		/// drawn two at a time by OnPaint.
		/// </summary>
		private Point[] tickPoints;


		private string slowText = "Slow";	
		private string fastText = "Fast";
		private string genText = "Gen.";
		private string netText = "Net.";
		private Font textFont = new Font("Arial", 12);	
		private Font angleFont = new Font("Arial", 8);					


		float circleD = 8;

		private ResizableLabel labelTitle;
		private string meterTitle = "";

		#endregion
		//Custom components
		private OpcUtil.DataItemMeter opcMeter = null;
		#region Constructor


		public ScadaAnalogMeter() : base()
		{
			float middleHeight = 0;	

			InitializeComponent();
			
			// ResizeRedraw repaints the whole control on every resize; UserPaint with
			// AllPaintingInWmPaint and DoubleBuffer draws through OnPaint into an off-screen
			// buffer.
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			
			blackPen = new Pen(Color.Black, 1);
			graduationLenght = 6;
			graduationDistance = 0;
			middleBrush = new SolidBrush(Color.FromArgb(230,230,230));
			middleRadius = radius - graduationLenght - graduationDistance;

			arrowPen = new Pen(Color.Black, 3);
			indicatorPen = new Pen(Color.Black, 3);
			indicatorBrush = new SolidBrush(Color.Black);
			indicatorLength = middleRadius/2;

			// middleHeight is 0 here, so the centre starts at half the client height.
			middleHeight = (this.ClientSize.Height - middleHeight) / 2;
			knobMiddle = new Point(this.ClientSize.Width / 2, (int)middleHeight);
		
			// The needle starts at the beginning of the sweep; the ticks built here use this early
			// centre until a resize recomputes it.
			currentPos = minAngle;
			UpdateTick();
		}

		#endregion
		#region Destructor

		~ScadaAnalogMeter()
		{				
			blackPen.Dispose();
			middleBrush.Dispose();
			indicatorPen.Dispose();
			indicatorBrush.Dispose();
		}

		#endregion
		#region Behavior

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Unsubscribes from the bound item first, so the item's events stop reaching this
				// control.
				DetachOpcHandlers();
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Custom component codes
		private void DetachOpcHandlers()
		{
			// Removing a newly created delegate works because delegates for the same method and
			// instance compare equal; nothing happens when no item is bound.
			if (this.opcMeter != null)
			{
				this.opcMeter.ValueChanged -= new EventHandler(OnMeterValueChanged);
				this.opcMeter.UnitsChanged -= new EventHandler(OnMeterUnitsChanged);
			}
		}

		//Calls when the control's enabled property changes
		private void OnEnabledChanged(object sender, EventArgs e)
		{
			// While disabled, UpdateDisplay does not read the item, so the gauge drops to 0.
			UpdateDisplay();

			// A disabled meter showed 0 and handed it on, so the value shown again is handed on
			// too, in Start only.
			if ((Enabled == true) && (mode == ModeEnum.Start))
			{
				ItemValueChanged();
			}
		}
		
		/// <summary>
		/// Sets the binding to the specified OPC item that will be updated
		/// by the control.
		/// </summary>
		/// <param name="opcMeter">The OPC item.</param>
		public void SetOpcBinding(DataItemMeter opcMeter)
		{
			// Handlers on any previous item are removed first; the argument must not be null,
			// because the subscription below dereferences it.
			DetachOpcHandlers();
			this.opcMeter = opcMeter;

			// Handlers are detached from the previously bound item before being added to this one.
			this.opcMeter.ValueChanged += new EventHandler(OnMeterValueChanged);
			this.opcMeter.UnitsChanged += new EventHandler(OnMeterUnitsChanged);

			// Update the gauge of its current value and units.
			UpdateDisplay();
		}
		//Calls when the opc item's Value property changes
		void OnMeterValueChanged(object sender, EventArgs e)
		{
			//Update the labelTitle's content in a thread safe manner.
			if (this.InvokeRequired)
			{
				// Invoke blocks the calling thread until the handler has run again on the UI
				// thread, where InvokeRequired is false.
				this.Invoke(new OnMeterValueChangedDelegate(OnMeterValueChanged),
					new object[] {sender, e});
				return;
			}
			
			UpdateDisplay();
			// Runs after UpdateDisplay has refreshed valueForTrendRecorder, so listeners see the
			// new value.
			ItemValueChanged();
		}
		protected delegate void OnMeterValueChangedDelegate(object sender, EventArgs e);
		//Calls when the opc item's Units property changes
		void OnMeterUnitsChanged(object sender, EventArgs e)
		{
			//Update the display in a thread safe manner.
			if (this.InvokeRequired)
			{
				this.Invoke(new OnMeterUnitsChangedDelegate(OnMeterUnitsChanged),
					new object[] {sender, e});
				return;
			}			
			// Units change only the title text, but the whole display is rebuilt.
			UpdateDisplay();
		}	
		protected delegate void OnMeterUnitsChangedDelegate(object sender, EventArgs e);

		/// <summary>
		/// Updates the gauge of its current value and units.
		/// </summary>
		public void UpdateDisplay()
		{			
			string sNewValue = "";
			string sNewTitle = "";
			
			sNewTitle = meterTitle;

			// When disabled or unbound, the value text is not read from the item, and the parse
			// below falls back to 0.
			if((Enabled == true) && (opcMeter != null))
			{	
				sNewValue = opcMeter.FormattedValue;
				
				sNewTitle = meterTitle + (opcMeter.Units != "" ? " (" + opcMeter.Units + ")" : "");
			}

			labelTitle.Text = sNewTitle;
			
			try
			{
				// Convert.ToSingle parses with the current culture; text it cannot parse lands in
				// the catch, and the gauge reads 0.
				Value = System.Convert.ToSingle(sNewValue);
				valueForTrendRecorder = System.Convert.ToSingle(sNewValue);
			}
			catch
			{
				Value = 0;
				valueForTrendRecorder = 0;
			}
			this.Refresh();
			
		}

		#endregion Custom component codes

		#region ScadaItem Members

		/// <summary>
		/// Bare title without units, unlike GetActiveTitle, which returns the label text with
		/// units.
		/// </summary>
		public override string GetCleanTitle()
		{
			return meterTitle;
		}

		public override string GetActiveTitle()
		{
			return labelTitle.Text;
		}

		public override void UpdateComputerColor()
		{
			base.UpdateComputerColor();
			// The title label is colored separately with the computer's color.
			labelTitle.ForeColor = computer.ComputerColor;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Example: the default sweep of 360 degrees at 15 per tick gives 24 intervals and 25
		/// ticks, so 50 points; on a full turn the first and last tick fall on the same spot.
		/// </summary>
		private void UpdateTick()
		{
			int nbTick;
			
			// Sweeps wider than one turn are capped at 360 degrees, so ticks are not drawn over
			// one another.
			if((maxAngle - minAngle) > 360)
			{
				nbTick = (int)(360/tickMarkDegre);
			}
			else
			{
				nbTick = (int)((maxAngle - minAngle)/tickMarkDegre);
			}

			// One more tick than intervals, so both ends of the sweep get a tick.
			tickPoints = new Point[(nbTick + 1) * 2];

			for(int i = 0; i < (nbTick + 1); i++)
			{
				// The outer end lies at the face radius plus graduation length and distance, and
				// the inner end at the face radius plus distance. The angle uses the same +90°
				// offset as the needle, so ticks line up with needle positions.
				tickPoints[i * 2] = new Point(
					(int)(knobMiddle.X + (middleRadius + graduationLenght + graduationDistance) * Math.Cos(tickMarkDegre * i * Math.PI / 180 + minAngle * Math.PI/180 + Math.PI/2)),
					(int)(knobMiddle.Y + (middleRadius + graduationLenght + graduationDistance) * Math.Sin(tickMarkDegre * i * Math.PI / 180 + minAngle * Math.PI/180 + Math.PI/2))
					);

				tickPoints[i * 2 + 1] = new Point(
					(int)(knobMiddle.X + (middleRadius + graduationDistance) * Math.Cos(tickMarkDegre * i * Math.PI / 180 + minAngle * Math.PI/180 + Math.PI/2)),
					(int)(knobMiddle.Y + (middleRadius + graduationDistance) * Math.Sin(tickMarkDegre * i * Math.PI / 180 + minAngle * Math.PI/180 + Math.PI/2))
					);
			}
			LVThreadSafe.Refresh(this);
		}

		#region Trackbar

		private float CurrentPos
		{
			get { return currentPos;}
			set
			{
				// Clamps only when the angle actually changes; setting an equal value does
				// nothing.
				if(currentPos != value)
				{
					currentPos = value;

					if(currentPos > maxAngle)
					{
						currentPos = maxAngle;
					}
					if(currentPos < minAngle)
					{
						currentPos = minAngle;
					}
				}
			}
		}
		
		#endregion

		#endregion
		#region Scada Functions

		/// <summary>
		/// Example: client height 152 and face radius 35 give (152 − 35) / 2 + 17.5 = 76. The
		/// radius terms cancel, so the centre always lands at half the client width and height,
		/// truncated to whole pixels.
		/// </summary>
		private void CalculMiddle()
		{
			float middleHeight = 0;
			
			middleHeight += middleRadius ;
			
			middleHeight = (this.ClientSize.Height - middleHeight) / 2 + middleRadius/2;
			knobMiddle = new Point(this.ClientSize.Width / 2, (int)middleHeight);
			
			UpdateTick();
		}			
		#endregion

		#region Control's Designer

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelTitle = new ResizableLabel();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Location = new System.Drawing.Point(3, 0);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(100, 33);
			this.labelTitle.TabIndex = 73;
			this.labelTitle.Text = "Title";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// LVSynchroMeter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.Controls.Add(this.labelTitle);
			this.Name = "LVSynchroMeter";
			this.Size = new System.Drawing.Size(112, 152);
			this.Paint += new PaintEventHandler(this.OnPaint);
			this.Resize += new System.EventHandler(this.OnResize);
			this.EnabledChanged += new System.EventHandler(this.OnEnabledChanged);
			this.ResumeLayout(false);

		}

		#endregion
		
		#endregion
		#region Events

		private void OnResize(object sender, EventArgs e)
		{
			// Example: a 112×152 client uses the width: 112 / 2 − 35 = 21, giving a face radius of
			// 15 and a 92-pixel square frame.
			if(this.ClientSize.Height < this.ClientSize.Width)
			{
				Radius = (((float)this.ClientSize.Height) / 2) - 35;
			}
			else
			{
				Radius = (((float)this.ClientSize.Width) / 2) - 35;
			}
			frameHeight = (radius * 2) + 50;
			frameWidth = (radius * 2) + 50;
			
			// Called after Radius so the ticks are rebuilt around the new centre; the UpdateTick
			// call made by the Radius setter used the old one.
			CalculMiddle();
		}

		private void OnPaint(object sender, PaintEventArgs e)
		{
			// Any exception raised while drawing is caught and ignored, so the rest of that paint
			// pass is skipped.
			try
			{
				lock (blackPen)
				{
					// A square frame centred on the dial, sized in OnResize.
					e.Graphics.DrawRectangle(
						blackPen, 
						knobMiddle.X - ((int)frameWidth / 2), 
						knobMiddle.Y - ((int)frameHeight / 2), 
						(int)frameWidth, 
						(int)frameHeight
						);								
				}

				lock (middleBrush)
				{
					e.Graphics.FillEllipse(
						middleBrush, 
						knobMiddle.X - (int)middleRadius, 
						knobMiddle.Y - (int)middleRadius, 
						middleRadius * 2, 
						middleRadius * 2
						);
				}
				lock (blackPen)
				{
					e.Graphics.DrawEllipse(
						blackPen, 
						knobMiddle.X - (int)middleRadius, 
						knobMiddle.Y - (int)middleRadius, 
						middleRadius * 2, 
						middleRadius * 2
						);									
				}

				
				lock (blackPen)
				{
					// The min and max texts sit a quarter of the face radius left and right of the
					// centre and half a radius above it, each centred on its point by half its
					// measured width.
					SizeF strSize = e.Graphics.MeasureString(slowText, textFont);
					Point textPoint = new Point(knobMiddle.X - (int)(middleRadius/4), knobMiddle.Y -(int)(middleRadius/2));
					e.Graphics.DrawString(slowText, textFont, blackPen.Brush, textPoint.X - strSize.Width/2, textPoint.Y);
				
					strSize = e.Graphics.MeasureString(fastText, textFont);
					textPoint = new Point(knobMiddle.X + (int)(middleRadius/4), knobMiddle.Y -(int)(middleRadius/2));
					e.Graphics.DrawString(fastText, textFont, blackPen.Brush, textPoint.X - strSize.Width/2, textPoint.Y);

					// Angle labels every 15 degrees from −180 to 165, 20 pixels outside the face
					// and 5 pixels higher. The sign is dropped, so −90 and 90 both read 90, and
					// the −90° term puts 0 at the top. These labels stay fixed whatever MinAngle,
					// MaxAngle or TickMarkDegre are.
					for(int i = -180; i < 180; i += 15)
					{
						string sAngle = Math.Abs(i).ToString();
						strSize = e.Graphics.MeasureString(sAngle + "°", angleFont);
						
						int x = (int)(knobMiddle.X + (middleRadius + 20) * Math.Cos(i * Math.PI /180 - Math.PI/2));
						int y = (int)(knobMiddle.Y - 5 + (middleRadius + 20) * Math.Sin(i * Math.PI /180 - Math.PI/2));

						textPoint = new Point(x, y);
						e.Graphics.DrawString(sAngle + "°", angleFont, blackPen.Brush, textPoint.X - strSize.Width/2, textPoint.Y); 
					}
				}	
			
				// Draws two 30-degree arcs at three-quarters of the face radius, starting at 210
				// and 300 degrees, with angles measured clockwise from the x axis as DrawArc
				// measures them. Each arc gets a head of two strokes from a point at that radius
				// to points at 0.8 and 0.7 of the face radius; the constants are angles in radians
				// passed to Cos and Sin.
				lock (arrowPen)
				{
					e.Graphics.DrawArc(
						arrowPen, 
						(float)((int)(knobMiddle.X - middleRadius *3/4)), 
						(float)((int)(knobMiddle.Y - middleRadius*3/4)), 
						middleRadius*1.5f, 
						middleRadius*1.5f, 
						210, 
						30
						);
				
					int ax1 = (int)(knobMiddle.X + middleRadius*3/4 * Math.Cos(5.759586531581287));
					int ay1 = (int)(knobMiddle.Y + middleRadius*3/4 * Math.Sin(5.759586531581287));
				
					int ax2 = (int)(knobMiddle.X + middleRadius*0.8f * Math.Cos(5.585053606381854));
					int ay2 = (int)(knobMiddle.Y + middleRadius*0.8f * Math.Sin(5.585053606381854));
				
					int ax3 = (int)(knobMiddle.X + middleRadius*0.7f * Math.Cos(5.585053606381854));
					int ay3 = (int)(knobMiddle.Y + middleRadius*0.7f * Math.Sin(5.585053606381854));
				
					e.Graphics.DrawLine(arrowPen, new Point(ax1, ay1), new Point(ax2, ay2));
					e.Graphics.DrawLine(arrowPen, new Point(ax1, ay1), new Point(ax3, ay3));
				
				
					e.Graphics.DrawArc(
						arrowPen, 
						(float)((int)(knobMiddle.X - middleRadius *3/4)), 
						(float)((int)(knobMiddle.Y - middleRadius*3/4)), 
						middleRadius*1.5f, 
						middleRadius*1.5f, 
						300, 
						30
						);		

					ax1 = (int)(knobMiddle.X - middleRadius*3/4 * Math.Cos(6.806784082777885));
					ay1 = (int)(knobMiddle.Y - middleRadius*3/4 * Math.Sin(6.806784082777885));
				
					ax2 = (int)(knobMiddle.X - middleRadius*0.8f * Math.Cos(6.981317007977318));
					ay2 = (int)(knobMiddle.Y - middleRadius*0.8f * Math.Sin(6.981317007977318));
				
					ax3 = (int)(knobMiddle.X - middleRadius*0.7f * Math.Cos(6.981317007977318));
					ay3 = (int)(knobMiddle.Y - middleRadius*0.7f * Math.Sin(6.981317007977318));
				
					e.Graphics.DrawLine(arrowPen, new Point(ax1, ay1), new Point(ax2, ay2));
					e.Graphics.DrawLine(arrowPen, new Point(ax1, ay1), new Point(ax3, ay3));
				}
				
				lock (indicatorPen)
				{
					// The needle runs from the centre to 0.95 of the face radius. Adding π/2
					// before Cos and Sin, with screen y growing downward, makes 0 degrees point
					// straight down and ±180 straight up.
					e.Graphics.DrawLine
						(
						indicatorPen, 
						new Point
						(
							knobMiddle.X + (int)(middleRadius * 0.95 * Math.Cos(currentPos * Math.PI / 180 + Math.PI/2)), 
							knobMiddle.Y + (int)(middleRadius * 0.95 * Math.Sin(currentPos * Math.PI / 180 + Math.PI/2))
						), 
						new Point
						(
							knobMiddle.X,
							knobMiddle.Y
						)
						);
				}				
				lock (indicatorBrush)
				{
					// Hub disc of one fifteenth of the face radius, drawn over the needle's root.
					e.Graphics.FillEllipse(
						indicatorBrush,
						knobMiddle.X - middleRadius/15, 
						knobMiddle.Y - middleRadius/15, 
						(middleRadius/15) * 2, 
						(middleRadius/15) * 2
						);
				}
				
				// Ticks are drawn last, over the face edge.
				if(tickMarkVisible)
				{
					for(int i = 0; i < tickPoints.Length; i+=2)
					{
						lock (blackPen)
						{
							e.Graphics.DrawLine(
								blackPen, 
								tickPoints[i], 
								tickPoints[i+1]);									
						}
					}
				}
			}
			catch
			{
				
			}
		}

		#endregion		
	}
}
