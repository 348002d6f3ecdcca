using System.Collections.Generic;
using Infragistics.Portable.VisualData;

namespace Infragistics.Portable.Gauges.VisualData
{
    /// <summary>
    /// An item a linear graph's tooltip can be about.
    /// </summary>
    public class ToolTipItemVisualData
    {
    }

    /// <summary>
    /// An exported scale label: its text, position, size and appearance.
    /// </summary>
    public class LinearGraphScaleLabelVisualData
    {
        public string LabelValue { get; set; }

        public PointData LabelPosition { get; set; }

        public SizeData LabelSize { get; set; }

        public TextAppearanceData Appearance { get; set; }
    }

    /// <summary>
    /// An exported tick mark.
    /// </summary>
    public class LinearGraphScaleTickmarkVisualData
    {
        public PathVisualData TickPath { get; set; }
    }

    /// <summary>
    /// An exported range.
    /// </summary>
    public class LinearGraphRangeVisualData : ToolTipItemVisualData
    {
        public PathVisualData RangePath { get; set; }
    }

    /// <summary>
    /// An exported needle and the value it shows.
    /// </summary>
    public class LinearNeedleVisualData : ToolTipItemVisualData
    {
        public double Value { get; set; }
    }

    /// <summary>
    /// The exported tooltip: the item it is about and the brushes and thickness shown with it.
    /// </summary>
    public class LinearGraphToolTipVisualData
    {
        public ToolTipItemVisualData Item { get; set; }

        public BrushAppearanceData ItemBrush { get; set; }

        public BrushAppearanceData Outline { get; set; }

        public double Thickness { get; set; }
    }

    /// <summary>
    /// The exported scale labels in drawing order.
    /// </summary>
    public class LinearGraphScaleLabelVisualDataList : List<LinearGraphScaleLabelVisualData>
    {
    }

    /// <summary>
    /// The exported tick marks in drawing order.
    /// </summary>
    public class LinearGraphScaleTickmarkVisualDataList : List<LinearGraphScaleTickmarkVisualData>
    {
    }

    /// <summary>
    /// The exported ranges in drawing order.
    /// </summary>
    public class LinearGraphRangeVisualDataList : List<LinearGraphRangeVisualData>
    {
    }
}
