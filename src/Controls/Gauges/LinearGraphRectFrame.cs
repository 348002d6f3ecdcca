using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// A range of a linear graph: StartValue and EndValue are pixel positions along the axis (as
    /// the scaler gives them), the extents fractions of the breadth at each end.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class LinearGraphRectFrame
    {
        public Brush Brush { get; set; }
        public Brush Outline { get; set; }
        public double StrokeThickness { get; set; }
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public double StartInnerExtent { get; set; }
        public double EndInnerExtent { get; set; }
        public double StartOuterExtent { get; set; }
        public double EndOuterExtent { get; set; }

        /// <summary>
        /// Fills dest with the range p of the way from previous to next.
        /// </summary>
        public static void Interpolate(LinearGraphRectFrame dest, double p, LinearGraphRectFrame previous, LinearGraphRectFrame next)
        {
            dest.Brush = BrushUtil.GetInterpolation(previous.Brush, p, next.Brush);
            dest.Outline = BrushUtil.GetInterpolation(previous.Outline, p, next.Outline);
            dest.StrokeThickness = LinearGraphScaleFrame.InterpolateValue(p, previous.StrokeThickness, next.StrokeThickness);
            dest.StartValue = LinearGraphScaleFrame.InterpolateValue(p, previous.StartValue, next.StartValue);
            dest.EndValue = LinearGraphScaleFrame.InterpolateValue(p, previous.EndValue, next.EndValue);
            dest.StartInnerExtent = LinearGraphScaleFrame.InterpolateValue(p, previous.StartInnerExtent, next.StartInnerExtent);
            dest.EndInnerExtent = LinearGraphScaleFrame.InterpolateValue(p, previous.EndInnerExtent, next.EndInnerExtent);
            dest.StartOuterExtent = LinearGraphScaleFrame.InterpolateValue(p, previous.StartOuterExtent, next.StartOuterExtent);
            dest.EndOuterExtent = LinearGraphScaleFrame.InterpolateValue(p, previous.EndOuterExtent, next.EndOuterExtent);
        }

        /// <summary>
        /// The range's outline. The positions are already absolute, so start is used only across
        /// the axis; vertical positions are flipped against length.
        /// </summary>
        public PathGeometry GetPathGeometry(Point start, double breadth, double length, LinearScaleOrientation orientation)
        {
            double from = this.StartValue;
            double to = this.EndValue;
            if (orientation == LinearScaleOrientation.Vertical)
            {
                from = length - from;
                to = length - to;
            }
            return LinearGraphScaleFrame.Band(start, breadth, from, to, this.StartInnerExtent, this.EndInnerExtent, this.StartOuterExtent, this.EndOuterExtent, orientation);
        }
    }
}
