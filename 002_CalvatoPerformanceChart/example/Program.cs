/*
 * Builds a form with a docked two-series PerformanceChart and a small ToolStripPerformanceChart in
 * a status strip. A 250 ms timer drives both charts with two random-walk values kept within
 * 0..100. The large chart gets both values through AddValueToQueue and has its own 1000 ms
 * TimerInterval in SynchronizedAverage mode. The small chart gets only the first value, passed
 * straight to its series.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Calvato.Windows.Forms;

namespace PerformanceChartExample
{
    /// <summary>
    /// A PerformanceChart of two series fed through its queue every 250 ms and drawn each second
    /// with their average, and a ToolStripPerformanceChart in the status strip fed the same values.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            PerformanceChart chart = new PerformanceChart();
            chart.Dock = DockStyle.Fill;
            chart.Series.Add(new Serie());
            chart.Series.Add(new Serie());
            // Series[1] is the second Serie added above; only it gets a red line.
            chart.Series[1].SerieStyle.SerieLine.Color = Color.Red;
            chart.TimerInterval = 1000;
            chart.TimerMode = TimerMode.SynchronizedAverage;

            ToolStripPerformanceChart small = new ToolStripPerformanceChart();
            StatusStrip status = new StatusStrip();
            status.Items.Add(new ToolStripStatusLabel("First serie:"));
            status.Items.Add(small);

            Random random = new Random();
            decimal first = 50, second = 20;
            // With System.Windows.Forms in scope, Timer here is the WinForms timer, whose Tick
            // runs on the UI thread along with the charts.
            Timer feed = new Timer { Interval = 250 };
            feed.Tick += delegate
            {
                // Next(-10, 11) returns -10..10 because the upper bound is exclusive. The sum is
                // clamped, so 95 + 10 = 105 becomes 100.
                first = Math.Max(0, Math.Min(100, first + random.Next(-10, 11)));
                // The second value moves by -5..5 per tick, with the same 0..100 clamp.
                second = Math.Max(0, Math.Min(100, second + random.Next(-5, 6)));
                chart.AddValueToQueue(0, first);
                chart.AddValueToQueue(1, second);
                small.Series[0].AddValue(first);
            };
            feed.Start();

            Form form = new Form { Text = "PerformanceChart example", ClientSize = new Size(400, 200) };
            form.Controls.Add(chart);
            form.Controls.Add(status);
            Application.Run(form);
        }
    }
}
