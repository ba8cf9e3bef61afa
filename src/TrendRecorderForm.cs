/*
 * Displays up to eight scrolling trend traces of selected SCADA items on a graphic panel, sampling
 * each visible trace on a timer and letting the user set each trace's vertical scale and offset.
 * The caller passes an item list to SetScadaItems, which filters it and fills every trace's combo
 * box; combo index k > 0 maps to item k - 1 of the filtered list, and index 0 means no item.
 * OnLoad builds the axes, curves, cursors and per-trace setting rows, which later handlers find by
 * trace number through control Tags. Each tick shifts every visible trace left by one sample and
 * appends the current value, while dragging a west-side cursor or editing the min, max and
 * position boxes rescales that trace's vertical axis.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LabVolt.Windows.Forms;
using ScadaApplication.Controls;
using ScadaApplication.Instruments;
using Orientation = LabVolt.Windows.Forms.Orientation;

namespace ScadaApplication
{
    public class TrendRecorderForm : Form
    {
        /// <summary>
        /// Extra form height in pixels added below the setting rows by UpdateSize; it is not a
        /// timer period.
        /// </summary>
        private const int INTERVAL = 100;
        /// <summary>
        /// Size of every per-trace array; trace i uses slot i in all of them.
        /// </summary>
        private const int NB_TRACE_MAX = 8;
        /// <summary>
        /// Samples kept per trace, so the horizontal axis runs over indices 0 to NB_POINTS - 1.
        /// </summary>
        private const int NB_POINTS = 500;
        /// <summary>
        /// Vertical pitch in pixels of one trace setting row below the graphic panel.
        /// </summary>
        private const int TRACE_SETTING_HEIGHT = 25;

        /// <summary>
        /// Filtered copy of the items that combo boxes point into; stays null until SetScadaItems
        /// runs.
        /// </summary>
        private List<ScadaItem> scadaItems;

        private IContainer components = null;
        private CheckBox btnStart;
        private Button btnSettings;
        private Button btnClear;
        private Label labelGraphMax;
        private Label labelGraphMin;

        #region Graphic objects

        private LVGraphicPanel graphicPanel;

        private LVGraphicGrid graphicGrid = new LVGraphicGrid();

        private LVGraphicLinAxis graphicTimeAxis = new LVGraphicLinAxis();
        private LVGraphicCenterLinAxis graphicHAxis = new LVGraphicCenterLinAxis();
        private LVGraphicCenterLinAxis graphicHLeftAxis = new LVGraphicCenterLinAxis();

        private Color[] defaultColor = { Color.Red, Color.Green, Color.Blue, Color.Purple, Color.Yellow, Color.Orange, Color.Pink, Color.Black };
        private Color[] traceColor = new Color[NB_TRACE_MAX];
        private LVGraphicLinAxis[] traceVAxis = new LVGraphicLinAxis[NB_TRACE_MAX];
        private LVGraphicPointCurve[] trace = new LVGraphicPointCurve[NB_TRACE_MAX];

        private Timer timer = new Timer();

        private Random rnd = new Random();

        private LVGraphicLinTriangleCursor[] graphicPosTrace = new LVGraphicLinTriangleCursor[NB_TRACE_MAX];

        /// <summary>
        /// Index of the cursor being dragged, or -1 when none is held.
        /// </summary>
        private int cursorSelected = -1;

        /// <summary>
        /// Number of traces shown, counted from trace 0; traces at or above this index are hidden
        /// and not sampled.
        /// </summary>
        private int nbTraceVisible = NB_TRACE_MAX;
        /// <summary>
        /// Sampling period in seconds; it drives both the timer period in milliseconds and the time
        /// axis span.
        /// </summary>
        private float timerInterval = 0.1f;

        private Label[] labelTrace = new Label[NB_TRACE_MAX];
        private Button[] btnColor = new Button[NB_TRACE_MAX];
        private ComboBox[] comboBoxTrace = new ComboBox[NB_TRACE_MAX];

        private Label labelMin = new Label();
        private Label labelMax = new Label();
        private Label labelPos = new Label();
        private TextBox[] textBoxMin = new TextBox[NB_TRACE_MAX];
        private TextBox[] textBoxMax = new TextBox[NB_TRACE_MAX];
        private TextBox[] textBoxPos = new TextBox[NB_TRACE_MAX];

        #endregion

        /// <summary>
        /// Builds the designer controls first so that the translated captions below have controls
        /// to land on.
        /// </summary>
        public TrendRecorderForm()
        {
            InitializeComponent();

            this.Text = Resources.Translation.Strings.TrendRecorder;
            this.btnClear.Text = Resources.Translation.Strings.Clear;
            this.btnSettings.Text = Resources.Translation.Strings.Settings;
            this.btnStart.Text = Resources.Translation.Strings.Start;
            this.labelGraphMin.Text = Resources.Translation.Strings.Min;
            this.labelGraphMax.Text = Resources.Translation.Strings.Max;
        }

        /// <summary>
        /// Reads the combo boxes created in OnLoad, so it needs the form to have loaded first. Each
        /// combo keeps its previous index when that index still exists, even if the item at that
        /// position is now a different one; otherwise it falls back to None. Clearing and refilling
        /// the items raises the selection-changed handler, which reads scadaItems, so the filtered
        /// list is assigned before the combos are rebuilt.
        /// </summary>
        public void SetScadaItems(BindingList<ScadaItem> list)
        {
            this.scadaItems = new List<ScadaItem>();

            for (int i = 0; i < list.Count; i++)
            {
                if (IsTrendRecordable(list[i]))
                {
                    this.scadaItems.Add(list[i]);
                }
            }

            for (int i = 0; i < NB_TRACE_MAX; i++)
            {
                // Saved before Items.Clear resets the selection.
                int index = ((this.comboBoxTrace[i].SelectedIndex));
                comboBoxTrace[i].Items.Clear();
                this.comboBoxTrace[i].Items.Add(Resources.Translation.Strings.None);
                for (int j = 0; j < scadaItems.Count; j++)
                {
                    this.comboBoxTrace[i].Items.Add(scadaItems[j].GetActiveTitle());
                }
                if (index < comboBoxTrace[i].Items.Count)
                {
                    this.comboBoxTrace[i].SelectedIndex = index;
                }
                else
                {
                    this.comboBoxTrace[i].SelectedIndex = 0;
                }

            }
        }

        /// <summary>
        /// Accepts only the seven listed item kinds; any other item is left out of the trace
        /// choices.
        /// </summary>
        private Boolean IsTrendRecordable(ScadaItem scadaItem)
        {
            Boolean bRet = false;

            if (scadaItem is ScadaGauge || scadaItem is ScadaKnob || scadaItem is ScadaLed || scadaItem is ScadaMeter
                || scadaItem is ScadaSlider || scadaItem is ScadaInput || scadaItem is ScadaSwitch)
            {
                bRet = true;
            }

            return bRet;
        }
        /// <summary>
        /// Builds every drawable and every setting row once. The order of AddDrawableToPanel calls
        /// sets the draw order, and the handlers rely on it.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            #region Left Panel
            
            // Replaces the instance created by the field initializer.
            graphicGrid = new LVGraphicGrid();

            graphicGrid.VerticalDivisionNb = 10;
            graphicGrid.HorizontalDivisionNb = 10;
            graphicGrid.BackgroundColor = Color.Black;
            graphicGrid.BorderColor = Color.LightGray;
            graphicGrid.ItemColor = Color.LightGray;
            graphicPanel.AddDrawableToPanel(graphicGrid, Orientation.Center);

            this.graphicTimeAxis.Min = 0;
            // The time span is NB_POINTS samples times the interval, and ticks every 50 samples
            // give 10 divisions to match the grid. Example: 0.1 s gives 50 s with a tick every 5
            // s.
            this.graphicTimeAxis.Max = NB_POINTS * timerInterval;
            // The inverted time axis puts the zero label on the opposite side from the default
            // direction, so labels read as seconds back from the newest sample.
            this.graphicTimeAxis.Invert = true;
            this.graphicTimeAxis.Units = "(s)";
            this.graphicTimeAxis.ShowUnits = true;
            this.graphicTimeAxis.Spacing = 50 * timerInterval;
            this.graphicTimeAxis.Orientation = Orientation.South;
            this.graphicTimeAxis.DoDraw = true;
            graphicPanel.AddDrawableToPanel(graphicTimeAxis, Orientation.South);

            // An undrawn axis spanning sample indices 0 to 499, shared as the horizontal axis of
            // all eight curves.
            this.graphicHAxis.Min = 0;
            this.graphicHAxis.Max = 499;
            this.graphicHAxis.Spacing = 1;
            this.graphicHAxis.Orientation = Orientation.North;
            this.graphicHAxis.DoDraw = false;
            this.graphicPanel.AddDrawableToPanel(graphicHAxis, Orientation.Center);

            // An undrawn 0 to 100 axis in the west panel that holds the position cursors at a
            // fixed spot; each cursor is locked at its Max.
            this.graphicHLeftAxis.Min = 0;
            this.graphicHLeftAxis.Max = 100;
            this.graphicHLeftAxis.Spacing = 1;
            this.graphicHLeftAxis.Orientation = Orientation.North;
            this.graphicHLeftAxis.DoDraw = false;
            
            // Column headers for the min, max and position boxes. Their Left values match the text
            // box columns created in the loop below.
            this.labelMin.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelMin.Left = 310;
            this.labelMin.Width = 40;
            this.labelMin.Text = Resources.Translation.Strings.Min;
            this.Controls.Add(labelMin);
            this.labelMax.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelMax.Left = 370;
            this.labelMax.Width = 40;
            this.labelMax.Text = Resources.Translation.Strings.Max;
            this.Controls.Add(labelMax);
            this.labelPos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelPos.Left = 450;
            this.labelPos.Width = 40;
            this.labelPos.Text = Resources.Translation.Strings.Pos;
            this.Controls.Add(labelPos);
            for (int i = 0; i < NB_TRACE_MAX; i++)
            {
                // Each trace gets its own undrawn vertical axis, so each can be scaled and offset
                // on its own; it starts at 0 to 100.
                this.traceVAxis[i] = new LVGraphicLinAxis();
                this.traceVAxis[i].Min = 0;
                this.traceVAxis[i].Max = 100;
                this.traceVAxis[i].Spacing = 1;
                this.traceVAxis[i].Orientation = Orientation.East;
                this.traceVAxis[i].DoDraw = false;
                this.graphicPanel.AddDrawableToPanel(this.traceVAxis[i], Orientation.Center);

                this.trace[i] = new LVGraphicPointCurve();
                this.trace[i].DotRadius = 1;
                this.trace[i].ShowCurves = true;
                this.trace[i].ShowPoints = false;
                this.trace[i].HorizontalAxis = this.graphicHAxis;
                this.trace[i].VerticalAxis = this.traceVAxis[i];
                this.trace[i].ItemColor = defaultColor[i % defaultColor.Length];
                this.trace[i].DotColor = Color.Green;
                this.graphicPanel.AddDrawableToPanel(this.trace[i], Orientation.Center);

                this.labelTrace[i] = new Label();
                this.labelTrace[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                this.labelTrace[i].Left = 50;
                this.labelTrace[i].Width = 15;
                this.labelTrace[i].Text = (i+1).ToString();
                this.Controls.Add(this.labelTrace[i]);

                this.btnColor[i] = new Button();
                this.btnColor[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                this.btnColor[i].Left = 70;
                this.btnColor[i].Width = 15;
                this.btnColor[i].Height = 15;
                // The Tag holds the trace index, which every shared handler casts back to find its
                // row.
                this.btnColor[i].Tag = i;
                this.btnColor[i].BackColor = defaultColor[i % defaultColor.Length];
                this.btnColor[i].Click += new EventHandler(OnBtnColorClick);
                this.Controls.Add(this.btnColor[i]);

                this.comboBoxTrace[i] = new ComboBox();
                this.comboBoxTrace[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                this.comboBoxTrace[i].Left = 90;
                this.comboBoxTrace[i].Width = 200;
                this.comboBoxTrace[i].Tag = i;
                this.comboBoxTrace[i].DropDownStyle = ComboBoxStyle.DropDownList;
                this.comboBoxTrace[i].Items.Clear();
                this.comboBoxTrace[i].Items.Add(Resources.Translation.Strings.None);
                // The selection is set before the handler is attached, so this start value raises
                // no event.
                this.comboBoxTrace[i].SelectedIndex = 0;
                this.comboBoxTrace[i].SelectedIndexChanged += new EventHandler(OnComboBoxTraceSelectedIndexChanged);
                this.Controls.Add(this.comboBoxTrace[i]);

                this.textBoxMin[i] = new TextBox();
                this.textBoxMin[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                this.textBoxMin[i].Left = 310;
                this.textBoxMin[i].Width = 40;
                this.textBoxMin[i].Tag = i;
                // The text is set before TextChanged is wired, so filling in the start values does
                // not run the axis handlers.
                this.textBoxMin[i].Text = GetValueFormated(traceVAxis[i].Min);
                this.textBoxMin[i].TextChanged += new EventHandler(OnTextBoxMinTextChanged);
                this.textBoxMin[i].LostFocus += new EventHandler(OnTextBoxMinLostFocus);
                this.Controls.Add(this.textBoxMin[i]);
                this.textBoxMax[i] = new TextBox();
                this.textBoxMax[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                this.textBoxMax[i].Left = 370;
                this.textBoxMax[i].Width = 40;
                this.textBoxMax[i].Tag = i;
                this.textBoxMax[i].Text = GetValueFormated(traceVAxis[i].Max);
                this.textBoxMax[i].TextChanged += new EventHandler(OnTextBoxMaxTextChanged);
                this.textBoxMax[i].LostFocus += new EventHandler(OnTextBoxMaxLostFocus);
                this.Controls.Add(this.textBoxMax[i]);
                this.textBoxPos[i] = new TextBox();
                this.textBoxPos[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                this.textBoxPos[i].Left = 450;
                this.textBoxPos[i].Width = 40;
                this.textBoxPos[i].Tag = i;
                // The position box starts at the axis Min, which equals the cursor's start
                // MoveabledPos of 0.
                this.textBoxPos[i].Text = GetValueFormated(traceVAxis[i].Min);
                this.textBoxPos[i].TextChanged += new EventHandler(OnTextBoxPosTextChanged);
                this.textBoxPos[i].LostFocus += new EventHandler(OnTextBoxPosLostFocus);
                this.Controls.Add(this.textBoxPos[i]);

            }

            // Draw ordering is turned on only now; the designer leaves it off.
            graphicPanel.OrderingDraw = true;
            // Cursors are added from last to first, so cursor i takes west draw slot NB_TRACE_MAX
            // - i - 1. The mouse-down and colour-button handlers use this same mapping.
            for (int i = NB_TRACE_MAX - 1; i >= 0; i--)
            {
                this.graphicPosTrace[i] = new LVGraphicLinTriangleCursor(20, 15);
                this.graphicPosTrace[i].Design = LVGraphicLinTriangleCursor.form.full;
                this.graphicPosTrace[i].MoveabledAxis = traceVAxis[i];
                this.graphicPosTrace[i].MoveabledPos = 0;
                this.graphicPosTrace[i].LockedAxis = this.graphicHLeftAxis;
                this.graphicPosTrace[i].LockedPos = this.graphicHLeftAxis.Max;
                this.graphicPosTrace[i].LineWidth = 1;
                this.graphicPosTrace[i].DoDraw = false;
                this.graphicPosTrace[i].CanBeSelected = true;
                this.graphicPosTrace[i].Inverted = true;
                this.graphicPosTrace[i].Text = (i + 1).ToString();
                this.graphicPosTrace[i].TextOffset = -10;
                this.graphicPosTrace[i].AxisRef = false;
                this.graphicPosTrace[i].ItemColor = defaultColor[i % defaultColor.Length];

                graphicPanel.AddDrawableToPanel(this.graphicPosTrace[i], Orientation.West);
            }

            // The locked axis goes in after the cursors, so it takes the west slot past the eight
            // cursor slots.
            this.graphicPanel.AddDrawableToPanel(this.graphicHLeftAxis, Orientation.West);

            // Fills the visible traces with NB_POINTS zero samples. The tick handler writes by
            // index and needs exactly that many points in Data.
            for (int i = 0; i < nbTraceVisible; i++)
            {
                ClearTrace(i);
            }

            ShowTraces();
            UpdateSize();
            PositionTraceSettingObjects();
            #endregion

            // Converts seconds to milliseconds, for example 0.1 s to 100 ms. The timer is only
            // started by the Start button.
            this.timer.Interval = (int)(timerInterval * 1000);
            this.timer.Tick += new EventHandler(OnTimerTick);
        }

        /// <summary>
        /// The panel is anchored top and bottom, so changing the form height would stretch it; its
        /// height is saved and restored so only the area below it grows. Example: 354 + 25 * 8 +
        /// 100 gives a form 654 pixels high.
        /// </summary>
        private void UpdateSize()
        {
            int h = this.graphicPanel.Height;
            this.Height = this.graphicPanel.Height + TRACE_SETTING_HEIGHT * nbTraceVisible + INTERVAL;
            this.graphicPanel.Height = h;
        }

        /// <summary>
        /// Hidden traces are also zeroed, so a trace that shows up again after a settings change
        /// starts flat.
        /// </summary>
        private void ShowTraces()
        {
            for (int i = 0; i < nbTraceVisible; i++)
            {
                ShowTrace(i, true);
            }
            for (int i = nbTraceVisible; i < NB_TRACE_MAX; i++)
            {
                ClearTrace(i);
                ShowTrace(i, false);
            }
        }

        private void ClearTrace(int index)
        {
            this.trace[index].ClearData();
            for (int i = 0; i < NB_POINTS; i++)
            {
                this.trace[index].AddData(i, 0);
            }
        }

        /// <summary>
        /// The min, max and position boxes stay hidden for boolean items even when the row is
        /// shown, matching the combo selection handler.
        /// </summary>
        private void ShowTrace(int index, Boolean show)
        {
            this.graphicPosTrace[index].DoDraw = show;
            this.trace[index].ShowCurves = show;

            this.labelTrace[index].Visible = show;
            this.btnColor[index].Visible = show;
            this.comboBoxTrace[index].Visible = show;

            this.textBoxMin[index].Visible = IsTextBoxVisible(index) && show;
            this.textBoxMax[index].Visible = IsTextBoxVisible(index) && show;
            this.textBoxPos[index].Visible = IsTextBoxVisible(index) && show;
        }

        private bool IsTextBoxVisible(int index)
        {
            Boolean bRet = true;

            // Index 0 is None, so only a real selection is checked; the subtraction maps the combo
            // index onto scadaItems.
            if ((this.comboBoxTrace[index].SelectedIndex > 0) && this.scadaItems[comboBoxTrace[index].SelectedIndex - 1].BooleanItem)
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Only visible rows are placed. Row i sits (i + 1) row pitches below the panel, for
        /// example 25 pixels for trace 0 and 50 for trace 1, with the header labels in the gap just
        /// under the panel.
        /// </summary>
        private void PositionTraceSettingObjects()
        {
            this.labelGraphMin.Top = this.graphicPanel.Bottom - 30;
            this.labelGraphMax.Top = this.graphicPanel.Top + 20;

            this.labelMin.Top = this.graphicPanel.Bottom + 2;
            this.labelMax.Top = this.graphicPanel.Bottom + 2;
            this.labelPos.Top = this.graphicPanel.Bottom + 2;
            for (int i = 0; i < nbTraceVisible; i++)
            {
                this.labelTrace[i].Top = this.graphicPanel.Bottom + TRACE_SETTING_HEIGHT * (i + 1) + 3;
                this.btnColor[i].Top = this.graphicPanel.Bottom + TRACE_SETTING_HEIGHT * (i + 1) + 2;
                this.comboBoxTrace[i].Top = this.graphicPanel.Bottom + TRACE_SETTING_HEIGHT * (i + 1);
                this.textBoxMin[i].Top = this.graphicPanel.Bottom + TRACE_SETTING_HEIGHT * (i + 1);
                this.textBoxMax[i].Top = this.graphicPanel.Bottom + TRACE_SETTING_HEIGHT * (i + 1);
                this.textBoxPos[i].Top = this.graphicPanel.Bottom + TRACE_SETTING_HEIGHT * (i + 1);
            }
        }

        #region Panel events

        /// <summary>
        /// When cursors overlap, it selects the targeted visible cursor with the highest west draw
        /// order, which is the topmost one, and then raises it to the last slot so it draws above
        /// the others while dragged.
        /// </summary>
        private void OnLeftPanelObjMouseDown(object sender, int x, int y, LVGraphicDrawable[] obj)
        {
            // check targeted objects
            this.cursorSelected = -1;
            int maxOrder = -1;
            for (int i = 0; i < NB_TRACE_MAX; i++)
            {
                if (this.graphicPosTrace[i].IsTargeted(x, y) && this.graphicPosTrace[i].DoDraw
                    && graphicPanel.GetWestDrawOrder(NB_TRACE_MAX - i - 1) > maxOrder)
                {
                    this.cursorSelected = i;
                    maxOrder = graphicPanel.GetWestDrawOrder(NB_TRACE_MAX - i - 1);
                }
            }
            if (this.cursorSelected != -1)
            {
                graphicPanel.SetWestDrawOrder(NB_TRACE_MAX - this.cursorSelected - 1, this.graphicPosTrace.GetLength(0) - 1);
                this.Refresh();
            }
        }

        /// <summary>
        /// Dragging does not move the cursor off its value. It keeps the cursor at the value in the
        /// position box and pans the trace's axis by the drag distance instead. Example: axis 0 to
        /// 100, position 0, pointer at 20 gives an axis of -20 to 80, so 0 is now drawn where 20
        /// was.
        /// </summary>
        private void OnLeftPanelObjMove(object sender, int x, int y)
        {
            if (this.cursorSelected != -1)
            {
                LVGraphicLinTriangleCursor cursor = this.graphicPosTrace[this.cursorSelected];
                // Converts the pointer's pixel row into a value on this trace's axis.
                float val = cursor.MoveabledAxis.GetAxisDataFromImgData(y);

                if (cursor.MoveabledAxis.Max > cursor.MoveabledAxis.Min)
                {
                    // track mode must obey to Y axis boundaries
                    if (val > cursor.MoveabledAxis.Max)
                    {
                        val = cursor.MoveabledAxis.Max;
                    }
                    else if (val < cursor.MoveabledAxis.Min)
                    {
                        val = cursor.MoveabledAxis.Min;
                    }
                }
                else
                {
                    // reverse axis case
                    if (val > cursor.MoveabledAxis.Min)
                    {
                        val = cursor.MoveabledAxis.Min;
                    }
                    else if (val < cursor.MoveabledAxis.Max)
                    {
                        val = cursor.MoveabledAxis.Max;
                    }
                }

                float prevVal;
                // An unparsable position box stops the drag step without panning.
                if (!float.TryParse(textBoxPos[this.cursorSelected].Text, out prevVal))
                {
                    return;
                }
                cursor.MoveabledPos = prevVal;

                // update vertical axis to mimic mouse pointer position
                traceVAxis[this.cursorSelected].Min = traceVAxis[this.cursorSelected].Min - (val - prevVal);
                traceVAxis[this.cursorSelected].Max = traceVAxis[this.cursorSelected].Max - (val - prevVal);

                // Setting these texts runs the min and max change handlers, which read the
                // formatted text back, so the axis settles on the rounded values.
                textBoxMin[this.cursorSelected].Text = GetValueFormated(traceVAxis[this.cursorSelected].Min);
                textBoxMax[this.cursorSelected].Text = GetValueFormated(traceVAxis[this.cursorSelected].Max);

                this.Refresh();
            }
        }

        /// <summary>
        /// Ends any drag; the cursor keeps the draw order it was raised to.
        /// </summary>
        private void OnLeftPanelObjMouseUp()
        {
            this.cursorSelected = -1;
            this.Refresh();
        }

        #endregion

        private void OnBtnStartCheckedChanged(object sender, EventArgs e)
        {
            if (this.btnStart.Checked)
            {
                this.btnStart.Text = Resources.Translation.Strings.Stop;
                this.timer.Start();
            }
            else
            {
                this.btnStart.Text = Resources.Translation.Strings.Start;
                this.timer.Stop();
            }
        }

        /// <summary>
        /// Scrolls each visible trace by copying the Y of point j + 1 into point j while keeping X
        /// at j, so the X values stay 0 to 499. The new sample is written at the last index. Hidden
        /// traces keep their data frozen.
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e)
        {
            for (int i = 0; i < nbTraceVisible; i++)
            {
                for (int j = 0; j < NB_POINTS - 1; j++)
                {
                    trace[i].Data[j] = new PointF(j, ((PointF)this.trace[i].Data[j + 1]).Y);
                }

                // The combo index picks the source item: 0 records a flat zero, and k records item
                // k - 1.
                int traceColorIndex = ((this.comboBoxTrace[i].SelectedIndex));
                if (traceColorIndex == 0)
                {
                    trace[i].Data[NB_POINTS - 1] = new PointF(NB_POINTS - 1, 0);
                }
                else if (scadaItems[traceColorIndex-1].BooleanItem)
                {
                    // Boolean values are mapped onto the current axis range, so 0 lands at Min and
                    // 1 at Max whatever scale the user set.
                    float aMax = traceVAxis[i].Max;
                    float aMin = traceVAxis[i].Min;

                    float v = scadaItems[traceColorIndex - 1].GetValueForTrendRecorder();
                    trace[i].Data[NB_POINTS - 1] = new PointF(NB_POINTS - 1, v * (aMax - aMin) + aMin);
                }
                else
                {
                    trace[i].Data[NB_POINTS - 1] = new PointF(NB_POINTS - 1, (float)scadaItems[traceColorIndex - 1].GetValueForTrendRecorder());
                }
            }

            this.Refresh();
        }

        /// <summary>
        /// Applies the dialog only on OK. It updates the visible count, the timer period and the
        /// time axis span and ticks, then shows or hides rows and lays out the form again.
        /// </summary>
        private void OnBtnSettingsClick(object sender, EventArgs e)
        {
            TrendRecorderSettingsDlg dlg = new TrendRecorderSettingsDlg();
            dlg.NbInputs = nbTraceVisible;
            dlg.Interval = timerInterval;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.nbTraceVisible = dlg.NbInputs;
                // Re-links each visible cursor to its own axis and number label.
                for (int i = nbTraceVisible - 1; i >= 0; i--)
                {
                    this.graphicPosTrace[i].MoveabledAxis = traceVAxis[i];
                    this.graphicPosTrace[i].Text = (i + 1).ToString();
                }
                this.timerInterval = dlg.Interval;
                this.timer.Interval = (int)(timerInterval * 1000);

                this.graphicTimeAxis.Min = 0;
                this.graphicTimeAxis.Max = NB_POINTS * timerInterval;
                this.graphicTimeAxis.Spacing = 50 * timerInterval;

                ShowTraces();
                UpdateSize();
                PositionTraceSettingObjects();
                this.Refresh();
            }
        }

        /// <summary>
        /// Resets visible traces to zero; ShowTraces also zeroes the hidden ones.
        /// </summary>
        private void OnBtnClearClick(object sender, EventArgs e)
        {
            for (int i = 0; i < nbTraceVisible; i++)
            {
                ClearTrace(i);
            }
            ShowTraces();
            this.Refresh();
        }

        /// <summary>
        /// Raises this trace's cursor to the top west draw slot, using the reversed slot mapping
        /// from OnLoad.
        /// </summary>
        private void OnBtnColorClick(object sender, EventArgs e)
        {
            graphicPanel.SetWestDrawOrder(NB_TRACE_MAX - ((int)((Button)sender).Tag) - 1, this.graphicPosTrace.GetLength(0) - 1);
            this.Refresh();
        }

        /// <summary>
        /// Keeps the row's min, max and position boxes hidden for boolean items and shown for
        /// numeric items or None. It uses the same rule as IsTextBoxVisible but does not check
        /// whether the row itself is visible.
        /// </summary>
        private void OnComboBoxTraceSelectedIndexChanged(object sender, EventArgs e)
        {
            int traceSelIndex = comboBoxTrace[((int)((ComboBox)sender).Tag)].SelectedIndex;
            if (traceSelIndex > 0)
            {
                if (((scadaItems[((int)comboBoxTrace[((int)((ComboBox)sender).Tag)].SelectedIndex - 1)]).BooleanItem)) 
                {
                    this.textBoxMax[((int)((ComboBox)sender).Tag)].Visible = false;
                    this.textBoxMin[((int)((ComboBox)sender).Tag)].Visible = false;
                    this.textBoxPos[((int)((ComboBox)sender).Tag)].Visible = false;
                }
                else
                {
                    this.textBoxMax[((int)((ComboBox)sender).Tag)].Visible = true;
                    this.textBoxMin[((int)((ComboBox)sender).Tag)].Visible = true;
                    this.textBoxPos[((int)((ComboBox)sender).Tag)].Visible = true;
                }
            }
            else
            {
                this.textBoxMax[((int)((ComboBox)sender).Tag)].Visible = true;
                this.textBoxMin[((int)((ComboBox)sender).Tag)].Visible = true;
                this.textBoxPos[((int)((ComboBox)sender).Tag)].Visible = true;
            }
        }

        /// <summary>
        /// Applies the typed minimum to the trace's axis while the user types. Text that does not
        /// parse, such as a lone minus sign, is ignored and the old Min stays.
        /// </summary>
        private void OnTextBoxMinTextChanged(object sender, EventArgs e)
        {
            try
            {
                float v = Convert.ToSingle(((TextBox)sender).Text);
                // A minimum equal to the maximum would give a zero-width axis, so it is nudged
                // slightly. Example: Max 50 and typed 50 give 50.00005; typed 0 with Max 0 gives
                // 0.000001.
                if (v == traceVAxis[((int)((TextBox)sender).Tag)].Max)
                {
                    v = (v == 0) ? (float)0.000001 : v * (float)1.000001;
                }
                traceVAxis[((int)((TextBox)sender).Tag)].Min = v;
                // If the position box does not parse, this throws after Min is already set, so
                // only the refresh is skipped.
                ValidateCursorPos(((int)((TextBox)sender).Tag));
                Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors the minimum handler for the top of the axis, with the same nudge when the value
        /// equals Min.
        /// </summary>
        private void OnTextBoxMaxTextChanged(object sender, EventArgs e)
        {
            try
            {
                float v = Convert.ToSingle(((TextBox)sender).Text);
                if (v == traceVAxis[((int)((TextBox)sender).Tag)].Min)
                {
                    v = (v == 0) ? (float)0.000001 : v * (float)1.000001;
                }
                traceVAxis[((int)((TextBox)sender).Tag)].Max = v;
                ValidateCursorPos(((int)((TextBox)sender).Tag));
                Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only clamps the cursor; the position value does not change the axis.
        /// </summary>
        private void OnTextBoxPosTextChanged(object sender, EventArgs e)
        {
            try
            {
                ValidateCursorPos(((int)((TextBox)sender).Tag));
                Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rewrites the parsed value in the display format. The resulting text change runs the
        /// change handler again, so the axis takes the rounded value.
        /// </summary>
        private void OnTextBoxMinLostFocus(object sender, EventArgs e)
        {
            float v;
            if (!float.TryParse(this.textBoxMin[((int)((TextBox)sender).Tag)].Text, out v))
            {
                return;
            }
            this.textBoxMin[((int)((TextBox)sender).Tag)].Text = GetValueFormated(v);
        }

        private void OnTextBoxMaxLostFocus(object sender, EventArgs e)
        {
            float v;
            if (!float.TryParse(this.textBoxMax[((int)((TextBox)sender).Tag)].Text, out v))
            {
                return;
            }
            this.textBoxMax[((int)((TextBox)sender).Tag)].Text = GetValueFormated(v);
        }

        private void OnTextBoxPosLostFocus(object sender, EventArgs e)
        {
            float v;
            if (!float.TryParse(this.textBoxPos[((int)((TextBox)sender).Tag)].Text, out v))
            {
                return;
            }
            this.textBoxPos[((int)((TextBox)sender).Tag)].Text = GetValueFormated(v);
        }

        /// <summary>
        /// Shows fewer decimals as the magnitude grows: 123.4 gives "123", 12.34 gives "12.3",
        /// 1.234 gives "1.23" and 0.1234 gives "0.123". The decimal separator follows the current
        /// culture.
        /// </summary>
        private String GetValueFormated(float val)
        {
            String s = "";
            if (Math.Abs(val) >= 100)
            {
                s = val.ToString("0");
            }
            else if (Math.Abs(val) >= 10)
            {
                s = val.ToString("0.0");
            }
            else if (Math.Abs(val) >= 1)
            {
                s = val.ToString("0.00");
            }
            else
            {
                s = val.ToString("0.000");
            }
            return s;
        }

        /// <summary>
        /// Moves the cursor to the typed position, clamped to the axis range widened by 10 percent
        /// of its span on each side. Example: axis 0 to 100 allows -10 to 110, so 150 puts the
        /// cursor at 110. The text box keeps what was typed. Text that does not parse throws here,
        /// and the callers catch it.
        /// </summary>
        private void ValidateCursorPos(int index)
        {
            float min = traceVAxis[index].Min;
            float max = traceVAxis[index].Max;
            float newVal = Convert.ToSingle(textBoxPos[index].Text);

            if (max > min)
            {
                if (newVal > max + (max - min) * (float)0.1)
                {
                    this.graphicPosTrace[index].MoveabledPos = max + (max - min) * (float)0.1;
                }
                else if (newVal < min - (max - min) * (float)0.1)
                {
                    this.graphicPosTrace[index].MoveabledPos = min - (max - min) * (float)0.1;
                }
                else
                {
                    this.graphicPosTrace[index].MoveabledPos = newVal;
                }
            }
            else
            {
                if (newVal > min + (min - max) * (float)0.1)
                {
                    this.graphicPosTrace[index].MoveabledPos = min + (min - max) * (float)0.1;
                }
                else if (newVal < max - (min - max) * (float)0.1)
                {
                    this.graphicPosTrace[index].MoveabledPos = max - (min - max) * (float)0.1;
                }
                else
                {
                    this.graphicPosTrace[index].MoveabledPos = newVal;
                }
            }
        }

        /// <summary>
        /// Disposes designer components when disposing is true; the controls added in OnLoad belong
        /// to the form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the panel is anchored on all sides so it stretches with the form, the
        /// buttons stay at the bottom right, and the English texts here are replaced by the
        /// constructor. Loading the form runs OnLoad, and the panel's mouse events drive the cursor
        /// dragging.
        /// </summary>
        private void InitializeComponent()
        {
            this.graphicPanel = new LVGraphicPanel();
            this.btnStart = new CheckBox();
            this.btnSettings = new Button();
            this.btnClear = new Button();
            this.labelGraphMax = new Label();
            this.labelGraphMin = new Label();
            this.SuspendLayout();
            // 
            // graphicPanel
            // 
            this.graphicPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.graphicPanel.EastPanelcolor = SystemColors.Control;
            this.graphicPanel.EastPanelWidth = 40;
            this.graphicPanel.Location = new Point(4, -2);
            this.graphicPanel.MainPanelcolor = Color.White;
            this.graphicPanel.Name = "graphicPanel";
            this.graphicPanel.NorthPanelcolor = SystemColors.Control;
            this.graphicPanel.NorthPanelWidth = 24;
            this.graphicPanel.OrderingDraw = false;
            this.graphicPanel.ScalePanel = 1;
            this.graphicPanel.ScrollablePanel = false;
            this.graphicPanel.SelectableCurve = false;
            this.graphicPanel.Size = new Size(796, 354);
            this.graphicPanel.SouthPanelcolor = SystemColors.Control;
            this.graphicPanel.SouthPanelWidth = 24;
            this.graphicPanel.TabIndex = 0;
            this.graphicPanel.WestPanelcolor = SystemColors.Control;
            this.graphicPanel.WestPanelWidth = 40;
            this.graphicPanel.LeftPanelObjMouseDown += new ObjectClick(this.OnLeftPanelObjMouseDown);
            this.graphicPanel.LeftPanelObjMove += new ObjectMove(this.OnLeftPanelObjMove);
            this.graphicPanel.LeftPanelObjMouseUp += new ObjectMouseUp(this.OnLeftPanelObjMouseUp);
            // 
            // btnStart
            // 
            this.btnStart.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnStart.Appearance = Appearance.Button;
            this.btnStart.Location = new Point(681, 358);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(75, 23);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start";
            this.btnStart.TextAlign = ContentAlignment.MiddleCenter;
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.CheckedChanged += new EventHandler(this.OnBtnStartCheckedChanged);
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSettings.Location = new Point(519, 358);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new Size(75, 23);
            this.btnSettings.TabIndex = 2;
            this.btnSettings.Text = "Settings...";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new EventHandler(this.OnBtnSettingsClick);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClear.Location = new Point(600, 358);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(75, 23);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.OnBtnClearClick);
            // 
            // labelGraphMax
            // 
            this.labelGraphMax.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelGraphMax.AutoSize = true;
            this.labelGraphMax.Location = new Point(765, 19);
            this.labelGraphMax.Name = "labelGraphMax";
            this.labelGraphMax.Size = new Size(27, 13);
            this.labelGraphMax.TabIndex = 4;
            this.labelGraphMax.Text = "Max";
            // 
            // labelGraphMin
            // 
            this.labelGraphMin.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.labelGraphMin.AutoSize = true;
            this.labelGraphMin.Location = new Point(765, 320);
            this.labelGraphMin.Name = "labelGraphMin";
            this.labelGraphMin.Size = new Size(24, 13);
            this.labelGraphMin.TabIndex = 5;
            this.labelGraphMin.Text = "Min";
            // 
            // TrendRecorderForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 390);
            this.Controls.Add(this.labelGraphMin);
            this.Controls.Add(this.labelGraphMax);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.graphicPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrendRecorderForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Trend Recorder";
            this.TopMost = true;
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
