using Infragistics.Portable.Gauges.VisualData;
using Infragistics.Portable.VisualData;

namespace Infragistics.Controls.Gauges.VisualData
{
    /// <summary>
    /// An export of what a bullet graph draws: its scale labels, tick marks and ranges, and the
    /// shapes of the value bar, the highlight value, the target marker, the scale, the scale
    /// background and the backing.
    /// </summary>
    internal class BulletGraphVisualData
    {
        public LinearGraphScaleLabelVisualDataList ScaleLabels { get; set; }

        public LinearGraphScaleTickmarkVisualDataList ScaleTickmarks { get; set; }

        public LinearGraphRangeVisualDataList Ranges { get; set; }

        public PathVisualData ScalePath { get; set; }

        public PathVisualData TargetValuePath { get; set; }

        public PathVisualData ValuePath { get; set; }

        public PathVisualData HighlightValuePath { get; set; }

        public PathVisualData BackingPath { get; set; }

        public PathVisualData ScaleBackgroundPath { get; set; }
    }
}
