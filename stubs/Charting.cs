// Stand-in for Telerik's charting assembly, which no registry here serves. It holds what the
// program hands it and draws nothing. Only the members that WPFStepChart uses are here.
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public class RadChart : ContentControl
    {
        public bool UseDefaultLayout { get; set; }
    }
}

namespace Telerik.Windows.Controls.Charting
{
    public class ChartLegend : Control
    {
    }

    public class ChartArea : Control
    {
        public string LegendName { get; set; }
        public ChartAxis AxisX { get; } = new ChartAxis();
        public List<DataSeries> DataSeries { get; } = new List<DataSeries>();
    }

    public class ChartAxis
    {
        public AxisLayoutMode LayoutMode { get; set; }
    }

    public enum AxisLayoutMode
    {
        Auto,
        Inside
    }

    public class DataSeries : List<DataPoint>
    {
        public LineSeriesDefinition Definition { get; set; }
        public string LegendLabel { get; set; }
    }

    public class LineSeriesDefinition
    {
        public bool ShowItemLabels { get; set; }
        public SeriesAppearance Appearance { get; } = new SeriesAppearance();
    }

    public class SeriesAppearance
    {
        public Brush Stroke { get; set; }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        /// <summary>
        /// Both values are read-only in this stub and set only by the constructor, unlike the
        /// library's DataPoint, whose XValue and YValue can also be set after construction.
        /// </summary>
        public double XValue { get; }
        public double YValue { get; }
    }
}
