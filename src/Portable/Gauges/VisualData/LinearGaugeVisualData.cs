using Infragistics.Portable.VisualData;

namespace Infragistics.Portable.Gauges.VisualData
{
    /// <summary>
    /// An export of what a linear gauge draws: its viewport, labels, tick marks, ranges, the
    /// needles and their shapes, the backing and the tooltip.
    /// </summary>
    public class LinearGaugeVisualData
    {
        public RectData Viewport { get; set; }

        public LinearGraphScaleLabelVisualDataList ScaleLabels { get; set; }

        public LinearGraphScaleTickmarkVisualDataList ScaleTickmarks { get; set; }

        public LinearGraphRangeVisualDataList Ranges { get; set; }

        public LinearNeedleVisualData Needle { get; set; }

        public LinearNeedleVisualData HighlightNeedle { get; set; }

        public PathVisualData ScalePath { get; set; }

        public PathVisualData NeedlePath { get; set; }

        public PathVisualData HighlightNeedlePath { get; set; }

        public PathVisualData BackingPath { get; set; }

        public LinearGraphToolTipVisualData ToolTip { get; set; }
    }
}
