using System;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// A needle of a linear graph: its outline as corner points, each an offset along the axis
    /// (Widths) and a position across it (Extents), both as fractions of the breadth, centred on
    /// NeedleValue, a pixel position along the axis.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class LinearGraphNeedleFrame
    {
        public LinearGraphNeedleFrame()
        {
            this.Widths = new double[0];
            this.Extents = new double[0];
        }

        public Brush NeedleBrush { get; set; }
        public Brush NeedleOutline { get; set; }
        public double NeedleStrokeThickness { get; set; }
        public double NeedleAngle { get; set; }
        public double NeedleValue { get; set; }
        public LinearScaleOrientation ScaleOrientation { get; set; }
        public double[] Widths { get; set; }
        public double[] Extents { get; set; }

        /// <summary>
        /// The needle's outline. Horizontal: centred at x, with the breadth below y. Vertical:
        /// centred at y, with the breadth right of x.
        /// </summary>
        public PathGeometry GetPathGeometry(double breadth, double x, double y)
        {
            PathFigure figure = new PathFigure { IsClosed = true };
            for (int i = 0; i < this.Widths.Length; i++)
            {
                Point point = this.ScaleOrientation == LinearScaleOrientation.Vertical ?
                    new Point(x + (breadth * this.Extents[i]), y + (breadth * this.Widths[i])) :
                    new Point(x + (breadth * this.Widths[i]), y + (breadth * (1 - this.Extents[i])));
                if (i == 0)
                {
                    figure.StartPoint = point;
                }
                else
                {
                    figure.Segments.Add(new LineSegment { Point = point });
                }
            }
            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            return geometry;
        }

        /// <summary>
        /// The needle p of the way from previous to next, written into dest (or a new frame when
        /// dest is missing or shared with either side). A null previous starts at next; a null
        /// next gives null.
        /// </summary>
        public static LinearGraphNeedleFrame Interpolate(LinearGraphNeedleFrame dest, double p, LinearGraphNeedleFrame previous, LinearGraphNeedleFrame next)
        {
            if (next == null)
            {
                return null;
            }
            if (previous == null)
            {
                previous = next;
            }
            if (dest == null || dest == previous || dest == next)
            {
                dest = new LinearGraphNeedleFrame();
            }
            dest.NeedleBrush = BrushUtil.GetInterpolation(previous.NeedleBrush, p, next.NeedleBrush);
            dest.NeedleOutline = BrushUtil.GetInterpolation(previous.NeedleOutline, p, next.NeedleOutline);
            dest.NeedleStrokeThickness = LinearGraphScaleFrame.InterpolateValue(p, previous.NeedleStrokeThickness, next.NeedleStrokeThickness);
            dest.NeedleAngle = LinearGraphScaleFrame.InterpolateValue(p, previous.NeedleAngle, next.NeedleAngle);
            dest.NeedleValue = LinearGraphScaleFrame.InterpolateValue(p, previous.NeedleValue, next.NeedleValue);
            dest.ScaleOrientation = next.ScaleOrientation;
            dest.Widths = LinearGraphScaleFrame.InterpolateArray(p, dest.Widths, previous.Widths, next.Widths);
            dest.Extents = LinearGraphScaleFrame.InterpolateArray(p, dest.Extents, previous.Extents, next.Extents);
            return dest;
        }
    }

    /// <summary>
    /// The settings a needle is prepared from. Extents are fractions of the breadth across the
    /// axis, widths half-widths along it in the same unit; NaN means the default (see
    /// LinearGraphNeedlePreparer).
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class LinearGraphNeedleParameters
    {
        public LinearGraphNeedleShape NeedleShape { get; set; }
        public bool IsScaleInverted { get; set; }
        public LinearScaleOrientation ScaleOrientation { get; set; }
        public double InnerExtent { get; set; }
        public double OuterExtent { get; set; }
        public double InnerPointExtent { get; set; }
        public double OuterPointExtent { get; set; }
        public double InnerBaseWidth { get; set; }
        public double OuterBaseWidth { get; set; }
        public double InnerPointWidth { get; set; }
        public double OuterPointWidth { get; set; }
        public double DefaultWidth { get; set; }
    }

    /// <summary>
    /// Builds a needle's outline from its parameters. A NaN inner or outer extent means the
    /// whole breadth (0 or 1), and a NaN outer extent also makes the outer base width default.
    /// Base widths default to DefaultWidth, points sit at their base unless set.
    /// Needle: a bar with optional points at either end. Rectangle: a block twice as wide.
    /// Triangle: a base at the inner extent narrowing to a tip at the outer one.
    /// Trapezoid: twice as wide at the inner extent as at the outer one.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class LinearGraphNeedlePreparer
    {
        public LinearGraphNeedleParameters Parameters { get; set; }

        public void PrepareNeedle(LinearGraphNeedleFrame frame)
        {
            LinearGraphNeedleParameters parms = this.Parameters;
            double width = parms.DefaultWidth;
            double inner = Or(parms.InnerExtent, 0);
            double outer = Or(parms.OuterExtent, 1);
            double innerBase = Or(parms.InnerBaseWidth, width);
            double outerBase = double.IsNaN(parms.OuterExtent) ? width : Or(parms.OuterBaseWidth, width);

            double[] widths;
            double[] extents;
            switch (parms.NeedleShape)
            {
                case LinearGraphNeedleShape.Rectangle:
                    widths = new double[] { -2 * innerBase, -2 * innerBase, 2 * innerBase, 2 * innerBase };
                    extents = new double[] { inner, outer, outer, inner };
                    break;
                case LinearGraphNeedleShape.Triangle:
                    widths = new double[] { -2 * innerBase, 0, 2 * innerBase };
                    extents = new double[] { inner, Or(parms.OuterPointExtent, outer), inner };
                    break;
                case LinearGraphNeedleShape.Trapezoid:
                    widths = new double[] { -2 * innerBase, -outerBase, outerBase, 2 * innerBase };
                    extents = new double[] { inner, outer, outer, inner };
                    break;
                default:
                    double innerPoint = Or(parms.InnerPointExtent, inner);
                    double outerPoint = Or(parms.OuterPointExtent, outer);
                    double innerPointWidth = Or(parms.InnerPointWidth, innerBase);
                    double outerPointWidth = Or(parms.OuterPointWidth, outerBase);
                    widths = new double[] { -innerPointWidth, -innerBase, -outerBase, -outerPointWidth, outerPointWidth, outerBase, innerBase, innerPointWidth };
                    extents = new double[] { innerPoint, inner, outer, outerPoint, outerPoint, outer, inner, innerPoint };
                    break;
            }
            frame.Widths = widths;
            frame.Extents = extents;
            frame.ScaleOrientation = parms.ScaleOrientation;
        }

        private static double Or(double value, double fallback)
        {
            return double.IsNaN(value) ? fallback : value;
        }
    }
}
