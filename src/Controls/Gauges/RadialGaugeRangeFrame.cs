using System;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// One range of a radial gauge as prepared for drawing: a band from StartAngle to EndAngle
    /// (radians, clockwise on the screen, EndAngle not below StartAngle) whose inner and outer
    /// edges run from the start extents to the end extents, as fractions of the radius.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class RadialGaugeRangeFrame
    {
        /// <summary>
        /// How many straight pieces, per radian of sweep, stand for an edge whose extent changes
        /// along the range.
        /// </summary>
        private const double TaperSegmentsPerRadian = 30;

        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        public Brush Brush { get; set; }
        public Brush Outline { get; set; }
        public double StrokeThickness { get; set; }
        public double StartInnerExtent { get; set; }
        public double EndInnerExtent { get; set; }
        public double StartOuterExtent { get; set; }
        public double EndOuterExtent { get; set; }

        /// <summary>
        /// Blends previous toward next by p into dest, as InterpolationUtil.InterpolateValues
        /// calls it. A new frame on either side (all zero) makes the range grow from or shrink to
        /// nothing.
        /// </summary>
        public static void Interpolate(RadialGaugeRangeFrame dest, double p, RadialGaugeRangeFrame previous, RadialGaugeRangeFrame next)
        {
            dest.StartAngle = previous.StartAngle + ((next.StartAngle - previous.StartAngle) * p);
            dest.EndAngle = previous.EndAngle + ((next.EndAngle - previous.EndAngle) * p);
            dest.Brush = BrushUtil.GetInterpolation(previous.Brush, p, next.Brush);
            dest.Outline = BrushUtil.GetInterpolation(previous.Outline, p, next.Outline);
            dest.StrokeThickness = previous.StrokeThickness + ((next.StrokeThickness - previous.StrokeThickness) * p);
            dest.StartInnerExtent = previous.StartInnerExtent + ((next.StartInnerExtent - previous.StartInnerExtent) * p);
            dest.EndInnerExtent = previous.EndInnerExtent + ((next.EndInnerExtent - previous.EndInnerExtent) * p);
            dest.StartOuterExtent = previous.StartOuterExtent + ((next.StartOuterExtent - previous.StartOuterExtent) * p);
            dest.EndOuterExtent = previous.EndOuterExtent + ((next.EndOuterExtent - previous.EndOuterExtent) * p);
        }

        /// <summary>
        /// The band as one closed figure: along the outer edge from the start angle to the end
        /// angle, across to the inner edge and back along it. An edge of one extent is an arc;
        /// a tapering edge is a run of short lines.
        /// </summary>
        public PathGeometry GetPathGeometry(double radius, double centerX, double centerY)
        {
            PathFigure figure = new PathFigure();
            figure.StartPoint = GetPoint(radius * this.StartOuterExtent, this.StartAngle, centerX, centerY);
            this.AddEdge(figure, radius * this.StartOuterExtent, radius * this.EndOuterExtent, this.StartAngle, this.EndAngle, centerX, centerY);
            figure.Segments.Add(new LineSegment { Point = GetPoint(radius * this.EndInnerExtent, this.EndAngle, centerX, centerY) });
            this.AddEdge(figure, radius * this.EndInnerExtent, radius * this.StartInnerExtent, this.EndAngle, this.StartAngle, centerX, centerY);
            figure.IsClosed = true;

            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            return geometry;
        }

        private void AddEdge(PathFigure figure, double fromRadius, double toRadius, double fromAngle, double toAngle, double centerX, double centerY)
        {
            if (fromRadius == toRadius)
            {
                figure.Segments.Add(new ArcSegment
                {
                    Point = GetPoint(toRadius, toAngle, centerX, centerY),
                    Size = new Size(toRadius, toRadius),
                    IsLargeArc = Math.Abs(toAngle - fromAngle) > Math.PI,
                    SweepDirection = toAngle >= fromAngle ? SweepDirection.Clockwise : SweepDirection.Counterclockwise
                });
                return;
            }
            int count = Math.Max(1, (int)Math.Ceiling(Math.Abs(toAngle - fromAngle) * TaperSegmentsPerRadian));
            for (int i = 1; i <= count; i++)
            {
                double f = i / (double)count;
                figure.Segments.Add(new LineSegment { Point = GetPoint(fromRadius + ((toRadius - fromRadius) * f), fromAngle + ((toAngle - fromAngle) * f), centerX, centerY) });
            }
        }

        private static Point GetPoint(double radius, double angle, double centerX, double centerY)
        {
            return new Point(centerX + (radius * Math.Cos(angle)), centerY + (radius * Math.Sin(angle)));
        }
    }
}
