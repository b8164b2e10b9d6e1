// Stand-in for the colour and brush types that the LiveCharts charting library takes,
// written for this project. They carry plain colours only; nothing here needs WPF.
using System.Collections.Generic;

namespace System.Windows.Media
{
    public struct Color
    {
        private readonly byte a;
        private readonly byte r;
        private readonly byte g;
        private readonly byte b;

        private Color(byte a, byte r, byte g, byte b)
        {
            this.a = a;
            this.r = r;
            this.g = g;
            this.b = b;
        }

        public static Color FromRgb(byte r, byte g, byte b)
        {
            return new Color(255, r, g, b);
        }

        internal System.Drawing.Color ToDrawingColor()
        {
            return System.Drawing.Color.FromArgb(a, r, g, b);
        }
    }

    public abstract class Brush
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    /// <summary>
    /// Dash and gap lengths, in multiples of the stroke thickness.
    /// </summary>
    public class DoubleCollection : List<double>
    {
    }
}
