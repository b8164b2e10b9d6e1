// Stand-in for the series and axis types of the LiveCharts charting library, written for
// this project. They only hold settings; CartesianChart draws them.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Media;

namespace LiveCharts.Wpf
{
    /// <summary>
    /// A series or axis: tells the chart when it has to be drawn again.
    /// </summary>
    public abstract class ChartPart
    {
        internal event EventHandler Changed;

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ColumnSeries : ChartPart
    {
        private ChartValues<double> values;

        public string Title { get; set; }

        public ChartValues<double> Values
        {
            get { return values; }
            set
            {
                if (values != null)
                {
                    values.CollectionChanged -= Values_CollectionChanged;
                }
                values = value;
                if (values != null)
                {
                    values.CollectionChanged += Values_CollectionChanged;
                }
                OnChanged();
            }
        }

        public Brush Fill { get; set; }

        public double MaxColumnWidth { get; set; } = 40;

        public double Opacity { get; set; } = 1;

        private void Values_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnChanged();
        }
    }

    public class Axis : ChartPart
    {
        private double minValue = double.NaN;
        private double maxValue = double.NaN;

        public string Title { get; set; }

        public double FontSize { get; set; } = 13;

        /// <summary>
        /// Kept by reference, so later changes to the caller's list show on the next paint.
        /// </summary>
        public IList<string> Labels { get; set; }

        public Separator Separator { get; set; } = new Separator();

        public bool IsMerged { get; set; }

        public bool ShowLabels { get; set; } = true;

        /// <summary>
        /// Lowest value shown (an index on the X axis); NaN lets the chart choose.
        /// </summary>
        public double MinValue
        {
            get { return minValue; }
            set
            {
                minValue = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Highest value shown (an index on the X axis); NaN lets the chart choose.
        /// </summary>
        public double MaxValue
        {
            get { return maxValue; }
            set
            {
                maxValue = value;
                OnChanged();
            }
        }
    }

    public class Separator
    {
        public double StrokeThickness { get; set; } = 1;

        public DoubleCollection StrokeDashArray { get; set; }

        public Brush Stroke { get; set; }
    }

    public class DefaultLegend
    {
        public Brush Foreground { get; set; }
    }
}
