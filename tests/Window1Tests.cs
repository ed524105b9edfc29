/*
 * Builds Window1 on its own STA thread and checks the charts it sets up: a ChartLegend named
 * xLegend, both chart areas with their x axis laid out Inside, the line series holding the values
 * at x 1 to 7, and the red step series. OnSta runs each test body on that thread and carries any
 * exception back to the test thread after Join, so xUnit reports it. Points turns a series into
 * one "(x,y)" string so that whole point lists compare in a single assertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Media;
using Telerik.Windows.Controls.Charting;
using Xunit;

namespace WPFStepChart.Tests
{
    public class Window1Tests
    {
        [Fact]
        public void OpensWithBothChartsAndTheSharedLegend()
        {
            OnSta(window =>
            {
                Assert.IsType<ChartLegend>(window.FindName("xLegend"));
                var lineArea = (ChartArea)window.FindName("xLineArea");
                var stepArea = (ChartArea)window.FindName("xStepArea");
                Assert.Equal(AxisLayoutMode.Inside, lineArea.AxisX.LayoutMode);
                Assert.Equal(AxisLayoutMode.Inside, stepArea.AxisX.LayoutMode);

                DataSeries line = Assert.Single(lineArea.DataSeries);
                Assert.Equal("Line Series", line.LegendLabel);
                Assert.Equal("(1,4)(2,9)(3,3)(4,10)(5,12)(6,2)(7,6)", Points(line));

                DataSeries step = Assert.Single(stepArea.DataSeries);
                Assert.Equal("Step Series", step.LegendLabel);
                Assert.Equal(Colors.Red, ((SolidColorBrush)step.Definition.Appearance.Stroke).Color);
                // Each value is held for one x step. The first value, 4, gives (1,4) and (2,4),
                // and the next, 9, gives (2,9) and (3,9). Seven values therefore make fourteen
                // points, ending at x 8.
                Assert.Equal("(1,4)(2,4)(2,9)(3,9)(3,3)(4,3)(4,10)(5,10)(5,12)(6,12)(6,2)(7,2)(7,6)(8,6)", Points(step));
            });
        }

        [Fact]
        public void MakeStepChartHoldsEachValueForOneStep()
        {
            OnSta(window =>
            {
                Assert.Equal("(1,4)(2,4)(2,9)(3,9)", Points(window.MakeStepChart(new List<double> { 4, 9 })));
                // An empty list is expected to throw rather than return an empty series.
                Assert.Throws<ArgumentOutOfRangeException>(() => window.MakeStepChart(new List<double>()));
            });
        }

        static string Points(IEnumerable<DataPoint> points)
        {
            return string.Concat(points.Select(p => "(" + p.XValue + "," + p.YValue + ")"));
        }

        // WPF creates windows only on an STA thread.
        static void OnSta(Action<Window1> test)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { test(new Window1()); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                throw error;
        }
    }
}
