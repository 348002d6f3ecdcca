/*
 * Reacts to changes in the radial gauge's properties and turns them into redraw work, and holds
 * the arrange pass that builds and draws the gauge frames. OnPropertyChanged forwards brush and
 * pixel-scaling changes to View, rebuilds formatters and the Scaler, and raises value events. Most
 * cases set IsDirty and call View.ScheduleArrange. ArrangeGauge reads IsDirty, rotates the three
 * frames (PreviousFrame, CurrentFrame, NextFrame), prepares them and renders either an
 * interpolated frame or the final one. Each TransitionProgress change then redraws the in-between
 * frame, and a progress of 1.0 ends the transition. Range collections and their items get handlers
 * that feed the same dirty-and-schedule path.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Specialized;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Gauges
{
    partial class XamRadialGauge : Infragistics.Portable.Components.UI.Control, IWidgetInternalObject
    {
        /// <summary>
        /// Central change hook: it receives the property name with boxed old and new values, so
        /// each case casts them to the type its property stores.
        /// </summary>
        private void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            // A C# switch cannot repeat a case label, so view-side brush and pixel-ratio updates
            // sit in this first switch and layout work sits in the second. Some brush properties
            // appear in both, and both run for them.
            switch (propertyName)
            {
                case NeedleBrushPropertyName:
                case NeedleOutlinePropertyName:
                case NeedlePivotBrushPropertyName:
                case NeedlePivotOutlinePropertyName:
                case BackingBrushPropertyName:
                case BackingOutlinePropertyName:
                case ScaleBrushPropertyName:
                case TickBrushPropertyName:
                case MinorTickBrushPropertyName:
                case TitleBrushPropertyName:
                case SubtitleBrushPropertyName:
                    // The eleven plain brush properties share one view call, which receives the
                    // property name to tell them apart.
                    this.View.OnBrushChanged(propertyName, oldValue, newValue);
                    break;
                case RangeBrushesPropertyName:
                    // Both values are cast to BrushCollection, so either must be a BrushCollection
                    // or null for this cast to succeed.
                    this.View.OnRangeBrushesChanged((BrushCollection)oldValue, (BrushCollection)newValue);
                    break;
                case RangeOutlinesPropertyName:
                    this.View.OnRangeOutlinesChanged((BrushCollection)oldValue, (BrushCollection)newValue);
                    break;

                case PixelScalingRatioPropertyName:
                    // The requested ratio is clamped. A clamp result of NaN makes the actual ratio
                    // fall back to 1.0; otherwise the clamped value becomes the actual ratio.
                    if (Double.IsNaN(Portable.DeviceUtils.ClampPixelScalingRatio(PixelScalingRatio)))
                        this.ActualPixelScalingRatio = 1.0;
                    else
                        this.ActualPixelScalingRatio = Infragistics.Portable.DeviceUtils.ClampPixelScalingRatio(PixelScalingRatio);
                    break;

                case ActualPixelScalingRatioPropertyName:
                    // Only the actual ratio reaches the view, so PixelScalingRatio acts on drawing
                    // through ActualPixelScalingRatio.
                    this.View.PixelScalingRatioChanged();
                    break;
                default:
                    break;
            }

            // The layout switch: most cases mark the gauge dirty so ArrangeGauge prepares the
            // frames again, then ask the view to schedule an arrange.
            switch (propertyName)
            {
                #region Format properties

                case LabelFormatPropertyName:
                case LabelFormatSpecifiersPropertyName:

                    // A change to the format string or to its specifiers rebuilds the formatter
                    // from both current values. A null LabelFormat drops the formatter even when
                    // specifiers are set.
                    if (this.LabelFormat != null)
                    {
                        this.BindingFormatter = new BindingFormatter();
                        this.BindingFormatter.FormatString = this.LabelFormat;
                        this.BindingFormatter.FormatSpecifiers = this.LabelFormatSpecifiers;
                    }
                    else
                        this.BindingFormatter = null;

                    // Setting IsDirty before scheduling lets the next ArrangeGauge prepare new
                    // frames instead of only redrawing the existing ones.
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                case SubtitleFormatPropertyName:
                case SubtitleFormatSpecifiersPropertyName:

                    if (this.SubtitleFormat != null)
                    {
                        this.SubtitleFormatter = new BindingFormatter();
                        this.SubtitleFormatter.FormatString = this.SubtitleFormat;
                        this.SubtitleFormatter.FormatSpecifiers = this.SubtitleFormatSpecifiers;
                    }
                    else
                        this.SubtitleFormatter = null;

                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                case TitleFormatPropertyName:
                case TitleFormatSpecifiersPropertyName:

                    // Same rule again for the title formatter.
                    if (this.TitleFormat != null)
                    {
                        this.TitleFormatter = new BindingFormatter();
                        this.TitleFormatter.FormatString = this.TitleFormat;
                        this.TitleFormatter.FormatSpecifiers = this.TitleFormatSpecifiers;
                    }
                    else
                        this.TitleFormatter = null;

                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                case HighlightLabelFormatPropertyName:
                case HighlightLabelFormatSpecifiersPropertyName:

                    // Same rule again for the highlight label formatter.
                    if (this.HighlightLabelFormat != null)
                    {
                        this.HighlightLabelFormatter = new BindingFormatter();
                        this.HighlightLabelFormatter.FormatString = this.HighlightLabelFormat;
                        this.HighlightLabelFormatter.FormatSpecifiers = this.HighlightLabelFormatSpecifiers;
                    }
                    else
                        this.HighlightLabelFormatter = null;

                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                // Text style changes carry no state of their own here; they only force a new
                // layout.
                case SubtitleTextStylePropertyName:

                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                case TitleTextStylePropertyName:

                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                case HighlightLabelTextStylePropertyName:
                    
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                #endregion

                #region Needle properties

                case ValuePropertyName:
                    // The event is raised before the gauge is marked dirty, with old and new
                    // values unboxed as double, so both must be boxed doubles.
                    if (this.ValueChanged != null)
                        this.ValueChanged(this, new Portable.DoubleValueChangedEventArgs((double)oldValue, (double)newValue));

                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                case HighlightValuePropertyName:
                    if (this.HighlightValueChanged != null)
                        this.HighlightValueChanged(this, new Portable.DoubleValueChangedEventArgs((double)oldValue, (double)newValue));

                    // Only a change in whether the highlight is shown (Needle before vs after)
                    // starts a show or hide. If the mode stays the same, the current highlight
                    // state is left as it is.
                    bool wasShowingHighlightValue = this.ActualHighlightValueDisplayMode == Portable.HighlightedValueDisplayMode.Needle;

                    // The actual display mode is computed again from the current settings. The
                    // before and after snapshots around this call are what decide the highlight
                    // transition.
                    this.UpdateActualHighlightValueDisplayMode();

                    bool isShowingHighlightValue = this.ActualHighlightValueDisplayMode == Portable.HighlightedValueDisplayMode.Needle;

                    this.IsDirty = true;

                    // Entering Needle mode starts at ShowingInit and leaving it starts Hiding.
                    // ArrangeGauge moves these to Showing or HidingFinal, and the end of a
                    // transition moves them to ShowingComplete or a hidden needle.
                    if (!wasShowingHighlightValue && isShowingHighlightValue)
                        this._highlightNeedleState = Portable.HighlightState.ShowingInit;
                    else if (wasShowingHighlightValue && !isShowingHighlightValue)
                        this._highlightNeedleState = Portable.HighlightState.Hiding;

                    this.View.ScheduleArrange();
                    break;

                case HighlightValueDisplayModePropertyName:

                    // Same show or hide logic as for HighlightValue, but no event is raised,
                    // because only the display mode changed.
                    bool wasShowingHighlightValue2 = this.ActualHighlightValueDisplayMode == Portable.HighlightedValueDisplayMode.Needle;

                    this.UpdateActualHighlightValueDisplayMode();

                    bool isShowingHighlightValue2 = this.ActualHighlightValueDisplayMode == Portable.HighlightedValueDisplayMode.Needle;

                    this.IsDirty = true;

                    if (!wasShowingHighlightValue2 && isShowingHighlightValue2)
                        this._highlightNeedleState = Portable.HighlightState.ShowingInit;
                    else if (wasShowingHighlightValue2 && !isShowingHighlightValue2)
                        this._highlightNeedleState = Portable.HighlightState.Hiding;

                    this.View.ScheduleArrange();
                    break;

                case HighlightValueOpacityPropertyName:
                    // Only the actual opacity is recomputed here; the relayout happens in the
                    // ActualHighlightValueOpacity case.
                    this.UpdateActualHighlightValueOpacity();
                    break;

                case ActualHighlightValueOpacityPropertyName:
                    // A change to the actual opacity relayouts, so a changed HighlightValueOpacity
                    // reaches the screen through this case.
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                case BackingBrushPropertyName:
                case BackingOutlinePropertyName:
                case BackingStrokeThicknessPropertyName:
                case BackingShapePropertyName:
                case BackingInnerExtentPropertyName:
                case BackingOuterExtentPropertyName:
                case BackingOversweepPropertyName:
                case BackingCornerRadiusPropertyName:
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                case ScaleSweepDirectionPropertyName:
                case ScaleStartAnglePropertyName:
                case ScaleEndAnglePropertyName:
                case ScaleOversweepPropertyName:
                case ScaleOversweepShapePropertyName:
                    // The scaler is built from the actual range, the start and end angles and the
                    // sweep direction. It is rebuilt whenever any sweep setting changes, so
                    // value-to-angle mapping always uses current angles.
                    this.Scaler = new RadialGaugeScaler(this.ActualMinimumValue, this.ActualMaximumValue, this.ScaleStartAngle, this.ScaleEndAngle, this.ScaleSweepDirection);
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                case MinimumValuePropertyName:
                case MaximumValuePropertyName:
                    double minValue = this.MinimumValue;
                    double maxValue = this.MaximumValue;

                    // Infinite or NaN bounds are replaced: the minimum with 0.0 and the maximum
                    // with MaximumValueDefaultValue. For example, MinimumValue = +Infinity and
                    // MaximumValue = 20 give the range 0 to 20.
                    if (Double.IsInfinity(minValue) || Double.IsNaN(minValue))
                        minValue = 0.0;

                    if (Double.IsInfinity(maxValue) || Double.IsNaN(maxValue))
                        maxValue = MaximumValueDefaultValue;

                    // Min and Max put the bounds in order, so swapped input still gives a valid
                    // range: MinimumValue 50 and MaximumValue 10 give ActualMinimumValue 10 and
                    // ActualMaximumValue 50.
                    this.ActualMinimumValue = Math.Min(minValue, maxValue);
                    this.ActualMaximumValue = Math.Max(minValue, maxValue);

                    // The scaler must be rebuilt after the actual bounds are stored, because it
                    // takes ActualMinimumValue and ActualMaximumValue, not the raw properties.
                    this.Scaler = new RadialGaugeScaler(this.ActualMinimumValue, this.ActualMaximumValue, this.ScaleStartAngle, this.ScaleEndAngle, this.ScaleSweepDirection);
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
                #endregion

                #region Scale properties

                case IntervalPropertyName:
                case ScaleStartExtentPropertyName:
                case ScaleEndExtentPropertyName:
                case LabelExtentPropertyName:
                case TickStartExtentPropertyName:
                case TickEndExtentPropertyName:
                case TickBrushPropertyName:
                case ScaleBrushPropertyName:
                case LabelIntervalPropertyName:
                case MinorTickCountPropertyName:
                case TickStrokeThicknessPropertyName:
                case MinorTickStrokeThicknessPropertyName:
                case MinorTickBrushPropertyName:
                case MinorTickStartExtentPropertyName:
                case MinorTickEndExtentPropertyName:
                case CenterXPropertyName:
                case CenterYPropertyName:
                case RadiusMultiplierPropertyName:
                case DuplicateLabelOmissionStrategyPropertyName:
                    // These scale, tick and layout settings rebuild the scaler with the same
                    // arguments as before, then mark the gauge dirty for a full prepare.
                    this.Scaler = new RadialGaugeScaler(this.ActualMinimumValue, this.ActualMaximumValue, this.ScaleStartAngle, this.ScaleEndAngle, this.ScaleSweepDirection);
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
                #endregion

                #region Label properties

                case TitleTextPropertyName:
                case SubtitleTextPropertyName:
                case HighlightLabelTextPropertyName:
                case TitleAnglePropertyName:
                case SubtitleAnglePropertyName:
                case HighlightLabelAnglePropertyName:
                case TitleExtentPropertyName:
                case SubtitleExtentPropertyName:
                case HighlightLabelExtentPropertyName:
                case TitleBrushPropertyName:
                case SubtitleBrushPropertyName:
                case HighlightLabelBrushPropertyName:
                case TitleDisplaysValuePropertyName:
                case SubtitleDisplaysValuePropertyName:
                case HighlightLabelDisplaysValuePropertyName:
                case TitleSnapsToNeedlePivotPropertyName:
                case SubtitleSnapsToNeedlePivotPropertyName:
                case HighlightLabelSnapsToNeedlePivotPropertyName:
                case OpticalScalingSizePropertyName:
                case OpticalScalingEnabledPropertyName:
                    // Label text, placement, brush and optical scaling changes need no cached
                    // object rebuilt; a dirty relayout is enough.
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
                #endregion

                #region Needle properties

                case NeedleStartExtentPropertyName:
                case NeedleEndExtentPropertyName:
                case NeedleBrushPropertyName:
                case NeedleOutlinePropertyName:
                case NeedleStartWidthRatioPropertyName:
                case NeedleEndWidthRatioPropertyName:
                case NeedlePivotBrushPropertyName:
                case NeedlePivotOutlinePropertyName:
                case NeedleStrokeThicknessPropertyName:
                case NeedlePivotStrokeThicknessPropertyName:
                case NeedleBaseFeatureExtentPropertyName:
                case NeedleBaseFeatureWidthRatioPropertyName:
                case NeedlePointFeatureExtentPropertyName:
                case NeedlePointFeatureWidthRatioPropertyName:
                case NeedlePivotWidthRatioPropertyName:
                case NeedlePivotInnerWidthRatioPropertyName:
                case NeedlePivotShapePropertyName:
                case NeedleShapePropertyName:
                    // Needle geometry and brush changes are read during PrepareNeedle, so marking
                    // dirty is all they need.
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
                #endregion

                #region Animation properties

                case TransitionDurationPropertyName:
                    // The animator interval follows TransitionDuration in milliseconds. Only an
                    // arrange is scheduled, without IsDirty, so the frames already prepared are
                    // kept.
                    this.Animator.IntervalMilliseconds = this.TransitionDuration;
                    this.View.ScheduleArrange();
                    break;

                case TransitionEasingFunctionPropertyName:
                    // Only the animator's easing is replaced; no relayout is scheduled, and the
                    // new easing applies to how progress runs from here on.
                    this.Animator.EasingFunction = this.TransitionEasingFunction;
                    break;

                case TransitionProgressPropertyName:
                    // Progress at or above 1.0 ends the transition: the animator stops and the
                    // target state is drawn as a finished frame. Below 1.0, only the in-between
                    // frame is drawn.
                    if (this.TransitionProgress >= 1.0)
                    {
                        // Stopping first ends the transition, so drawing the final frame is not
                        // followed by another in-between update.
                        this.Animator.Stop();

                        //Point the Next frame to the old Previous frame
                        RadialGaugeFrame temp = this.NextFrame;
                        this.NextFrame = this.PreviousFrame;

                        //Point the Previous frame to the new Next frame
                        this.PreviousFrame = temp;

                        //Update the new Next frame to have up to date measurements
                        this.PrepareBacking();
                        // After the frame swap the backing, needle and scale are prepared again
                        // from current settings, so the finished frame reflects any change made
                        // during the transition.
                        this.PrepareNeedle();
                        this.PrepareScale();

                        this.RenderBacking(this.NextFrame);
                        this.RenderNeedle(this.NextFrame, this.NextFrame.HighlightNeedleFrame, true);
                        this.RenderNeedle(this.NextFrame, this.NextFrame.NeedleFrame, false);
                        this.RenderScale(this.NextFrame);
                        

                        // A highlight needle that was animating out is now hidden. One that was
                        // animating in is marked complete; any other state is left unchanged.
                        if (this._highlightNeedleState == Portable.HighlightState.HidingFinal)
                            this.HideHighlightNeedle();
                        else if (this._highlightNeedleState == Portable.HighlightState.Showing)
                            this._highlightNeedleState = Portable.HighlightState.ShowingComplete;

                        // The view is told the arrange is done in both branches, after each draw.
                        this.View.ArrangeComplete();
                    }
                    else
                    {
                        // CurrentFrame is blended between PreviousFrame and NextFrame at the
                        // current progress. Each part is then drawn: backing, highlight needle
                        // (true), main needle (false), then scale.
                        this.CurrentFrame.Interpolate(this.TransitionProgress, this.PreviousFrame, this.NextFrame);
                        this.RenderBacking(this.CurrentFrame);
                        this.RenderNeedle(this.CurrentFrame, this.CurrentFrame.HighlightNeedleFrame, true);
                        this.RenderNeedle(this.CurrentFrame, this.CurrentFrame.NeedleFrame, false);
                        this.RenderScale(this.CurrentFrame);

                        this.View.ArrangeComplete();
                    }
                    break;
                #endregion

                #region Range properties

                case RangesPropertyName:
                    // Both values must be RadialGaugeRangeCollection or null; null on either side
                    // simply skips that side's handler work.
                    RadialGaugeRangeCollection oldRanges = (RadialGaugeRangeCollection)oldValue;
                    RadialGaugeRangeCollection newRanges = (RadialGaugeRangeCollection)newValue;

                    // The handlers are detached from the replaced collection and its ranges so their
                    // later changes no longer redraw this gauge; the ranges already in the new
                    // collection get theirs here.
                    if (oldRanges != null)
                    {
                        oldRanges.CollectionChanged -= Ranges_CollectionChanged;
                        foreach (XamRadialGaugeRange range in oldRanges)
                            range.PropertyChanged -= Range_PropertyChanged;
                    }

                    if (newRanges != null)
                    {
                        // The collection handler keeps later adds and removes wired; the loop
                        // covers ranges already present when the collection is assigned.
                        newRanges.CollectionChanged += Ranges_CollectionChanged;
                        foreach (XamRadialGaugeRange range in newRanges)
                            range.PropertyChanged += Range_PropertyChanged;
                    }

                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
                case RangeOutlinesPropertyName:
                case RangeBrushesPropertyName:
                    // Range brushes and outlines were already passed to the view in the first
                    // switch; here they only force a relayout.
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
                #endregion

                #region Style properties

                case FontBrushPropertyName:
                case FontPropertyName:
                    this.IsDirty = true;
                    // The view updates its style before the arrange is scheduled, so a new font or
                    // font brush is in place before layout.
                    this.View.UpdateStyle();
                    this.View.ScheduleArrange();
                    break;

                #endregion
            }
        }

        /// <summary>
        /// Called when the gauge style has been update from the style classes.
        /// </summary>
        /// <exclude/>
        [Portable.Runtime.JAVASuppressWidgetMemberAttribute, Portable.Runtime.SwiftSuppressWidgetMemberAttribute, Portable.Runtime.KotlinSuppressWidgetMemberAttribute]
        [Portable.Runtime.XamSuppressWidgetMember]
        [Portable.Runtime.UwpSuppressWidgetMemberAttribute]
        public void StyleUpdated()
        {
            // Forwards to the view; nothing on the gauge itself is marked dirty here.
            this.View.StyleUpdated();
        }

        [Portable.Runtime.Weak]
        private void Ranges_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // OldItems and NewItems are null for actions that do not fill them (an Add has no
            // OldItems), so each list is checked before it is walked.
            if (e.OldItems != null)
            {
                foreach (XamRadialGaugeRange range in e.OldItems)
                {
                    range.PropertyChanged -= Range_PropertyChanged;
                }
            }

            if (e.NewItems != null)
            {
                foreach (XamRadialGaugeRange range in e.NewItems)
                {
                    range.PropertyChanged += Range_PropertyChanged;
                }
            }

            // Any change to the range list, even a pure move, marks the gauge dirty and schedules
            // an arrange.
            this.IsDirty = true;
            this.View.ScheduleArrange();
        }

        [Portable.Runtime.Weak]
        void Range_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property of any attached range, whatever its name, causes a full dirty relayout.
            this.IsDirty = true;
            this.View.ScheduleArrange();
        }

        /// <summary>
        /// Gets or sets the viewport.
        /// </summary>
        /// <value>The viewport.</value>
        /// <remarks>
        /// <p class="body">
        /// The viewport is the area that the control will draw itself in.  The point {0,0} will be located at
        /// (Viewport.Left, Viewport.Top) and the point {viewport.Width, viewport.Height} will be located at (Viewport.Right, Viewport.Bottom).
        /// </p>
        /// </remarks>
        protected internal Portable.Rect Viewport
        {
            get
            {
                return _viewport;
            }
            set
            {
                // The old rectangle is kept so the change handler only runs when the new viewport
                // differs by Equals; setting the same viewport again causes no redraw.
                Portable.Rect oldViewport = this._viewport;
                _viewport = value;
                if (!oldViewport.Equals(_viewport))
                {
                    this.OnViewportChanged(oldViewport, _viewport);
                }

            }
        }

        private void OnViewportChanged(Portable.Rect oldViewport, Portable.Rect newViewport)
        {
            // Both rectangles are passed, but only the dirty flag and a scheduled arrange result
            // from a viewport change.
            this.IsDirty = true;
            this.View.ScheduleArrange();
        }

        /// <summary>
        /// Returns a boolean value indicating if the indicator has enough information to be measured and arranged.
        /// </summary>
        protected virtual bool IsValid()
        {
            // Arranging is refused if either actual bound or Value is NaN, the viewport is empty
            // or the view is not ready. Any one of these is enough.
            return !(double.IsNaN(this.ActualMinimumValue) ||
                double.IsNaN(this.ActualMaximumValue) ||
                double.IsNaN(this.Value) ||
                this.Viewport.IsEmpty ||
                !this.View.Ready());
        }

        /// <summary>
        /// Update the geometry of the gauge.
        /// </summary>
        internal void ArrangeGauge()
        {
            // An early return leaves IsDirty as it was, so pending changes are still applied by a
            // later call once the gauge is valid.
            if(!this.IsValid())
                return;

            if (this.IsDirty)
            {
                // During an animation the frame on screen becomes the new starting frame, so an
                // interrupted transition continues from where it is instead of jumping.
                if (this.Animating)
                {
                    if (this.Animator.NeedsFlush)
                    {
                        // A pending animator flush runs first, before the on-screen frame is taken
                        // as the new start.
                        this.Animator.Flush();
                    }

                    // Previous and Current trade places; the old PreviousFrame object is reused as
                    // the next in-between frame.
                    RadialGaugeFrame temp = this.PreviousFrame;
                    this.PreviousFrame = this.CurrentFrame;

                    this.CurrentFrame = temp;
                }
                else
                {
                    //Point the Next frame to the old Previous frame
                    RadialGaugeFrame temp = this.PreviousFrame;
                    // With no animation running, the last target frame becomes the start of the
                    // next change, and the old start frame is reused as the new target.
                    this.PreviousFrame = this.NextFrame;

                    //Point the Previous frame to the new Next frame
                    this.NextFrame = temp;
                }
            }
            else if (this.Animating)
            {
                // Nothing changed but an animation is running, so only the in-between frame is
                // drawn again at the current progress.
                CurrentFrame.Interpolate(this.TransitionProgress, this.PreviousFrame, this.NextFrame);
                this.RenderBacking(this.CurrentFrame);
                this.RenderNeedle(this.CurrentFrame, this.CurrentFrame.HighlightNeedleFrame, true);
                this.RenderNeedle(this.CurrentFrame, this.CurrentFrame.NeedleFrame, false);
                this.RenderScale(this.CurrentFrame);
            }

            if (this.IsDirty)
            {
                // The highlight state moves on only during a dirty arrange, so each show or hide
                // request is prepared once.
                if (this._highlightNeedleState == Portable.HighlightState.ShowingInit)
                {
                    this._highlightNeedleState = Portable.HighlightState.Showing;

                    //Render the new needle in the hidden state prior to the prepare step
                    //so it can be prepared off screen
                    double targetValue = this.SanitizeScaleSettingToDefault(this.Value, 0.0);
                    // The highlight needle is prepared on PreviousFrame, the start of the
                    // transition, so it animates from the hidden state toward its target.
                    this.PrepareNeedleFrame(targetValue, this.PreviousFrame.HighlightNeedleFrame, false);
                }
                else if (this._highlightNeedleState == Portable.HighlightState.Hiding)
                {
                    // With a positive duration the hide is animated and finished when progress
                    // reaches 1.0. With zero or less, the needle is hidden at once.
                    if (TransitionDuration > 0)
                    {
                        this._highlightNeedleState = Portable.HighlightState.HidingFinal;

                        //Render the new needle in the hidden state prior to the prepare step
                        //so it can be prepared off screen
                        double targetValue = this.SanitizeScaleSettingToDefault(this.Value, 0.0);
                        // Here the hidden state goes into NextFrame, the target, so the highlight
                        // needle animates toward it and disappears.
                        this.PrepareNeedleFrame(targetValue, this.NextFrame.HighlightNeedleFrame, false);
                    }
                    else
                        this.HideHighlightNeedle();
                }

                // The needle, scale and backing are prepared after the highlight setup, so the
                // frames hold the new settings before anything is drawn.
                this.PrepareNeedle();
                this.PrepareScale();
                this.PrepareBacking();
            }

            // With a positive TransitionDuration the animation is restarted and its first
            // in-between frame drawn now. Otherwise the target frame is drawn directly.
            if (this.IsDirty && this.ShouldAnimate)
            {
                this.StartAnimation();
                this.CurrentFrame.Interpolate(this.TransitionProgress, this.PreviousFrame, this.NextFrame);
                this.RenderBacking(this.CurrentFrame);
                this.RenderNeedle(this.CurrentFrame, this.CurrentFrame.HighlightNeedleFrame, true);
                this.RenderNeedle(this.CurrentFrame, this.CurrentFrame.NeedleFrame, false);
                this.RenderScale(this.CurrentFrame);
            }
            else if (this.IsDirty)
            {
                // No animation: NextFrame is drawn as it is, in the same backing, highlight
                // needle, main needle, scale order.
                this.RenderBacking(this.NextFrame);
                this.RenderNeedle(this.NextFrame, this.NextFrame.HighlightNeedleFrame, true);
                this.RenderNeedle(this.NextFrame, this.NextFrame.NeedleFrame, false);
                this.RenderScale(this.NextFrame);
            }

            // The flag is cleared only after preparing and drawing, so a change made while invalid
            // is never lost.
            this.IsDirty = false;
            this.View.ArrangeComplete();
        }

        void StartAnimation()
        {
            // Progress is reset through the field, not the TransitionProgress property. The
            // animator is then stopped and started so each new change plays from the beginning.
            this._transitionProgress = 0.0;
            this.Animator.Stop();
            this.Animator.Start();
        }

        bool ShouldAnimate 
        {
            get
            {
                // A duration of 0 or less means changes appear at once without a transition.
                return this.TransitionDuration > 0;
            }
        }
    }
}
