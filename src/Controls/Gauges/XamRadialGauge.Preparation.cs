using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Gauges.VisualData;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// A generic radial gauge control that can be configured by changing the label, scale, and needle settings.
    /// </summary>
    internal partial class XamRadialGauge: Control, IWidgetInternalObject
    {
        
        private void PrepareScale()
        {
            RadialGaugeFrame frame = this.NextFrame;
            frame.RadiusMultiplier = this.SanitizeScaleSetting(this.RadiusMultiplier);
            if (double.IsNaN(frame.RadiusMultiplier))
            {
                frame.RadiusMultiplier = 1.0;
            }

            if (this.OpticalScalingEnabled && !double.IsNaN(this.OpticalScalingSize) && this.OpticalScalingSize > 0)
            {
                // The ratio compares the smaller viewport side with the reference size. For
                // example, a 250-pixel side against a size of 500 gives 0.5.
                double smallest = Math.Min(this.Viewport.Width, this.Viewport.Height);
                this.OpticalScalingRatio = smallest / this.OpticalScalingSize;
            }
            else
            {
                this.OpticalScalingRatio = 1.0;
            }

            // scale stuff
            RadialGaugeScaler s = this.Scaler;
            double interval = this.SanitizeScaleSetting(this.Interval);
            double labelInterval = this.SanitizeScaleSetting(this.LabelInterval);
            double subdivisions = this.SanitizeScaleSetting(this.MinorTickCount);
            if (double.IsNaN(interval)) 
            {
                // With no usable interval, the range is divided into ten major steps. For example,
                // a range of 0 to 100 gives ticks every 10.
                interval = (this.ActualMaximumValue - this.ActualMinimumValue) / 10.0;
            }
            if (double.IsNaN(labelInterval)) 
            {
                labelInterval = interval;
            }
            if (double.IsNaN(subdivisions)) 
            {
                // The default of three minor ticks splits each major interval into four parts.
                subdivisions = 3;
            }

            // generate labels
            List<Tuple<double, double>> labels = new List<Tuple<double, double>>();

            double startAngle = s.StartAngle;
            double endAngle = s.EndAngle;
            // Normalizes the start angle into the range below 2π so it can be compared with the
            // end angle. Only values of 2π or more are reduced; negative angles are left as they
            // are.
            while (startAngle >= Math.PI * 2)
            {
                startAngle -= Math.PI * 2;
            }

            while (endAngle >= Math.PI * 2)
            {
                endAngle -= Math.PI * 2;
            }

            // A start and end angle that coincide after normalizing means the scale sweeps a full
            // circle, so the first and last labels land on the same spot. Only in that case are
            // the duplicate-label omission rules applied.
            bool isFullCircle = Math.Abs(endAngle - startAngle) < 0.0001;
            // OmitFirst and OmitBoth suppress the label at the minimum value, and OmitLast and
            // OmitBoth suppress the label at the maximum value.
            bool omitMinimumLabel = this.DuplicateLabelOmissionStrategy == RadialGaugeDuplicateLabelOmissionStrategy.OmitFirst
                || this.DuplicateLabelOmissionStrategy == RadialGaugeDuplicateLabelOmissionStrategy.OmitBoth;
            bool omitMaximumLabel = this.DuplicateLabelOmissionStrategy == RadialGaugeDuplicateLabelOmissionStrategy.OmitLast
                || this.DuplicateLabelOmissionStrategy == RadialGaugeDuplicateLabelOmissionStrategy.OmitBoth;
            // ValueCloseEnough keeps the maximum label even when repeated floating-point addition
            // overshoots it slightly. For example, 0 stepped by 0.1 may reach 1.0000000000000002
            // instead of 1.
            for (double i = this.ActualMinimumValue; i <= this.ActualMaximumValue || ValueCloseEnough(i, this.ActualMaximumValue, labelInterval); i += labelInterval)
            {
                if ((isFullCircle && ValueCloseEnough(i, this.ActualMinimumValue, labelInterval)) && omitMinimumLabel)
                {
                    continue;
                }

                if ((isFullCircle && ValueCloseEnough(i, this.ActualMaximumValue, labelInterval)) && omitMaximumLabel)
                {
                    continue;
                }

                labels.Add(new Tuple<double, double>(i, MathUtil.Degrees(s.Scale(i))));
                // A zero or negative interval would never end the loop, so exactly one label is emitted at
                // the minimum value and the loop stops.
                if (labelInterval <= 0)
                {
                    break;
                }
            }

            // generate tick angles
            List<double> tickAngles = new List<double>();
            List<double> miniTickAngles = new List<double>();
            for (double i = this.ActualMinimumValue; i <= this.ActualMaximumValue || ValueCloseEnough(i, this.ActualMaximumValue, interval); i += interval)
            {
                tickAngles.Add(s.Scale(i));

                for (int j = 0; j < subdivisions; j++)
                {
                    // Minor ticks are spaced evenly between two major ticks. For example, an
                    // interval of 10 with 3 subdivisions places them at +2.5, +5 and +7.5.
                    double subAmount = interval / (subdivisions + 1) * (j + 1);

                    // Minor ticks past the maximum are skipped, so a last major interval that
                    // overruns the scale does not draw beyond its end.
                    if (subAmount + i > this.ActualMaximumValue)
                    {
                        continue;
                    }
                    miniTickAngles.Add(s.Scale(subAmount + i));
                }

                // As with labels, a zero or negative interval yields one major tick and stops, so the loop
                // cannot run forever.
                if (interval <= 0)
                {
                    break;
                }
            }

            // The label arrays are reallocated only when the count changes and are otherwise
            // reused. Every entry is overwritten in the loop below, so stale values cannot
            // survive.
            if (frame.ScaleFrame.LabelAngles.Length != labels.Count)
            {
                frame.ScaleFrame.Labels = new string[labels.Count];
                frame.ScaleFrame.LabelAngles = new double[labels.Count];
                frame.ScaleFrame.LabelWidths = new double[labels.Count];
                frame.ScaleFrame.LabelHeights = new double[labels.Count];
                frame.ScaleFrame.LabelXOffsets = new double[labels.Count];
                frame.ScaleFrame.LabelYOffsets = new double[labels.Count];
                frame.ScaleFrame.LabelFonts = new FontInfo[labels.Count];
                frame.ScaleFrame.LabelBrushes = new Brush[labels.Count];
            }
            // Both tick arrays are reallocated together if either count differs, keeping them
            // sized to the lists copied in below.
            if (frame.ScaleFrame.TickAngles.Length != tickAngles.Count || frame.ScaleFrame.MinorTickAngles.Length != miniTickAngles.Count)
            {
                frame.ScaleFrame.TickAngles = new double[tickAngles.Count];
                frame.ScaleFrame.MinorTickAngles = new double[miniTickAngles.Count];
            }

            var fontInfo = this.GetFontInfo();

            for (int i = 0; i < labels.Count; i++)
            {
                var label = labels[i];
                var value = label.Item1;
                var angle = label.Item2;

                // Each label is formatted first and then aligned. The align step receives the
                // formatted text, and its result supplies the final angle, size, offsets, font
                // size and brush.
                var args = this.RaiseFormatLabel(value, angle, "Label", true, this.BindingFormatter, this.FormatLabel);

                var align = this.RaiseAlignLabel(this.LabelExtent, this.FontBrush, fontInfo, args, this.AlignLabel, this.View.GetLabelSize);

                frame.ScaleFrame.LabelAngles[i] = align.Angle;
                frame.ScaleFrame.LabelWidths[i] = align.Width;
                frame.ScaleFrame.LabelHeights[i] = align.Height;
                frame.ScaleFrame.LabelXOffsets[i] = align.OffsetX;
                frame.ScaleFrame.LabelYOffsets[i] = align.OffsetY;
                frame.ScaleFrame.Labels[i] = align.Label;
                frame.ScaleFrame.LabelFonts[i] = fontInfo.CopyFontInfo().UpdateSize(align.FontSize);
                frame.ScaleFrame.LabelBrushes[i] = align.Brush;
            }

            var titleAngle = this.TitleAngle;
            if (this.TitleSnapsToNeedlePivot)
            {
                // Snapping puts the title opposite the needle. The needle angle is converted to
                // degrees, and 180 is added modulo 360. For example, a needle at 30° puts the
                // title at 210°.
                titleAngle = (MathUtil.Degrees(this.Scaler.Scale(this.Value)) + 180) % 360;
            }

            var titleArgs = this.RaiseFormatLabel(this.Value, titleAngle, this.TitleText, this.TitleDisplaysValue, this.TitleFormatter, this.FormatTitle);
            // The title gets its own copy of the font info, so resizing it through UpdateSize does
            // not touch the shared title style.
            var titleFontInfo = this.TitleTextStyle.CopyFontInfo();
            var titleAlign = this.RaiseAlignLabel(this.TitleExtent, this.TitleBrush, titleFontInfo, titleArgs, this.AlignTitle, this.View.GetTitleSize);
            frame.ScaleFrame.Title.Angle = titleAlign.Angle;
            frame.ScaleFrame.Title.Width = titleAlign.Width;
            frame.ScaleFrame.Title.Height = titleAlign.Height;
            frame.ScaleFrame.Title.XOffset = titleAlign.OffsetX;
            frame.ScaleFrame.Title.YOffset = titleAlign.OffsetY;
            frame.ScaleFrame.Title.Extent = titleAlign.Extent;
            frame.ScaleFrame.Title.Brush = titleAlign.Brush;
            frame.ScaleFrame.Title.Text = titleAlign.Label;
            frame.ScaleFrame.Title.Font = titleFontInfo.UpdateSize(titleAlign.FontSize);

            var subtitleAngle = this.SubtitleAngle;
            if (this.SubtitleSnapsToNeedlePivot)
            {
                subtitleAngle = (MathUtil.Degrees(this.Scaler.Scale(this.Value)) + 180) % 360;
            }

            var subtitleArgs = this.RaiseFormatLabel(this.Value, subtitleAngle, this.SubtitleText, this.SubtitleDisplaysValue, this.SubtitleFormatter, this.FormatSubtitle);
            var subtitleFontInfo = this.SubtitleTextStyle.CopyFontInfo();
            var subtitleAlign = this.RaiseAlignLabel(this.SubtitleExtent, this.SubtitleBrush, subtitleFontInfo, subtitleArgs, this.AlignSubtitle, this.View.GetSubtitleSize);
            frame.ScaleFrame.Subtitle.Angle = subtitleAlign.Angle;
            frame.ScaleFrame.Subtitle.Width = subtitleAlign.Width;
            frame.ScaleFrame.Subtitle.Height = subtitleAlign.Height;
            frame.ScaleFrame.Subtitle.XOffset = subtitleAlign.OffsetX;
            frame.ScaleFrame.Subtitle.YOffset = subtitleAlign.OffsetY;
            frame.ScaleFrame.Subtitle.Extent = subtitleAlign.Extent;
            frame.ScaleFrame.Subtitle.Brush = subtitleAlign.Brush;
            frame.ScaleFrame.Subtitle.Text = subtitleAlign.Label;
            frame.ScaleFrame.Subtitle.Font = subtitleFontInfo.UpdateSize(subtitleAlign.FontSize);

            var highlightAngle = this.HighlightLabelAngle;
            if (this.HighlightLabelSnapsToNeedlePivot)
            {
                highlightAngle = (MathUtil.Degrees(this.Scaler.Scale(this.HighlightValue)) + 180) % 360;
            }

            var highlightArgs = this.RaiseFormatLabel(this.HighlightValue, highlightAngle, this.HighlightLabelText, this.HighlightLabelDisplaysValue, this.HighlightLabelFormatter, this.FormatHighlightLabel);
            var highlightFontInfo = this.HighlightLabelTextStyle.CopyFontInfo();
            var highlightAlign = this.RaiseAlignLabel(this.HighlightLabelExtent, this.HighlightLabelBrush, highlightFontInfo, highlightArgs, this.AlignHighlightLabel, this.View.GetHighlightLabelSize);
            frame.ScaleFrame.HighlightLabel.Angle = highlightAlign.Angle;
            frame.ScaleFrame.HighlightLabel.Width = highlightAlign.Width;
            frame.ScaleFrame.HighlightLabel.Height = highlightAlign.Height;
            frame.ScaleFrame.HighlightLabel.XOffset = highlightAlign.OffsetX;
            frame.ScaleFrame.HighlightLabel.YOffset = highlightAlign.OffsetY;
            frame.ScaleFrame.HighlightLabel.Extent = highlightAlign.Extent;
            frame.ScaleFrame.HighlightLabel.Brush = highlightAlign.Brush;
            // The highlight label is still laid out and sized, but its text is null unless a
            // highlight needle exists and is neither being removed, hidden nor hiding.
            bool showHighlightLabel = this._highlightNeedleState != HighlightState.NotCreated && this._highlightNeedleState != HighlightState.RemovingHighlights && this._highlightNeedleState != HighlightState.Hidden && this._highlightNeedleState != HighlightState.HidingFinal;
            frame.ScaleFrame.HighlightLabel.Text = showHighlightLabel ? highlightAlign.Label : null;
            frame.ScaleFrame.HighlightLabel.Font = highlightFontInfo.UpdateSize(highlightAlign.FontSize);

            for (int i = 0; i < tickAngles.Count; i++)
            {
                frame.ScaleFrame.TickAngles[i] = tickAngles[i];
            }

            for (int i = 0; i < miniTickAngles.Count; i++)
            {
                frame.ScaleFrame.MinorTickAngles[i] = miniTickAngles[i];
            }

            frame.ScaleFrame.ScaleStartExtent = SanitizeScaleSettingToDefault(this.ScaleStartExtent, 0.50);
            frame.ScaleFrame.ScaleEndExtent = SanitizeScaleSettingToDefault(this.ScaleEndExtent, 0.57);
            frame.ScaleFrame.LabelExtent = SanitizeScaleSettingToDefault(this.LabelExtent, LabelExtentDefaultValue);
            frame.ScaleFrame.TickStartExtent = SanitizeScaleSettingToDefault(this.TickStartExtent, 0.50);
            frame.ScaleFrame.TickEndExtent = SanitizeScaleSettingToDefault(this.TickEndExtent, 0.57);
            frame.ScaleFrame.MinorTickStartExtent = SanitizeScaleSettingToDefault(this.MinorTickStartExtent, MinorTickStartExtentDefaultValue);
            frame.ScaleFrame.MinorTickEndExtent = SanitizeScaleSettingToDefault(this.MinorTickEndExtent, 0.57);
            frame.ScaleFrame.ScaleStartAngle = s.StartAngle;
            frame.ScaleFrame.ScaleEndAngle = s.EndAngle;
            double overSweepDeg = this.ScaleOversweep;
            if (double.IsNaN(overSweepDeg))
            {
                overSweepDeg = ScaleOversweepDefaultValue;
            }
            // The oversweep is converted from degrees to radians and clamped at zero. For example,
            // 5° becomes about 0.0873 rad.
            double overSweep = overSweepDeg * Math.PI / 180.0;
            if (overSweep < 0.0)
            {
                overSweep = 0.0;
            }
            frame.ScaleFrame.ScaleOversweep = overSweep;

            frame.ScaleFrame.TickBrush = this.TickBrush;
            frame.ScaleFrame.MinorTickBrush = this.MinorTickBrush;
            frame.ScaleFrame.ScaleBrush = this.ScaleBrush;
            frame.ScaleFrame.TickStrokeThickness = this.SanitizeScaleSetting(this.TickStrokeThickness);
            frame.ScaleFrame.MinorTickStrokeThickness = this.SanitizeScaleSetting(this.MinorTickStrokeThickness);
            if (double.IsNaN(frame.ScaleFrame.TickStrokeThickness))
            {
                frame.ScaleFrame.TickStrokeThickness = TickStrokeThicknessDefaultValue;
            }
            if (double.IsNaN(frame.ScaleFrame.MinorTickStrokeThickness))
            {
                frame.ScaleFrame.MinorTickStrokeThickness = MinorTickStrokeThicknessDefaultValue;
            }

            frame.ScaleFrame.Ranges.Clear();
            for (int i = 0; i < this.Ranges.Count; i++)
            {
                XamRadialGaugeRange range = this.Ranges[i];
                // Start and end are ordered before scaling, so a range entered backwards still
                // covers the same span.
                var smallerVal = this.SanitizeScaleSetting(Math.Min(range.StartValue, range.EndValue));
                var largerVal = this.SanitizeScaleSetting(Math.Max(range.StartValue, range.EndValue));
                // A range whose bounds cannot be sanitized is dropped, but its index still counts
                // toward the brush fallback lookup.
                if (double.IsNaN(smallerVal) || double.IsNaN(largerVal))
                {
                    continue;
                }

                double rangeStartAngle = s.Scale(smallerVal);
                double rangeEndAngle = s.Scale(largerVal);
                var normalized = RadialGaugeScaler.NormalizeAngles(rangeStartAngle, rangeEndAngle, this.ScaleSweepDirection);
                rangeStartAngle = normalized.Item1;
                rangeEndAngle = normalized.Item2;

                RadialGaugeRangeFrame rf = new RadialGaugeRangeFrame();
                rf.StartAngle = rangeStartAngle;
                rf.EndAngle = rangeEndAngle;
                // An explicit brush or outline on the range takes priority. Otherwise the colour
                // is picked from the palette by the range's position in the collection.
                rf.Brush = range.Brush != null ? range.Brush : GetBrushByIndex(i, this.RangeBrushes);
                rf.Outline = range.Outline != null ? range.Outline : GetBrushByIndex(i, this.RangeOutlines);
                rf.StrokeThickness = SanitizeScaleSettingToDefault(range.StrokeThickness, XamRadialGaugeRange.StrokeThicknessDefaultValue);
                rf.StartInnerExtent = this.SanitizeScaleSetting(range.InnerStartExtent);
                if (double.IsNaN(rf.StartInnerExtent))
                {
                    // A missing inner extent falls back to the scale's start extent, floored at 0.
                    // Outer extents use the scale's end extent.
                    rf.StartInnerExtent = Math.Max(0, this.ScaleStartExtent);
                }
                rf.EndInnerExtent = this.SanitizeScaleSetting(range.InnerEndExtent);
                if (double.IsNaN(rf.EndInnerExtent))
                {
                    rf.EndInnerExtent = Math.Max(0, this.ScaleStartExtent);
                }
                rf.StartOuterExtent = this.SanitizeScaleSetting(range.OuterStartExtent);
                if (double.IsNaN(rf.StartOuterExtent))
                {
                    rf.StartOuterExtent = Math.Max(0, this.ScaleEndExtent);
                }
                rf.EndOuterExtent = this.SanitizeScaleSetting(range.OuterEndExtent);
                if (double.IsNaN(rf.EndOuterExtent))
                {
                    rf.EndOuterExtent = Math.Max(0, this.ScaleEndExtent);
                }

                // For a counterclockwise sweep the normalized angles run the other way, so start
                // and end extents are swapped. This keeps a tapered range widening in the same
                // value direction.
                if (this.ScaleSweepDirection == SweepDirection.Counterclockwise)
                {
                    double temp = rf.StartInnerExtent;
                    rf.StartInnerExtent = rf.EndInnerExtent;
                    rf.EndInnerExtent = temp;
                    temp = rf.StartOuterExtent;
                    rf.StartOuterExtent = rf.EndOuterExtent;
                    rf.EndOuterExtent = temp;
                }

                frame.ScaleFrame.Ranges.Add(rf);
            }
        }

        /// <summary>
        /// Fills the backing part of the next frame. This must run with the same scaler angles as
        /// PrepareScale so the backing lines up with the scale.
        /// </summary>
        private void PrepareBacking()
        {
            RadialGaugeFrame frame = this.NextFrame;
            BackingFrame backingFrame = frame.BackingFrame;
            Brush backgroundBrush = this.BackingBrush;
            Brush outline = this.BackingOutline;
            double strokeThickness = this.SanitizeBackingSettingToDefault(this.BackingStrokeThickness, BackingStrokeThicknessDefaultValue);
            RadialGaugeBackingShape backingShape = this.BackingShape;
            double outerExtent = this.BackingOuterExtent;
            double innerExtent = this.BackingInnerExtent;
            double cornerRadius = this.BackingCornerRadius;
            // Non-finite extents and corner radius fall back to defaults, so a bad setting cannot
            // produce an unbounded shape.
            if (double.IsInfinity(innerExtent) || double.IsNaN(innerExtent))
            {
                innerExtent = BackingInnerExtentDefaultValue;
            }
            if (double.IsInfinity(outerExtent) || double.IsNaN(outerExtent))
            {
                outerExtent = BackingOuterExtentDefaultValue;
            }
            if (double.IsInfinity(cornerRadius) || double.IsNaN(cornerRadius))
            {
                cornerRadius = 4.0;
            }
            // The extents are swapped if they are given in reverse, so inner is never larger than
            // outer.
            if (innerExtent > outerExtent)
            {
                double temp = outerExtent;
                outerExtent = innerExtent;
                innerExtent = temp;
            }
            RadialGaugeScaler s = this.Scaler;
            double backingStartAngle = s.StartAngle;
            double backingEndAngle = s.EndAngle;

            backingFrame.Brush = backgroundBrush;
            backingFrame.Outline = outline;
            backingFrame.StrokeThickness = strokeThickness;
            // With no backing shape, the angles and inner extent are zeroed and the raw outer
            // extent is passed through unsanitized.
            if (backingShape == RadialGaugeBackingShape.None)
            {
                backingFrame.CornerRadius = 0.0;
                backingFrame.StartAngle = 0.0;
                backingFrame.EndAngle = 0.0;
                backingFrame.InnerExtent = 0.0;
                backingFrame.OuterExtent = this.BackingOuterExtent;
                return;
            }

            backingFrame.CornerRadius = cornerRadius;
            double overSweepDeg = this.BackingOversweep;
            double overSweep = overSweepDeg * Math.PI / 180.0;
            if (overSweep < 0.0)
            {
                overSweep = 0.0;
            }
            // This is the gap left uncovered by the scale sweep. If the oversweep on each side
            // would not fit into it, the backing is drawn as a full circle instead of an arc. For
            // example, a 270° sweep leaves a 90° gap.
            double gapAngle = 2 * Math.PI - (backingEndAngle - backingStartAngle);
            if (gapAngle < 2 * overSweep)
            {
                backingFrame.Oversweep = 0.0;
                backingFrame.CornerRadius = 0.0;
                backingFrame.StartAngle = 0.0;
                backingFrame.EndAngle = 0.0;
                backingFrame.InnerExtent = 0.0;
                backingFrame.OuterExtent = outerExtent;
                return;
            }

            backingFrame.Oversweep = overSweep;
            backingFrame.StartAngle = backingStartAngle;
            backingFrame.EndAngle = backingEndAngle;
            backingFrame.CornerRadius = cornerRadius;
            backingFrame.InnerExtent = innerExtent;
            backingFrame.OuterExtent = outerExtent;
        }

        /// <summary>
        /// Gets a value that determines if the needle pivot tween animation is currently running.
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public bool Animating 
        {
            get
            {
                return this.Animator.AnimationActive();
            }
        }

        /// <summary>
        /// Gets and sets a value between 0 and 1 indicating the current progress of the transition of the control.
        /// </summary>
        [WidgetDefaultNumber(0)]
        [WFWidgetDesignTimeHidden]
        public double TransitionProgress 
        { 
            get 
            {
                return this._transitionProgress; 
            } 
            internal set 
            { 
                double oldValue = this._transitionProgress;
                this._transitionProgress = value; 
                this.OnPropertyChanged(XamRadialGauge.TransitionProgressPropertyName, oldValue, this._transitionProgress); 
            } 
        }

        internal StackPool<Path> Ticks { get; set; }

        internal StackPool<Path> MinorTicks { get; set; }

        internal StackPool<TextBlock> Labels { get; set; }

        internal StackPool<TextBlock> Subtitles { get; set; }

        internal StackPool<TextBlock> Titles { get; set; }

        internal StackPool<TextBlock> HighlightLabels { get; set; }

        internal StackPool<Path> RangeShapes { get; set; }

        /// <summary>
        /// Converts the pointer position to a value and assigns it to whichever needle is being
        /// dragged. Properties are only set when the value actually changes, which avoids redundant
        /// change notifications.
        /// </summary>
        protected void DragNeedle(Point point, bool isFinger)
        {
            double value = this.GetValueForPoint(point);
            bool isHighlight = this.DraggedNeedle == NeedleBeingDragged.HighlightNeedle;

            // When constrained, a point dropped into the gap outside the sweep snaps to the nearer
            // end of the scale instead of wrapping around to the far side.
            if (isHighlight ? this.IsHighlightNeedleDraggingConstrained : this.IsNeedleDraggingConstrained)
            {
                // This is the value the scaler maps to one full turn before the end angle. It is
                // used to split the gap between snapping to the minimum and snapping to the
                // maximum.
                double middle = this.UnscaleValue(this.Scaler.EndAngle - 2 * Math.PI);
                switch (this.ScaleSweepDirection)
                {
                    case SweepDirection.Counterclockwise:
                        if (value > this.ActualMaximumValue)
                        {
                            value = value < (middle + this.ActualMaximumValue) * 0.5 ? this.ActualMaximumValue : this.ActualMinimumValue;
                        }
                        break;

                    case SweepDirection.Clockwise:
                        if (value < this.ActualMinimumValue)
                        {
                            value = value < (middle + this.ActualMinimumValue) * 0.5 ? this.ActualMaximumValue : this.ActualMinimumValue;
                        }
                        break;
                }
            }

            if (isHighlight)
            {
                if (value != this.HighlightValue)
                {
                    this.HighlightValue = value;
                }
            }
            else
            {
                if (value != this.Value)
                {
                    this.Value = value;
                }
            }
        }

        /// <summary>
        /// Destroys the internal contents of the gauge to prevent memory leaks. 
        /// One should destroy the gauge when it is being removed from the application in order
        /// to prevent memory leaks due to circular references.
        /// </summary>
        [JAVASuppressWidgetMember, SwiftSuppressWidgetMember, KotlinSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, DontObfuscate]
        public void Destroy()
        {
            // Detaching the container is how the view releases its references.
            this.ProvideContainer(null);
        }

        /// <summary>
        /// Called when a new UI container for the gauge is provided.
        /// </summary>
        /// <param name="container">The UI container to use for the gauge</param>
        [WFSuppressWidgetMember, JAVASuppressWidgetMember, SwiftSuppressWidgetMember, KotlinSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, DontObfuscate]
        public void ProvideContainer(object container)
        {
            this.View.OnContainerProvided(container);
        }

        /// <summary>
        /// Called when the mouse moves within the gauge.
        /// </summary>
        /// <param name="point">The relative point in which the mouse is residing within the gauge.</param>
        /// <param name="isFinger">Whether or not the call to the mouse move was executed with a physical mouse or a finger for mobile device purposes.</param>
        [DontObfuscate]
        internal virtual void OnMouseMove(Point point, bool isFinger)
        {
            if (this.DraggedNeedle != NeedleBeingDragged.None)
            {
                this.DragNeedle(point, isFinger);
            }
        }

        /// <summary>
        /// Called when the mouse presses down over the gauge.
        /// </summary>
        /// <param name="point">The relative point in which the mouse is residing within the gauge.</param>
        /// <param name="isFinger">Whether or not the call to the mouse down was executed with a physical mouse or a finger for mobile device purpose.</param>
        [DontObfuscate]
        internal virtual void OnMouseDown(Point point, bool isFinger = false)
        {
            // The main needle is tested first. The highlight needle can only claim the drag if the
            // main needle did not, so where they overlap the main needle wins.
            if (this.IsNeedleDraggingEnabled && this.NeedleContainsPoint(point, isFinger) && this.DraggedNeedle == NeedleBeingDragged.None)
            {
                this.DraggedNeedle = NeedleBeingDragged.Needle;
            }
            if (this.IsHighlightNeedleDraggingEnabled && this.HighlightNeedleContainsPoint(point, isFinger) && this.DraggedNeedle == NeedleBeingDragged.None)
            {
                this.DraggedNeedle = NeedleBeingDragged.HighlightNeedle;
            }
        }

        /// <summary>
        /// Called when the mouse releases from over the gauge.
        /// </summary>
        /// <param name="point">The relative point in which the mouse is residing within the gauge.</param>
        [DontObfuscate]
        internal virtual void OnMouseUp(Point point)
        {
            // Releasing the pointer always ends any drag, wherever it is released.
            if (this.DraggedNeedle != NeedleBeingDragged.None)
            {
                this.DraggedNeedle = NeedleBeingDragged.None;
            }
        }

        /// <summary>
        /// Called when the container of the gauge gets resized. This container could be the container 
        /// provided via the ProvideContainer method or it could be the internally indicated 
        /// container depending on the platform.
        /// </summary>
        [JAVASuppressWidgetMember, SwiftSuppressWidgetMember, KotlinSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, DontObfuscate]
        public void ContainerResized()
        {
            this.View.OnContainerResized();
        }

        /// <summary>
        /// Flushes the control to trigger it to render. This method is typically used on 
        /// platforms in which the control itself cannot determine when rendering is safe to occur automatically.
        /// </summary>
        [XamSuppressWidgetMember, UwpSuppressWidgetMember]
        public void Flush()
        {
            this.View.Flush();
        }

        /// <summary>
        /// Exports the visual state of the gauge returning it as a gauge visual
        /// data instance.
        /// </summary>
        /// <returns>Returns an instance of the GaugeVisualData class describing the gauge's visual state.</returns>
        [JAVASuppressWidgetMember, SwiftSuppressWidgetMember, KotlinSuppressWidgetMember, TSSuppressWidgetMember]
        public GaugeVisualData ExportVisualData()
        {
            // Every list is created empty before the view fills it, so callers never see null
            // collections even for parts that were not drawn.
            GaugeVisualData data = new GaugeVisualData
            {
                Viewport = new Infragistics.Portable.VisualData.RectData(this.Viewport.Left, this.Viewport.Top, this.Viewport.Width, this.Viewport.Height),
                ScaleLabels = new ScaleLabelVisualDataList(),
                ScaleTickmarks = new ScaleTickmarkVisualDataList(),
                Ranges = new RangeVisualDataList(),
                Needle = new NeedleVisualData(),
                HighlightNeedle = new NeedleVisualData(),
                TitleLabels = new ScaleLabelVisualDataList(),
                SubtitleLabels = new ScaleLabelVisualDataList(),
                HighlightLabels = new ScaleLabelVisualDataList(),
            };

            this.View.ExportViewShapes(data);

            return data;
        }

        internal FontInfo GetFontInfo() 
        {
            return FontUtil.ToFontInfo(this.Font);
        }

        #region Properties

        #region PixelScalingRatio

        /// <summary>
        /// Gets and sets the ratio for which to apply pixel scale when globally resizing the gauge. This property is not used when PixelScalingType is set to AutoFit.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WFSuppressWidgetMember]
        [XamWPSuppressWidgetMember]
        [WidgetDefaultNumber(double.NaN)]
        public double PixelScalingRatio
        {
            get
            {
                return this._pixelScalingRatio;
            }
            set
            {
                double oldValue = this._pixelScalingRatio;
                this._pixelScalingRatio = value;
                this.OnPropertyChanged(XamRadialGauge.PixelScalingRatioPropertyName, oldValue, this._pixelScalingRatio);
            }
        }

        #endregion PixelScalingRatio

        #region ActualPixelScalingRatio

        /// <summary>
        /// Gets the computed ratio that is used for pixel scaling purposes.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WFSuppressWidgetMember]
        [WidgetDefaultNumber(1)]
        public double ActualPixelScalingRatio
        {
            get
            {
                return this._actualPixelScalingRatio;
            }
            internal set
            {
                double oldValue = this._actualPixelScalingRatio;
                this._actualPixelScalingRatio = value;
                this.OnPropertyChanged(XamRadialGauge.ActualPixelScalingRatioPropertyName, oldValue, this._actualPixelScalingRatio);
            }
        }

        #endregion ActualPixelScalingRatio

        #region OpticalScalingRatio

        /// <summary>
        /// Gets the most recently computed automatically calculated ratio where a value of 1 is equal to the OpticalScalingSize property.
        /// </summary>
        public double OpticalScalingRatio { get; internal set; }

        #endregion OpticalScalingRatio

        #region OpticalScalingEnabled

        /// <summary>
        /// Gets and sets whether or not to use optical scaling inside the gauge which can be used to provide 
        /// more granular miniaturization setting that use pixel scaling. Optical scaling allows you to identify
        /// which size is the ideal size of the gauge where optical scaling would kick in a value below that size limit.
        /// When this setting is used you also need to set the OpticalScalingSize property to an ideal size for which to scale based on.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultBoolean(false)]
        public bool OpticalScalingEnabled
        {
            get
            {
                return (bool)this.GetValue(XamRadialGauge.OpticalScalingEnabledProperty);
            }
            set
            {
                this.SetValue(XamRadialGauge.OpticalScalingEnabledProperty, value);
            }
        }
        #endregion OpticalScalingEnabled

        #region OpticalScalingSize

        /// <summary>
        /// Gets and sets the pixel size which serves as a reference size for the gauge where large values indicate that the gauge will not shrink but small values will.
        /// See the OpticalScalingEnabled property for more information.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(500)]
        public double OpticalScalingSize
        {
            get
            {
                return (double)this.GetValue(XamRadialGauge.OpticalScalingSizeProperty);
            }
            set
            {
                this.SetValue(XamRadialGauge.OpticalScalingSizeProperty, value);
            }
        }
        #endregion OpticalScalingSize

        #region TitleText

        /// <summary>
        /// Gets and sets the string of text for the title.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public String TitleText
        {
            get
            {
                return (String)this.GetValue(XamRadialGauge.TitleTextProperty);
            }
            set
            {
                this.SetValue(XamRadialGauge.TitleTextProperty, value);
            }
        }

        #endregion TitleText

        #region SubtitleText

        /// <summary>
        /// Gets and sets the string of text for the subtitle.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        public String SubtitleText
        {
            get
            {
                return (String)this.GetValue(XamRadialGauge.SubtitleTextProperty);
            }
            set
            {
                this.SetValue(XamRadialGauge.SubtitleTextProperty, value);
            }
        }

        #endregion SubtitleText

        #region TitleAngle

        /// <summary>
        /// Gets and sets the angle of the title in degrees.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(90.0)]
        public double TitleAngle
        {
            get
            {
                return (double)this.GetValue(XamRadialGauge.TitleAngleProperty);
            }
            set
            {
                this.SetValue(XamRadialGauge.TitleAngleProperty, value);
            }
        }

        #endregion TitleAngle

        #region SubtitleAngle

        /// <summary>
        /// Gets and sets the angle of the subtitle in degrees.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(90.0)]
        public double SubtitleAngle
        {
            get
            {
                return (double)this.GetValue(XamRadialGauge.SubtitleAngleProperty);
            }
            set
            {
                this.SetValue(XamRadialGauge.SubtitleAngleProperty, value);
            }
        }

        #endregion SubtitleAngle

        #region TitleExtent

        /// <summary>
        /// Gets and sets the width of the title in radius ratio.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0.35)]
        public double TitleExtent
        {
            get
            {
                return (double)this.GetValue(XamRadialGauge.TitleExtentProperty);
            }
            set
            {
                this.SetValue(XamRadialGauge.TitleExtentProperty, value);
            }
        }

        #endregion TitleExtent

        #region SubtitleExtent

        /// <summary>
        /// Gets and sets the width of the subtitle in radius ratio.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0.5)]
        public double SubtitleExtent
        {
            get
            {
                return (double)this.GetValue(XamRadialGauge.SubtitleExtentProperty);
            }
            set
            {
                this.SetValue(XamRadialGauge.SubtitleExtentProperty, value);
            }
        }

        #endregion SubtitleExtent

        #region TitleBrush

        /// <summary>
        /// Gets and sets the brush color for the title.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public Brush TitleBrush
        {
            get
            {
                return (Brush)this.GetValue(XamRadialGauge.TitleBrushProperty);
            }
            set
            {
                this.SetValue(XamRadialGauge.TitleBrushProperty, value);
            }
        }

        #endregion TitleBrush

        #region SubtitleBrush

        /// <summary>
        /// Gets and sets the brush color for the subtitle.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public Brush SubtitleBrush
        {
            get
            {
                return (Brush)this.GetValue(XamRadialGauge.SubtitleBrushProperty);
            }
            set
            {
                this.SetValue(XamRadialGauge.SubtitleBrushProperty, value);
            }
        }

        #endregion SubtitleBrush

        #endregion Properties

    }
}
