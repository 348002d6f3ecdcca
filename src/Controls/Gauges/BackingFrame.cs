/*
 * Describes one frame of a gauge's backing shape and turns it into path geometry. Interpolate
 * blends two frames into this one, so in-between frames can be built and then passed through
 * GetPathGeometry. GetPathGeometry chooses between a full circle from DoCircle and a rounded
 * sector from DoFitted, depending on whether the start and end angles, widened by Oversweep, cover
 * a full turn. Both builders read only the frame's own properties plus the radius and center
 * passed in, and each writes into the single PathFigure that GetPathGeometry closes and wraps.
 */
using System;
using Infragistics.Portable;
using System.ComponentModel;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// Angles are in radians, since they go straight into Math.Sin and Math.Cos and are compared
    /// with 2π. OuterExtent and InnerExtent are fractions of the radius given to GetPathGeometry,
    /// while CornerRadius is used as an absolute length in the same units as that radius.
    /// </summary>
    [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class BackingFrame
    {
        public BackingFrame()
        {
        }


        /// <summary>
        /// Brush, Outline and StrokeThickness are only blended here; the geometry builders do not
        /// read them.
        /// </summary>
        public Brush Brush { get; set; }

        public Brush Outline { get; set; }

        public double StrokeThickness { get; set; }

        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        /// <summary>
        /// Added to both ends of the angle span, so an oversweep of 0.1 lengthens the sector by 0.2
        /// rad in total.
        /// </summary>
        public double Oversweep { get; set; }
        public double OuterExtent { get; set; }
        public double InnerExtent { get; set; }
        public double CornerRadius { get; set; }

        /// <summary>
        /// Linear blend per value: p of 0 reproduces previous and 1 reproduces next. With
        /// previous.StartAngle 0, next.StartAngle 1 and p 0.25 the result is 0.25. Values of p
        /// outside 0 to 1 extrapolate. Brushes go through BrushUtil.GetInterpolation instead of
        /// this formula, and neither input frame is changed.
        /// </summary>
        public void Interpolate(double p, BackingFrame previous, BackingFrame next)
        {
            this.StrokeThickness = previous.StrokeThickness + ((next.StrokeThickness - previous.StrokeThickness) * p);
            this.Brush = BrushUtil.GetInterpolation(previous.Brush, p, next.Brush);
            this.Outline = BrushUtil.GetInterpolation(previous.Outline, p, next.Outline);

            this.StartAngle = previous.StartAngle + ((next.StartAngle - previous.StartAngle) * p);
            this.EndAngle = previous.EndAngle + ((next.EndAngle - previous.EndAngle) * p);
            this.OuterExtent = previous.OuterExtent + ((next.OuterExtent - previous.OuterExtent) * p);
            this.InnerExtent = previous.InnerExtent + ((next.InnerExtent - previous.InnerExtent) * p);
            this.CornerRadius = previous.CornerRadius + ((next.CornerRadius - previous.CornerRadius) * p);
            this.Oversweep = previous.Oversweep + ((next.Oversweep - previous.Oversweep) * p);
        }

        /// <summary>
        /// Builds a full circle of radius radius * OuterExtent as two half-circle arcs, because a
        /// single arc whose end point equals its start point draws nothing. With radius 100 and
        /// OuterExtent 0.9 around (0, 0), the figure starts at (90, 0), arcs to (-90, 0) and back.
        /// InnerExtent is not read, so this circle has no inner hole.
        /// </summary>
        private void DoCircle(PathFigure pf, double radius, double centerX, double centerY)
        {
            pf.StartPoint = new Point(radius * OuterExtent + centerX, 0 + centerY);
            ArcSegment seg1 = new ArcSegment()
            {
                Point = new Point(-1 * radius * OuterExtent + centerX, 0 + centerY),
                IsLargeArc = false,
                SweepDirection = Portable.Graphics.Media.SweepDirection.Counterclockwise,
                Size = new Size(radius * OuterExtent, radius * OuterExtent)
            };

            ArcSegment seg2 = new ArcSegment()
            {
                Point = new Point(radius * OuterExtent + centerX, 0 + centerY),
                IsLargeArc = false,
                SweepDirection = Portable.Graphics.Media.SweepDirection.Counterclockwise,
                Size = new Size(radius * OuterExtent, radius * OuterExtent)
            };
            pf.Segments.Add(seg1);

            pf.Segments.Add(seg2);
            pf.IsClosed = true;
        }




        /// <summary>
        /// Equal start and end angles are taken as a full circle. Otherwise the widened span is
        /// tested against 2π: start 0, end 6.2 and oversweep 0.05 give 6.3, above 6.283, so a
        /// circle is drawn; a narrower span goes to DoFitted.
        /// </summary>
        public PathGeometry GetPathGeometry(double radius, double centerX, double centerY)
        {
            PathGeometry geom = new PathGeometry();
            PathFigure fig1 = new PathFigure();            
            if (this.StartAngle == this.EndAngle)
            {
                this.DoCircle(fig1, radius, centerX, centerY);               
            }
            else
            {
                double extentOuter = this.OuterExtent;
                double extentInner = this.InnerExtent;
                double angleStart = this.StartAngle;
                double angleEnd = this.EndAngle;
                double oversweep = this.Oversweep;

                angleStart = angleStart - oversweep;
                if (angleEnd + oversweep - angleStart > Math.PI * 2)
                {
                    this.DoCircle(fig1, radius, centerX, centerY);
                }
                else
                    this.DoFitted(fig1, radius, centerX, centerY);
            }
            // Set here as well so the figure is closed whichever builder ran.
            fig1.IsClosed = true;
            geom.Figures.Add(fig1);
            return geom;
        }



        /// <summary>
        /// Absolute tolerance of 0.00001 for comparing coordinates that come out of trigonometry,
        /// where exact equality is unreliable.
        /// </summary>
        private bool CloseEnough(double value1, double value2)
        {
            return Math.Abs(value1 - value2) < .00001;
        }


        /// <summary>
        /// Builds a rounded arc sector: a corner arc, then the outer arc, then the closing corner,
        /// then a line and an inner arc back toward the start. The sweep runs clockwise from
        /// StartAngle - Oversweep to EndAngle + Oversweep. Whenever the inner construction cannot
        /// be resolved, a plain outer arc closed by a straight line is drawn instead.
        /// </summary>
        private void DoFitted(PathFigure pf, double radius, double centerX, double centerY)
        {
            double extentOuter = this.OuterExtent;
            double extentInner = this.InnerExtent;
            double angleStart = this.StartAngle;
            double angleEnd = this.EndAngle;
            double oversweep = this.Oversweep;

            // The unwidened angles are kept because the straight end edges are aligned with them
            // rather than with the widened angles.
            double angleStartBefore = angleStart;
            double angleEndBefore = angleEnd;

            angleStart = angleStart - oversweep;
            angleEnd = angleEnd + oversweep;

            double startSin = Math.Sin(angleStart);
            double startCos = Math.Cos(angleStart);
            double endSin = Math.Sin(angleEnd);
            double endCos = Math.Cos(angleEnd);
            double cornerRadius = CornerRadius;
            double outerRadius = radius * extentOuter;
            double innerRadius = radius * extentInner;

            // Clamps the corner so it never takes more than half the band between the circles.
            // Outer radius 100, inner 60 and CornerRadius 30 give a band of 40 and a corner radius
            // of 20.
            if (cornerRadius * 2 > outerRadius - innerRadius)
            {
                cornerRadius = (outerRadius - innerRadius) / 2;
            }

            // Angular width taken up by a corner on the outer edge. A corner radius of 10 with an
            // outer radius of 100 gives atan(10/90), about 0.111 rad.
            double angleCornerRadius = Math.Atan(cornerRadius / (outerRadius - cornerRadius));

            // Distance from the center at which the corner arcs meet the widened end lines; the
            // figure starts at this distance along the widened start angle.
            double outerMinOuterCorner = outerRadius - cornerRadius;

            double startOuterOuterCornerY = Math.Sin(angleStart + angleCornerRadius) * outerRadius;
            double startOuterOuterCornerX = Math.Cos(angleStart + angleCornerRadius) * outerRadius;
            double endOuterOuterCornerX = Math.Cos(angleEnd - angleCornerRadius) * outerRadius;
            double endOuterOuterCornerY = Math.Sin(angleEnd - angleCornerRadius) * outerRadius;
            double endSinBeforeOversweep = Math.Sin(angleEndBefore);
            double endCosBeforeOversweep = Math.Cos(angleEndBefore);
            double startCosBeforeOversweep = Math.Cos(angleStartBefore);
            double startSinBeforeOversweep = Math.Sin(angleStartBefore);

            pf.StartPoint = new Point(
                startCos * outerMinOuterCorner + centerX,
                startSin * outerMinOuterCorner + centerY);
            // Corner arc from the inset start point up to the outer circle just past the start
            // angle; the outer arc then runs to just before the end angle, and the end corner
            // comes back down to the inset distance on the widened end angle. The outer arc is
            // large only when the span between the two corner points exceeds π.
            ArcSegment startOuterOuterCornerSeg = new ArcSegment()
            {
                Point = new Point(
                    startOuterOuterCornerX + centerX,
                    startOuterOuterCornerY + centerY),
                IsLargeArc = angleCornerRadius * 2 > Math.PI,
                SweepDirection = Portable.Graphics.Media.SweepDirection.Clockwise,
                Size = new Size(cornerRadius, cornerRadius)
            };
            ArcSegment outerArcSeg = new ArcSegment()
            {
                Point = new Point(
                    endOuterOuterCornerX + centerX,
                    endOuterOuterCornerY + centerY),
                IsLargeArc = angleEnd - angleCornerRadius - (angleStart + angleCornerRadius) > Math.PI,
                SweepDirection = Portable.Graphics.Media.SweepDirection.Clockwise,
                Size = new Size(outerRadius, outerRadius)
            };
            ArcSegment endOuterOuterCornerSeg = new ArcSegment()
            {
                Point = new Point(
                    endCos * outerMinOuterCorner + centerX,
                    endSin * outerMinOuterCorner + centerY),
                IsLargeArc = angleCornerRadius * 2 > Math.PI,
                SweepDirection = Portable.Graphics.Media.SweepDirection.Clockwise,
                Size = new Size(cornerRadius, cornerRadius)
            };
            // The first two points lie on the outer and inner circles at the unwidened end angle
            // and set the direction of the end edge; the third lies on the outer circle at the
            // widened end angle; the fourth is replaced below.
            Point startInnerInnerCorner = new Point(
                endCosBeforeOversweep * outerRadius + centerX,
                endSinBeforeOversweep * outerRadius + centerY);
            Point endInnerInnerCorner = new Point(
                endCosBeforeOversweep * innerRadius + centerX,
                endSinBeforeOversweep * innerRadius + centerY);
            Point startOuterInnerCorner = new Point(
                endCos * outerRadius + centerX,
                endSin * outerRadius + centerY);
            Point endOuterInnerCorner = new Point(
                endCos * innerRadius + centerX,
                endSin * innerRadius + centerY);

            // Extends the radial line at the unwidened end angle until it meets the vertical line
            // x = centerX. That point serves as the far end of a chord from the widened outer end
            // point. A vertical radial line, with zero x difference, leaves the point on the chord
            // start, as on the start side below.
            double x1 = startOuterInnerCorner.X;
            double y1 = startOuterInnerCorner.Y;
            // The line takes the slope of the unwidened radial line but passes through the widened
            // outer end point, so the end edge stays parallel to that radial line. With zero
            // oversweep the line runs through the center and the computed point is (centerX,
            // centerY).
            if (startInnerInnerCorner.X - endInnerInnerCorner.X != 0)
            {
                x1 = centerX;
                y1 = (startInnerInnerCorner.Y - endInnerInnerCorner.Y) / (startInnerInnerCorner.X - endInnerInnerCorner.X) * (centerX - startOuterInnerCorner.X) + startOuterInnerCorner.Y;
            }
            endOuterInnerCorner = new Point(x1, y1);
            // The computed point lands on the chord start when the radial line is vertical or when
            // the widened outer point already lies on x = centerX; two equal points cannot define
            // a line, so the inner point at the unwidened end angle is used instead.
            if (this.CloseEnough(endOuterInnerCorner.X, startOuterInnerCorner.X) && this.CloseEnough(endOuterInnerCorner.Y, startOuterInnerCorner.Y))
            {
                endOuterInnerCorner = endInnerInnerCorner;
            }

            // Crossings of the end edge line with the inner circle. Any NaN coordinate in this
            // result or the start-side one sends the shape to the fallback below.
            Tuple<Point, Point> exitInnerInnerIntersections = GeometryUtil.GetCircleIntersection(
                endOuterInnerCorner,
                startOuterInnerCorner,
                new Point(
                    centerX,
                    centerY
                ),
            innerRadius);



            // Same construction on the start side: the edge takes the slope of the unwidened start
            // radial line, passes through the outer point at the widened start angle, and is cut
            // against the inner circle.
            Point startOuterOuterCorner = new Point(
                startCosBeforeOversweep * outerRadius + centerX,
                startSinBeforeOversweep * outerRadius + centerY);
            Point endOuterOuterCorner = new Point(
                startCosBeforeOversweep * innerRadius + centerX,
                startSinBeforeOversweep * innerRadius + centerY);
            Point startInnerOuterCorner = new Point(
                startCos * outerRadius + centerX,
                startSin * outerRadius + centerY);
            Point endInnerOuterCorner = new Point(
                startCos * innerRadius + centerX,
                startSin * innerRadius + centerY);

            double x2 = startInnerOuterCorner.X;
            double y2 = startInnerOuterCorner.Y;
            if (startOuterOuterCorner.X - endOuterOuterCorner.X != 0)
            {
                x2 = centerX;
                y2 = (startOuterOuterCorner.Y - endOuterOuterCorner.Y) / (startOuterOuterCorner.X - endOuterOuterCorner.X) * (centerX - startInnerOuterCorner.X) + startInnerOuterCorner.Y;
            }
            endInnerOuterCorner = new Point(x2, y2);

            if (this.CloseEnough(endInnerOuterCorner.X, startInnerOuterCorner.X) && this.CloseEnough(endInnerOuterCorner.Y, startInnerOuterCorner.Y))
            {
                endInnerOuterCorner = endOuterOuterCorner;
            }
            Tuple<Point, Point> exitOuterInnerIntersections = GeometryUtil.GetCircleIntersection(
                endInnerOuterCorner,
                startInnerOuterCorner,
                new Point(
                    centerX,
                    centerY
                ),
            innerRadius);


            // Fallback with no corners and no inner arc: the figure starts on the outer circle at
            // the widened start angle, follows the outer arc, and a straight line closes it into a
            // circular segment.
            if (double.IsNaN(exitInnerInnerIntersections.Item1.X) ||
                double.IsNaN(exitInnerInnerIntersections.Item1.Y) ||
                double.IsNaN(exitInnerInnerIntersections.Item2.X) ||
                double.IsNaN(exitInnerInnerIntersections.Item2.Y) ||
                double.IsNaN(exitOuterInnerIntersections.Item1.X) ||
                double.IsNaN(exitOuterInnerIntersections.Item1.Y) ||
                double.IsNaN(exitOuterInnerIntersections.Item2.X) ||
                double.IsNaN(exitOuterInnerIntersections.Item2.Y))
            {
                pf.StartPoint = new Point(
                    startCos * outerRadius + centerX,
                    startSin * outerRadius + centerY);

                pf.Segments.Add(outerArcSeg);

                LineSegment l = new LineSegment()
                {
                    Point = new Point(
                        startCos * outerRadius + centerX,
                        startSin * outerRadius + centerY)
                };
                pf.Segments.Add(l);
                return;
            }

            // Keeps the crossing nearer the widened outer end point, comparing squared distances
            // so no square root is needed; a tie picks Item2.
            Point exitInnerInnerIntersection;
            if (Math.Pow(exitInnerInnerIntersections.Item1.X - startOuterInnerCorner.X, 2) + Math.Pow(exitInnerInnerIntersections.Item1.Y - startOuterInnerCorner.Y, 2) <
                Math.Pow(exitInnerInnerIntersections.Item2.X - startOuterInnerCorner.X, 2) + Math.Pow(exitInnerInnerIntersections.Item2.Y - startOuterInnerCorner.Y, 2))
            {
                exitInnerInnerIntersection = exitInnerInnerIntersections.Item1;
            }
            else
                exitInnerInnerIntersection = exitInnerInnerIntersections.Item2;

            // Likewise keeps the start-side crossing nearer the widened outer start point.
            Point exitOuterInnerIntersection;
            if (Math.Pow(exitOuterInnerIntersections.Item1.X - startInnerOuterCorner.X, 2) + Math.Pow(exitOuterInnerIntersections.Item1.Y - startInnerOuterCorner.Y, 2) <
                Math.Pow(exitOuterInnerIntersections.Item2.X - startInnerOuterCorner.X, 2) + Math.Pow(exitOuterInnerIntersections.Item2.Y - startInnerOuterCorner.Y, 2))
            {
                exitOuterInnerIntersection = exitOuterInnerIntersections.Item1;
            }
            else
                exitOuterInnerIntersection = exitOuterInnerIntersections.Item2;

            // Measured from the widened outer end point, a start-side crossing no farther away
            // than the end-side crossing is taken to mean the two edges leave no inner arc to
            // draw, so the same circular segment is used; equal distances also fall back.
            if (Math.Pow(exitOuterInnerIntersection.X - startOuterInnerCorner.X, 2) + Math.Pow(exitOuterInnerIntersection.Y - startOuterInnerCorner.Y, 2) <=
                Math.Pow(exitInnerInnerIntersection.X - startOuterInnerCorner.X, 2) + Math.Pow(exitInnerInnerIntersection.Y - startOuterInnerCorner.Y, 2))
            {
                pf.StartPoint = new Point(
                    startCos * outerRadius + centerX,
                    startSin * outerRadius + centerY);

                pf.Segments.Add(outerArcSeg);

                LineSegment l = new LineSegment()
                {
                    Point = new Point(
                        startCos * outerRadius + centerX,
                        startSin * outerRadius + centerY)
                };
                pf.Segments.Add(l);

                return;
            }
            // Full shape: outer corners and outer arc, a straight end edge down to its inner
            // crossing, the inner arc to the start-side crossing, then a line back to the figure
            // start.
            pf.Segments.Add(startOuterOuterCornerSeg);
            pf.Segments.Add(outerArcSeg);
            pf.Segments.Add(endOuterOuterCornerSeg);



            LineSegment l1 = new LineSegment()
            {
                Point = exitInnerInnerIntersection
            };
            pf.Segments.Add(l1);

            // Angles of both crossings seen from the center, used only to decide whether the inner
            // arc is large.
            double startAngle = GeometryUtil.GetAngleTo(new Point(centerX, centerY), exitInnerInnerIntersection);
            double endAngle = GeometryUtil.GetAngleTo(new Point(centerX, centerY), exitOuterInnerIntersection);

            // The sweep is normalized to be non-negative so that the large-arc test below measures
            // the clockwise span from the end-side crossing to the start-side crossing.
            while (endAngle < startAngle)
                endAngle += Math.PI * 2;

            ArcSegment innerArcSeg = new ArcSegment()
            {
                Point = exitOuterInnerIntersection,
                IsLargeArc = endAngle - startAngle > Math.PI,
                SweepDirection = Portable.Graphics.Media.SweepDirection.Clockwise,
                Size = new Size(innerRadius, innerRadius)
            };

            pf.Segments.Add(innerArcSeg);

            // Ends at the figure's start point, where the start corner arc begins.
            LineSegment l3 = new LineSegment()
            {
                Point = new Point(
                    startCos * outerMinOuterCorner + centerX,
                    startSin * outerMinOuterCorner + centerY)
            };
            pf.Segments.Add(l3);

            return;
        }
    }
}
