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

    private static List<decimal> Values(Serie serie)
    {
        return Enumerable.Range(0, serie.Count).Select(i => serie[i]).ToList();
    }

    [Fact]
    public void SerieAddedLaterIsPaddedToTheLongest()
    {
        PerformanceChart chart = Chart(Color.Red);
        Add(chart.Series[0], 1, 2, 3);

        chart.Series.Add(new Serie());

        Assert.Equal(new decimal[] { 0, 0, 0 }, Values(chart.Series[1]));
        chart.AddValueToQueue(1, 9);
    }

    [Fact]
    public void SerieCollectionReportsAddedSeriesAndTheirValues()
    {
        SerieCollection series = new SerieCollection();
        List<string> events = new List<string>();
        series.CollectionModified += (s, e) =>
        {
            ListRangeEventArgs range = (ListRangeEventArgs)e;
            events.Add(e.Modification + " " + range.StartIndex + " " + range.Count);
        };
        series.ItemModified += (s, e) => events.Add("modified " + e.ItemIndex);

        series.Add(new Serie());
        series.Add(new Serie());
        series[1].AddValue(3);

        Assert.Equal(new[] { "ItemAdded 0 1", "ItemAdded 1 1", "modified 1" }, events);
        Assert.Equal(1, series.IndexOf(series[1]));
    }
}
