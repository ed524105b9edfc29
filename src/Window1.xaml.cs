/*
 * Builds two charts from the same seven numbers: a plain line series plotted at x = 1..n, and a
 * red step series whose points come from MakeStepChart, which holds each value flat until the next
 * x and then jumps. Each series goes into its own chart area, xLineArea or xStepArea, with the
 * x-axis laid out inside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using Telerik.Windows.Controls.Charting;

namespace WPFStepChart
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            // This must run first because xLineArea and xStepArea, used below, are only assigned
            // by it.
            InitializeComponent();

            DataSeries stepSeries = new DataSeries();
            stepSeries.Definition = new LineSeriesDefinition();
            stepSeries.Definition.ShowItemLabels = false;
            stepSeries.LegendLabel = "Step Series";
            stepSeries.Definition.Appearance.Stroke = new SolidColorBrush(Colors.Red);

            DataSeries lineSeries = new DataSeries();
            lineSeries.Definition = new LineSeriesDefinition();
            lineSeries.Definition.ShowItemLabels = false;
            lineSeries.LegendLabel = "Line Series";

            List<double> chartNums = new List<double>() { 4, 9, 3, 10, 12, 2, 6 };

            stepSeries.AddRange(MakeStepChart(chartNums));

            // x starts at 1, as in MakeStepChart, so both charts place values at matching x
            // positions.
            int i = 1;
            foreach (double num in chartNums)
            {
                lineSeries.Add(new DataPoint(i, num));
                i++;
            }

            xLineArea.AxisX.LayoutMode = AxisLayoutMode.Inside;
            xStepArea.AxisX.LayoutMode = AxisLayoutMode.Inside;

            xLineArea.DataSeries.Add(lineSeries);
            xStepArea.DataSeries.Add(stepSeries);
        }

        /// <summary>
        /// Returns 2n points for n values, one start point and one end point per run, so the seven
        /// numbers above yield 14 points.
        /// </summary>
        public List<DataPoint> MakeStepChart(List<double> chartNums)
        {
            List<DataPoint> stepList = new List<DataPoint>();

            int i = 1;
            foreach (var num in chartNums)
            {
                stepList.Add(new DataPoint(i, num));
                if (i < chartNums.Count)
                {
                    // Repeating the current value at the next x draws the flat segment before the
                    // jump. For { 4, 9 } the result is (1,4), (2,4), (2,9), (3,9).
                    stepList.Add(new DataPoint(i + 1, num));
                }
                i++;
            }

            // Gives the last value its own flat run ending at x = Count + 1, so it has the same
            // width as the others; an empty list throws here because the index becomes -1.
            stepList.Add(new DataPoint(chartNums.Count + 1, chartNums[chartNums.Count - 1]));

            return stepList;
        }
    }
}
