/*
 * Registers the dependency properties of XamRadialGauge, one DependencyProperty per setting, each
 * with its name, value type, owning type and a PropertyMetadata that holds a default value and a
 * change callback. Every callback casts the sender to XamRadialGauge and passes the property's
 * name string, the old value and the new value to that instance's OnPropertyChanged, so one method
 * receives every change and tells them apart by the string. That string must match the name given
 * to Register, or a change would be reported under the wrong name. Several stroke-thickness
 * defaults come from static fields, which must be assigned before the registrations that read
 * them.
 */
namespace Infragistics.Controls.Gauges
{
    using Infragistics.Portable.Runtime;
    using Infragistics.Portable.Components;

    using Infragistics.Portable;
    using Font = Infragistics.Portable.FontInfo;
    using Infragistics.Portable.Graphics.Media;
    using Infragistics.Portable.Components.UI;

    using Brush = Infragistics.Portable.Graphics.Media.Brush;
    using SweepDirection = Infragistics.Portable.Graphics.Media.SweepDirection;

    /// <summary>
    /// Represents an XamRadialGauge, supporting extensive customization of the content.
    /// </summary>
    internal partial class XamRadialGauge
    {
        /// <summary>
        /// Default font for the subtitle, held in a static field, so a single value is shared by
        /// every gauge instance rather than kept per control; it starts as null, so any code that
        /// reads it must handle null until something assigns it.
        /// </summary>
        private static Font _DefaultSubtitleFont = null;
        /// <summary>
        /// Default font for the title, static and shared by all gauge instances like the subtitle
        /// field above; it starts as null, so a reader must not assume a font is present.
        /// </summary>
        private static Font _DefaultTitleFont = null;
        /// <summary>
        /// Default font for the highlight label, static and shared across every gauge instance; it
        /// starts as null, the same as the title and subtitle defaults above.
        /// </summary>
        private static Font _DefaultHighlightLabelFont = null;

        /// <summary>
        /// Identifies the <see cref="RangeBrushes"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty RangeBrushesProperty = DependencyProperty.Register("RangeBrushes", typeof(BrushCollection), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("RangeBrushes", e.OldValue, e.NewValue)));

        #region RangeOutlines
        /// <summary>
        /// Identifies the <see cref="RangeOutlines"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty RangeOutlinesProperty = DependencyProperty.Register("RangeOutlines", typeof(BrushCollection), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("RangeOutlines", e.OldValue, e.NewValue)));
        #endregion //RangeOutlines

        #region MinimumValue
        /// <summary>
        /// Identifies the MinimumValue dependency property.
        /// </summary>
        public static readonly DependencyProperty MinimumValueProperty = DependencyProperty.Register("MinimumValue", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(0d, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("MinimumValue", e.OldValue, e.NewValue)));
        #endregion //MinimumValue

        #region MaximumValue
        /// <summary>
        /// Identifies the MaximumValue dependency property.
        /// </summary>
        public static readonly DependencyProperty MaximumValueProperty = DependencyProperty.Register("MaximumValue", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(100d, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("MaximumValue", e.OldValue, e.NewValue)));
        #endregion //MaximumValue

        #region Interval
        /// <summary>
        /// Identifies the Interval dependency property.
        /// </summary>
        public static readonly DependencyProperty IntervalProperty = DependencyProperty.Register("Interval", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("Interval", e.OldValue, e.NewValue)));
        #endregion //Interval

