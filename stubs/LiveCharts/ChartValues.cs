// Stand-in for the value collection and option enums of the LiveCharts charting library,
// written for this project.
using System.Collections.ObjectModel;

namespace LiveCharts
{
    /// <summary>
    /// The points of one series; the chart repaints when items are added, removed or cleared.
    /// </summary>
    public class ChartValues<T> : ObservableCollection<T>
    {
    }

    public enum ZoomingOptions
    {
        None,
        X,
        Y,
        Xy
    }

    public enum LegendLocation
    {
        None,
        Top,
        Right,
        Bottom,
        Left
    }
}
