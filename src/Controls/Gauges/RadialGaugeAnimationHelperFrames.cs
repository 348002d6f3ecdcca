/*
 * Holds a snapshot of a radial gauge scale and blends two snapshots into a third. Interpolate
 * reads a previous and a next frame and writes into this one: single numbers are blended linearly,
 * brushes and fonts through BrushUtil and FontUtil, number arrays by InterpolateArray, label text
 * by InterpolateStringArray, and ranges through InterpolationUtil with
 * RadialGaugeRangeFrame.Interpolate. Title, Subtitle and HighlightLabel become new label objects
 * on each call, while the number and text arrays are reused when their length already fits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using System.ComponentModel;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// The double arrays and Labels are each blended on their own, so after Interpolate each has
    /// the longer of its two input lengths.
    /// </summary>
    [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class RadialGaugeScaleFrame
    {

        /// <summary>
        /// Fills every array, the range list and the three labels, so a new frame can serve as
        /// either input to Interpolate without null arrays, lists or label objects.
        /// </summary>
        public RadialGaugeScaleFrame()
        {
            this.Ranges = new List<RadialGaugeRangeFrame>();
            this.TickAngles = new double[0];
            this.MinorTickAngles = new double[0];
            this.LabelAngles = new double[0];
            this.Labels = new string[0];
            this.LabelWidths = new double[0];
            this.LabelHeights = new double[0];
            this.LabelXOffsets = new double[0];
            this.LabelYOffsets = new double[0];
            this.LabelFonts = new FontInfo[0];
            this.LabelBrushes = new Brush[0];
            this.Subtitle = new RadialGaugeScaleFrameLabel();
            this.Title = new RadialGaugeScaleFrameLabel();
            this.HighlightLabel = new RadialGaugeScaleFrameLabel();
        }

        public double[] TickAngles { get; set; }
        public double[] MinorTickAngles { get; set; }
        public double[] LabelAngles { get; set; }
        public string[] Labels { get; set; }
        public double[] LabelWidths { get; set; }
        public double[] LabelHeights { get; set; }
        public double[] LabelXOffsets { get; set; }
        public double[] LabelYOffsets { get; set; }
        public double LabelExtent { get; set; }
        public FontInfo[] LabelFonts { get; set; }

        public RadialGaugeScaleFrameLabel Subtitle { get; set; }
        public RadialGaugeScaleFrameLabel Title { get; set; }
        public RadialGaugeScaleFrameLabel HighlightLabel { get; set; }
        public double ScaleStartExtent { get; set; }
        public double ScaleEndExtent { get; set; }
        public double TickStartExtent { get; set; }
        public double TickEndExtent { get; set; }
        public double MinorTickStartExtent { get; set; }
        public double MinorTickEndExtent { get; set; }
        public double ScaleStartAngle { get; set; }
        public double ScaleEndAngle { get; set; }
        public Brush TickBrush { get; set; }
        public double TickStrokeThickness { get; set; }
        public double MinorTickStrokeThickness { get; set; }
        public Brush MinorTickBrush { get; set; }
        public Brush ScaleBrush { get; set; }
        public Brush[] LabelBrushes { get; set; }
        public double ScaleOversweep { get; set; }

        public List<RadialGaugeRangeFrame> Ranges { get; set; }


        /// <summary>
        /// Reuses dest when it already has the longer length and allocates otherwise, so callers
        /// must keep the returned array. Entries past the shorter array blend against its last
        /// value, or 0 when it is empty. prev [0, 1, 3], next [0, 2] and p 0.5 give [0, 1.5, 2.5];
        /// at p 1 the extra entry reaches 2, collapsing onto next's last value, and with the roles
        /// swapped new entries grow out from prev's last value.
        /// </summary>
        private double[] InterpolateArray(double p, [Infragistics.Portable.Runtime.MutableParameter] double[] dest, double[] prev, double[] next)
        {
            int longestLength = Math.Max(prev.Length, next.Length);
            int sharedLength = Math.Min(prev.Length, next.Length);

            if (dest.Length != longestLength)
            { dest = new double[longestLength]; }

            double prevEnd = 0;
            if (prev.Length != 0)
            {
                prevEnd = prev[prev.Length - 1];
            }

            double nextEnd = 0;
            if (next.Length != 0)
            {
                nextEnd = next[next.Length - 1];
            }

            bool prevIsLonger = prev.Length > next.Length;
            int i = 0;

            for (i = 0; i < sharedLength; i++)
            {
                dest[i] = prev[i] + ((next[i] - prev[i]) * p);
            }
            for (i = sharedLength; i < longestLength; i++)
            {
                double p1;
                double p2;

                if (prevIsLonger)
                {
                    p1 = prev[i];
                    p2 = nextEnd;
                }
                else
                {
                    p1 = prevEnd;
                    p2 = next[i];
                }
                dest[i] = p1 + ((p2 - p1) * p);
            }
            return dest;
        }

        /// <summary>
        /// Text is not blended and p is never read. Shared indices take next's string at once.
        /// Extra indices take the next-side value, which is next's own entry when next is longer or
        /// next's last string when prev is longer, unless it is null, in which case the prev-side
        /// value is used. prev ["0", "50", "100"] and next ["0", "25"] give ["0", "25", "25"].
        /// </summary>
        private string[] InterpolateStringArray(double p, [Infragistics.Portable.Runtime.MutableParameter] string[] dest, string[] prev, string[] next)
        {
            int longestLength = Math.Max(prev.Length, next.Length);
            int sharedLength = Math.Min(prev.Length, next.Length);

            if (dest.Length != longestLength)
            { dest = new string[longestLength]; }

            string prevEnd = null;
            if (prev.Length != 0)
            {
                prevEnd = prev[prev.Length - 1];
            }

            string nextEnd = null;
            if (next.Length != 0)
            {
                nextEnd = next[next.Length - 1];
            }

            bool prevIsLonger = prev.Length > next.Length;
            int i = 0;

            for (i = 0; i < sharedLength; i++)
            {
                dest[i] = next[i];

            }
            for (i = sharedLength; i < longestLength; i++)
            {
                string p1;
                string p2;

                if (prevIsLonger)
                {
                    p1 = prev[i];
                    p2 = nextEnd;
                }
                else
                {
                    p1 = prevEnd;
                    p2 = next[i];
                }
                if (p2 != null)
                {
                    dest[i] = p2;
                    continue;
                }
                dest[i] = p1;


            }




            return dest;
        }

        /// <summary>
        /// Writes only to this frame and reads the two inputs. For numeric members p of 0 gives
        /// previous's values and 1 gives next's, while Labels and label text follow next at any p.
        /// </summary>
        public void Interpolate(double p, RadialGaugeScaleFrame previous, RadialGaugeScaleFrame next)
        {
            this.ScaleBrush = BrushUtil.GetInterpolation(previous.ScaleBrush, p, next.ScaleBrush);
            this.TickBrush = BrushUtil.GetInterpolation(previous.TickBrush, p, next.TickBrush);
            this.MinorTickBrush = BrushUtil.GetInterpolation(previous.MinorTickBrush, p, next.MinorTickBrush);
            this.ScaleStartExtent = InterpolateValue(p, previous.ScaleStartExtent, next.ScaleStartExtent);
            this.ScaleEndExtent = InterpolateValue(p, previous.ScaleEndExtent, next.ScaleEndExtent);
            this.ScaleStartAngle = InterpolateValue(p, previous.ScaleStartAngle, next.ScaleStartAngle);
            this.ScaleEndAngle = InterpolateValue(p, previous.ScaleEndAngle, next.ScaleEndAngle);
            this.ScaleOversweep = InterpolateValue(p, previous.ScaleOversweep, next.ScaleOversweep);
            this.LabelExtent = InterpolateValue(p, previous.LabelExtent, next.LabelExtent);

            this.TickStartExtent = InterpolateValue(p, previous.TickStartExtent, next.TickStartExtent);
            this.TickEndExtent = InterpolateValue(p, previous.TickEndExtent, next.TickEndExtent);
            this.TickStrokeThickness = InterpolateValue(p, previous.TickStrokeThickness, next.TickStrokeThickness);

            this.MinorTickStartExtent = InterpolateValue(p, previous.MinorTickStartExtent, next.MinorTickStartExtent);
            this.MinorTickEndExtent = InterpolateValue(p, previous.MinorTickEndExtent, next.MinorTickEndExtent);
            this.MinorTickStrokeThickness = InterpolateValue(p, previous.MinorTickStrokeThickness, next.MinorTickStrokeThickness);

            this.TickAngles = this.InterpolateArray(p, this.TickAngles, previous.TickAngles, next.TickAngles);
            this.MinorTickAngles = this.InterpolateArray(p, this.MinorTickAngles, previous.MinorTickAngles, next.MinorTickAngles);
            this.LabelAngles = this.InterpolateArray(p, this.LabelAngles, previous.LabelAngles, next.LabelAngles);
            this.LabelWidths = this.InterpolateArray(p, this.LabelWidths, previous.LabelWidths, next.LabelWidths);
            this.LabelHeights = this.InterpolateArray(p, this.LabelHeights, previous.LabelHeights, next.LabelHeights);
            this.LabelXOffsets = this.InterpolateArray(p, this.LabelXOffsets, previous.LabelXOffsets, next.LabelXOffsets);
            this.LabelYOffsets = this.InterpolateArray(p, this.LabelYOffsets, previous.LabelYOffsets, next.LabelYOffsets);
            this.Labels = this.InterpolateStringArray(p, this.Labels, previous.Labels, next.Labels);
            // Fonts and brushes go through InterpolationUtil.InterpolateArrayValues with this
            // frame's current array, a factory returning null and a per-element blend; the
            // totalSections argument is ignored.
            this.LabelFonts = InterpolationUtil.InterpolateArrayValues<FontInfo>(
                LabelFonts,
                p,
                previous.LabelFonts,
                next.LabelFonts,
                () => { return null; },
                (double percent, double totalSections, FontInfo mn, FontInfo mx) =>
                {
                    return InterpolateFont(percent, mn, mx);
                });

            this.LabelBrushes = InterpolationUtil.InterpolateArrayValues<Brush>(
                LabelBrushes,
                p,
                previous.LabelBrushes,
                next.LabelBrushes,
                () => { return null; },
                (double percent, double totalSections, Brush mn, Brush mx) =>
                {
                    return InterpolateBrush(percent, mn, mx);
                });

            this.Title = InterpolateLabel(p, previous.Title, next.Title);
            this.Subtitle = InterpolateLabel(p, previous.Subtitle, next.Subtitle);
            this.HighlightLabel = InterpolateLabel(p, previous.HighlightLabel, next.HighlightLabel);
            // Ranges is passed, not reassigned, so InterpolationUtil works directly on this
            // frame's list.
            InterpolateRanges(p, Ranges, previous.Ranges, next.Ranges);
        }

        /// <summary>
        /// The factory hands InterpolationUtil new RadialGaugeRangeFrame objects, and
        /// RadialGaugeRangeFrame.Interpolate blends each pair.
        /// </summary>
        private void InterpolateRanges(double p, List<RadialGaugeRangeFrame> interpolatedRanges, List<RadialGaugeRangeFrame> previousRanges, List<RadialGaugeRangeFrame> nextRanges)
        {
            InterpolationUtil.InterpolateValues<RadialGaugeRangeFrame>(
                interpolatedRanges,
                p,
                previousRanges,
                nextRanges,
                () =>
                {
                    return new RadialGaugeRangeFrame();
                },
                RadialGaugeRangeFrame.Interpolate);
        }


        /// <summary>
        /// Two null brushes give null without calling BrushUtil; a single null side is passed to
        /// BrushUtil.GetInterpolation as it is.
        /// </summary>
        public Brush InterpolateBrush(double p, Brush previous, Brush next)
        {
            if (previous == null && next == null)
            {
                return null;
            }
            return BrushUtil.GetInterpolation(previous, p, next);
        }

        /// <summary>
        /// Linear blend: previous 10, next 20 and p 0.3 give 13. A p outside 0 to 1 extrapolates.
        /// </summary>
        public double InterpolateValue(double p, double previous, double next)
        {
            return previous + ((next - previous) * p);
        }

        /// <summary>
        /// A new FontInfo is made on each call, so the result is never the same object as either
        /// input font.
        /// </summary>
        public FontInfo InterpolateFont(double p, FontInfo previous, FontInfo next)
        {
            FontInfo dest = new FontInfo();
            FontUtil.InterpolateFont(dest, p, previous, next);
            return dest;
        }

        /// <summary>
        /// Returns a new label, so neither frame's label object is changed. Text switches to next
        /// at once instead of blending.
        /// </summary>
        public RadialGaugeScaleFrameLabel InterpolateLabel(double p, RadialGaugeScaleFrameLabel previous, RadialGaugeScaleFrameLabel next)
        {
            RadialGaugeScaleFrameLabel dest = new RadialGaugeScaleFrameLabel();
            dest.Brush = InterpolateBrush(p, previous.Brush, next.Brush);
            dest.Extent = InterpolateValue(p, previous.Extent, next.Extent);
            dest.Angle = InterpolateValue(p, previous.Angle, next.Angle);
            dest.XOffset = InterpolateValue(p, previous.XOffset, next.XOffset);
            dest.YOffset = InterpolateValue(p, previous.YOffset, next.YOffset);
            dest.Width = InterpolateValue(p, previous.Width, next.Width);
            dest.Height = InterpolateValue(p, previous.Height, next.Height);
            dest.Text = next.Text;
            dest.Font = InterpolateFont(p, previous.Font, next.Font);
            return dest;
        }
    }

    /// <summary>
    /// Position, size, text, brush and font of one standalone scale label; InterpolateLabel creates
    /// a new instance for each blended frame.
    /// </summary>
    [EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class RadialGaugeScaleFrameLabel
    {
        public double Angle { get; set; }
        public string Text { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double XOffset { get; set; }
        public double YOffset { get; set; }
        public double Extent { get; set; }
        public Brush Brush { get; set; }
        public FontInfo Font { get; set; }
    }
}
