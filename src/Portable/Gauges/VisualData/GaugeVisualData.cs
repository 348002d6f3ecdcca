using System.Collections.Generic;
using Infragistics.Portable.VisualData;

namespace Infragistics.Portable.Gauges.VisualData
{
    /// <summary>
    /// What a radial gauge draws, as exported by ExportVisualData: its viewport, the paths of
    /// its scale, needles, backing and pivot layers, and its labels, tick marks and ranges.
    /// </summary>
    public class GaugeVisualData
    {
        public RectData Viewport { get; set; }
        public ScaleLabelVisualDataList ScaleLabels { get; set; }
        public ScaleTickmarkVisualDataList ScaleTickmarks { get; set; }
        public RangeVisualDataList Ranges { get; set; }
        public NeedleVisualData Needle { get; set; }
        public NeedleVisualData HighlightNeedle { get; set; }
        public ScaleLabelVisualDataList TitleLabels { get; set; }
        public ScaleLabelVisualDataList SubtitleLabels { get; set; }
        public ScaleLabelVisualDataList HighlightLabels { get; set; }
        public PathVisualData ScalePath { get; set; }
        public PathVisualData NeedlePath { get; set; }
        public PathVisualData HighlightNeedlePath { get; set; }
        public PathVisualData BackingPath { get; set; }
        public PathVisualData OverlayPath { get; set; }
        public PathVisualData UnderlayPath { get; set; }
    }

    /// <summary>
    /// An exported radial gauge label: its text, top-left position, size and appearance.
    /// </summary>
    public class ScaleLabelVisualData
    {
        public string LabelValue { get; set; }
        public PointData LabelPosition { get; set; }
        public SizeData LabelSize { get; set; }
        public TextAppearanceData Appearance { get; set; }
    }

    /// <summary>
    /// An exported radial gauge tick mark.
    /// </summary>
    public class ScaleTickmarkVisualData
    {
        public PathVisualData TickPath { get; set; }
    }

    /// <summary>
    /// An exported radial gauge range.
    /// </summary>
    public class RangeVisualData
    {
        public PathVisualData RangePath { get; set; }
    }

    /// <summary>
    /// An exported radial gauge needle: the angle it is turned to, in degrees.
    /// </summary>
    public class NeedleVisualData
    {
        public double Angle { get; set; }
    }

    public class ScaleLabelVisualDataList : List<ScaleLabelVisualData>
    {
    }

    public class ScaleTickmarkVisualDataList : List<ScaleTickmarkVisualData>
    {
    }

    public class RangeVisualDataList : List<RangeVisualData>
    {
    }
}
