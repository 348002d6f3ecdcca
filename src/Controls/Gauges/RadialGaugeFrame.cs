/*
 * Holds everything a radial gauge draws at one moment and blends two such states into a third for
 * transitions. RadialGaugeFrame.Interpolate blends its own radius multiplier and then has each
 * sub-frame blend itself from the matching sub-frames of previous and next. RadialGaugeNeedleFrame
 * blends its numbers linearly, blends its brushes through BrushUtil, and takes its needle and
 * pivot shapes from next outright. The destination frame must already hold its four sub-frames,
 * because Interpolate writes into them rather than replacing them.
 */
using System.ComponentModel;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// Everything a radial gauge draws at one moment, prepared from its settings. Transitions
    /// blend two frames into a third.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class RadialGaugeFrame
    {
        /// <summary>
        /// Builds every sub-frame up front so that a new frame can serve as the destination of
        /// Interpolate.
        /// </summary>
        public RadialGaugeFrame()
        {
            this.ScaleFrame = new RadialGaugeScaleFrame();
            this.BackingFrame = new BackingFrame();
            this.NeedleFrame = new RadialGaugeNeedleFrame();
            // A separate instance from NeedleFrame, so blending the highlight needle never changes
            // the main needle.
            this.HighlightNeedleFrame = new RadialGaugeNeedleFrame();
            // A new frame therefore draws at the full radius until Interpolate or a caller sets
            // the multiplier.
            this.RadiusMultiplier = 1.0;
        }

        public RadialGaugeScaleFrame ScaleFrame { get; set; }
        public BackingFrame BackingFrame { get; set; }
        public RadialGaugeNeedleFrame NeedleFrame { get; set; }
        public RadialGaugeNeedleFrame HighlightNeedleFrame { get; set; }
        public double RadiusMultiplier { get; set; }

        /// <summary>
        /// Blends previous toward next by p into this frame.
        /// </summary>
        public void Interpolate(double p, RadialGaugeFrame previous, RadialGaugeFrame next)
        {
            // Linear blend: from 1.0 toward 0.5 at p = 0.4 gives 1.0 + (-0.5 × 0.4) = 0.8. At p =
            // 0 the result equals previous and at p = 1 it equals next, while p outside 0 to 1
            // carries on past either end.
            this.RadiusMultiplier = previous.RadiusMultiplier + ((next.RadiusMultiplier - previous.RadiusMultiplier) * p);
            this.ScaleFrame.Interpolate(p, previous.ScaleFrame, next.ScaleFrame);
            this.BackingFrame.Interpolate(p, previous.BackingFrame, next.BackingFrame);
            // The highlight needle blends independently of the main needle, from its own pair of
            // sub-frames.
            this.NeedleFrame.Interpolate(p, previous.NeedleFrame, next.NeedleFrame);
            this.HighlightNeedleFrame.Interpolate(p, previous.HighlightNeedleFrame, next.HighlightNeedleFrame);
        }
    }

    /// <summary>
    /// A needle and its pivot as prepared for drawing. The needle lies along Angle (radians,
    /// clockwise on the screen); extents run along it and widths across it, both as fractions of
    /// the radius.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class RadialGaugeNeedleFrame
    {
        public double Angle { get; set; }
        public RadialGaugeNeedleShape Shape { get; set; }
        public double StartExtent { get; set; }
        public double EndExtent { get; set; }
        public double StartWidth { get; set; }
        public double EndWidth { get; set; }
        public double BaseFeatureExtent { get; set; }
        public double BaseFeatureWidth { get; set; }
        public double PointFeatureExtent { get; set; }
        public double PointFeatureWidth { get; set; }
        public Brush Brush { get; set; }
        public Brush Outline { get; set; }
        public double StrokeThickness { get; set; }
        public RadialGaugePivotShape PivotShape { get; set; }
        public double PivotWidth { get; set; }
        public double PivotInnerWidth { get; set; }
        public Brush PivotBrush { get; set; }
        public Brush PivotOutline { get; set; }
        public double PivotStrokeThickness { get; set; }

        /// <summary>
        /// Blends previous toward next by p; the shapes switch to next's at once.
        /// </summary>
        public void Interpolate(double p, RadialGaugeNeedleFrame previous, RadialGaugeNeedleFrame next)
        {
            // The angle blends as a plain number with no wrapping. From 6.0 to 0.2 radians at p =
            // 0.5 it gives 3.1, so the needle sweeps back across most of the turn.
            this.Angle = Blend(p, previous.Angle, next.Angle);
            this.Shape = next.Shape;
            this.StartExtent = Blend(p, previous.StartExtent, next.StartExtent);
            this.EndExtent = Blend(p, previous.EndExtent, next.EndExtent);
            this.StartWidth = Blend(p, previous.StartWidth, next.StartWidth);
            this.EndWidth = Blend(p, previous.EndWidth, next.EndWidth);
            this.BaseFeatureExtent = Blend(p, previous.BaseFeatureExtent, next.BaseFeatureExtent);
            this.BaseFeatureWidth = Blend(p, previous.BaseFeatureWidth, next.BaseFeatureWidth);
            this.PointFeatureExtent = Blend(p, previous.PointFeatureExtent, next.PointFeatureExtent);
            this.PointFeatureWidth = Blend(p, previous.PointFeatureWidth, next.PointFeatureWidth);
            // BrushUtil takes previous, then p, then next, which is a different argument order
            // from Blend.
            this.Brush = BrushUtil.GetInterpolation(previous.Brush, p, next.Brush);
            this.Outline = BrushUtil.GetInterpolation(previous.Outline, p, next.Outline);
            this.StrokeThickness = Blend(p, previous.StrokeThickness, next.StrokeThickness);
            // Like Shape, the pivot shape takes next's value even at p = 0.
            this.PivotShape = next.PivotShape;
            this.PivotWidth = Blend(p, previous.PivotWidth, next.PivotWidth);
            this.PivotInnerWidth = Blend(p, previous.PivotInnerWidth, next.PivotInnerWidth);
            this.PivotBrush = BrushUtil.GetInterpolation(previous.PivotBrush, p, next.PivotBrush);
            this.PivotOutline = BrushUtil.GetInterpolation(previous.PivotOutline, p, next.PivotOutline);
            this.PivotStrokeThickness = Blend(p, previous.PivotStrokeThickness, next.PivotStrokeThickness);
        }

        /// <summary>
        /// Worked case: p = 0.25 from 2 to 10 gives 2 + 8 × 0.25 = 4.
        /// </summary>
        private static double Blend(double p, double previous, double next)
        {
            return previous + ((next - previous) * p);
        }
    }
}
