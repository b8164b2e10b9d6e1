// Stand-in for the WinForms chart control of the LiveCharts charting library, written for
// this project. It draws grouped columns with GDI+ and zooms with the mouse wheel.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.Wpf;
using Media = System.Windows.Media;

namespace LiveCharts.WinForms
{
    /// <summary>
    /// This stub is a plain Control, whereas the LiveCharts WinForms chart is an ElementHost
    /// wrapping the WPF CartesianChart.
    /// </summary>
    public class CartesianChart : Control
    {
        private static readonly Color TextColor = Color.FromArgb(160, 160, 160);
        private static readonly Color GridColor = Color.FromArgb(128, 128, 128);
        private static readonly Color DefaultFill = Color.SteelBlue;

        private Media.Brush background;
        private LegendLocation legendLocation;
        // The area the columns were last drawn in, and the axis ranges it shows.
        private RectangleF plotArea;
        private double minX;
        private double maxX;
        private double minY;
        private double maxY;

        public CartesianChart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Series = new ObservableCollection<ColumnSeries>();
            AxisX = new ObservableCollection<Axis>();
            AxisY = new ObservableCollection<Axis>();
            DefaultLegend = new DefaultLegend();
            Series.CollectionChanged += Parts_CollectionChanged;
            AxisX.CollectionChanged += Parts_CollectionChanged;
            AxisY.CollectionChanged += Parts_CollectionChanged;
        }

        /// <summary>
        /// Only ColumnSeries fit here, and the collection itself cannot be replaced; in LiveCharts,
        /// Series is a settable SeriesCollection that accepts any series type, such as LineSeries.
        /// </summary>
        public ObservableCollection<ColumnSeries> Series { get; }

        public ObservableCollection<Axis> AxisX { get; }

        public ObservableCollection<Axis> AxisY { get; }

        public Media.Brush Background
        {
            get { return background; }
            set
            {
                background = value;
                Invalidate();
            }
        }

        public ZoomingOptions Zoom { get; set; }

        public LegendLocation LegendLocation
        {
            get { return legendLocation; }
            set
            {
                legendLocation = value;
                Invalidate();
            }
        }

        public DefaultLegend DefaultLegend { get; }

