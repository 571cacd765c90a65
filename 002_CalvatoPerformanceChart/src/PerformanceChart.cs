/*
 * Draws a scrolling line chart of decimal series on a custom-painted, double-buffered surface.
 * Values are not drawn as soon as they arrive. Callers put them in one queue per series with
 * AddValueToQueue, and each timer tick moves them into the series, either one by one, summed or
 * averaged, and then repaints. During painting the grid and min/max scale are drawn first. Then
 * each series is drawn from the right edge toward the left, newest value first. Changes to the
 * series collection keep the queue dictionary keyed by series index. A single lock guards the
 * queues and series reads across callers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Calvato.Windows.Forms
{
    /// <summary>
    /// A control for charting performance information.
    /// </summary>
    public partial class PerformanceChart : UserControl
    {
        #region Fields (11)

        /// <summary>
        /// Pixel distance between grid lines in both directions; also the modulus that keeps the
        /// grid scroll offset within one grid cell.
        /// </summary>
        private const int GridSpacing = 16;

        /// <summary>
        /// Guards waitingValues and series reads. Monitor locks are re-entrant, so DrawChart can
        /// call GetLongestSerieLength, which locks again, on the same thread.
        /// </summary>
        private object syncRoot = new object();

        /// <summary>
        /// Written by DrawChart on each paint as the number of points that fit. GetHighestValue and
        /// GetLowestValue read it to choose their starting value.
        /// </summary>
        private int visibleValues;
        /// <summary>
        /// Horizontal pixels between two consecutive points of a series, and the distance the grid
        /// scrolls each time the longest series grows.
        /// </summary>
        private int valueSpacing = 5;
        /// <summary>
        /// Scale bounds used by CalculateVerticalPosition. They are refreshed on each paint from
        /// the data in relative mode, or from the chart style in absolute mode.
        /// </summary>
        private decimal currentMaxValue;
        private decimal currentMinValue;
        /// <summary>
        /// Shifts the vertical grid lines left as data arrives, so the grid appears to move with
        /// the chart. It stays between 0 and GridSpacing.
        /// </summary>
        private int gridScrollOffset = 0;

        /// <summary>
        /// Width in pixels of the left strip reserved for scale labels; grid lines and the average
        /// line start at this x.
        /// </summary>
        private int scaleGridOffset = 30;

        private Border3DStyle b3dstyle = Border3DStyle.Sunken;

        private SerieCollection series = new SerieCollection();
        private ScaleMode scaleMode;
        private TimerMode timerMode;
        private PerformanceChartStyle chartStyle;
        /// <summary>
        /// One pending-value queue per series, keyed by the series' index in the collection.
        /// Entries are created and rebuilt in series_CollectionModified.
        /// </summary>
        private Dictionary<int, Queue<decimal>> waitingValues = new Dictionary<int, Queue<decimal>>();

        #endregion Fields

        #region Constructors (1)

        public PerformanceChart()
        {
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer together let OnPaint draw
            // everything into a buffer without flicker. ResizeRedraw repaints the whole control on
            // resize.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            this.Font = SystemInformation.MenuFont;

            // Creates the refresh timer and wires its Tick to tmrRefresh_Tick; the timer stays
            // stopped until TimerMode is set to a non-disabled mode.
            InitializeComponent();

            chartStyle = new PerformanceChartStyle();
            // Any chart style property change leads to a repaint through
            // perfChart_PropertyChanged.
            chartStyle.PropertyChanged += new PropertyChangedEventHandler(perfChart_PropertyChanged);
            series.ItemModified += new EventHandler<Collections.ListItemEventArgs>(series_ItemModified);
            // Collection changes keep waitingValues in step with the series indexes. A newly added
            // series is also hooked for repaints there.
            series.CollectionModified += new EventHandler<Collections.ListModificationEventArgs>(series_CollectionModified);
        }

        #endregion Constructors

        #region Properties (6)

        [Description("Appearance and Style")]
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PerformanceChartStyle ChartStyle
        {
            get { return chartStyle; }
            set
            {
                // Moves the repaint handler from the old style to the new one, so only the current
                // style triggers repaints. Assigning the same instance does nothing.
                if (chartStyle != value)
                {
                    if (chartStyle != null)
                        chartStyle.PropertyChanged -= new PropertyChangedEventHandler(perfChart_PropertyChanged);

                    chartStyle = value;

                    if (chartStyle != null)
                        chartStyle.PropertyChanged += new PropertyChangedEventHandler(perfChart_PropertyChanged);
                }
            }
        }

        /// <summary>
        /// Control's border style.
        /// </summary>
        [Category("Appearance")]
        [Description("Control's border style.")]
        [DefaultValue(typeof(Border3DStyle), "Sunken")]
        public Border3DStyle BorderStyle
        {
            get { return b3dstyle; }
            set
            {
                if (b3dstyle != value)
                {
                    b3dstyle = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The grid offset for the scale on the left of the chart.
        /// </summary>
        [DefaultValue(30)]
        [Category("Appearance")]
        [Description("The grid offset for the scale on the left of the chart.")]
        public int ScaleGridOffset
        {
            get { return scaleGridOffset; }
            set
            {
                if (scaleGridOffset != value)
                {
                    scaleGridOffset = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Switching between absolute and relative scaling only takes effect on the next paint,
        /// where the bounds are recomputed.
        /// </summary>
        [DefaultValue(ScaleMode.Absolute)]
        [Category("Behavior")]
        public ScaleMode ScaleMode
        {
            get { return scaleMode; }
            set
            {
                if (scaleMode != value)
                {
                    scaleMode = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Series collection.
        /// </summary>
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Series collection.")]
        public SerieCollection Series
        {
            get { return series; }
        }

        [Category("Behavior")]
        public TimerMode TimerMode
        {
            get { return timerMode; }
            set
            {
                // Disabling stops the timer and flushes pending values once. The flush runs before
                // timerMode is overwritten, so the queues are drained with the previous mode's
                // rules. Disabling an already disabled chart does nothing.
                if (value == TimerMode.Disabled)
                {
                    if (timerMode != TimerMode.Disabled)
                    {
                        tmrRefresh.Stop();
                        ChartAppendFromQueue();
                        timerMode = value;
                    }
                }
                else
                {
                    // Any other mode is stored and the timer is (re)started, even if the same mode
                    // was already active.
                    timerMode = value;
                    tmrRefresh.Start();
                }
            }
        }

        [Category("Behavior")]
        public int TimerInterval
        {
            get { return tmrRefresh.Interval; }
            set
            {
                // Intervals below 15 ms are rejected; 15 itself is accepted.
                if (value < 15)
                    throw new ArgumentOutOfRangeException("TimerInterval", value, "The Timer interval must be greater then 15");

                tmrRefresh.Interval = value;
            }
        }

        internal int ValueSpacing
        {
            get { return valueSpacing; }
            set
            {
                if (valueSpacing != value)
                {
                    valueSpacing = value;
                    Invalidate();
                }
            }
        }

        #endregion Properties

        #region Methods (12)

        // Public Methods (3)

        /// <summary>
        /// Appends a new value to the queue related to the chart serie.
        /// </summary>
        /// <param name="serieIndex">The index of the serie for which the value will be added to the queue.</param>
        /// <param name="value">The new value to be added to the queue.</param>
        /// <remarks>The chart's serie will adds this value according to the timer mode set.</remarks>
        public void AddValueToQueue(int serieIndex, decimal value)
        {
            // The series index must already have a queue, which exists only after the series was
            // added to Series. Otherwise the dictionary indexer throws KeyNotFoundException.
            lock (syncRoot)
                waitingValues[serieIndex].Enqueue(value);
        }

        /// <summary>
        /// Clears all chart series.
        /// </summary>
        public void Clear()
        {
            // Empties every series' stored values but leaves pending queued values in place. The
            // repaint is requested here because Serie.Clear raises no event.
            for (int i = 0; i < series.Count; i++)
                series[i].Clear();
            Invalidate();
        }

        /// <summary>
        /// Returns the maximum value of all chart series.
        /// </summary>
        /// <returns>A Decimal representing the maximum value of all chart series.</returns>
        /// <remarks>This method is usefull when the chart's scale mode is set to 
        /// <see cref="ScaleMode.Relative"/>.</remarks>
        public decimal GetHighestValue()
        {
            // Starts at decimal.MinValue once values are visible, otherwise at 0. Before any
            // visible values, the result is therefore never below 0. Each series' cached
            // MaximumValue is compared, not the visible slice only.
            decimal max = visibleValues > 0 ? decimal.MinValue : 0;
            for (int i = 0; i < series.Count; i++)
                if (max < series[i].MaximumValue)
                    max = series[i].MaximumValue;
            return max;
        }

        /// <summary>
        /// Returns the minimum value of all chart series.
        /// </summary>
        /// <returns>A Decimal representing the minimum value of all chart series.</returns>
        /// <remarks>This method is usefull when the chart's scale mode is set to 
        /// <see cref="ScaleMode.Relative"/>.</remarks>
        public decimal GetLowestValue()
        {
            // Mirror of GetHighestValue. With no visible values it starts at 0, so the result is
            // never above 0.
            decimal min = visibleValues > 0 ? decimal.MaxValue : 0;
            for (int i = 0; i < series.Count; i++)
                if (min > series[i].MinimumValue)
                    min = series[i].MinimumValue;
            return min;
        }

        // Private Methods (9)

        private void ChartAppendFromQueue()
        {
            lock (syncRoot)
            {
                decimal value;
                int itemCount;

                // Each series gets exactly one new point per tick when the mode aggregates. In
                // Simple mode, a non-empty queue adds all its values, while an empty queue still
                // adds one 0.
                foreach (int serieIndex in waitingValues.Keys)
                {
                    if (waitingValues[serieIndex].Count > 0)
                    {
                        switch (timerMode)
                        {
                            case TimerMode.Simple:
                                // Simple mode appends every queued value in arrival order, so a
                                // busy series can advance several points in one tick.
                                while (waitingValues[serieIndex].Count > 0)
                                    series[serieIndex].AddValue(waitingValues[serieIndex].Dequeue());
                                break;
                            case TimerMode.SynchronizedAverage:
                            case TimerMode.SynchronizedSum:
                                // Queued values 2, 4 and 9 give a sum of 15. SynchronizedSum
                                // appends 15, and SynchronizedAverage appends 15 / 3 = 5.
                                // itemCount is taken before the queue is drained.
                                value = 0;
                                itemCount = waitingValues[serieIndex].Count;
                                while (waitingValues[serieIndex].Count > 0)
                                    value += waitingValues[serieIndex].Dequeue();

                                if (timerMode == TimerMode.SynchronizedAverage)
                                    value = value / itemCount;
                                series[serieIndex].AddValue(value);
                                break;
                        }
                    }
                    else
                    {
                        // A series with nothing queued still gets a 0, so all series advance
                        // together and stay aligned in time.
                        series[serieIndex].AddValue(0);
                    }
                }
            }

            // Called outside the lock; the actual redraw happens later on the UI thread's paint.
            this.Invalidate();
        }

        private int CalculateVerticalPosition(decimal value)
        {
            decimal result = 0;

            if (scaleMode == ScaleMode.Absolute)
            {
                // In absolute mode the value is clamped to the style bounds, so points outside the
                // range are drawn on the top or bottom edge.
                value = Math.Min(value, currentMaxValue);
                value = Math.Max(value, currentMinValue);
                // Range 0–100, Height 87, value 50: 50 * 87 / 100 = 43.5, inverted to 43.5,
                // rounded to 44, because decimal Math.Round rounds halves to even.
                result = (value - chartStyle.MinimumValue)
                    * Height / (chartStyle.MaximumValue - chartStyle.MinimumValue);
            }
            else if (scaleMode == ScaleMode.Relative && currentMaxValue != currentMinValue)
            {
                // Relative mode maps the lowest stored value to the bottom and the highest to the
                // top. When all values are equal, result stays 0 and the point lands on the bottom
                // edge.
                result = (value - currentMinValue) * Height / (currentMaxValue - currentMinValue);
            }

            // Screen y grows downward, so the scaled height is subtracted from Height to put
            // larger values higher.
            result = Height - result;   // invert scale
            return (int)Math.Round(result);    // cast rounding to closest integer
        }

        private int GetLongestSerieLength()
        {
            int max;
            lock (syncRoot)
            {
                max = 0;
                for (int i = 0; i < series.Count; i++)
                    if (max < series[i].Count)
                        max = series[i].Count;
                return max;
            }
        }

        private void DrawChart(Graphics g)
        {
            int length;
            Point first;
            Point second;
            string text;
            SizeF size;
            int minYgrid, maxYgrid;

            lock (syncRoot)
            {
                length = GetLongestSerieLength();
                // Width 235, offset 30, spacing 5: (235 - 30) / 5 = 41 points fit. If the longest
                // series has fewer, only those are drawn.
                visibleValues = Math.Min((Width - scaleGridOffset) / valueSpacing, length);

                // Bounds are recomputed on each paint, so relative scaling follows the current
                // data.
                if (scaleMode == ScaleMode.Relative)
                {
                    currentMaxValue = GetHighestValue();
                    currentMinValue = GetLowestValue();
                }
                else
                {
                    currentMaxValue = chartStyle.MaximumValue;
                    currentMinValue = chartStyle.MinimumValue;
                }

                for (int s = 0; s < series.Count; s++)
                {
                    // Each series starts one spacing to the right of the control at the bottom, so
                    // the first segment enters from off-screen and the newest value lands at x =
                    // Width.
                    first = new Point(Width + valueSpacing, Height);
                    second = new Point();

                    if (visibleValues > 0 && series[s].SerieStyle.DrawAverageLine)
                        DrawAverageLine(g, series[s]);

                    // Index 0 is the newest value. Each step moves one spacing left, so older
                    // values extend toward the scale strip.
                    for (int i = 0; i < Math.Min(visibleValues, series[s].Count); i++)
                    {
                        second.X = first.X - ValueSpacing;
                        second.Y = CalculateVerticalPosition(series[s][i]);
                        g.DrawLine(series[s].SerieStyle.SerieLine.Pen, first, second);
                        first = second;
                    }

                    if (chartStyle.ShowMaxMinValues)
                    {
                        using (Brush brush = new SolidBrush(series[s].SerieStyle.SerieLine.Color))
                        {
                            // Per-series min/max labels are placed at their value's height, then
                            // kept inside the control.
                            maxYgrid = CalculateVerticalPosition(series[s].MaximumValue);
                            minYgrid = CalculateVerticalPosition(series[s].MinimumValue);

                            if (maxYgrid + Font.Height > Height)
                                maxYgrid = Height - Font.Height - 2;
                            if (minYgrid + Font.Height > Height)
                                minYgrid = Height - Font.Height - 2;

                            // If the min label would sit less than one font height below the max
                            // label, it is pushed just below it so the two do not overlap.
                            if ((maxYgrid - minYgrid) >= (-Font.Height))
                                minYgrid = maxYgrid + Font.Height + 2;

                            text = series[s].MinimumValue.ToString(series[s].SerieStyle.FormatMaxMinValues);
                            size = g.MeasureString(text, Font);
                            // Text narrower than the scale strip is right-aligned against it, plus
                            // a fixed 20 px shift; wider text starts 2 px in, plus the same shift.
                            g.DrawString(text, Font, brush, 20 + (size.Width < scaleGridOffset ?
                                scaleGridOffset - size.Width : 2), minYgrid);

                            text = series[s].MaximumValue.ToString(series[s].SerieStyle.FormatMaxMinValues);
                            size = g.MeasureString(text, Font);
                            g.DrawString(text, Font, brush, 20 + (size.Width < scaleGridOffset ?
                                scaleGridOffset - size.Width : 2), maxYgrid);
                        }
                    }
                }
                // paint border
                ControlPaint.DrawBorder3D(g, 0, 0, Width, Height, b3dstyle);
            }
        }

        private void DrawAverageLine(Graphics g, Serie serie)
        {
            decimal average;
            int verticalPosition;

            lock (syncRoot)
            {
                // The average covers every stored value of the series, not only the visible ones.
                average = serie.GetAverageValue();
                verticalPosition = CalculateVerticalPosition(average);
                g.DrawLine(serie.SerieStyle.AverageLine.Pen,
                    scaleGridOffset, verticalPosition, Width, verticalPosition);

                // The value text is drawn just above the average line, starting at the scale strip
                // edge.
                if (serie.SerieStyle.DrawAverageValue)
                    using (Brush brush = new SolidBrush(serie.SerieStyle.AverageLine.Color))
                        g.DrawString(average.ToString(serie.SerieStyle.FormatAverageValue), Font,
                            brush, scaleGridOffset, verticalPosition - Font.GetHeight() - 2);
            }
        }

        private void DrawBackgroundAndGrid(Graphics g)
        {
            Rectangle background = new Rectangle(0, 0, Width, Height);
            Brush brush;

            // Vertical gradient from the top color to the bottom color over the whole client area.
            using (brush = new LinearGradientBrush(background, chartStyle.BackgroundColorTop,
                chartStyle.BackgroundColorBottom, LinearGradientMode.Vertical))
                g.FillRectangle(brush, background);

            // Lines start at the right edge minus the scroll offset and step left every
            // GridSpacing pixels, stopping at the scale strip.
            if (chartStyle.ShowVerticalGridLines)
                for (int x = Width - gridScrollOffset; x >= scaleGridOffset; x -= GridSpacing)
                    g.DrawLine(chartStyle.VerticalGridPen.Pen, x, 0, x, Height);

            if (chartStyle.ShowHorizontalGridLines)
                for (int y = 0; y < Height; y += GridSpacing)
                    g.DrawLine(chartStyle.HorizontalGridPen.Pen, scaleGridOffset, y, Width, y);

            if (chartStyle.ShowMaxMinValues)
            {
                // Computes the same bounds as DrawChart, which runs later in OnPaint. The scale
                // labels here therefore match the data drawn afterwards.
                if (scaleMode == ScaleMode.Relative)
                {
                    currentMaxValue = GetHighestValue();
                    currentMinValue = GetLowestValue();
                }
                else
                {
                    currentMaxValue = chartStyle.MaximumValue;
                    currentMinValue = chartStyle.MinimumValue;
                }
                using (brush = new SolidBrush(chartStyle.MaxMinValueColor))
                {
                    string text = currentMinValue.ToString(chartStyle.FormatMaxMinValues);
                    SizeF size = g.MeasureString(text, Font);
                    // The minimum is drawn at the bottom and the maximum at the top, both
                    // right-aligned against the scale strip when they fit.
                    g.DrawString(currentMinValue.ToString(chartStyle.FormatMaxMinValues), Font,
                        brush, (size.Width < scaleGridOffset ?
                        scaleGridOffset - size.Width : 2), Height - size.Height - 2);
                    text = currentMaxValue.ToString(chartStyle.FormatMaxMinValues);
                    size = g.MeasureString(text, Font);
                    g.DrawString(currentMaxValue.ToString(chartStyle.FormatMaxMinValues), Font,
                        brush, (size.Width < scaleGridOffset ?
                        scaleGridOffset - size.Width : 2), 2);
                }
            }
        }

        // Protected Methods (2)

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // set antialias style
            if (chartStyle.AntiAliasing)
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Background and grid come first so the series lines and labels are drawn over them.
            DrawBackgroundAndGrid(e.Graphics);
            DrawChart(e.Graphics);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Forces a repaint so visibleValues and the scale are recomputed for the new size.
            Invalidate();
        }

        // Private Methods (8)

        private void colorSet_ColorSetChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void perfChart_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Shared handler for the chart style and every added series. Any property change
            // simply schedules a repaint.
            Invalidate();
        }

        private void series_CollectionModified(object sender, Collections.ListModificationEventArgs e)
        {
            lock (syncRoot)
            {
                switch (e.Modification)
                {
                    case Collections.ListModification.ItemRemoved:
                        // After a removal, indexes of later series shift, so all queues are
                        // rebuilt for indexes 0..Count-1. Values still pending are dropped.
                        waitingValues.Clear();
                        for (int i = 0; i < series.Count; i++)
                            waitingValues.Add(i, new Queue<decimal>());
                        break;
                    case Collections.ListModification.ItemAdded:
                        // ItemAdded events carry a ListRangeEventArgs; the new series' index
                        // becomes a key with an empty queue.
                        waitingValues.Add(((Collections.ListRangeEventArgs)e).StartIndex, new Queue<decimal>());
                        // Property changes of the new series, including its forwarded style
                        // changes, lead to repaints.
                        series[((Collections.ListRangeEventArgs)e).StartIndex].PropertyChanged += new PropertyChangedEventHandler(perfChart_PropertyChanged);
                        break;
                    case Collections.ListModification.ItemsRemovedFromMiddle:
                    case Collections.ListModification.ItemsRemovedFromStart:
                        waitingValues.Clear();
                        for (int i = 0; i < series.Count; i++)
                            waitingValues.Add(i, new Queue<decimal>());
                        break;
                    case Collections.ListModification.ItemsAdded:
                        // Creates queues for indexes StartIndex up to StartIndex + Count - 1. An
                        // index that already has a queue makes Dictionary.Add throw.
                        for (int i = ((Collections.ListRangeEventArgs)e).StartIndex; i < ((Collections.ListRangeEventArgs)e).StartIndex + ((Collections.ListRangeEventArgs)e).Count; i++)
                            waitingValues.Add(i, new Queue<decimal>());
                        break;
                }
                if (e.Modification == Collections.ListModification.ItemAdded || e.Modification == Collections.ListModification.ItemsAdded)
                {
                    // let the serie with less values be like the serie with the max lenght
                    int maxLenght = GetLongestSerieLength();
                    // New series are padded with zeros up to the longest series' length. With a
                    // longest series of 40 and a new empty one, 40 zeros are inserted at index 0,
                    // the same end AddValue writes to.
                    for (int i = 0; i < ((Collections.ListRangeEventArgs)e).Count; i++)
                        if (series[((Collections.ListRangeEventArgs)e).StartIndex + i].Count < maxLenght)
                            series[((Collections.ListRangeEventArgs)e).StartIndex + i].InsertValue(0, maxLenght - series[((Collections.ListRangeEventArgs)e).StartIndex + i].Count);
                }
            }
        }

        private void series_ItemModified(object sender, Collections.ListItemEventArgs e)
        {
            lock (syncRoot)
            {
                int maxLenght = GetLongestSerieLength();
                // The grid only scrolls when the modified series is one of the longest, so it
                // moves once per new point rather than once per series.
                if (maxLenght == series[e.ItemIndex].Count)
                {
                    this.gridScrollOffset += valueSpacing;
                    // Spacing 5 adds 5, 10, 15, then 20, which exceeds 16 and wraps to 20 % 16 =
                    // 4.
                    if (this.gridScrollOffset > GridSpacing)
                        this.gridScrollOffset %= GridSpacing;
                    this.Invalidate();
                }
            }
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            // In the designer the timer may run, but no queued data is moved into the series.
            if (!DesignMode)
                ChartAppendFromQueue();
        }

        #endregion Methods
    }
}
