using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// The radial gauge's lifetime, frames, needle and backing drawing, value and point mapping,
    /// label events and the names of its properties.
    /// </summary>
    internal partial class XamRadialGauge
    {
        #region Members

        /// <summary>
        /// The public control that wraps this gauge, set by the control itself.
        /// </summary>
        internal Infragistics.Win.DataVisualization.UltraRadialGauge ExternalObject;

        /// <summary>
        /// The wrapper when one has been set; none is made here, because making one passes the
        /// licence check.
        /// </summary>
        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject; }
        }

        private double _actualHighlightValueOpacity;
        private HighlightedValueDisplayMode _actualHighlightValueDisplayMode;
        private HighlightState _highlightNeedleState;
        private Rect _viewport;
        private double _transitionProgress;
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;
        private FontInfo _TitleTextStyle;
        private FontInfo _SubtitleTextStyle;
        private FontInfo _HighlightLabelTextStyle;

        private readonly Stack<TextBlock> _displayedLabels = new Stack<TextBlock>();
        private readonly Stack<TextBlock> _displayedTitles = new Stack<TextBlock>();
        private readonly Stack<TextBlock> _displayedSubtitles = new Stack<TextBlock>();
        private readonly Stack<TextBlock> _displayedHighlightLabels = new Stack<TextBlock>();
        private readonly List<Path> _displayedTicks = new List<Path>();
        private readonly List<Path> _displayedMinorTicks = new List<Path>();
        private readonly List<Path> _displayedRanges = new List<Path>();

        internal static readonly double MaximumValueDefaultValue = 100.0;
        internal static readonly double LabelExtentDefaultValue = 0.65;
        internal static readonly double MinorTickStartExtentDefaultValue = 0.54;
        internal static readonly double ScaleOversweepDefaultValue = 2.8;
        internal static readonly double BackingInnerExtentDefaultValue = 0.12;
        internal static readonly double BackingOuterExtentDefaultValue = 0.82;

        /// <summary>
        /// The needle's measures, as fractions of the radius, used where a needle setting is NaN.
        /// </summary>
        private const double DefaultNeedleStartExtent = 0.0;
        private const double DefaultNeedleEndExtent = 0.55;
        private const double DefaultNeedleStartWidthRatio = 0.05;
        private const double DefaultNeedleEndWidthRatio = 0.01;
        private const double DefaultNeedleBaseFeatureExtent = 0.1;
        private const double DefaultNeedleBaseFeatureWidthRatio = 0.08;
        private const double DefaultNeedlePointFeatureExtent = 0.45;
        private const double DefaultNeedlePointFeatureWidthRatio = 0.05;
        private const double DefaultNeedlePivotWidthRatio = 0.1;
        private const double DefaultNeedlePivotInnerWidthRatio = 0.0;

        #endregion // Members

        #region Lifetime

        /// <summary>
        /// The view comes first, since property changes reach it; then the frames, the animator,
        /// the scaler and the pools, before the view's theme defaults are applied.
        /// </summary>
        public XamRadialGauge()
        {
            // Set directly: the setters would reach the view before it exists.
            this._pixelScalingRatio = double.NaN;
            this._actualPixelScalingRatio = 1d;
            this._highlightNeedleState = HighlightState.NotCreated;
            this._TitleTextStyle = new FontInfo { FontFamily = "Verdana", FontSize = 24 };
            this._SubtitleTextStyle = new FontInfo { FontFamily = "Verdana", FontSize = 24 };
            this._HighlightLabelTextStyle = new FontInfo { FontFamily = "Verdana", FontSize = 24 };
            this._viewport = Rect.Empty;

            this.View = new XamRadialGaugeView(this);

            this.PreviousFrame = new RadialGaugeFrame();
            this.CurrentFrame = new RadialGaugeFrame();
            this.NextFrame = new RadialGaugeFrame();

            this.Animator = new DoubleAnimator(0, 1, this.TransitionDuration);
            this.Animator.PropertyChanged += this.Animator_PropertyChanged;

            this.ActualMinimumValue = Math.Min(this.MinimumValue, this.MaximumValue);
            this.ActualMaximumValue = Math.Max(this.MinimumValue, this.MaximumValue);
            this.Scaler = new RadialGaugeScaler(this.ActualMinimumValue, this.ActualMaximumValue, this.ScaleStartAngle, this.ScaleEndAngle, this.ScaleSweepDirection);

            this.RangeShapes = new StackPool<Path>
            {
                Activate = this.View.RangePathActivate,
                Deactivate = this.View.RangePathDeactivate,
                Destroy = this.View.RangePathDestroy,
                Create = this.View.RangePathCreate,
            };
            this.Ticks = new StackPool<Path>
            {
                Activate = this.View.PathActivate,
                Deactivate = this.View.PathDeactivate,
                Destroy = this.View.PathDestroy,
                Create = this.View.PathCreate,
            };
            this.MinorTicks = new StackPool<Path>
            {
                Activate = this.View.PathActivate,
                Deactivate = this.View.PathDeactivate,
                Destroy = this.View.PathDestroy,
                Create = this.View.PathCreate,
            };
            this.Labels = new StackPool<TextBlock>
            {
                Activate = this.View.LabelActivate,
                Deactivate = this.View.LabelDeactivate,
                Destroy = this.View.LabelDestroy,
                Create = this.View.LabelCreate,
            };
            // The view has no activation callbacks of its own for the titles; they show and hide
            // like the scale labels.
            this.Titles = new StackPool<TextBlock>
            {
                Activate = this.View.LabelActivate,
                Deactivate = this.View.LabelDeactivate,
                Destroy = this.View.TitleDestroy,
                Create = this.View.TitleCreate,
            };
            this.Subtitles = new StackPool<TextBlock>
            {
                Activate = this.View.LabelActivate,
                Deactivate = this.View.LabelDeactivate,
                Destroy = this.View.SubtitleDestroy,
                Create = this.View.SubtitleCreate,
            };
            this.HighlightLabels = new StackPool<TextBlock>
            {
                Activate = this.View.LabelActivate,
                Deactivate = this.View.LabelDeactivate,
                Destroy = this.View.HighlightLabelDestroy,
                Create = this.View.HighlightLabelCreate,
            };

            this.View.OnInit();
            this.Ranges = new RadialGaugeRangeCollection();
            this.UpdateActualHighlightValueOpacity();
            this.UpdateActualHighlightValueDisplayMode();
            this.IsDirty = true;
            this.DefaultStyleKey = typeof(XamRadialGauge);
        }

        internal XamRadialGaugeView View { get; set; }

        /// <summary>
        /// Drives transitions from 0 to 1 over TransitionDuration; its progress feeds
        /// TransitionProgress.
        /// </summary>
        protected internal DoubleAnimator Animator { get; set; }

        /// <summary>
        /// What the last transition started from.
        /// </summary>
        internal RadialGaugeFrame PreviousFrame { get; set; }

        /// <summary>
        /// The blend shown while a transition runs.
        /// </summary>
        internal RadialGaugeFrame CurrentFrame { get; set; }

        /// <summary>
        /// What the current settings prepare and a transition ends on.
        /// </summary>
        internal RadialGaugeFrame NextFrame { get; set; }

        [Unowned]
        private void Animator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.TransitionProgress = this.Animator.TransitionProgress;
        }

        #endregion // Lifetime

        #region Properties

        /// <summary>
        /// Gets the minimum value of the scale in use: MinimumValue, or 0 when it is not finite,
        /// and never above ActualMaximumValue.
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public double ActualMinimumValue { get; internal set; }

        /// <summary>
        /// Gets the maximum value of the scale in use: MaximumValue, or 100 when it is not
        /// finite, and never below ActualMinimumValue.
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public double ActualMaximumValue { get; internal set; }

        /// <summary>
        /// Gets or sets the lowest value of the scale.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0d)]
        public double MinimumValue
        {
            get { return (double)this.GetValue(MinimumValueProperty); }
            set { this.SetValue(MinimumValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets the highest value of the scale.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(100d)]
        public double MaximumValue
        {
            get { return (double)this.GetValue(MaximumValueProperty); }
            set { this.SetValue(MaximumValueProperty, value); }
        }

        /// <summary>
        /// Gets or sets the step between major ticks; NaN makes ten steps.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(double.NaN)]
        public double Interval
        {
            get { return (double)this.GetValue(IntervalProperty); }
            set { this.SetValue(IntervalProperty, value); }
        }

        /// <summary>
        /// Gets or sets where the gauge's centre lies across the viewport, as a fraction of its
        /// width.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(0.5)]
        public double CenterX
        {
            get { return (double)this.GetValue(CenterXProperty); }
            set { this.SetValue(CenterXProperty, value); }
        }

        /// <summary>
        /// Gets or sets where the gauge's centre lies down the viewport, as a fraction of its
        /// height.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        [WidgetDefaultNumber(0.5)]
        public double CenterY
        {
            get { return (double)this.GetValue(CenterYProperty); }
            set { this.SetValue(CenterYProperty, value); }
        }

        /// <summary>
        /// Gets or sets the palette that ranges without a brush of their own take their fill
        /// from, by their position.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public BrushCollection RangeBrushes
        {
            get { return (BrushCollection)this.GetValue(RangeBrushesProperty); }
            set { this.SetValue(RangeBrushesProperty, value); }
        }

        /// <summary>
        /// Gets or sets the palette that ranges without an outline of their own take their outline
        /// from, by their position.
        /// </summary>
        [WFWidgetCategory("Appearance")]
        public BrushCollection RangeOutlines
        {
            get { return (BrushCollection)this.GetValue(RangeOutlinesProperty); }
            set { this.SetValue(RangeOutlinesProperty, value); }
        }

        #endregion // Properties

        #region Label events

        public event FormatRadialGaugeLabelHandler FormatTitle;
        public event FormatRadialGaugeLabelHandler FormatSubtitle;
        public event FormatRadialGaugeLabelHandler FormatHighlightLabel;
        public event AlignRadialGaugeLabelHandler AlignTitle;
        public event AlignRadialGaugeLabelHandler AlignSubtitle;
        public event AlignRadialGaugeLabelHandler AlignHighlightLabel;

        /// <summary>
        /// The text of a label, for the handler to change: the value (through the formatter when
        /// there is one) when the label displays it, else the given text. The angle is in degrees.
        /// </summary>
        internal FormatRadialGaugeLabelEventArgs RaiseFormatLabel(double value, double angle, string text, bool displaysValue, BindingFormatter formatter, FormatRadialGaugeLabelHandler handler)
        {
            FormatRadialGaugeLabelEventArgs args = new FormatRadialGaugeLabelEventArgs();
            args.Value = value;
            args.Angle = angle;
            if (displaysValue)
            {
                args.Label = formatter != null ? formatter.Format(value) : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            else
            {
                args.Label = text;
            }
            if (handler != null)
            {
                handler(this, args);
            }
            return args;
        }

        /// <summary>
        /// The placement of a formatted label, for the handler to change: measured in the font,
        /// centred on its point (offsets of minus half its size), at the given extent and in the
        /// given brush. The handler sees the angle in degrees; the result has it in radians.
        /// </summary>
        internal AlignRadialGaugeLabelEventArgs RaiseAlignLabel(double extent, Brush brush, FontInfo font, FormatRadialGaugeLabelEventArgs format, AlignRadialGaugeLabelHandler handler, Func<TextBlock, FontInfo, Size> measure)
        {
            AlignRadialGaugeLabelEventArgs args = new AlignRadialGaugeLabelEventArgs();
            args.Value = format.Value;
            args.Angle = format.Angle;
            args.Label = format.Label;
            args.Extent = extent;
            args.Brush = brush;
            // Optical scaling: measured and drawn at the font size times the ratio PrepareScale set.
            FontInfo scaled = font != null ? font.CopyFontInfo().UpdateSize(font.FontSize * this.OpticalScalingRatio) : null;
            args.FontSize = scaled != null ? scaled.FontSize : double.NaN;
            Size size = measure(new TextBlock { Text = format.Label }, scaled);
            args.Width = size.Width;
            args.Height = size.Height;
            args.OffsetX = -size.Width / 2.0;
            args.OffsetY = -size.Height / 2.0;
            if (handler != null)
            {
                handler(this, args);
            }
            args.Angle = args.Angle * Math.PI / 180.0;
            return args;
        }

        #endregion // Label events

        #region Needle and backing

        /// <summary>
        /// Prepares the needle of the next frame at Value and, while a highlight needle is shown,
        /// the highlight needle at HighlightValue. A hiding highlight needle keeps the target its
        /// arrange gave it.
        /// </summary>
        private void PrepareNeedle()
        {
            this.PrepareNeedleFrame(this.SanitizeScaleSettingToDefault(this.Value, 0.0), this.NextFrame.NeedleFrame, false);
            if (this.ActualHighlightValueDisplayMode == HighlightedValueDisplayMode.Needle && this._highlightNeedleState != HighlightState.HidingFinal)
            {
                this.PrepareNeedleFrame(this.HighlightValue, this.NextFrame.HighlightNeedleFrame, true);
            }
        }

        /// <summary>
        /// Fills a needle frame for a value from the needle settings, NaN settings taking the
        /// defaults. A highlight needle has its brushes made see-through by
        /// ActualHighlightValueOpacity.
        /// </summary>
        private void PrepareNeedleFrame(double value, RadialGaugeNeedleFrame frame, bool isHighlight)
        {
            frame.Angle = this.Scaler.Scale(value);
            frame.Shape = this.NeedleShape;
            frame.StartExtent = this.SanitizeScaleSettingToDefault(this.NeedleStartExtent, DefaultNeedleStartExtent);
            frame.EndExtent = this.SanitizeScaleSettingToDefault(this.NeedleEndExtent, DefaultNeedleEndExtent);
            frame.StartWidth = this.SanitizeScaleSettingToDefault(this.NeedleStartWidthRatio, DefaultNeedleStartWidthRatio);
            frame.EndWidth = this.SanitizeScaleSettingToDefault(this.NeedleEndWidthRatio, DefaultNeedleEndWidthRatio);
            frame.BaseFeatureExtent = this.SanitizeScaleSettingToDefault(this.NeedleBaseFeatureExtent, DefaultNeedleBaseFeatureExtent);
            frame.BaseFeatureWidth = this.SanitizeScaleSettingToDefault(this.NeedleBaseFeatureWidthRatio, DefaultNeedleBaseFeatureWidthRatio);
            frame.PointFeatureExtent = this.SanitizeScaleSettingToDefault(this.NeedlePointFeatureExtent, DefaultNeedlePointFeatureExtent);
            frame.PointFeatureWidth = this.SanitizeScaleSettingToDefault(this.NeedlePointFeatureWidthRatio, DefaultNeedlePointFeatureWidthRatio);
            frame.Brush = isHighlight ? BrushUtil.ModifyOpacity(this.NeedleBrush, this.ActualHighlightValueOpacity) : this.NeedleBrush;
            frame.Outline = isHighlight ? BrushUtil.ModifyOpacity(this.NeedleOutline, this.ActualHighlightValueOpacity) : this.NeedleOutline;
            frame.StrokeThickness = this.SanitizeScaleSettingToDefault(this.NeedleStrokeThickness, NeedleStrokeThicknessDefaultValue);
            frame.PivotShape = this.NeedlePivotShape;
            frame.PivotWidth = this.SanitizeScaleSettingToDefault(this.NeedlePivotWidthRatio, DefaultNeedlePivotWidthRatio);
            frame.PivotInnerWidth = this.SanitizeScaleSettingToDefault(this.NeedlePivotInnerWidthRatio, DefaultNeedlePivotInnerWidthRatio);
            frame.PivotBrush = this.NeedlePivotBrush;
            frame.PivotOutline = this.NeedlePivotOutline;
            frame.PivotStrokeThickness = this.SanitizeScaleSettingToDefault(this.NeedlePivotStrokeThickness, NeedlePivotStrokeThicknessDefaultValue);
        }

        /// <summary>
        /// Draws a needle of the frame: its shape laid along angle 0 from the centre and turned by
        /// a rotation (the first child of its transform group) to the needle's angle. The main
        /// needle also draws its pivot, over the needle for CircleOverlay and PushPin, under it
        /// otherwise. A highlight needle that is not shown is cleared.
        /// </summary>
        private void RenderNeedle(RadialGaugeFrame frame, RadialGaugeNeedleFrame needleFrame, bool isHighlight)
        {
            Path path = isHighlight ? this.View.GetHighlightNeedlePath() : this.View.GetNeedlePath();
            if (isHighlight && this.ActualHighlightValueDisplayMode != HighlightedValueDisplayMode.Needle && this._highlightNeedleState != HighlightState.HidingFinal)
            {
                path.Data = null;
                path.RenderTransform = null;
                return;
            }

            double radius = this.GetRadius(frame.RadiusMultiplier);
            Point center = this.GetGaugeCenter();
            List<Point> outline = GetNeedleOutline(needleFrame, radius, center);
            PathFigure figure = new PathFigure { StartPoint = outline[0], IsClosed = true };
            for (int i = 1; i < outline.Count; i++)
            {
                figure.Segments.Add(new LineSegment { Point = outline[i] });
            }
            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            path.Data = geometry;
            path.Fill = needleFrame.Brush;
            path.Stroke = needleFrame.Outline;
            path.StrokeThickness = needleFrame.StrokeThickness;
            TransformGroup transform = new TransformGroup();
            transform.Children.Add(new RotateTransform { Angle = MathUtil.Degrees(needleFrame.Angle), CenterX = center.X, CenterY = center.Y });
            path.RenderTransform = transform;

            if (isHighlight)
            {
                return;
            }
            bool over = needleFrame.PivotShape == RadialGaugePivotShape.CircleOverlay || needleFrame.PivotShape == RadialGaugePivotShape.PushPin;
            Path pivot = over ? this.View.GetOverlayPath() : this.View.GetUnderlayPath();
            Path other = over ? this.View.GetUnderlayPath() : this.View.GetOverlayPath();
            other.Data = null;
            pivot.Data = GetPivotGeometry(needleFrame, radius, center);
            pivot.Fill = needleFrame.PivotBrush;
            pivot.Stroke = needleFrame.PivotOutline;
            pivot.StrokeThickness = needleFrame.PivotStrokeThickness;
        }

        /// <summary>
        /// The corners of the needle's shape before it is turned: pointing along angle 0, widths
        /// across it. Spear narrows to its point from a feature near the tip, ReverseSpear widens
        /// at a feature near the base, Barrel has both.
        /// </summary>
        private static List<Point> GetNeedleOutline(RadialGaugeNeedleFrame frame, double radius, Point center)
        {
            List<double[]> side = new List<double[]>();
            side.Add(new[] { frame.StartExtent, frame.StartWidth });
            if (frame.Shape == RadialGaugeNeedleShape.ReverseSpear || frame.Shape == RadialGaugeNeedleShape.Barrel)
            {
                side.Add(new[] { frame.BaseFeatureExtent, frame.BaseFeatureWidth });
            }
            if (frame.Shape == RadialGaugeNeedleShape.Spear || frame.Shape == RadialGaugeNeedleShape.Barrel)
            {
                side.Add(new[] { frame.PointFeatureExtent, frame.PointFeatureWidth });
            }
            side.Add(new[] { frame.EndExtent, frame.EndWidth });

            List<Point> outline = new List<Point>();
            for (int i = 0; i < side.Count; i++)
            {
                outline.Add(new Point(center.X + (side[i][0] * radius), center.Y - (side[i][1] * radius / 2.0)));
            }
            for (int i = side.Count - 1; i >= 0; i--)
            {
                outline.Add(new Point(center.X + (side[i][0] * radius), center.Y + (side[i][1] * radius / 2.0)));
            }
            return outline;
        }

        /// <summary>
        /// The pivot about the centre: a circle, or a polygon of 6, 7 or 8 sides; an inner width
        /// leaves a round hole.
        /// </summary>
        private static PathGeometry GetPivotGeometry(RadialGaugeNeedleFrame frame, double radius, Point center)
        {
            PathGeometry geometry = new PathGeometry();
            double outer = frame.PivotWidth * radius / 2.0;
            int sides = frame.PivotShape == RadialGaugePivotShape.Hexagon ? 6 : frame.PivotShape == RadialGaugePivotShape.Heptagon ? 7 : frame.PivotShape == RadialGaugePivotShape.Octahedron ? 8 : 0;
            if (sides == 0)
            {
                geometry.Figures.Add(GetCircleFigure(outer, center));
            }
            else
            {
                PathFigure polygon = new PathFigure { StartPoint = new Point(center.X, center.Y - outer), IsClosed = true };
                for (int i = 1; i < sides; i++)
                {
                    double angle = (-Math.PI / 2.0) + (2 * Math.PI * i / sides);
                    polygon.Segments.Add(new LineSegment { Point = new Point(center.X + (outer * Math.Cos(angle)), center.Y + (outer * Math.Sin(angle))) });
                }
                geometry.Figures.Add(polygon);
            }
            if (frame.PivotInnerWidth > 0)
            {
                geometry.Figures.Add(GetCircleFigure(frame.PivotInnerWidth * radius / 2.0, center));
            }
            return geometry;
        }

        private static PathFigure GetCircleFigure(double radius, Point center)
        {
            PathFigure figure = new PathFigure { StartPoint = new Point(center.X + radius, center.Y), IsClosed = true };
            figure.Segments.Add(new ArcSegment { Point = new Point(center.X - radius, center.Y), Size = new Size(radius, radius), SweepDirection = SweepDirection.Clockwise });
            figure.Segments.Add(new ArcSegment { Point = new Point(center.X + radius, center.Y), Size = new Size(radius, radius), SweepDirection = SweepDirection.Clockwise });
            return figure;
        }

        /// <summary>
        /// Draws the backing of the frame: nothing for None, a full circle at the outer extent
        /// for Circular, and the frame's sector for Fitted.
        /// </summary>
        private void RenderBacking(RadialGaugeFrame frame)
        {
            Path path = this.View.GetBackingPath();
            if (this.BackingShape == RadialGaugeBackingShape.None)
            {
                path.Data = null;
                return;
            }
            BackingFrame backing = frame.BackingFrame;
            double radius = this.GetRadius(frame.RadiusMultiplier);
            Point center = this.GetGaugeCenter();
            BackingFrame shape = this.BackingShape == RadialGaugeBackingShape.Circular ? new BackingFrame { OuterExtent = backing.OuterExtent } : backing;
            path.Data = shape.GetPathGeometry(radius, center.X, center.Y);
            path.Fill = backing.Brush;
            path.Stroke = backing.Outline;
            path.StrokeThickness = backing.StrokeThickness;
        }

        #endregion // Needle and backing

        #region Values and points

        /// <summary>
        /// The centre of the gauge: CenterX and CenterY are fractions of the viewport.
        /// </summary>
        internal Point GetGaugeCenter()
        {
            Rect viewport = this.Viewport;
            return new Point(viewport.Left + (this.CenterX * viewport.Width), viewport.Top + (this.CenterY * viewport.Height));
        }

        /// <summary>
        /// The radius the extents are fractions of: half the smaller side of the viewport, times
        /// the multiplier.
        /// </summary>
        private double GetRadius(double radiusMultiplier)
        {
            return Math.Min(this.Viewport.Width / 2.0, this.Viewport.Height / 2.0) * radiusMultiplier;
        }

        /// <summary>
        /// The brush at the index in the palette, which repeats; null for no palette.
        /// </summary>
        internal static Brush GetBrushByIndex(int index, BrushCollection brushes)
        {
            if (brushes == null || brushes.Count == 0)
            {
                return null;
            }
            return brushes[index % brushes.Count];
        }

        /// <summary>
        /// Returns the angle, in radians clockwise from the positive x axis, that a value has on
        /// the scale.
        /// </summary>
        public double ScaleValue(double value)
        {
            return this.Scaler.Scale(value);
        }

        /// <summary>
        /// Returns the value at an angle in radians; the inverse of ScaleValue.
        /// </summary>
        public double UnscaleValue(double angle)
        {
            return this.Scaler.Unscale(angle);
        }

        /// <summary>
        /// Returns the value in the direction of a point from the centre. The angle is taken
        /// within the turn that ends at the scale's end angle, so points in the gap after the end
        /// give values past the scale's far side.
        /// </summary>
        public double GetValueForPoint(Point point)
        {
            Point center = this.GetGaugeCenter();
            double angle = Math.Atan2(point.Y - center.Y, point.X - center.X);
            while (angle > this.Scaler.EndAngle)
            {
                angle -= 2 * Math.PI;
            }
            while (angle <= this.Scaler.EndAngle - (2 * Math.PI))
            {
                angle += 2 * Math.PI;
            }
            return this.UnscaleValue(angle);
        }

        /// <summary>
        /// Returns the point at a value's angle and at an extent (a fraction of the radius) from
        /// the centre.
        /// </summary>
        public Point GetPointForValue(double value, double extent)
        {
            double multiplier = this.SanitizeScaleSettingToDefault(this.RadiusMultiplier, 1.0);
            double distance = this.GetRadius(multiplier) * extent;
            double angle = this.ScaleValue(value);
            Point center = this.GetGaugeCenter();
            return new Point(center.X + (distance * Math.Cos(angle)), center.Y + (distance * Math.Sin(angle)));
        }

        /// <summary>
        /// Whether the needle as last drawn holds the point: its outline for a mouse, the box
        /// around it for a finger.
        /// </summary>
        public bool NeedleContainsPoint(Point point, bool isFinger = false)
        {
            return PathContainsPoint(this.View.GetNeedlePath(), point, isFinger);
        }

        /// <summary>
        /// Whether the highlight needle as last drawn holds the point; false while it is hidden.
        /// </summary>
        public bool HighlightNeedleContainsPoint(Point point, bool isFinger = false)
        {
            return PathContainsPoint(this.View.GetHighlightNeedlePath(), point, isFinger);
        }

        private static bool PathContainsPoint(Path path, Point point, bool isFinger)
        {
            if (path.Data == null || path.Data.Figures.Count == 0)
            {
                return false;
            }
            PathFigure figure = path.Data.Figures[0];
            List<Point> outline = new List<Point> { figure.StartPoint };
            foreach (PathSegment segment in figure.Segments)
            {
                outline.Add(segment.Point);
            }
            if (path.RenderTransform != null)
            {
                outline = outline.ConvertAll(path.RenderTransform.Apply);
            }
            if (!isFinger)
            {
                return PolygonUtil.PolygonContainsPoint(outline, point);
            }
            Rect bounds = new Rect(outline[0], outline[0]);
            foreach (Point corner in outline)
            {
                bounds = new Rect(new Point(Math.Min(bounds.Left, corner.X), Math.Min(bounds.Top, corner.Y)), new Point(Math.Max(bounds.Right, corner.X), Math.Max(bounds.Bottom, corner.Y)));
            }
            return bounds.Contains(point);
        }

        #endregion // Values and points

        #region Property names

        internal const string ActualHighlightValueOpacityPropertyName = "ActualHighlightValueOpacity";
        internal const string ActualPixelScalingRatioPropertyName = "ActualPixelScalingRatio";
        internal const string BackingBrushPropertyName = "BackingBrush";
        internal const string BackingCornerRadiusPropertyName = "BackingCornerRadius";
        internal const string BackingInnerExtentPropertyName = "BackingInnerExtent";
        internal const string BackingOuterExtentPropertyName = "BackingOuterExtent";
        internal const string BackingOutlinePropertyName = "BackingOutline";
        internal const string BackingOversweepPropertyName = "BackingOversweep";
        internal const string BackingShapePropertyName = "BackingShape";
        internal const string BackingStrokeThicknessPropertyName = "BackingStrokeThickness";
        internal const string CenterXPropertyName = "CenterX";
        internal const string CenterYPropertyName = "CenterY";
        internal const string DuplicateLabelOmissionStrategyPropertyName = "DuplicateLabelOmissionStrategy";
        internal const string FontPropertyName = "Font";
        internal const string FontBrushPropertyName = "FontBrush";
        internal const string HighlightLabelAnglePropertyName = "HighlightLabelAngle";
        internal const string HighlightLabelBrushPropertyName = "HighlightLabelBrush";
        internal const string HighlightLabelDisplaysValuePropertyName = "HighlightLabelDisplaysValue";
        internal const string HighlightLabelExtentPropertyName = "HighlightLabelExtent";
        internal const string HighlightLabelFormatPropertyName = "HighlightLabelFormat";
        internal const string HighlightLabelFormatSpecifiersPropertyName = "HighlightLabelFormatSpecifiers";
        internal const string HighlightLabelSnapsToNeedlePivotPropertyName = "HighlightLabelSnapsToNeedlePivot";
        internal const string HighlightLabelTextPropertyName = "HighlightLabelText";
        internal const string HighlightLabelTextStylePropertyName = "HighlightLabelTextStyle";
        internal const string HighlightValuePropertyName = "HighlightValue";
        internal const string HighlightValueDisplayModePropertyName = "HighlightValueDisplayMode";
        internal const string HighlightValueOpacityPropertyName = "HighlightValueOpacity";
        internal const string IntervalPropertyName = "Interval";
        internal const string LabelExtentPropertyName = "LabelExtent";
        internal const string LabelFormatPropertyName = "LabelFormat";
        internal const string LabelFormatSpecifiersPropertyName = "LabelFormatSpecifiers";
        internal const string LabelIntervalPropertyName = "LabelInterval";
        internal const string MaximumValuePropertyName = "MaximumValue";
        internal const string MinimumValuePropertyName = "MinimumValue";
        internal const string MinorTickBrushPropertyName = "MinorTickBrush";
        internal const string MinorTickCountPropertyName = "MinorTickCount";
        internal const string MinorTickEndExtentPropertyName = "MinorTickEndExtent";
        internal const string MinorTickStartExtentPropertyName = "MinorTickStartExtent";
        internal const string MinorTickStrokeThicknessPropertyName = "MinorTickStrokeThickness";
        internal const string NeedleBaseFeatureExtentPropertyName = "NeedleBaseFeatureExtent";
        internal const string NeedleBaseFeatureWidthRatioPropertyName = "NeedleBaseFeatureWidthRatio";
        internal const string NeedleBrushPropertyName = "NeedleBrush";
        internal const string NeedleEndExtentPropertyName = "NeedleEndExtent";
        internal const string NeedleEndWidthRatioPropertyName = "NeedleEndWidthRatio";
        internal const string NeedleOutlinePropertyName = "NeedleOutline";
        internal const string NeedlePivotBrushPropertyName = "NeedlePivotBrush";
        internal const string NeedlePivotInnerWidthRatioPropertyName = "NeedlePivotInnerWidthRatio";
        internal const string NeedlePivotOutlinePropertyName = "NeedlePivotOutline";
        internal const string NeedlePivotShapePropertyName = "NeedlePivotShape";
        internal const string NeedlePivotStrokeThicknessPropertyName = "NeedlePivotStrokeThickness";
        internal const string NeedlePivotWidthRatioPropertyName = "NeedlePivotWidthRatio";
        internal const string NeedlePointFeatureExtentPropertyName = "NeedlePointFeatureExtent";
        internal const string NeedlePointFeatureWidthRatioPropertyName = "NeedlePointFeatureWidthRatio";
        internal const string NeedleShapePropertyName = "NeedleShape";
        internal const string NeedleStartExtentPropertyName = "NeedleStartExtent";
        internal const string NeedleStartWidthRatioPropertyName = "NeedleStartWidthRatio";
        internal const string NeedleStrokeThicknessPropertyName = "NeedleStrokeThickness";
        internal const string OpticalScalingEnabledPropertyName = "OpticalScalingEnabled";
        internal const string OpticalScalingSizePropertyName = "OpticalScalingSize";
        internal const string PixelScalingRatioPropertyName = "PixelScalingRatio";
        internal const string RadiusMultiplierPropertyName = "RadiusMultiplier";
        internal const string RangeBrushesPropertyName = "RangeBrushes";
        internal const string RangeOutlinesPropertyName = "RangeOutlines";
        internal const string RangesPropertyName = "Ranges";
        internal const string ScaleBrushPropertyName = "ScaleBrush";
        internal const string ScaleEndAnglePropertyName = "ScaleEndAngle";
        internal const string ScaleEndExtentPropertyName = "ScaleEndExtent";
        internal const string ScaleOversweepPropertyName = "ScaleOversweep";
        internal const string ScaleOversweepShapePropertyName = "ScaleOversweepShape";
        internal const string ScaleStartAnglePropertyName = "ScaleStartAngle";
        internal const string ScaleStartExtentPropertyName = "ScaleStartExtent";
        internal const string ScaleSweepDirectionPropertyName = "ScaleSweepDirection";
        internal const string SubtitleAnglePropertyName = "SubtitleAngle";
        internal const string SubtitleBrushPropertyName = "SubtitleBrush";
        internal const string SubtitleDisplaysValuePropertyName = "SubtitleDisplaysValue";
        internal const string SubtitleExtentPropertyName = "SubtitleExtent";
        internal const string SubtitleFormatPropertyName = "SubtitleFormat";
        internal const string SubtitleFormatSpecifiersPropertyName = "SubtitleFormatSpecifiers";
        internal const string SubtitleSnapsToNeedlePivotPropertyName = "SubtitleSnapsToNeedlePivot";
        internal const string SubtitleTextPropertyName = "SubtitleText";
        internal const string SubtitleTextStylePropertyName = "SubtitleTextStyle";
        internal const string TickBrushPropertyName = "TickBrush";
        internal const string TickEndExtentPropertyName = "TickEndExtent";
        internal const string TickStartExtentPropertyName = "TickStartExtent";
        internal const string TickStrokeThicknessPropertyName = "TickStrokeThickness";
        internal const string TitleAnglePropertyName = "TitleAngle";
        internal const string TitleBrushPropertyName = "TitleBrush";
        internal const string TitleDisplaysValuePropertyName = "TitleDisplaysValue";
        internal const string TitleExtentPropertyName = "TitleExtent";
        internal const string TitleFormatPropertyName = "TitleFormat";
        internal const string TitleFormatSpecifiersPropertyName = "TitleFormatSpecifiers";
        internal const string TitleSnapsToNeedlePivotPropertyName = "TitleSnapsToNeedlePivot";
        internal const string TitleTextPropertyName = "TitleText";
        internal const string TitleTextStylePropertyName = "TitleTextStyle";
        internal const string TransitionDurationPropertyName = "TransitionDuration";
        internal const string TransitionEasingFunctionPropertyName = "TransitionEasingFunction";
        internal const string TransitionProgressPropertyName = "TransitionProgress";
        internal const string ValuePropertyName = "Value";

        #endregion // Property names
    }
}