        private void Parts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (ChartPart part in e.OldItems ?? new ChartPart[0])
            {
                part.Changed -= Part_Changed;
            }
            foreach (ChartPart part in e.NewItems ?? new ChartPart[0])
            {
                part.Changed += Part_Changed;
            }
            Invalidate();
        }

        private void Part_Changed(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Works out the shown ranges: X in point indexes (each index is one group of columns
        /// centred on it), Y in values; NaN limits mean all points and 0 up to the largest value.
        /// </summary>
        private void UpdateRanges(Axis axisX, Axis axisY, List<ColumnSeries> series)
        {
            int count = series.Select(s => s.Values.Count).DefaultIfEmpty(0).Max();
            double top = series.SelectMany(s => s.Values).DefaultIfEmpty(0).Max();
            minX = double.IsNaN(axisX.MinValue) ? -0.5 : axisX.MinValue;
            maxX = double.IsNaN(axisX.MaxValue) ? count - 0.5 : axisX.MaxValue;
            minY = double.IsNaN(axisY.MinValue) ? 0 : axisY.MinValue;
            maxY = axisY.MaxValue;
            if (double.IsNaN(maxY))
            {
                double step = NiceStep(top - minY);
                maxY = minY + Math.Max(1, Math.Ceiling((top - minY) / step)) * step;
            }
            if (maxX <= minX)
            {
                maxX = minX + 1;
            }
            if (maxY <= minY)
            {
                maxY = minY + 1;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(ToColor(Background, BackColor));
            // Only the first axis in each collection is drawn and used for the ranges, here and in
            // wheel zooming; LiveCharts draws every axis in AxisX and AxisY and lets each series
            // pick one through ScalesXAt and ScalesYAt.
            Axis axisX = AxisX.Count > 0 ? AxisX[0] : new Axis();
            Axis axisY = AxisY.Count > 0 ? AxisY[0] : new Axis();
            List<ColumnSeries> series = Series.Where(s => s.Values != null).ToList();
            UpdateRanges(axisX, axisY, series);
            double stepY = NiceStep(maxY - minY);
            List<double> ticksY = new List<double>();
            for (double v = Math.Ceiling(minY / stepY) * stepY; v <= maxY + stepY * 1e-6; v += stepY)
            {
                ticksY.Add(v);
            }

            using (Font fontX = new Font(FontFamily.GenericSansSerif, (float)axisX.FontSize, GraphicsUnit.Pixel))
            using (Font fontY = new Font(FontFamily.GenericSansSerif, (float)axisY.FontSize, GraphicsUnit.Pixel))
            using (Brush textBrush = new SolidBrush(TextColor))
            using (StringFormat centered = new StringFormat { Alignment = StringAlignment.Center })
            {
                RectangleF area = DrawLegend(g, new RectangleF(8, 8, Width - 16, Height - 16), series);
                bool titleX = !string.IsNullOrEmpty(axisX.Title);
                bool titleY = !string.IsNullOrEmpty(axisY.Title);
                bool labelsYOutside = axisY.ShowLabels && !axisY.IsMerged;
                float bottom = area.Bottom - (titleX ? fontX.Height : 0) - (axisX.ShowLabels ? fontX.Height : 0);
                float left = area.Left + (titleY ? fontY.Height : 0);
                if (labelsYOutside)
                {
                    left += ticksY.Select(v => g.MeasureString(FormatValue(v), fontY).Width).DefaultIfEmpty(0).Max() + 4;
                }
                plotArea = RectangleF.FromLTRB(left, area.Top, area.Right, bottom);
                if (plotArea.Width <= 0 || plotArea.Height <= 0)
                {
                    return;
                }

                // Y axis: separators at each tick, its labels and its title.
                foreach (double v in ticksY)
                {
                    float y = PixelY(v);
                    DrawSeparator(g, axisY.Separator, plotArea.Left, y, plotArea.Right, y);
                    if (axisY.ShowLabels)
                    {
                        string text = FormatValue(v);
                        SizeF size = g.MeasureString(text, fontY);
                        float x = labelsYOutside ? plotArea.Left - size.Width - 2 : plotArea.Left + 2;
                        float top = labelsYOutside ? y - size.Height / 2 : y - size.Height;
                        g.DrawString(text, fontY, textBrush, x, top);
                    }
                }
                if (titleY)
                {
                    var state = g.Save();
                    g.TranslateTransform(area.Left, plotArea.Top + plotArea.Height / 2);
                    g.RotateTransform(-90);
                    g.DrawString(axisY.Title, fontY, textBrush, 0, 0, centered);
                    g.Restore(state);
                }

                // X axis: separators between groups, the labels under them and the title.
                for (int i = (int)Math.Ceiling(minX + 0.5); i <= (int)Math.Floor(maxX + 0.5); i++)
                {
                    float x = PixelX(i - 0.5);
                    DrawSeparator(g, axisX.Separator, x, plotArea.Top, x, plotArea.Bottom);
                }
                if (axisX.ShowLabels)
                {
                    int count = Math.Max(series.Select(s => s.Values.Count).DefaultIfEmpty(0).Max(), axisX.Labels?.Count ?? 0);
                    for (int i = Math.Max(0, (int)Math.Ceiling(minX)); i <= Math.Min(count - 1, (int)Math.Floor(maxX)); i++)
                    {
                        string text = axisX.Labels != null && i < axisX.Labels.Count ? axisX.Labels[i] : i.ToString();
                        g.DrawString(text, fontX, textBrush, PixelX(i), plotArea.Bottom + 2, centered);
                    }
                }
                if (titleX)
                {
                    g.DrawString(axisX.Title, fontX, textBrush, plotArea.Left + plotArea.Width / 2, area.Bottom - fontX.Height, centered);
                }
            }

            DrawColumns(g, series);
        }

        /// <summary>
        /// Draws one group per X index, holding one column per series side by side.
        /// </summary>
        private void DrawColumns(Graphics g, List<ColumnSeries> series)
        {
            if (series.Count == 0)
            {
                return;
            }
            float unit = plotArea.Width / (float)(maxX - minX);
            float width = Math.Min(unit * 0.8f / series.Count, (float)series.Min(s => s.MaxColumnWidth));
            float baseline = PixelY(Math.Max(minY, Math.Min(maxY, 0)));
            g.SetClip(plotArea);
            for (int j = 0; j < series.Count; j++)
            {
                ChartValues<double> values = series[j].Values;
                using (Brush fill = new SolidBrush(ColumnColor(series[j])))
                {
                    for (int i = Math.Max(0, (int)Math.Ceiling(minX - 0.5)); i <= Math.Min(values.Count - 1, (int)Math.Floor(maxX + 0.5)); i++)
                    {
                        float x = PixelX(i) - width * series.Count / 2 + width * j;
                        float y = PixelY(values[i]);
                        float top = Math.Max(Math.Min(y, baseline), plotArea.Top - 1);
                        float bottom = Math.Min(Math.Max(y, baseline), plotArea.Bottom + 1);
                        g.FillRectangle(fill, x, top, width, bottom - top);
                    }
                }
            }
            g.ResetClip();
        }

        /// <summary>
        /// Draws the series titles with their colours at LegendLocation and returns the area left
        /// for the chart.
        /// </summary>
        private RectangleF DrawLegend(Graphics g, RectangleF area, List<ColumnSeries> series)
        {
            if (LegendLocation == LegendLocation.None || series.Count == 0)
            {
                return area;
            }
            float box = Font.Height * 0.8f;
            float rowHeight = Font.Height + 4;
            float[] itemWidths = series.Select(s => box + 4 + g.MeasureString(s.Title ?? "", Font).Width + 12).ToArray();
            bool vertical = LegendLocation == LegendLocation.Left || LegendLocation == LegendLocation.Right;
            float width = vertical ? itemWidths.Max() : itemWidths.Sum();
            float height = vertical ? rowHeight * series.Count : rowHeight;
            float x = area.Left + (area.Width - width) / 2;
            float y = area.Top + (area.Height - height) / 2;
            switch (LegendLocation)
            {
                case LegendLocation.Left:
                    x = area.Left;
                    area = RectangleF.FromLTRB(area.Left + width + 8, area.Top, area.Right, area.Bottom);
                    break;
                case LegendLocation.Right:
                    x = area.Right - width;
                    area = RectangleF.FromLTRB(area.Left, area.Top, area.Right - width - 8, area.Bottom);
                    break;
                case LegendLocation.Top:
                    y = area.Top;
                    area = RectangleF.FromLTRB(area.Left, area.Top + height + 8, area.Right, area.Bottom);
                    break;
                default:
                    y = area.Bottom - height;
                    area = RectangleF.FromLTRB(area.Left, area.Top, area.Right, area.Bottom - height - 8);
                    break;
            }
            using (Brush textBrush = new SolidBrush(ToColor(DefaultLegend.Foreground, TextColor)))
            {
                for (int i = 0; i < series.Count; i++)
                {
                    using (Brush fill = new SolidBrush(ColumnColor(series[i])))
                    {
                        g.FillRectangle(fill, x, y + (rowHeight - box) / 2, box, box);
                    }
                    g.DrawString(series[i].Title ?? "", Font, textBrush, x + box + 4, y + 2);
                    if (vertical)
                    {
                        y += rowHeight;
                    }
                    else
                    {
                        x += itemWidths[i];
                    }
                }
            }
            return area;
        }

        /// <summary>
        /// Mono sends wheel events to the focused control, so a click on the chart makes it
        /// take them.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
        }

        /// <summary>
        /// Each wheel notch shows 80% (in) or 125% (out) of the range on the zoomed axes, keeping
        /// the value under the pointer in place. Setting the limits back to NaN undoes it.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (Zoom == ZoomingOptions.None || AxisX.Count == 0 || AxisY.Count == 0 || !plotArea.Contains(e.Location))
            {
                return;
            }
            UpdateRanges(AxisX[0], AxisY[0], Series.Where(s => s.Values != null).ToList());
            double factor = e.Delta > 0 ? 0.8 : 1.25;
            if (Zoom != ZoomingOptions.Y)
            {
                ZoomAxis(AxisX[0], minX, maxX, (e.X - plotArea.Left) / plotArea.Width, factor);
            }
            if (Zoom != ZoomingOptions.X)
            {
                ZoomAxis(AxisY[0], minY, maxY, (plotArea.Bottom - e.Y) / plotArea.Height, factor);
            }
        }

        private static void ZoomAxis(Axis axis, double min, double max, double fraction, double factor)
        {
            double pivot = min + (max - min) * fraction;
            axis.MinValue = pivot - (pivot - min) * factor;
            axis.MaxValue = pivot + (max - pivot) * factor;
        }

        private float PixelX(double index)
        {
            return (float)(plotArea.Left + (index - minX) / (maxX - minX) * plotArea.Width);
        }

        private float PixelY(double value)
        {
            return (float)(plotArea.Bottom - (value - minY) / (maxY - minY) * plotArea.Height);
        }

        private static void DrawSeparator(Graphics g, Separator separator, float x1, float y1, float x2, float y2)
        {
            if (separator == null)
            {
                return;
            }
            using (Pen pen = new Pen(ToColor(separator.Stroke, GridColor), (float)separator.StrokeThickness))
            {
                Media.DoubleCollection dashes = separator.StrokeDashArray;
                if (dashes != null && dashes.Count > 0)
                {
                    // An odd-length pattern repeats with dashes and gaps swapped, so it is
                    // written out twice to give the same look.
                    IEnumerable<double> pattern = dashes.Count % 2 == 0 ? dashes : dashes.Concat(dashes);
                    pen.DashPattern = pattern.Select(d => (float)d).ToArray();
                }
                g.DrawLine(pen, x1, y1, x2, y2);
            }
        }

        private static Color ColumnColor(ColumnSeries series)
        {
            Color color = ToColor(series.Fill, DefaultFill);
            double opacity = Math.Max(0, Math.Min(1, series.Opacity));
            return Color.FromArgb((int)(color.A * opacity), color);
        }

        private static Color ToColor(Media.Brush brush, Color fallback)
        {
            Media.SolidColorBrush solid = brush as Media.SolidColorBrush;
            return solid != null ? solid.Color.ToDrawingColor() : fallback;
        }

        /// <summary>
        /// A step of 1, 2 or 5 times a power of ten that splits the range into about five parts.
        /// </summary>
        private static double NiceStep(double range)
        {
            if (range <= 0)
            {
                return 1;
            }
            double raw = range / 5;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double normal = raw / magnitude;
            double nice = normal <= 1 ? 1 : normal <= 2 ? 2 : normal <= 5 ? 5 : 10;
            return nice * magnitude;
        }

        private static string FormatValue(double value)
        {
            return value.ToString("0.##");
        }
    }
}
