using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Gauges
{
    internal partial class XamRadialGauge : Control, IWidgetInternalObject
    {
        #region Value

        /// <summary>
        /// Gets or sets the current value of the radial gauge
        /// </summary>
        /// <remarks>Indicates the current value of the RadialGauge. Measured on a scale from the minimumValue/maximumValues.</remarks>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0d)]
        [XamTwoWayProperty(true)]
        [TSTwoWayProperty(true, "ValueChanged", "NewValue", true)]
        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        #endregion // Value

        #region HighlightValue

        /// <summary>
        /// Gets or sets the current highlight value of the radial gauge
        /// </summary>
        /// <remarks>Indicates the current highlight value of the RadialGauge. Measured on a scale from the minimumValue/maximumValues.</remarks>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(double.NaN)]
        [XamTwoWayProperty(true)]
        [TSTwoWayProperty(true, "HighLightValueChanged", "NewValue", true)]
        public double HighlightValue
        {
            get { return (double)GetValue(HighlightValueProperty); }
            set { SetValue(HighlightValueProperty, value); }
        }

        /// <summary>
        /// Gets the opacity actually used for the highlight value
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public double ActualHighlightValueOpacity
        {
            get { return _actualHighlightValueOpacity; }
            private set
            {
                var oldValue = _actualHighlightValueOpacity;
                _actualHighlightValueOpacity = value;
                // The change notification is raised only on a real change, so recomputing the same
                // clamped opacity repeatedly sends no events. Because NaN never compares equal to
                // itself, storing NaN twice would still notify, but
                // UpdateActualHighlightValueOpacity never produces NaN.
                if (oldValue != _actualHighlightValueOpacity)
                    this.OnPropertyChanged(XamRadialGauge.ActualHighlightValueOpacityPropertyName,
                        oldValue, value);
            }
        }

        /// <summary>
        /// Gets or sets the opacity value for the highlight value
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0.5)]
        public double HighlightValueOpacity
        {
            get { return (double)GetValue(HighlightValueOpacityProperty); }
            set { SetValue(HighlightValueOpacityProperty, value); }
        }

        /// <summary>
        /// Recomputes the effective opacity from HighlightValueOpacity. It is virtual so a derived
        /// gauge can supply its own clamping or fallback rule.
        /// </summary>
        protected internal virtual void UpdateActualHighlightValueOpacity()
        {
            // NaN falls back to 0.5, the same as the declared default; any other value is clamped
            // into 0..1, so 1.7 becomes 1 and -0.2 becomes 0. The result goes through the
            // ActualHighlightValueOpacity setter, which raises a change notification only when the
            // clamped value actually differs.
            this.ActualHighlightValueOpacity = double.IsNaN(this.HighlightValueOpacity) ? 0.5 : Math.Max(0, Math.Min(this.HighlightValueOpacity, 1));
        }
        #endregion // HighlightValue

        #region HighlightValueDisplayMode

        /// <summary>
        /// Gets the display mode actually used for the highlight value
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public HighlightedValueDisplayMode ActualHighlightValueDisplayMode
        {
            get { return _actualHighlightValueDisplayMode; }
            // Unlike ActualHighlightValueOpacity, this setter raises no property change
            // notification. Code that observes the display mode has to read it again after
            // UpdateActualHighlightValueDisplayMode runs.
            private set { _actualHighlightValueDisplayMode = value; } 
        }

        /// <summary>
        /// Recomputes the effective highlight display mode from both HighlightValueDisplayMode and
        /// HighlightValue. It has to be called again whenever either of them changes, or the stored
        /// mode goes stale.
        /// </summary>
        internal void UpdateActualHighlightValueDisplayMode()
        {
            // Whatever mode other than None is requested, this resolves to either Needle or None.
            // A highlight needle is only shown when HighlightValue is a finite number, so the NaN
            // default keeps it hidden even in the "auto" mode.
            if (this.HighlightValueDisplayMode != HighlightedValueDisplayMode.None)
            {
                // Infinity is rejected along with NaN because a needle angle cannot be computed
                // from a value that is not finite.
                if (double.IsNaN(this.HighlightValue) || double.IsInfinity(this.HighlightValue))
                    this.ActualHighlightValueDisplayMode = HighlightedValueDisplayMode.None;
                else
                    this.ActualHighlightValueDisplayMode = HighlightedValueDisplayMode.Needle;
            }
            else
            {
                this.ActualHighlightValueDisplayMode = HighlightedValueDisplayMode.None;
            }
        }

        /// <summary>
        /// Gets or sets whether the RadialGauge should display the highlight needle
        /// </summary>
        [WidgetDefaultString("auto")]
        public HighlightedValueDisplayMode HighlightValueDisplayMode
        {
            get { return (HighlightedValueDisplayMode)GetValue(HighlightValueDisplayModeProperty); }
            set { SetValue(HighlightValueDisplayModeProperty, value); }
        }

        /// <summary>
        /// Marks the highlight needle as hidden and clears its path geometry and rotation, so
        /// nothing is left drawn or exported from the previous highlight position. The state
        /// flag and the geometry are reset together so they cannot disagree.
        /// </summary>
        private void HideHighlightNeedle()
        {
            this._highlightNeedleState = HighlightState.Hidden;
            // Assumes View is already created. A null View here would throw.
            this.View.GetHighlightNeedlePath().Data = null;
            this.View.GetHighlightNeedlePath().RenderTransform = null;
        }
        #endregion // HighlightValueDisplayMode

        #region ScaleStartAngle

        /// <summary>
        /// Gets or sets the start angle for a scale.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(135d)]
        public double ScaleStartAngle
        {
            // Together with ScaleEndAngle, the defaults of 135 and 45 degrees combined with a
            // clockwise sweep give a 270-degree arc.
            get { return (double)GetValue(ScaleStartAngleProperty); }
            set { SetValue(ScaleStartAngleProperty, value); }
        }

        #endregion // ScaleStartAngle

        #region ScaleEndAngle

        /// <summary>
        /// Gets or sets the end angle for a scale.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(45d)]
        public double ScaleEndAngle
        {
            get { return (double)GetValue(ScaleEndAngleProperty); }
            set { SetValue(ScaleEndAngleProperty, value); }
        }

        #endregion // ScaleEndAngle

        #region ScaleSweepDirection

        /// <summary>
        /// Gets or sets the sweep direction for a scale.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("clockwise")]
        public SweepDirection ScaleSweepDirection
        {
            get { return (SweepDirection)GetValue(ScaleSweepDirectionProperty); }
            set { SetValue(ScaleSweepDirectionProperty, value); }
        }

        #endregion // ScaleSweepDirection

        #region TransitionDuration

        /// <summary>
        /// Gets or sets the duration of the animation caused by going to a new value
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0d)]
        public int TransitionDuration
        {
            // The duration is an int with a default of 0, so by default a new value is applied at
            // once with no animation.
            get { return (int)GetValue(TransitionDurationProperty); }
            set { SetValue(TransitionDurationProperty, value); }
        }

        #endregion // TransitionDuration

        #region TransitionEasingFunction

        /// <summary>
        /// Gets or sets the easing function for the animations
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [JAVASuppressWidgetMember]
        [SuppressWidgetMember]
        [WFSuppressWidgetMember]
        [KotlinSuppressWidgetMember]
        public EasingFunctionHandler TransitionEasingFunction
        {
            // The declared type is EasingFunctionHandler. It is marked to be left out of the
            // generated widget APIs for the other platforms.
            get { return (EasingFunctionHandler)this.GetValue(TransitionEasingFunctionProperty); }
            set { this.SetValue(TransitionEasingFunctionProperty, value); }
        }

        #endregion // TransitionEasingFunction

        #region NeedleBrush

        [WFWidgetCategory("Appearance")]
        public Brush NeedleBrush
        {
            get { return (Brush)GetValue(NeedleBrushProperty); }
            set { SetValue(NeedleBrushProperty, value); }
        }

        #endregion // NeedleBrush

        #region NeedleOutline

        [WFWidgetCategory("Appearance")]
        public Brush NeedleOutline
        {
            get { return (Brush)GetValue(NeedleOutlineProperty); }
            set { SetValue(NeedleOutlineProperty, value); }
        }

        #endregion // NeedleOutline

        #region NeedleStartExtent

        /// <summary>
        /// Indicates at what point on the radius the needle starts
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(double.NaN)]
        public double NeedleStartExtent
        {
            get { return (double)GetValue(NeedleStartExtentProperty); }
            set { SetValue(NeedleStartExtentProperty, value); }
        }

        #endregion // NeedleStartExtent

        #region NeedleEndExtent

        /// <summary>
        /// Indicates at what point on the radius the needle ends
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(double.NaN)]
        public double NeedleEndExtent
        {
            get { return (double)GetValue(NeedleEndExtentProperty); }
            set { SetValue(NeedleEndExtentProperty, value); }
        }

        #endregion // NeedleEndExtent

        #region NeedleShape

        /// <summary>
        /// Indicates which shape type should be used for the needle
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultString("trapezoid")]
        public RadialGaugeNeedleShape NeedleShape
        {
            get { return (RadialGaugeNeedleShape)GetValue(NeedleShapeProperty); }
            set { SetValue(NeedleShapeProperty, value); }
        }

        #endregion // NeedleShape

        #region NeedleStartWidthRatio

        /// <summary>
        /// Indicates at which width ratio on the radius the needle starts
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(double.NaN)]
        public double NeedleStartWidthRatio
        {
            get { return (double)GetValue(NeedleStartWidthRatioProperty); }
            set { SetValue(NeedleStartWidthRatioProperty, value); }
        }

        #endregion // NeedleStartWidthRatio

        #region NeedleEndWidthRatio

        /// <summary>
        /// Gets or sets the width ratio for the needle end point
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(double.NaN)]
        public double NeedleEndWidthRatio
        {
            get { return (double)GetValue(NeedleEndWidthRatioProperty); }
            set { SetValue(NeedleEndWidthRatioProperty, value); }
        }

        #endregion // NeedleEndWidthRatio

        #region NeedleBaseFeatureWidthRatio

        /// <summary>
        /// Gets or sets the width ratio for the needle base point
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(double.NaN)]
        public double NeedleBaseFeatureWidthRatio
        {
            get { return (double)GetValue(NeedleBaseFeatureWidthRatioProperty); }
            set { SetValue(NeedleBaseFeatureWidthRatioProperty, value); }
        }

        #endregion // NeedleBaseFeatureWidthRatio

        #region NeedleBaseFeatureExtent

        /// <summary>
        /// Gets or sets the extent for the needle base point
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(double.NaN)]
        public double NeedleBaseFeatureExtent
        {
            get { return (double)GetValue(NeedleBaseFeatureExtentProperty); }
            set { SetValue(NeedleBaseFeatureExtentProperty, value); }
        }

        #endregion // NeedleBaseFeatureExtent

        #region NeedlePointFeatureWidthRatio

        /// <summary>
        /// Indicates the sharpness of the needle tip
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(double.NaN)]
        public double NeedlePointFeatureWidthRatio
        {
            get { return (double)GetValue(NeedlePointFeatureWidthRatioProperty); }
            set { SetValue(NeedlePointFeatureWidthRatioProperty, value); }
        }

        #endregion // NeedlePointFeatureWidthRatio

        #region NeedlePointFeatureExtent

        /// <summary>
        /// Indicates at what point on the radius the needle tip feature is placed
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(double.NaN)]
        public double NeedlePointFeatureExtent
        {
            get { return (double)GetValue(NeedlePointFeatureExtentProperty); }
            set { SetValue(NeedlePointFeatureExtentProperty, value); }
        }

        #endregion // NeedlePointFeatureExtent

        #region NeedlePivotWidthRatio

        /// <summary>
        /// Gets or sets the width ratio of the needle pivot
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(double.NaN)]
        public double NeedlePivotWidthRatio
        {
            get { return (double)GetValue(NeedlePivotWidthRatioProperty); }
            set { SetValue(NeedlePivotWidthRatioProperty, value); }
        }

        #endregion // NeedlePivotWidthRatio

        #region NeedlePivotInnerWidthRatio

        /// <summary>
        /// Gets or sets the width ratio of the inner needle pivot in the same unit of measure as the NeedlePivotWidthRatio
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(double.NaN)]
        public double NeedlePivotInnerWidthRatio
        {
            get { return (double)GetValue(NeedlePivotInnerWidthRatioProperty); }
            set { SetValue(NeedlePivotInnerWidthRatioProperty, value); }
        }

        #endregion // NeedlePivotInnerWidthRatio

        #region NeedlePivotShape

        /// <summary>
        /// Gets or sets the shape of the needle pivot, which is at the center of the gauge
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultString("circleOverlay")]
        public RadialGaugePivotShape NeedlePivotShape
        {
            get { return (RadialGaugePivotShape)GetValue(NeedlePivotShapeProperty); }
            set { SetValue(NeedlePivotShapeProperty, value); }
        }

        #endregion // NeedlePivotShape

        #region ScaleStartExtent

        /// <summary>
        /// Indicates at what point on the radius the ticks and labels start
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0.5)]
        public double ScaleStartExtent
        {
            get { return (double)GetValue(ScaleStartExtentProperty); }
            set { SetValue(ScaleStartExtentProperty, value); }
        }

        #endregion // ScaleStartExtent

        #region NeedlePivotBrush

        [WFWidgetCategory("Appearance")]
        public Brush NeedlePivotBrush
        {
            get { return (Brush)GetValue(NeedlePivotBrushProperty); }
            set { SetValue(NeedlePivotBrushProperty, value); }
        }

        #endregion // NeedlePivotBrush

        #region NeedlePivotOutline

        [WFWidgetCategory("Appearance")]
        public Brush NeedlePivotOutline
        {
            get { return (Brush)GetValue(NeedlePivotOutlineProperty); }
            set { SetValue(NeedlePivotOutlineProperty, value); }
        }

        #endregion // NeedlePivotOutline

        #region NeedleStrokeThickness

        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(1d)]
        [TreatAsDP]
        public double NeedleStrokeThickness
        {
            get { return (double)GetValue(NeedleStrokeThicknessProperty); }
            set { SetValue(NeedleStrokeThicknessProperty, value); }
        }

        #endregion // NeedleStrokeThickness

        #region NeedlePivotStrokeThickness

        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(1d)]
        [TreatAsDP]
        public double NeedlePivotStrokeThickness
        {
            get { return (double)GetValue(NeedlePivotStrokeThicknessProperty); }
            set { SetValue(NeedlePivotStrokeThicknessProperty, value); }
        }

        #endregion // NeedlePivotStrokeThickness

        #region ScaleEndExtent

        /// <summary>
        /// Indicates at what point on the radius the ticks and labels end and the arc ends
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0.57)]
        public double ScaleEndExtent
        {
            get { return (double)GetValue(ScaleEndExtentProperty); }
            set { SetValue(ScaleEndExtentProperty, value); }
        }

        #endregion // ScaleEndExtent

        #region LabelExtent

        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0.65)]
        public double LabelExtent
        {
            get { return (double)GetValue(LabelExtentProperty); }
            set { SetValue(LabelExtentProperty, value); }
        }

        #endregion // LabelExtent

        #region LabelInterval

        /// <summary>
        /// Gets or sets the interval at which labels will be written along the scale
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(double.NaN)]
        public double LabelInterval
        {
            get { return (double)GetValue(LabelIntervalProperty); }
            set { SetValue(LabelIntervalProperty, value); }
        }

        #endregion // LabelInterval

        #region TickStartExtent

        /// <summary>
        /// Indicates at what point on the radius the major ticks should start
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0.5)]
        public double TickStartExtent
        {
            get { return (double)GetValue(TickStartExtentProperty); }
            set { SetValue(TickStartExtentProperty, value); }
        }

        #endregion // TickStartExtent

        #region TickEndExtent

        /// <summary>
        /// Indicates at what point on the radius the major ticks should end
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0.57)]
        public double TickEndExtent
        {
            get { return (double)GetValue(TickEndExtentProperty); }
            set { SetValue(TickEndExtentProperty, value); }
        }

        #endregion // TickEndExtent

        #region TickStrokeThickness

        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(3d)]
        [TreatAsDP]
        public double TickStrokeThickness
        {
            get { return (double)GetValue(TickStrokeThicknessProperty); }
            set { SetValue(TickStrokeThicknessProperty, value); }
        }

        #endregion // TickStrokeThickness

        #region TickBrush

        [WFWidgetCategory("Appearance")]
        public Brush TickBrush
        {
            get { return (Brush)GetValue(TickBrushProperty); }
            set { SetValue(TickBrushProperty, value); }
        }

        #endregion // TickBrush

        #region FontBrush

        [WFWidgetCategory("Appearance")]
        public Brush FontBrush
        {
            get { return (Brush)GetValue(FontBrushProperty); }
            set { SetValue(FontBrushProperty, value); }
        }

        #endregion // FontBrush

        #region MinorTickStartExtent

        /// <summary>
        /// Indicates at what point on the radius the minor ticks should start
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0.54)]
        public double MinorTickStartExtent
        {
            get { return (double)GetValue(MinorTickStartExtentProperty); }
            set { SetValue(MinorTickStartExtentProperty, value); }
        }

        #endregion // MinorTickStartExtent

        #region MinorTickEndExtent

        /// <summary>
        /// Indicates at what point on the radius the minor ticks should end
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0.57)]
        public double MinorTickEndExtent
        {
            get { return (double)GetValue(MinorTickEndExtentProperty); }
            set { SetValue(MinorTickEndExtentProperty, value); }
        }

        #endregion // MinorTickEndExtent

        #region MinorTickStrokeThickness

        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(2d)]
        [TreatAsDP]
        public double MinorTickStrokeThickness
        {
            get { return (double)GetValue(MinorTickStrokeThicknessProperty); }
            set { SetValue(MinorTickStrokeThicknessProperty, value); }
        }

        #endregion // MinorTickStrokeThickness

        #region MinorTickBrush

        [WFWidgetCategory("Appearance")]
        public Brush MinorTickBrush
        {
            get { return (Brush)GetValue(MinorTickBrushProperty); }
            set { SetValue(MinorTickBrushProperty, value); }
        }

        #endregion // MinorTickBrush

        #region MinorTickCount

        /// <summary>
        /// Indicates how many minor tick nodes there are between each major tick node
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(3d)]
        public double MinorTickCount
        {
            // This is typed as double even though it is a count, and it defaults to 3, meaning
            // three minor ticks between each pair of major ticks.
            get { return (double)GetValue(MinorTickCountProperty); }
            set { SetValue(MinorTickCountProperty, value); }
        }

        #endregion // MinorTickCount

        #region ScaleBrush

        [WFWidgetCategory("Appearance")]
        public Brush ScaleBrush
        {
            get { return (Brush)GetValue(ScaleBrushProperty); }
            set { SetValue(ScaleBrushProperty, value); }
        }

        #endregion // ScaleBrush

        #region BackingBrush

        [WFWidgetCategory("Appearance")]
        public Brush BackingBrush
        {
            get { return (Brush)GetValue(BackingBrushProperty); }
            set { SetValue(BackingBrushProperty, value); }
        }

        #endregion // BackingBrush

        #region BackingOutline

        [WFWidgetCategory("Appearance")]
        public Brush BackingOutline
        {
            get { return (Brush)GetValue(BackingOutlineProperty); }
            set { SetValue(BackingOutlineProperty, value); }
        }

        #endregion // BackingOutline

        #region BackingStrokeThickness

        /// <summary>
        /// Thickness of the outline around the backing in pixels
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(12d)]
        [TreatAsDP]
        public double BackingStrokeThickness
        {
            get { return (double)GetValue(BackingStrokeThicknessProperty); }
            set { SetValue(BackingStrokeThicknessProperty, value); }
        }

        #endregion // BackingStrokeThickness

        #region BackingOuterExtent

        /// <summary>
        /// Indicates at what extent the backing should touch the outer edge of the gauge
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(0.82)]
        public double BackingOuterExtent
        {
            get { return (double)GetValue(BackingOuterExtentProperty); }
            set { SetValue(BackingOuterExtentProperty, value); }
        }

        #endregion // BackingOuterExtent

        #region BackingOversweep

        /// <summary>
        /// Gets or sets how much the backing should overlap the start and end angles. In pixels
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(3d)]
        public double BackingOversweep
        {
            get { return (double)GetValue(BackingOversweepProperty); }
            set { SetValue(BackingOversweepProperty, value); }
        }

        #endregion // BackingOversweep

        #region ScaleOversweep

        /// <summary>
        /// Gets or sets how how far up and down the ends of the scale should extend, in pixels
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(2.8)]
        public double ScaleOversweep
        {
            get { return (double)GetValue(ScaleOversweepProperty); }
            set { SetValue(ScaleOversweepProperty, value); }
        }

        #endregion // ScaleOversweep

        #region ScaleOversweepShape

        /// <summary>
        /// Gets or sets the shape of the ticks at the extreme ends of the scale
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultString("auto")]
        public RadialGaugeScaleOversweepShape ScaleOversweepShape
        {
            get { return (RadialGaugeScaleOversweepShape)GetValue(ScaleOversweepShapeProperty); }
            set { SetValue(ScaleOversweepShapeProperty, value); }
        }

        #endregion // ScaleOversweepShape

        #region BackingCornerRadius

        /// <summary>
        /// Indicates how rounded the corners of the gauge backing should be
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(4d)]
        public double BackingCornerRadius
        {
            get { return (double)GetValue(BackingCornerRadiusProperty); }
            set { SetValue(BackingCornerRadiusProperty, value); }
        }
        #endregion // BackingCornerRadius

        #region BackingInnerExtent

        /// <summary>
        /// Indicates at what extent the backing should touch the inner edge of the gauge
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(0.12)]
        public double BackingInnerExtent
        {
            get { return (double)GetValue(BackingInnerExtentProperty); }
            set { SetValue(BackingInnerExtentProperty, value); }
        }

        #endregion // BackingInnerExtent

        #region BackingShape

        /// <summary>
        /// Indicates which shape to use for the gauge
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultString("circular")]
        public RadialGaugeBackingShape BackingShape
        {
            get { return (RadialGaugeBackingShape)GetValue(BackingShapeProperty); }
            set { SetValue(BackingShapeProperty, value); }
        }

        #endregion // BackingShape

        #region Ranges

        [SuppressWidgetMember]
        [DontObfuscate]
        [JsonAPITreatAsCollection]
        public RadialGaugeRangeCollection Ranges
        {
            // This is a collection-valued property. Replacing the whole collection is a different
            // change from editing the items inside it.
            get { return (RadialGaugeRangeCollection)GetValue(RangesProperty); }
            set { SetValue(RangesProperty, value); }
        }

        #endregion // Ranges

        #region RadiusMultiplier

        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(1d)]
        public double RadiusMultiplier
        {
            get { return (double)GetValue(RadiusMultiplierProperty); }
            set { SetValue(RadiusMultiplierProperty, value); }
        }

        #endregion // RadiusMultiplier

        #region DuplicateLabelOmissionStrategy

        /// <summary>
        /// Gets or sets what to do when a label overlaps another
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultString("omitLast")]
        public RadialGaugeDuplicateLabelOmissionStrategy DuplicateLabelOmissionStrategy
        {
            get { return (RadialGaugeDuplicateLabelOmissionStrategy)GetValue(DuplicateLabelOmissionStrategyProperty); }
            set { SetValue(DuplicateLabelOmissionStrategyProperty, value); }
        }

        #endregion // DuplicateLabelOmissionStrategy

        #region Needle Dragging

        /// <summary>
        /// Records which needle, if any, the user is currently dragging. Input handling reads this
        /// to decide whether pointer movement should update Value or HighlightValue.
        /// </summary>
        internal NeedleBeingDragged DraggedNeedle { get; set; }

        #region IsNeedleDraggingEnabled

        /// <summary>
        /// Gets/sets a value to determine if needle dragging is enabled
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool IsNeedleDraggingEnabled
        {
            get { return (bool)this.GetValue(IsNeedleDraggingEnabledProperty); }
            set { this.SetValue(IsNeedleDraggingEnabledProperty, value); }
        }

        #endregion

        #region IsNeedleDraggingConstrained

        /// <summary>
        /// Gets/sets a value to determine if needle dragging is constrained to interval values
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool IsNeedleDraggingConstrained
        {
            get { return (bool)this.GetValue(IsNeedleDraggingConstrainedProperty); }
            set { this.SetValue(IsNeedleDraggingConstrainedProperty, value); }
        }

        #endregion

        #region IsHighlightNeedleDraggingEnabled

        /// <summary>
        /// Gets/sets a value to determine if highlight needle dragging is enabled
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The <b>IsHighlightNeedleDraggingEnabled</b> property determines if the user can drag and drop the highlight needle on the XamRadialGauge control.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> The XamRadialgauge's Value Needle must also be enabled to use the Highlight useage <b>IsNeedleDraggingEnabled</b> property.
        /// </p>
        /// <p class="body">
        /// When the user is dragging the value needle a number of properties are updated that reflect the state of needle at a particulaur time. These include:
        /// </p>
        /// <ul>
        /// <li class="body"><b>HighlightValue</b> - the current value of the Highlight needle.</li>
        /// <li class="body"><b>Value</b> - the current value of the Needle.</li>
        /// </ul>
        /// </remarks>
        [WidgetDefaultBoolean(false)]
        public bool IsHighlightNeedleDraggingEnabled
        {
            get { return (bool)this.GetValue(IsHighlightNeedleDraggingEnabledProperty); }
            set { this.SetValue(IsHighlightNeedleDraggingEnabledProperty, value); }
        }
        #endregion

        #region IsHighlightNeedleDraggingConstrained

        /// <summary>
        /// Gets/sets a value to determine if the option is enabled to constrain the values via drag and drop so that they only occur on Interval values
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The <b>IsHighlightNeedleDraggingConstrained</b> property determines if the the value can only be dragged to the interval values so that they only occur at points where a tick or label is specified.
        /// </p>
        /// <p class="note">
        /// <b>Note:</b> The XamRadialgauge's Value Needle must also be enabled to use the Highlight useage <b>IsNeedleDraggingConstrained</b> property.
        /// </p>
        /// </remarks>
        [WidgetDefaultBoolean(true)]
        public bool IsHighlightNeedleDraggingConstrained
        {
            get { return (bool)this.GetValue(IsHighlightNeedleDraggingConstrainedProperty); }
            set { this.SetValue(IsHighlightNeedleDraggingConstrainedProperty, value); }
        }
        #endregion

        #endregion // Needle Dragging

        #region Label formatting

        #region Font

        /// <summary>
        /// Gets or sets the Font for the gauge
        /// </summary>
        [WidgetFontProperty("", "text", "Verdana", 12d, false, false)]
        public string Font
        {
            get { return (string)GetValue(FontProperty); }
            set { SetValue(FontProperty, value); }
        }

        #endregion // Font

        /// <summary>
        /// Occurs when a label of the gauge is being formatted.
        /// </summary>
        public event FormatRadialGaugeLabelHandler FormatLabel;

        #region LabelFormat

        /// <summary>
        /// Gets or sets the string format for the gauge's tick mark labels
        /// </summary>
        public string LabelFormat
        {
            get { return (string)GetValue(LabelFormatProperty); }
            set { SetValue(LabelFormatProperty, value); }
        }

        #endregion // LabelFormat

        #region LabelFormatSpecifiers Property

        /// <summary>
        /// Gets or sets the format specifiers used for the gauge's labels
        /// </summary>
        [WidgetDefaultString("null")]
        [JsonAPITreatAsCollection("FormatSpecifier")]
        [JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Fensarix.Win.v25.1.Design, Version=25.1.20251.26, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        public object[] LabelFormatSpecifiers
        {
            get { return (object[])GetValue(LabelFormatSpecifiersProperty); }
            set { SetValue(LabelFormatSpecifiersProperty, value); }
        }

        #endregion // LabelFormatSpecifiers Property

        /// <summary>
        /// Holds the formatter used to turn LabelFormat and LabelFormatSpecifiers into label text.
        /// </summary>
        internal BindingFormatter BindingFormatter { get; set; }
        #endregion // Label formatting

        #region Label alignment

        /// <summary>
        /// Occurs when a label of the gauge is being aligned.
        /// </summary>
        public event AlignRadialGaugeLabelHandler AlignLabel;

        #endregion // Label alignment

        #region Events

        #region ValueChanged

        /// <summary>
        /// Occurs when the <see cref="Value"/> property changes.
        /// </summary>
        [WFSuppressWidgetMember]
        [WidgetHighFrequencyEvent]
        public event DoubleValueChangedEventHandler ValueChanged;

        #endregion // ValueChanged

        #region HighlightValueChanged

        /// <summary>
        /// Occurs when the <see cref="HighlightValue"/> property changes.
        /// </summary>
        [WFSuppressWidgetMember]
        [WidgetHighFrequencyEvent]
        public event DoubleValueChangedEventHandler HighlightValueChanged;

        #endregion // HighlightValueChanged

        #endregion // Events

        #region Implementation

        /// <summary>
        /// Set by Refresh so the next arrange pass knows the gauge has to be rebuilt.
        /// </summary>
        protected bool IsDirty { get; set; }
        /// <summary>
        /// Maps scale values to angles. It is protected so that derived gauges can use the same
        /// mapping.
        /// </summary>
        protected RadialGaugeScaler Scaler { get; set; }

        /// <summary>
        /// Returns the view's shared default range fill brushes, used for ranges that do not set
        /// their own brush.
        /// </summary>
        internal BrushCollection GetDefaultRangeBrushes() 
        {
            return XamRadialGaugeView.GetDefaultRangeBrushes();
        }

        /// <summary>
        /// Returns the view's shared default range outline brushes, the counterpart of
        /// GetDefaultRangeBrushes.
        /// </summary>
        internal BrushCollection GetDefaultRangeOutlines()
        {
            return XamRadialGaugeView.GetDefaultRangeOutlines();
        }

        [DontObfuscate]
        internal void Refresh()
        {
            // The flag has to be set before the arrange is scheduled, so that the pass which runs
            // sees the gauge as dirty and rebuilds rather than reusing what it already has.
            this.IsDirty = true;
            this.View.ScheduleArrange();
        }

        #endregion // Implementation
    }

}
