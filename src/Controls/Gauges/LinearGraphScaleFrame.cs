using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// The scale of a linear graph at one moment: the band's extents, the ranges, the tick and
    /// label positions (pixels along the axis) and their styling.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class LinearGraphScaleFrame
    {
        public LinearGraphScaleFrame()
        {
            this.Ranges = new List<LinearGraphRectFrame>();
            this.Ticks = new double[0];
            this.MinorTicks = new double[0];
            this.LabelValues = new double[0];
            this.Labels = new string[0];
            this.LabelWidths = new double[0];
            this.LabelHeights = new double[0];
            this.LabelXOffsets = new double[0];
            this.LabelYOffsets = new double[0];
        }

        public double[] Ticks { get; set; }
        public double[] MinorTicks { get; set; }
        public double[] LabelValues { get; set; }
        public string[] Labels { get; set; }
        public double[] LabelWidths { get; set; }
        public double[] LabelHeights { get; set; }
        public double[] LabelXOffsets { get; set; }
        public double[] LabelYOffsets { get; set; }
        public double LabelExtent { get; set; }
        public Brush FontBrush { get; set; }

        public double ScaleStartExtent { get; set; }
        public double ScaleEndExtent { get; set; }
        public double ScaleInnerExtent { get; set; }
        public double ScaleOuterExtent { get; set; }

        public double TickStartExtent { get; set; }
        public double TickEndExtent { get; set; }
        public double TickStrokeThickness { get; set; }
        public Brush TickBrush { get; set; }
        public double MinorTickStartExtent { get; set; }
        public double MinorTickEndExtent { get; set; }
        public double MinorTickStrokeThickness { get; set; }
        public Brush MinorTickBrush { get; set; }

        public List<LinearGraphRectFrame> Ranges { get; set; }

        /// <summary>
        /// Fills this frame with the scale p of the way from previous to next. Arrays of other
        /// lengths blend their extra entries from or toward the shorter array's last value; this
        /// frame's arrays are its own, never next's.
        /// </summary>
        public void Interpolate(double p, LinearGraphScaleFrame previous, LinearGraphScaleFrame next)
        {
            this.LabelExtent = InterpolateValue(p, previous.LabelExtent, next.LabelExtent);
            this.FontBrush = BrushUtil.GetInterpolation(previous.FontBrush, p, next.FontBrush);
            this.ScaleStartExtent = InterpolateValue(p, previous.ScaleStartExtent, next.ScaleStartExtent);
            this.ScaleEndExtent = InterpolateValue(p, previous.ScaleEndExtent, next.ScaleEndExtent);
            this.ScaleInnerExtent = InterpolateValue(p, previous.ScaleInnerExtent, next.ScaleInnerExtent);
            this.ScaleOuterExtent = InterpolateValue(p, previous.ScaleOuterExtent, next.ScaleOuterExtent);

            this.TickStartExtent = InterpolateValue(p, previous.TickStartExtent, next.TickStartExtent);
            this.TickEndExtent = InterpolateValue(p, previous.TickEndExtent, next.TickEndExtent);
            this.TickStrokeThickness = InterpolateValue(p, previous.TickStrokeThickness, next.TickStrokeThickness);
            this.TickBrush = BrushUtil.GetInterpolation(previous.TickBrush, p, next.TickBrush);
            this.MinorTickStartExtent = InterpolateValue(p, previous.MinorTickStartExtent, next.MinorTickStartExtent);
            this.MinorTickEndExtent = InterpolateValue(p, previous.MinorTickEndExtent, next.MinorTickEndExtent);
            this.MinorTickStrokeThickness = InterpolateValue(p, previous.MinorTickStrokeThickness, next.MinorTickStrokeThickness);
            this.MinorTickBrush = BrushUtil.GetInterpolation(previous.MinorTickBrush, p, next.MinorTickBrush);

            this.Ticks = InterpolateArray(p, this.Ticks, previous.Ticks, next.Ticks);
            this.MinorTicks = InterpolateArray(p, this.MinorTicks, previous.MinorTicks, next.MinorTicks);
            this.LabelValues = InterpolateArray(p, this.LabelValues, previous.LabelValues, next.LabelValues);
            this.LabelWidths = InterpolateArray(p, this.LabelWidths, previous.LabelWidths, next.LabelWidths);
            this.LabelHeights = InterpolateArray(p, this.LabelHeights, previous.LabelHeights, next.LabelHeights);
            this.LabelXOffsets = InterpolateArray(p, this.LabelXOffsets, previous.LabelXOffsets, next.LabelXOffsets);
            this.LabelYOffsets = InterpolateArray(p, this.LabelYOffsets, previous.LabelYOffsets, next.LabelYOffsets);
            this.Labels = InterpolateStringArray(this.Labels, previous.Labels, next.Labels);

            InterpolationUtil.InterpolateValues<LinearGraphRectFrame>(this.Ranges, p, previous.Ranges, next.Ranges, () => new LinearGraphRectFrame(), LinearGraphRectFrame.Interpolate);
        }

        /// <summary>
        /// The scale band's outline: from start along the axis for length, between the inner and
        /// outer extents across it.
        /// </summary>
        public PathGeometry GetPathGeometry(Point start, double breadth, double length, LinearScaleOrientation orientation)
        {
            double from = orientation == LinearScaleOrientation.Vertical ? start.Y : start.X;
            return Band(start, breadth, from, from + length, this.ScaleInnerExtent, this.ScaleInnerExtent, this.ScaleOuterExtent, this.ScaleOuterExtent, orientation);
        }

        /// <summary>
        /// A closed four-cornered band between the axis positions from and to. Across the axis,
        /// an extent e lies at start.Y + breadth × (1 − e) when horizontal (0 at the bottom) and
        /// at start.X + breadth × e when vertical (0 at the left).
        /// </summary>
        internal static PathGeometry Band(Point start, double breadth, double from, double to, double innerFrom, double innerTo, double outerFrom, double outerTo, LinearScaleOrientation orientation)
        {
            PathFigure figure = new PathFigure { IsClosed = true };
            figure.StartPoint = BandPoint(start, breadth, from, innerFrom, orientation);
            figure.Segments.Add(new LineSegment { Point = BandPoint(start, breadth, to, innerTo, orientation) });
            figure.Segments.Add(new LineSegment { Point = BandPoint(start, breadth, to, outerTo, orientation) });
            figure.Segments.Add(new LineSegment { Point = BandPoint(start, breadth, from, outerFrom, orientation) });
            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            return geometry;
        }

        private static Point BandPoint(Point start, double breadth, double along, double extent, LinearScaleOrientation orientation)
        {
            if (orientation == LinearScaleOrientation.Vertical)
            {
                return new Point(start.X + (breadth * extent), along);
            }
            return new Point(along, start.Y + (breadth * (1 - extent)));
        }

        internal static double InterpolateValue(double p, double previous, double next)
        {
            return previous + ((next - previous) * p);
        }

        /// <summary>
        /// Blends arrays that may differ in length into dest (kept when its length fits): extra
        /// entries blend from or toward the shorter array's last value, or 0 if it is empty.
        /// </summary>
        internal static double[] InterpolateArray(double p, double[] dest, double[] prev, double[] next)
        {
            int longestLength = Math.Max(prev.Length, next.Length);
            if (dest == null || dest.Length != longestLength || dest == next)
            {
                dest = new double[longestLength];
            }
            double prevEnd = prev.Length != 0 ? prev[prev.Length - 1] : 0;
            double nextEnd = next.Length != 0 ? next[next.Length - 1] : 0;
            for (int i = 0; i < longestLength; i++)
            {
                double p1 = i < prev.Length ? prev[i] : prevEnd;
                double p2 = i < next.Length ? next[i] : nextEnd;
                dest[i] = p1 + ((p2 - p1) * p);
            }
            return dest;
        }

        /// <summary>
        /// Strings are not blended: each index takes next's text, or previous's where next has none.
        /// </summary>
        private static string[] InterpolateStringArray(string[] dest, string[] prev, string[] next)
        {
            int longestLength = Math.Max(prev.Length, next.Length);
            if (dest.Length != longestLength)
            {
                dest = new string[longestLength];
            }
            for (int i = 0; i < longestLength; i++)
            {
                dest[i] = i < next.Length ? next[i] : prev[i];
            }
            return dest;
        }
    }

    /// <summary>
    /// The scale frame of a linear gauge, which also holds its needle and highlight needle (null
    /// until prepared).
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class LinearGaugeScaleFrame : LinearGraphScaleFrame
    {
        public LinearGraphNeedleFrame Needle { get; set; }

        public LinearGraphNeedleFrame HighlightNeedle { get; set; }

        /// <summary>
        /// Also blends the needles. A needle missing from previous appears at next's place; one
        /// missing from next is dropped.
        /// </summary>
        public void Interpolate(double p, LinearGaugeScaleFrame previous, LinearGaugeScaleFrame next)
        {
            base.Interpolate(p, previous, next);
            this.Needle = LinearGraphNeedleFrame.Interpolate(this.Needle, p, previous.Needle, next.Needle);
            this.HighlightNeedle = LinearGraphNeedleFrame.Interpolate(this.HighlightNeedle, p, previous.HighlightNeedle, next.HighlightNeedle);
        }
    }
}