        #region CenterX
        /// <summary>
        /// Identifies the CenterX dependency property.
        /// </summary>
        public static readonly DependencyProperty CenterXProperty = DependencyProperty.Register("CenterX", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.5, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("CenterX", e.OldValue, e.NewValue)));
        #endregion //CenterX

        #region CenterY
        /// <summary>
        /// Identifies the CenterY dependency property.
        /// </summary>
        public static readonly DependencyProperty CenterYProperty = DependencyProperty.Register("CenterY", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.5, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("CenterY", e.OldValue, e.NewValue)));
        #endregion //CenterY

        #region Value
        /// <summary>
        /// Identifies the Value dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(0d, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("Value", e.OldValue, e.NewValue)));
        #endregion //Value

        #region HighlightValue
        /// <summary>
        /// Identifies the HighlightValue dependency property.
        /// </summary>
        public static readonly DependencyProperty HighlightValueProperty = DependencyProperty.Register("HighlightValue", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("HighlightValue", e.OldValue, e.NewValue)));
        #endregion //HighlightValue

        #region HighlightValueOpacity
        /// <summary>
        /// Identifies the HighlightValueOpacity dependency property.
        /// </summary>
        public static readonly DependencyProperty HighlightValueOpacityProperty = DependencyProperty.Register("HighlightValueOpacity", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.5, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("HighlightValueOpacity", e.OldValue, e.NewValue)));
        #endregion //HighlightValueOpacity

        #region HighlightValueDisplayMode
        /// <summary>
        /// Identifies the HighlightValueDisplayMode dependency property.
        /// </summary>
        public static readonly DependencyProperty HighlightValueDisplayModeProperty = DependencyProperty.Register("HighlightValueDisplayMode", typeof(HighlightedValueDisplayMode), typeof(XamRadialGauge), new PropertyMetadata(HighlightedValueDisplayMode.Auto, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("HighlightValueDisplayMode", e.OldValue, e.NewValue)));
        #endregion //HighlightValueDisplayMode

        #region ScaleStartAngle
        /// <summary>
        /// Identifies the ScaleStartAngle dependency property.
        /// </summary>
        public static readonly DependencyProperty ScaleStartAngleProperty = DependencyProperty.Register("ScaleStartAngle", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(135.0, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("ScaleStartAngle", e.OldValue, e.NewValue)));
        #endregion //ScaleStartAngle

        #region ScaleEndAngle
        /// <summary>
        /// Identifies the ScaleEndAngle dependency property.
        /// </summary>
        public static readonly DependencyProperty ScaleEndAngleProperty = DependencyProperty.Register("ScaleEndAngle", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(45.0, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("ScaleEndAngle", e.OldValue, e.NewValue)));
        #endregion //ScaleEndAngle

        #region ScaleSweepDirection
        /// <summary>
        /// Identifies the ScaleSweepDirection dependency property.
        /// </summary>
		public static readonly DependencyProperty ScaleSweepDirectionProperty = DependencyProperty.Register("ScaleSweepDirection", typeof(SweepDirection), typeof(XamRadialGauge), new PropertyMetadata(SweepDirection.Clockwise, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("ScaleSweepDirection", e.OldValue, e.NewValue)));
        #endregion //ScaleSweepDirection

        #region TransitionDuration
        /// <summary>
        /// Identifies the TransitionDuration dependency property.
        /// </summary>
        public static readonly DependencyProperty TransitionDurationProperty = DependencyProperty.Register("TransitionDuration", typeof(int), typeof(XamRadialGauge), new PropertyMetadata(0, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TransitionDuration", e.OldValue, e.NewValue)));
        #endregion //TransitionDuration

        #region TransitionEasingFunction
        /// <summary>
        /// Identifies the <see cref="TransitionEasingFunction"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TransitionEasingFunctionProperty = DependencyProperty.Register("TransitionEasingFunction",
            typeof(EasingFunctionHandler), typeof(XamRadialGauge), new PropertyMetadata(null, (sender, e) =>
            {
                (sender as XamRadialGauge).OnPropertyChanged("TransitionEasingFunction", e.OldValue, e.NewValue);
            }));
        #endregion //TransitionEasingFunction

        #region NeedleBrush
        /// <summary>
        /// Identifies the NeedleBrush dependency property.
        /// </summary>
		public static readonly DependencyProperty NeedleBrushProperty = DependencyProperty.Register("NeedleBrush", typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedleBrush", e.OldValue, e.NewValue)));
        #endregion //NeedleBrush

        #region NeedleOutline
        /// <summary>
        /// Identifies the NeedleOutline dependency property.
        /// </summary>
		public static readonly DependencyProperty NeedleOutlineProperty = DependencyProperty.Register("NeedleOutline", typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedleOutline", e.OldValue, e.NewValue)));
        #endregion //NeedleOutline

        #region NeedleStartExtent
        /// <summary>
        /// Identifies the NeedleStartExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedleStartExtentProperty = DependencyProperty.Register("NeedleStartExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedleStartExtent", e.OldValue, e.NewValue)));
        #endregion //NeedleStartExtent

        #region NeedleEndExtent
        /// <summary>
        /// Identifies the NeedleEndExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedleEndExtentProperty = DependencyProperty.Register("NeedleEndExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedleEndExtent", e.OldValue, e.NewValue)));
        #endregion //NeedleEndExtent

        #region NeedleShape
        /// <summary>
        /// Identifies the NeedleShape dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedleShapeProperty = DependencyProperty.Register("NeedleShape", typeof(RadialGaugeNeedleShape), typeof(XamRadialGauge), new PropertyMetadata(RadialGaugeNeedleShape.Trapezoid, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedleShape", e.OldValue, e.NewValue)));
        #endregion //NeedleShape

        #region NeedleStartWidthRatio
        /// <summary>
        /// Identifies the NeedleStartWidthRatio dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedleStartWidthRatioProperty = DependencyProperty.Register("NeedleStartWidthRatio", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedleStartWidthRatio", e.OldValue, e.NewValue)));
        #endregion //NeedleStartWidthRatio

        #region NeedleEndWidthRatio
        /// <summary>
        /// Identifies the NeedleEndWidthRatio dependency property.
        /// </summary>
		public static readonly DependencyProperty NeedleEndWidthRatioProperty = DependencyProperty.Register("NeedleEndWidthRatio", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedleEndWidthRatio", e.OldValue, e.NewValue)));
        #endregion //NeedleEndWidthRatio

        #region NeedleBaseFeatureWidthRatio
        /// <summary>
        /// Identifies the NeedleBaseFeatureWidthRatio dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedleBaseFeatureWidthRatioProperty = DependencyProperty.Register("NeedleBaseFeatureWidthRatio", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedleBaseFeatureWidthRatio", e.OldValue, e.NewValue)));
        #endregion //NeedleBaseFeatureWidthRatio

        #region NeedleBaseFeatureExtent
        /// <summary>
        /// Identifies the NeedleBaseFeatureExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedleBaseFeatureExtentProperty = DependencyProperty.Register("NeedleBaseFeatureExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedleBaseFeatureExtent", e.OldValue, e.NewValue)));
        #endregion //NeedleBaseFeatureExtent

        #region NeedlePointFeatureWidthRatio
        /// <summary>
        /// Identifies the NeedlePointFeatureWidthRatio dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedlePointFeatureWidthRatioProperty = DependencyProperty.Register("NeedlePointFeatureWidthRatio", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedlePointFeatureWidthRatio", e.OldValue, e.NewValue)));
        #endregion //NeedlePointFeatureWidthRatio

        #region NeedlePointFeatureExtent
        /// <summary>
        /// Identifies the NeedlePointFeatureExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedlePointFeatureExtentProperty = DependencyProperty.Register("NeedlePointFeatureExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedlePointFeatureExtent", e.OldValue, e.NewValue)));
        #endregion //NeedlePointFeatureExtent

        #region NeedlePivotWidthRatio
        /// <summary>
        /// Identifies the NeedlePivotWidthRatio dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedlePivotWidthRatioProperty = DependencyProperty.Register("NeedlePivotWidthRatio", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedlePivotWidthRatio", e.OldValue, e.NewValue)));
        #endregion //NeedlePivotWidthRatio

        #region NeedlePivotInnerWidthRatio
        /// <summary>
        /// Identifies the NeedlePivotInnerWidthRatio dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedlePivotInnerWidthRatioProperty = DependencyProperty.Register("NeedlePivotInnerWidthRatio", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedlePivotInnerWidthRatio", e.OldValue, e.NewValue)));
        #endregion //NeedlePivotInnerWidthRatio

        #region NeedlePivotShape
        /// <summary>
        /// Identifies the NeedlePivotShape dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedlePivotShapeProperty = DependencyProperty.Register("NeedlePivotShape", typeof(RadialGaugePivotShape), typeof(XamRadialGauge), new PropertyMetadata(RadialGaugePivotShape.CircleOverlay, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedlePivotShape", e.OldValue, e.NewValue)));
        #endregion //NeedlePivotShape

        #region NeedlePivotBrush
        /// <summary>
        /// Identifies the NeedlePivotBrush dependency property.
        /// </summary>
		public static readonly DependencyProperty NeedlePivotBrushProperty = DependencyProperty.Register("NeedlePivotBrush", typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedlePivotBrush", e.OldValue, e.NewValue)));
        #endregion //NeedlePivotBrush

        #region NeedlePivotOutline
        /// <summary>
        /// Identifies the NeedlePivotOutline dependency property.
        /// </summary>
		public static readonly DependencyProperty NeedlePivotOutlineProperty = DependencyProperty.Register("NeedlePivotOutline", typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedlePivotOutline", e.OldValue, e.NewValue)));
        #endregion //NeedlePivotOutline

        #region NeedleStrokeThickness
        /// <summary>
        /// Default needle stroke thickness, computed once when the type is initialized by passing 1
        /// to DeviceUtils.ToPixelUnits. C# runs static field initializers in the order they appear
        /// in a file, so this field is assigned before NeedleStrokeThicknessProperty below reads it
        /// as its PropertyMetadata default. Moved below that registration, it would still hold 0.0
        /// when read, and the property would be registered with a default of zero. It is internal
        /// and readonly, so other parts of the class can reuse the exact value registered, and it
        /// cannot change after type initialization.
        /// </summary>
        internal static readonly double NeedleStrokeThicknessDefaultValue = DeviceUtils.ToPixelUnits(1);

        /// <summary>
        /// Identifies the NeedleStrokeThickness dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedleStrokeThicknessProperty = DependencyProperty.Register("NeedleStrokeThickness", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(NeedleStrokeThicknessDefaultValue, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedleStrokeThickness", e.OldValue, e.NewValue)));
        #endregion //NeedleStrokeThickness

        #region NeedlePivotStrokeThickness
        /// <summary>
        /// Default stroke thickness for the needle pivot, obtained from DeviceUtils.ToPixelUnits
        /// with an input of 1, the same input as the needle stroke. It has to stay above
        /// NeedlePivotStrokeThicknessProperty, because static initializers run in the order they
        /// appear and the registration copies this field's value into its metadata at that point.
        /// Below it, the registered default would be 0.0.
        /// </summary>
        internal static readonly double NeedlePivotStrokeThicknessDefaultValue = DeviceUtils.ToPixelUnits(1);

        /// <summary>
        /// Identifies the NeedlePivotStrokeThickness dependency property.
        /// </summary>
        public static readonly DependencyProperty NeedlePivotStrokeThicknessProperty = DependencyProperty.Register("NeedlePivotStrokeThickness", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(NeedlePivotStrokeThicknessDefaultValue, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("NeedlePivotStrokeThickness", e.OldValue, e.NewValue)));
        #endregion //NeedlePivotStrokeThickness

        #region ScaleStartExtent
        /// <summary>
        /// Identifies the ScaleStartExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty ScaleStartExtentProperty = DependencyProperty.Register("ScaleStartExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.5, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("ScaleStartExtent", e.OldValue, e.NewValue)));
        #endregion //ScaleStartExtent

        #region ScaleEndExtent
        /// <summary>
        /// Identifies the ScaleEndExtent dependency property.
        /// </summary>
		public static readonly DependencyProperty ScaleEndExtentProperty = DependencyProperty.Register("ScaleEndExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.57, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("ScaleEndExtent", e.OldValue, e.NewValue)));
        #endregion //ScaleEndExtent

        #region LabelExtent
        /// <summary>
        /// Identifies the LabelExtent dependency property.
        /// </summary>
		public static readonly DependencyProperty LabelExtentProperty = DependencyProperty.Register("LabelExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.65, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("LabelExtent", e.OldValue, e.NewValue)));
        #endregion //LabelExtent

        #region LabelInterval
        /// <summary>
        /// Identifies the LabelInterval dependency property.
        /// </summary>
        public static readonly DependencyProperty LabelIntervalProperty = DependencyProperty.Register("LabelInterval", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("LabelInterval", e.OldValue, e.NewValue)));
        #endregion //LabelInterval

        #region TickStartExtent
        /// <summary>
        /// Identifies the TickStartExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty TickStartExtentProperty = DependencyProperty.Register("TickStartExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.5, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TickStartExtent", e.OldValue, e.NewValue)));
        #endregion //TickStartExtent

        #region TickEndExtent
        /// <summary>
        /// Identifies the TickEndExtent dependency property.
        /// </summary>
		public static readonly DependencyProperty TickEndExtentProperty = DependencyProperty.Register("TickEndExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.57, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TickEndExtent", e.OldValue, e.NewValue)));
        #endregion //TickEndExtent

        #region TickStrokeThickness
        /// <summary>
        /// Default major tick stroke thickness, obtained from DeviceUtils.ToPixelUnits with an
        /// input of 3, which makes it thicker by default than the minor ticks, whose input is 2. It
        /// is declared before TickStrokeThicknessProperty so it is already assigned when that
        /// registration reads it during static initialization. The value is fixed once per type and
        /// shared by every gauge.
        /// </summary>
        internal static readonly double TickStrokeThicknessDefaultValue = DeviceUtils.ToPixelUnits(3);

        /// <summary>
        /// Identifies the TickStrokeThickness dependency property.
        /// </summary>
        public static readonly DependencyProperty TickStrokeThicknessProperty = DependencyProperty.Register("TickStrokeThickness", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(TickStrokeThicknessDefaultValue, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TickStrokeThickness", e.OldValue, e.NewValue)));
        #endregion //TickStrokeThickness

        #region TickBrush
        /// <summary>
        /// Identifies the TickBrush dependency property.
        /// </summary>
		public static readonly DependencyProperty TickBrushProperty = DependencyProperty.Register("TickBrush", typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TickBrush", e.OldValue, e.NewValue)));
        #endregion //TickBrush

        #region FontBrush
        /// <summary>
        /// Identifies the FontBrush dependency property.
        /// </summary>
		public static readonly DependencyProperty FontBrushProperty = DependencyProperty.Register("FontBrush", typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("FontBrush", e.OldValue, e.NewValue)));
        #endregion //FontBrush

        #region MinorTickStartExtent
        /// <summary>
        /// Identifies the MinorTickStartExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty MinorTickStartExtentProperty = DependencyProperty.Register("MinorTickStartExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.54, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("MinorTickStartExtent", e.OldValue, e.NewValue)));
        #endregion //MinorTickStartExtent

        #region MinorTickEndExtent
        /// <summary>
        /// Identifies the MinorTickEndExtent dependency property.
        /// </summary>
		public static readonly DependencyProperty MinorTickEndExtentProperty = DependencyProperty.Register("MinorTickEndExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.57, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("MinorTickEndExtent", e.OldValue, e.NewValue)));
        #endregion //MinorTickEndExtent

        #region MinorTickStrokeThickness
        /// <summary>
        /// Default minor tick stroke thickness, obtained from DeviceUtils.ToPixelUnits with an
        /// input of 2. Like the other default-value fields, it must be declared ahead of
        /// MinorTickStrokeThicknessProperty, because static initializers run in the order they
        /// appear; otherwise the registration would capture 0.0 instead of the converted value.
        /// </summary>
        internal static readonly double MinorTickStrokeThicknessDefaultValue = DeviceUtils.ToPixelUnits(2);

        /// <summary>
        /// Identifies the MinorTickStrokeThickness dependency property.
        /// </summary>
		public static readonly DependencyProperty MinorTickStrokeThicknessProperty = DependencyProperty.Register("MinorTickStrokeThickness", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(MinorTickStrokeThicknessDefaultValue, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("MinorTickStrokeThickness", e.OldValue, e.NewValue)));
        #endregion //MinorTickStrokeThickness

        #region MinorTickBrush
        /// <summary>
        /// Identifies the MinorTickBrush dependency property.
        /// </summary>
		public static readonly DependencyProperty MinorTickBrushProperty = DependencyProperty.Register("MinorTickBrush", typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("MinorTickBrush", e.OldValue, e.NewValue)));
        #endregion //MinorTickBrush

        #region MinorTickCount
        /// <summary>
        /// Identifies the MinorTickCount dependency property.
        /// </summary>
        public static readonly DependencyProperty MinorTickCountProperty = DependencyProperty.Register("MinorTickCount", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(3.0, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("MinorTickCount", e.OldValue, e.NewValue)));
        #endregion //MinorTickCount

        #region ScaleBrush
        /// <summary>
        /// Identifies the <see cref="ScaleBrush"/> dependency property.
        /// </summary>
		public static readonly DependencyProperty ScaleBrushProperty = DependencyProperty.Register("ScaleBrush",
	        typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("ScaleBrush", e.OldValue, e.NewValue)));
        #endregion //ScaleBrush

        #region BackingBrush
        /// <summary>
        /// Identifies the BackingBrush dependency property.
        /// </summary>
		public static readonly DependencyProperty BackingBrushProperty = DependencyProperty.Register("BackingBrush", typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("BackingBrush", e.OldValue, e.NewValue)));
        #endregion //BackingBrush

        #region BackingOutline
        /// <summary>
        /// Identifies the BackingOutline dependency property.
        /// </summary>
		public static readonly DependencyProperty BackingOutlineProperty = DependencyProperty.Register("BackingOutline",
	        typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("BackingOutline", e.OldValue, e.NewValue)));
        #endregion //BackingOutline

        #region BackingStrokeThickness
        /// <summary>
        /// Default backing stroke thickness, obtained from DeviceUtils.ToPixelUnits with an input
        /// of 12, the largest input among these stroke defaults. BackingStrokeThicknessProperty
        /// reads it as its metadata default, so this field must stay above that registration for it
        /// to be assigned first. Because the field is internal and readonly, other parts of the
        /// class see the same value that was registered.
        /// </summary>
        internal static readonly double BackingStrokeThicknessDefaultValue = DeviceUtils.ToPixelUnits(12);

        /// <summary>
        /// Identifies the BackingStrokeThickness dependency property.
        /// </summary>
        public static readonly DependencyProperty BackingStrokeThicknessProperty = DependencyProperty.Register("BackingStrokeThickness", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(BackingStrokeThicknessDefaultValue, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("BackingStrokeThickness", e.OldValue, e.NewValue)));
        #endregion //BackingStrokeThickness

        #region BackingOuterExtent
        /// <summary>
        /// Identifies the BackingOuterExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty BackingOuterExtentProperty = DependencyProperty.Register("BackingOuterExtent",
            typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.82, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("BackingOuterExtent", e.OldValue, e.NewValue)));
        #endregion //BackingOuterExtent

        #region BackingOversweep
        /// <summary>
        /// Identifies the BackingOversweep dependency property.
        /// </summary>
        public static readonly DependencyProperty BackingOversweepProperty = DependencyProperty.Register("BackingOversweep",
            typeof(double), typeof(XamRadialGauge), new PropertyMetadata(3.0, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("BackingOversweep", e.OldValue, e.NewValue)));
        #endregion //BackingOversweep

        #region ScaleOversweep
        /// <summary>
        /// Identifies the <see cref="ScaleOversweep"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ScaleOversweepProperty = DependencyProperty.Register("ScaleOversweep",
            typeof(double), typeof(XamRadialGauge), new PropertyMetadata(2.8, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("ScaleOversweep", e.OldValue, e.NewValue)));
        #endregion //ScaleOversweep

        #region ScaleOversweepShape
        /// <summary>
        /// Identifies the <see cref="ScaleOversweepShape"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ScaleOversweepShapeProperty = DependencyProperty.Register("ScaleOversweepShape",
	            typeof(RadialGaugeScaleOversweepShape), typeof(XamRadialGauge), new PropertyMetadata(RadialGaugeScaleOversweepShape.Auto, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("ScaleOversweepShape", e.OldValue, e.NewValue)));
        #endregion //ScaleOversweepShape

        #region BackingCornerRadius
        /// <summary>
        /// Identifies the BackingCornerRadius dependency property.
        /// </summary>
		public static readonly DependencyProperty BackingCornerRadiusProperty = DependencyProperty.Register("BackingCornerRadius", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(4.0, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("BackingCornerRadius", e.OldValue, e.NewValue)));
        #endregion //BackingCornerRadius

        #region BackingInnerExtent
        /// <summary>
        /// Identifies the <see cref="BackingInnerExtent"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BackingInnerExtentProperty = DependencyProperty.Register("BackingInnerExtent",
                typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.12, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("BackingInnerExtent", e.OldValue, e.NewValue)));
        #endregion //BackingInnerExtent

        #region BackingShape
        /// <summary>
        /// Identifies the BackingShape dependency property.
        /// </summary>
		public static readonly DependencyProperty BackingShapeProperty = DependencyProperty.Register("BackingShape", typeof(RadialGaugeBackingShape), typeof(XamRadialGauge), new PropertyMetadata(RadialGaugeBackingShape.Circular, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("BackingShape", e.OldValue, e.NewValue)));
        #endregion //BackingShape

        #region Ranges
        /// <summary>
        /// Identifies the Ranges dependency property.
        /// </summary>
        public static readonly DependencyProperty RangesProperty = DependencyProperty.Register("Ranges", typeof(RadialGaugeRangeCollection), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("Ranges", e.OldValue, e.NewValue)));
        #endregion //Ranges

        #region RadiusMultiplier
        /// <summary>
        /// Identifies the RadiusMultiplier dependency property.
        /// </summary>
        public static readonly DependencyProperty RadiusMultiplierProperty = DependencyProperty.Register("RadiusMultiplier", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(1.0, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("RadiusMultiplier", e.OldValue, e.NewValue)));
        #endregion //RadiusMultiplier

        #region DuplicateLabelOmissionStrategy
        /// <summary>
        /// Identifies the DuplicateLabelOmissionStrategy dependency property.
        /// </summary>
		public static readonly DependencyProperty DuplicateLabelOmissionStrategyProperty = DependencyProperty.Register("DuplicateLabelOmissionStrategy", typeof(RadialGaugeDuplicateLabelOmissionStrategy), typeof(XamRadialGauge), new PropertyMetadata(RadialGaugeDuplicateLabelOmissionStrategy.OmitLast, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("DuplicateLabelOmissionStrategy", e.OldValue, e.NewValue)));
        #endregion //DuplicateLabelOmissionStrategy

        #region IsNeedleDraggingEnabled
        /// <summary>
        /// Identifies the IsNeedleDraggingEnabled dependency property.
        /// </summary>
        public static readonly DependencyProperty IsNeedleDraggingEnabledProperty = DependencyProperty.Register("IsNeedleDraggingEnabled", typeof(bool), typeof(XamRadialGauge), new PropertyMetadata(false, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("IsNeedleDraggingEnabled", e.OldValue, e.NewValue)));
        #endregion //IsNeedleDraggingEnabled

        #region IsNeedleDraggingConstrained
        /// <summary>
        /// Identifies the IsNeedleDraggingConstrained dependency property.
        /// </summary>
        public static readonly DependencyProperty IsNeedleDraggingConstrainedProperty = DependencyProperty.Register("IsNeedleDraggingConstrained", typeof(bool), typeof(XamRadialGauge), new PropertyMetadata(true, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("IsNeedleDraggingConstrained", e.OldValue, e.NewValue)));
        #endregion //IsNeedleDraggingConstrained

        #region IsHighlightNeedleDraggingEnabled
        /// <summary>
        /// Identifies the IsHighlightNeedleDraggingEnabled dependency property.
        /// </summary>
        public static readonly DependencyProperty IsHighlightNeedleDraggingEnabledProperty = DependencyProperty.Register("IsHighlightNeedleDraggingEnabled", typeof(bool), typeof(XamRadialGauge), new PropertyMetadata(false, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("IsHighlightNeedleDraggingEnabled", e.OldValue, e.NewValue)));
        #endregion //IsHighlightNeedleDraggingEnabled

        #region IsHighlightNeedleDraggingConstrained
        /// <summary>
        /// Identifies the IsHighlightNeedleDraggingConstrained dependency property.
        /// </summary>
        public static readonly DependencyProperty IsHighlightNeedleDraggingConstrainedProperty = DependencyProperty.Register("IsHighlightNeedleDraggingConstrained", typeof(bool), typeof(XamRadialGauge), new PropertyMetadata(true, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("IsHighlightNeedleDraggingConstrained", e.OldValue, e.NewValue)));
        #endregion //IsHighlightNeedleDraggingConstrained

        #region Font
        /// <summary>
        /// Identifies the Font dependency property.
        /// </summary>
		public static readonly DependencyProperty FontProperty = DependencyProperty.Register("Font", typeof(string), typeof(XamRadialGauge),
			new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("Font", e.OldValue, e.NewValue)));
        #endregion //Font

        #region LabelFormat
        /// <summary>
        /// Identifies the LabelFormat dependency property.
        /// </summary>
		public static readonly DependencyProperty LabelFormatProperty = DependencyProperty.Register("LabelFormat", typeof(string), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("LabelFormat", e.OldValue, e.NewValue)));
        #endregion //LabelFormat

        #region LabelFormatSpecifiers
        /// <summary>
        /// Identifies the LabelFormatSpecifiers dependency property.
        /// </summary>
		public static readonly DependencyProperty LabelFormatSpecifiersProperty = DependencyProperty.Register("LabelFormatSpecifiers", typeof(object[]), typeof(XamRadialGauge), new PropertyMetadata(null, (sender, e) => ((XamRadialGauge)sender).OnPropertyChanged("LabelFormatSpecifiers", e.OldValue, e.NewValue)));
        #endregion //LabelFormatSpecifiers

        #region OpticalScalingEnabled
        /// <summary>
        /// Identifies the <see cref="OpticalScalingEnabled"/> dependency property.
        /// </summary>
		public static readonly DependencyProperty OpticalScalingEnabledProperty = DependencyProperty.Register("OpticalScalingEnabled",
			typeof(bool), typeof(XamRadialGauge), new PropertyMetadata(false, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("OpticalScalingEnabled", e.OldValue, e.NewValue)));
        #endregion //OpticalScalingEnabled

        #region OpticalScalingSize
        /// <summary>
        /// Identifies the <see cref="OpticalScalingSize"/> dependency property.
        /// </summary>
		public static readonly DependencyProperty OpticalScalingSizeProperty = DependencyProperty.Register("OpticalScalingSize",
			typeof(double), typeof(XamRadialGauge), new PropertyMetadata(500.0, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("OpticalScalingSize", e.OldValue, e.NewValue)));
        #endregion //OpticalScalingSize

        #region TitleText
        /// <summary>
        /// Identifies the TitleText dependency property.
        /// </summary>
		public static readonly DependencyProperty TitleTextProperty = DependencyProperty.Register("TitleText", typeof(string), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TitleText", e.OldValue, e.NewValue)));
        #endregion //TitleText
        #region SubtitleText
        /// <summary>
        /// Identifies the SubtitleText dependency property.
        /// </summary>
		public static readonly DependencyProperty SubtitleTextProperty = DependencyProperty.Register("SubtitleText", typeof(string), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("SubtitleText", e.OldValue, e.NewValue)));
        #endregion //SubtitleText

        #region TitleAngle
        /// <summary>
        /// Identifies the TitleAngle dependency property.
        /// </summary>
        public static readonly DependencyProperty TitleAngleProperty = DependencyProperty.Register("TitleAngle", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(90.0, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TitleAngle", e.OldValue, e.NewValue)));
        #endregion //TitleAngle
        #region SubtitleAngle
        /// <summary>
        /// Identifies the SubtitleAngle dependency property.
        /// </summary>
        public static readonly DependencyProperty SubtitleAngleProperty = DependencyProperty.Register("SubtitleAngle", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(90.0, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("SubtitleAngle", e.OldValue, e.NewValue)));
        #endregion //SubtitleAngle

        #region TitleExtent
        /// <summary>
        /// Identifies the TitleExtent dependency property.
        /// </summary>
		public static readonly DependencyProperty TitleExtentProperty = DependencyProperty.Register("TitleExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.38, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TitleExtent", e.OldValue, e.NewValue)));
        #endregion //TitleExtent
        #region SubtitleExtent
        /// <summary>
        /// Identifies the SubtitleExtent dependency property.
        /// </summary>
		public static readonly DependencyProperty SubtitleExtentProperty = DependencyProperty.Register("SubtitleExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.5, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("SubtitleExtent", e.OldValue, e.NewValue)));
        #endregion //SubtitleExtent

        #region TitleBrush
        /// <summary>
        /// Identifies the TitleBrush dependency property.
        /// </summary>
		public static readonly DependencyProperty TitleBrushProperty = DependencyProperty.Register("TitleBrush",
	        typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TitleBrush", e.OldValue, e.NewValue)));
        #endregion //TitleBrush
        #region SubtitleBrush
        /// <summary>
        /// Identifies the SubtitleBrush dependency property.
        /// </summary>
		public static readonly DependencyProperty SubtitleBrushProperty = DependencyProperty.Register("SubtitleBrush",
	        typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("SubtitleBrush", e.OldValue, e.NewValue)));
        #endregion //SubtitleBrush

        #region TitleDisplaysValue
        /// <summary>
        /// Identifies the TitleDisplaysValue dependency property.
        /// </summary>
		public static readonly DependencyProperty TitleDisplaysValueProperty = DependencyProperty.Register("TitleDisplaysValue", typeof(bool), typeof(XamRadialGauge),
			new PropertyMetadata(false, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TitleDisplaysValue", e.OldValue, e.NewValue)));
        #endregion //TitleDisplaysValue
        #region SubtitleDisplaysValue
        /// <summary>
        /// Identifies the SubtitleDisplaysValue dependency property.
        /// </summary>
		public static readonly DependencyProperty SubtitleDisplaysValueProperty = DependencyProperty.Register("SubtitleDisplaysValue", typeof(bool), typeof(XamRadialGauge),
			new PropertyMetadata(false, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("SubtitleDisplaysValue", e.OldValue, e.NewValue)));
        #endregion //SubtitleDisplaysValue

        #region TitleSnapsToNeedlePivot
        /// <summary>
        /// Identifies the TitleSnapsToNeedlePivot dependency property.
        /// </summary>
		public static readonly DependencyProperty TitleSnapsToNeedlePivotProperty = DependencyProperty.Register("TitleSnapsToNeedlePivot", typeof(bool), typeof(XamRadialGauge), new PropertyMetadata(false, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TitleSnapsToNeedlePivot", e.OldValue, e.NewValue)));
        #endregion //TitleSnapsToNeedlePivot
        #region SubtitleSnapsToNeedlePivot
        /// <summary>
        /// Identifies the SubtitleSnapsToNeedlePivot dependency property.
        /// </summary>
		public static readonly DependencyProperty SubtitleSnapsToNeedlePivotProperty = DependencyProperty.Register("SubtitleSnapsToNeedlePivot", typeof(bool), typeof(XamRadialGauge), new PropertyMetadata(false, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("SubtitleSnapsToNeedlePivot", e.OldValue, e.NewValue)));
        #endregion //SubtitleSnapsToNeedlePivot

        #region SubtitleFormat
        /// <summary>
        /// Identifies the SubtitleFormat dependency property.
        /// </summary>
		public static readonly DependencyProperty SubtitleFormatProperty = DependencyProperty.Register("SubtitleFormat", typeof(string), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("SubtitleFormat", e.OldValue, e.NewValue)));
        #endregion //SubtitleFormat

        #region SubtitleFormatSpecifiers
        /// <summary>
        /// Identifies the SubtitleFormatSpecifiers dependency property.
        /// </summary>
		public static readonly DependencyProperty SubtitleFormatSpecifiersProperty = DependencyProperty.Register("SubtitleFormatSpecifiers", typeof(object[]), typeof(XamRadialGauge), new PropertyMetadata(null, (sender, e) => ((XamRadialGauge)sender).OnPropertyChanged("SubtitleFormatSpecifiers", e.OldValue, e.NewValue)));
        #endregion //SubtitleFormatSpecifiers

        #region TitleFormat
        /// <summary>
        /// Identifies the TitleFormat dependency property.
        /// </summary>
		public static readonly DependencyProperty TitleFormatProperty = DependencyProperty.Register("TitleFormat", typeof(string), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("TitleFormat", e.OldValue, e.NewValue)));
        #endregion //TitleFormat

        #region TitleFormatSpecifiers
        /// <summary>
        /// Identifies the TitleFormatSpecifiers dependency property.
        /// </summary>
		public static readonly DependencyProperty TitleFormatSpecifiersProperty = DependencyProperty.Register("TitleFormatSpecifiers", typeof(object[]), typeof(XamRadialGauge), new PropertyMetadata(null, (sender, e) => ((XamRadialGauge)sender).OnPropertyChanged("TitleFormatSpecifiers", e.OldValue, e.NewValue)));
        #endregion //TitleFormatSpecifiers

        #region HighlightLabelText
        /// <summary>
        /// Identifies the HighlightLabelText dependency property.
        /// </summary>
		public static readonly DependencyProperty HighlightLabelTextProperty = DependencyProperty.Register("HighlightLabelText", typeof(string), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("HighlightLabelText", e.OldValue, e.NewValue)));
        #endregion //HighlightLabelText

        #region HighlightLabelAngle
        /// <summary>
        /// Identifies the HighlightLabelAngle dependency property.
        /// </summary>
        public static readonly DependencyProperty HighlightLabelAngleProperty = DependencyProperty.Register("HighlightLabelAngle", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(90.0, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("HighlightLabelAngle", e.OldValue, e.NewValue)));
        #endregion //HighlightLabelAngle

        #region HighlightLabelExtent
        /// <summary>
        /// Identifies the HighlightLabelExtent dependency property.
        /// </summary>
        public static readonly DependencyProperty HighlightLabelExtentProperty = DependencyProperty.Register("HighlightLabelExtent", typeof(double), typeof(XamRadialGauge), new PropertyMetadata(.2, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("HighlightLabelExtent", e.OldValue, e.NewValue)));
        #endregion //HighlightLabelExtent

        #region HighlightLabelBrush
        /// <summary>
        /// Identifies the HighlightLabelBrush dependency property.
        /// </summary>
		public static readonly DependencyProperty HighlightLabelBrushProperty = DependencyProperty.Register("HighlightLabelBrush",
			typeof(Brush), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("HighlightLabelBrush", e.OldValue, e.NewValue)));
        #endregion //HighlightLabelBrush

        #region HighlightLabelDisplaysValue
        /// <summary>
        /// Identifies the HighlightLabelDisplaysValue dependency property.
        /// </summary>
		public static readonly DependencyProperty HighlightLabelDisplaysValueProperty = DependencyProperty.Register("HighlightLabelDisplaysValue", typeof(bool), typeof(XamRadialGauge),
			new PropertyMetadata(false, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("HighlightLabelDisplaysValue", e.OldValue, e.NewValue)));
        #endregion //HighlightLabelDisplaysValue

        #region HighlightLabelSnapsToNeedlePivot
        /// <summary>
        /// Identifies the HighlightLabelSnapsToNeedlePivot dependency property.
        /// </summary>
		public static readonly DependencyProperty HighlightLabelSnapsToNeedlePivotProperty = DependencyProperty.Register("HighlightLabelSnapsToNeedlePivot", typeof(bool), typeof(XamRadialGauge), new PropertyMetadata(false, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("HighlightLabelSnapsToNeedlePivot", e.OldValue, e.NewValue)));
        #endregion //HighlightLabelSnapsToNeedlePivot

        #region HighlightLabelFormat
        /// <summary>
        /// Identifies the HighlightLabelFormat dependency property.
        /// </summary>
		public static readonly DependencyProperty HighlightLabelFormatProperty = DependencyProperty.Register("HighlightLabelFormat", typeof(string), typeof(XamRadialGauge), new PropertyMetadata(null, (o, e) => ((XamRadialGauge)o).OnPropertyChanged("HighlightLabelFormat", e.OldValue, e.NewValue)));
        #endregion //HighlightLabelFormat

        #region HighlightLabelFormatSpecifiers
        /// <summary>
        /// Identifies the HighlightLabelFormatSpecifiers dependency property.
        /// </summary>
		public static readonly DependencyProperty HighlightLabelFormatSpecifiersProperty = DependencyProperty.Register("HighlightLabelFormatSpecifiers", typeof(object[]), typeof(XamRadialGauge), new PropertyMetadata(null, (sender, e) => ((XamRadialGauge)sender).OnPropertyChanged("HighlightLabelFormatSpecifiers", e.OldValue, e.NewValue)));
        #endregion //HighlightLabelFormatSpecifiers

    }
}
