/*
 * Tests the chart by rendering it to bitmaps and finding each serie's line by its exact colour,
 * and checks the timer queue modes, the scale modes, value capping, padding of later series,
 * collection events, repaints on style changes, style change notifications and pen equality. Index
 * 0 of a serie holds its newest value, which the chart draws at its right edge.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Calvato.Collections;
using Calvato.Windows.Forms;
using Xunit;

/// <summary>
/// 002: the Calvato PerformanceChart, its series and the ToolStripPerformanceChart.
/// </summary>
public class PerformanceChartTests
{
    /// <summary>
    /// Anti-aliasing is off and the average line hidden so a serie's line pixels carry exactly its
    /// colour, which Row matches by ARGB value.
    /// </summary>
    private static PerformanceChart Chart(params Color[] serieColors)
    {
        PerformanceChart chart = new PerformanceChart { Size = new Size(200, 100) };
        chart.ChartStyle.AntiAliasing = false;
        foreach (Color color in serieColors)
        {
            Serie serie = new Serie();
            serie.SerieStyle.SerieLine.Color = color;
            serie.SerieStyle.DrawAverageLine = false;
            chart.Series.Add(serie);
        }
        return chart;
    }

    private static void Add(Serie serie, params decimal[] values)
    {
        foreach (decimal value in values) serie.AddValue(value);
    }

    private static Form Show(Control control)
    {
        Form form = new Form();
        form.Controls.Add(control);
        form.Show();
        return form;
    }

    private static Bitmap Render(Control control)
    {
        Bitmap bitmap = new Bitmap(control.Width, control.Height);
        control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
        return bitmap;
    }

    /// <summary>
    /// Returns the topmost row in column x with that colour, or -1 when none; on a 100-pixel-high
    /// chart in absolute scale value v appears at row 100 - v, for example 75 at row 25.
    /// </summary>
    private static int Row(Bitmap bitmap, int x, Color color)
    {
        return Enumerable.Range(0, bitmap.Height).Where(y => bitmap.GetPixel(x, y).ToArgb() == color.ToArgb())
            .DefaultIfEmpty(-1).First();
    }

    private static List<decimal> Values(Serie serie)
    {
        // Reads through the indexer, so the list runs from newest to oldest.
        return Enumerable.Range(0, serie.Count).Select(i => serie[i]).ToList();
    }

    [Fact]
    public void DrawsEachSerieOverTheBackgroundAndGrid()
    {
        PerformanceChart chart = Chart(Color.Red, Color.Blue);
        chart.Series[1].SerieStyle.DrawAverageLine = true;
        chart.Series[1].SerieStyle.AverageLine.Color = Color.Magenta;
        Add(chart.Series[0], 75, 75, 75);
        Add(chart.Series[1], 25, 25, 25);

        Bitmap bitmap = Render(chart);

        Assert.Equal(25, Row(bitmap, 190, Color.Red));
        Assert.Equal(75, Row(bitmap, 190, Color.Blue));
        // The average of three 25s is 25, drawn at row 75 like the blue line itself.
        Assert.Equal(75, Row(bitmap, 100, Color.Magenta));
        Color grid = bitmap.GetPixel(100, 16);
        Assert.Equal(chart.ChartStyle.HorizontalGridPen.Color.ToArgb(), grid.ToArgb());
        // Two pixels near the top and bottom of one column differ, so the background is not one
        // flat colour.
        Assert.NotEqual(bitmap.GetPixel(97, 8).ToArgb(), bitmap.GetPixel(97, 90).ToArgb());
    }

    [Fact]
    public void AddValueShowsAtOnceWhenTheTimerIsDisabled()
    {
        PerformanceChart chart = Chart(Color.Red);
        using (Show(chart))
        {
            int invalidated = 0;
            // Shown on a form so the chart has a handle; with the timer disabled each AddValue
            // repaints at once, with exactly one invalidation.
            chart.Invalidated += delegate { invalidated++; };

            chart.Series[0].AddValue(10);

            Assert.Equal(1, invalidated);
        }
    }

    [Fact]
    public void QueuedValuesAreAddedPerTheTimerMode()
    {
        // From a queued 10 then 30: Simple adds each, read newest first as [30, 10];
        // SynchronizedAverage adds (10 + 30) / 2 = 20; SynchronizedSum adds 40. Serie 1, with
        // nothing queued, gets one 0 in every mode.
        Dictionary<TimerMode, decimal[]> expected = new Dictionary<TimerMode, decimal[]>
        {
            { TimerMode.Simple, new decimal[] { 30, 10 } },
            { TimerMode.SynchronizedAverage, new decimal[] { 20 } },
            { TimerMode.SynchronizedSum, new decimal[] { 40 } },
        };
        foreach (TimerMode mode in expected.Keys)
        {
            PerformanceChart chart = Chart(Color.Red, Color.Blue);
            chart.TimerMode = mode;
            chart.AddValueToQueue(0, 10);
            chart.AddValueToQueue(0, 30);

            chart.TimerMode = TimerMode.Disabled;  // flushes the queue

            Assert.Equal(expected[mode], Values(chart.Series[0]));
            Assert.Equal(new decimal[] { 0 }, Values(chart.Series[1]));
        }
    }

    [Fact]
    public void TheTimerAddsTheQueueUntilDisabled()
    {
        PerformanceChart chart = Chart(Color.Red);
        chart.TimerInterval = 20;
        chart.TimerMode = TimerMode.Simple;
        chart.AddValueToQueue(0, 5);

        Assert.True(Ui.Wait(() => chart.Series[0].Count >= 2, 2));
        // Last() is the oldest value, the queued 5 added by the first tick.
        Assert.Equal(5m, Values(chart.Series[0]).Last());

        chart.TimerMode = TimerMode.Disabled;
        // Once disabled, no tick adds values, so the count read now must still hold later.
        int count = chart.Series[0].Count;
        Ui.Wait(() => false, 0.2);
        Assert.Equal(count, chart.Series[0].Count);
    }

    [Fact]
    public void ScaleModeAbsoluteUsesTheStyleRangeAndRelativeTheValues()
    {
        PerformanceChart chart = Chart(Color.Red, Color.Blue);
        Add(chart.Series[0], 10, 10, 15, 15, 15);
        Add(chart.Series[1], 20);

        // The newest value 15 in the absolute range 0 to 100 gives row 85; in relative scale the
        // range is the lowest and highest of all series, 10 to 20, so 15 falls halfway, at row 50.
        Assert.Equal(85, Row(Render(chart), 193, Color.Red));
        chart.ScaleMode = ScaleMode.Relative;
        Assert.Equal(50, Row(Render(chart), 193, Color.Red));

        Assert.Equal(20m, chart.GetHighestValue());
        Assert.Equal(10m, chart.GetLowestValue());
        chart.Clear();
        Assert.Equal(0, chart.Series[0].Count + chart.Series[1].Count);
        Assert.Equal(0m, chart.GetHighestValue());
    }

    [Fact]
    public void SerieKeepsTheNewest1024ValuesWithTheirMaximumMinimumAndAverage()
    {
        Serie serie = new Serie();
        Add(serie, 4, 8, 6);
        Assert.Equal(8m, serie.MaximumValue);
        Assert.Equal(4m, serie.MinimumValue);
        Assert.Equal(6m, serie.GetAverageValue());

        // 3 + 1024 + 1 = 1028 values: the four oldest, 4, 8, 6 and the first 5, drop out, so 8 no
        // longer counts as the maximum.
        Add(serie, Enumerable.Range(0, 1024).Select(i => (decimal)(5 + i % 2)).ToArray());
        serie.AddValue(7);

        Assert.Equal(1024, serie.Count);
        Assert.Equal(7m, serie[0]);
        Assert.Equal(7m, serie.MaximumValue);
        Assert.Equal(5m, serie.MinimumValue);

        serie.Clear();
        // A maximum of -2 after Clear shows that no leftover 0 or earlier value enters it.
        Add(serie, -3, -2);
        Assert.Equal(-2m, serie.MaximumValue);
    }

    [Fact]
    public void SerieAddedLaterIsPaddedToTheLongest()
    {
        PerformanceChart chart = Chart(Color.Red);
        Add(chart.Series[0], 1, 2, 3);

        chart.Series.Add(new Serie());

        // A serie added later is filled with zeros up to the longest serie's count; those zeros
        // count, so adding -1 leaves the maximum at 0.
        Assert.Equal(new decimal[] { 0, 0, 0 }, Values(chart.Series[1]));
        chart.AddValueToQueue(1, 9);  // the added serie has its queue
        chart.Series[1].AddValue(-1);
        Assert.Equal(0m, chart.Series[1].MaximumValue);
    }

    [Fact]
    public void SerieCollectionReportsAddedSeriesAndTheirValues()
    {
        SerieCollection series = new SerieCollection();
        List<string> events = new List<string>();
        series.CollectionModified += (s, e) =>
        {
            // ListWithEvents.OnItemAdded raises CollectionModified with a ListRangeEventArgs of
            // ItemAdded, the new index and count 1, so the cast holds for these adds.
            ListRangeEventArgs range = (ListRangeEventArgs)e;
            events.Add(e.Modification + " " + range.StartIndex + " " + range.Count);
        };
        series.ItemModified += (s, e) => events.Add("modified " + e.ItemIndex);

        series.Add(new Serie());
        series.Add(new Serie());
        // A value added to a held serie raises ItemModified with that serie's index.
        series[1].AddValue(3);

        Assert.Equal(new[] { "ItemAdded 0 1", "ItemAdded 1 1", "modified 1" }, events);
        Assert.Equal(1, series.IndexOf(series[1]));
    }

    [Fact]
    public void ToolStripPerformanceChartHostsASmallRelativeChart()
    {
        ToolStripPerformanceChart small = new ToolStripPerformanceChart();
        StatusStrip status = new StatusStrip();
        status.Items.Add(small);
        using (Show(status))
        {

            Assert.Same(status, small.Owner);
            Assert.Equal(1, small.Series.Count);
            Assert.Equal(ScaleMode.Relative, small.PerformanceChart.ScaleMode);
            Assert.False(small.ChartStyle.ShowMaxMinValues);
            Size size = small.GetPreferredSize(Size.Empty);
            Assert.True(size.Width >= 16 && size.Height >= 16);

            small.PerformanceChart.Size = new Size(16, 16);
            small.PerformanceChart.ChartStyle.AntiAliasing = false;
            small.Series[0].SerieStyle.SerieLine.Color = Color.Red;
            Add(small.Series[0], 2, 4, 3, 3, 3, 3, 3);
            // On a 16-pixel chart in relative scale, range 2 to 4, the newest value 3 lies
            // halfway, at row 8.
            Assert.Equal(8, Row(Render(small.PerformanceChart), 13, Color.Red));
        }
    }

    [Fact]
    public void ChangingAStyleRepaintsTheChart()
    {
        PerformanceChart chart = Chart(Color.Red);
        using (Show(chart))
        {
            int invalidated = 0;
            chart.Invalidated += delegate { invalidated++; };

            chart.ChartStyle.BackgroundColorTop = Color.Red;
            Assert.Equal(1, invalidated);
            chart.ChartStyle.VerticalGridPen.Width = 2;
            Assert.Equal(2, invalidated);
            chart.Series[0].SerieStyle.DrawAverageValue = false;
            Assert.Equal(3, invalidated);
            chart.Series[0].SerieStyle.SerieLine.Color = Color.Blue;
            Assert.Equal(4, invalidated);

            // Each reset counts one invalidation, and a change to the pen that replaced the reset
            // one still invalidates, so the chart follows the new pen; a reset and a colour change
            // together make two.
            chart.ChartStyle.ResetVerticalGridPen();
            Assert.Equal(5, invalidated);
            chart.Series[0].SerieStyle.ResetSerieLine();
            Assert.Equal(6, invalidated);
            chart.Series[0].SerieStyle.SerieLine.Color = Color.Green;
            Assert.Equal(7, invalidated);
            chart.Series[0].SerieStyle.ResetAverageLine();
            chart.Series[0].SerieStyle.AverageLine.Color = Color.Green;
            Assert.Equal(9, invalidated);
        }
    }

    [Fact]
    public void StylesKeepALetterCaseChangeAndReportItUnderItsName()
    {
        PerformanceChartStyle chartStyle = new PerformanceChartStyle();
        SerieStyle serieStyle = new SerieStyle();
        List<string> changed = new List<string>();
        chartStyle.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
        serieStyle.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

        // Setting x and then X raises a change each time, so the comparison keeps letter case;
        // every name appears twice before DrawAverageLine.
        foreach (string text in new[] { "x", "X" })
        {
            chartStyle.FormatMaxMinValues = text;
            serieStyle.FormatAverageValue = text;
            serieStyle.FormatMaxMinValues = text;
            serieStyle.Description = text;
        }
        serieStyle.DrawAverageLine = false;

        Assert.Equal(new[] { "X", "X", "X", "X" }, new[] { chartStyle.FormatMaxMinValues,
            serieStyle.FormatAverageValue, serieStyle.FormatMaxMinValues, serieStyle.Description });
        string[] names = { "FormatMaxMinValues", "FormatAverageValue", "FormatMaxMinValues", "Description" };
        Assert.Equal(names.Concat(names).Concat(new[] { "DrawAverageLine" }), changed);
    }

    [Fact]
    public void PensOfTheSameColorDashStyleAndWidthAreOneKey()
    {
        // Two pens made from the same Pens.Red are equal with equal hashes, so the set keeps one.
        HashSet<PerformanceChartPen> pens = new HashSet<PerformanceChartPen>
        {
            new PerformanceChartPen(Pens.Red), new PerformanceChartPen(Pens.Red)
        };

        Assert.Single(pens);
    }
}
