using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// The tooltip a linear graph shows: the kind of item ("range", "needle", ...), its index,
    /// the point it was shown at and the data it shows.
    /// </summary>
    internal class ToolTipInfo
    {
        public int Index { get; set; }

        public Infragistics.Portable.Point Point { get; set; }

        public string Type { get; set; }

        public LinearGraphTooltipDataContext DataContext { get; set; }
    }

    /// <summary>
    /// What a linear graph's tooltip shows about an item: the item, its name, a label and the
    /// brushes and thickness it is drawn with.
    /// </summary>
    public class LinearGraphTooltipDataContext
    {
        public object Item { get; set; }

        public string ItemName { get; set; }

        public string Label { get; set; }

        public Brush Brush { get; set; }

        public Brush Outline { get; set; }

        public double Thickness { get; set; }
    }
}
