using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// The backing of a linear graph: a band along the whole length between InnerExtent and
    /// OuterExtent, fractions of the breadth measured from the bottom (horizontal) or the left
    /// (vertical) edge.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class LinearGraphBackingFrame
    {
        public Brush Brush { get; set; }
        public Brush Outline { get; set; }
        public double StrokeThickness { get; set; }
        public double InnerExtent { get; set; }
        public double OuterExtent { get; set; }

        public void Interpolate(double p, LinearGraphBackingFrame previous, LinearGraphBackingFrame next)
        {
            this.Brush = BrushUtil.GetInterpolation(previous.Brush, p, next.Brush);
            this.Outline = BrushUtil.GetInterpolation(previous.Outline, p, next.Outline);
            this.StrokeThickness = LinearGraphScaleFrame.InterpolateValue(p, previous.StrokeThickness, next.StrokeThickness);
            this.InnerExtent = LinearGraphScaleFrame.InterpolateValue(p, previous.InnerExtent, next.InnerExtent);
            this.OuterExtent = LinearGraphScaleFrame.InterpolateValue(p, previous.OuterExtent, next.OuterExtent);
        }

        /// <summary>
        /// The backing's outline in a breadth × length area at the origin.
        /// </summary>
        public PathGeometry GetPathGeometry(double breadth, double length, LinearScaleOrientation orientation)
        {
            return LinearGraphScaleFrame.Band(new Point(0, 0), breadth, 0, length, this.InnerExtent, this.InnerExtent, this.OuterExtent, this.OuterExtent, orientation);
        }
    }
}
