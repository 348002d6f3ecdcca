using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Gauges.VisualData;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Point = Infragistics.Portable.Point;
using Rect = Infragistics.Portable.Rect;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// A bullet graph: a value bar and a target marker over coloured ranges, on a horizontal
    /// scale that spans the ranges and both values. XamBulletGraphView draws it.
    /// </summary>
    internal class XamBulletGraph : Control
    {
        #region Layout constants

        /// <summary>
        /// The value bar fills the middle third of the graph's height.
        /// </summary>
        private const double ValueInnerExtent = 1.0 / 3.0;
        private const double ValueOuterExtent = 2.0 / 3.0;

        /// <summary>
        /// The target marker stands across the middle three fifths of the height and is this many
        /// pixels wide.
        /// </summary>
        private const double TargetValueInnerExtent = 0.2;
        private const double TargetValueOuterExtent = 0.8;
        private const double TargetValueWidth = 4;

        #endregion

        #region Lifetime

        /// <summary>
        /// The view is created and initialised before any property is set, because the brush
        /// properties call back into it; the range pool, whose callbacks are the view's, follows.
        /// </summary>
        public XamBulletGraph()
        {
            this.View = new XamBulletGraphView(this);
            this.View.OnInit();

            this.Ranges = new LinearGraphRangeCollection();

            this.RangeShapes = new StackPool<Path>
            {
                Activate = this.View.RangePathActivate,
                Deactivate = this.View.RangePathDeactivate,
                Destroy = this.View.RangePathDestroy,
                Create = this.View.RangePathCreate,
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the ranges drawn along the graph.
        /// </summary>
        public LinearGraphRangeCollection Ranges
        {
            get
            {
                return (LinearGraphRangeCollection)this.GetValue(RangesProperty);
            }
            set
            {
                this.SetValue(RangesProperty, value);
            }
        }

        internal const string RangesPropertyName = "Ranges";
        public static readonly DependencyProperty RangesProperty = DependencyProperty.Register(RangesPropertyName, typeof(LinearGraphRangeCollection), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(RangesPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brushes that fill the ranges that have no brush of their own, picked by index.
        /// </summary>
        public BrushCollection RangeBrushes
        {
            get
            {
                return (BrushCollection)this.GetValue(RangeBrushesProperty);
            }
            set
            {
                this.SetValue(RangeBrushesProperty, value);
            }
        }

        internal const string RangeBrushesPropertyName = "RangeBrushes";
        public static readonly DependencyProperty RangeBrushesProperty = DependencyProperty.Register(RangeBrushesPropertyName, typeof(BrushCollection), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(RangeBrushesPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brushes that outline the ranges that have no outline of their own, picked by index.
        /// </summary>
        public BrushCollection RangeOutlines
        {
            get
            {
                return (BrushCollection)this.GetValue(RangeOutlinesProperty);
            }
            set
            {
                this.SetValue(RangeOutlinesProperty, value);
            }
        }

        internal const string RangeOutlinesPropertyName = "RangeOutlines";
        public static readonly DependencyProperty RangeOutlinesProperty = DependencyProperty.Register(RangeOutlinesPropertyName, typeof(BrushCollection), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(RangeOutlinesPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the value the value bar reaches from the start of the scale; NaN shows no bar.
        /// </summary>
        public double Value
        {
            get
            {
                return (double)this.GetValue(ValueProperty);
            }
            set
            {
                this.SetValue(ValueProperty, value);
            }
        }

        internal const string ValuePropertyName = "Value";
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(ValuePropertyName, typeof(double), typeof(XamBulletGraph), new PropertyMetadata(double.NaN, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(ValuePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the name of the value.
        /// </summary>
        public string ValueName
        {
            get
            {
                return (string)this.GetValue(ValueNameProperty);
            }
            set
            {
                this.SetValue(ValueNameProperty, value);
            }
        }

        internal const string ValueNamePropertyName = "ValueName";
        public static readonly DependencyProperty ValueNameProperty = DependencyProperty.Register(ValueNamePropertyName, typeof(string), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(ValueNamePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush that fills the value bar.
        /// </summary>
        public Brush ValueBrush
        {
            get
            {
                return (Brush)this.GetValue(ValueBrushProperty);
            }
            set
            {
                this.SetValue(ValueBrushProperty, value);
            }
        }

        internal const string ValueBrushPropertyName = "ValueBrush";
        public static readonly DependencyProperty ValueBrushProperty = DependencyProperty.Register(ValueBrushPropertyName, typeof(Brush), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(ValueBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush that outlines the value bar.
        /// </summary>
        public Brush ValueOutline
        {
            get
            {
                return (Brush)this.GetValue(ValueOutlineProperty);
            }
            set
            {
                this.SetValue(ValueOutlineProperty, value);
            }
        }

        internal const string ValueOutlinePropertyName = "ValueOutline";
        public static readonly DependencyProperty ValueOutlineProperty = DependencyProperty.Register(ValueOutlinePropertyName, typeof(Brush), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(ValueOutlinePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the thickness of the value bar's outline.
        /// </summary>
        public double ValueStrokeThickness
        {
            get
            {
                return (double)this.GetValue(ValueStrokeThicknessProperty);
            }
            set
            {
                this.SetValue(ValueStrokeThicknessProperty, value);
            }
        }

        internal const string ValueStrokeThicknessPropertyName = "ValueStrokeThickness";
        public static readonly DependencyProperty ValueStrokeThicknessProperty = DependencyProperty.Register(ValueStrokeThicknessPropertyName, typeof(double), typeof(XamBulletGraph), new PropertyMetadata((double)1, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(ValueStrokeThicknessPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the value the target marker stands at; NaN shows no marker.
        /// </summary>
        public double TargetValue
        {
            get
            {
                return (double)this.GetValue(TargetValueProperty);
            }
            set
            {
                this.SetValue(TargetValueProperty, value);
            }
        }

        internal const string TargetValuePropertyName = "TargetValue";
        public static readonly DependencyProperty TargetValueProperty = DependencyProperty.Register(TargetValuePropertyName, typeof(double), typeof(XamBulletGraph), new PropertyMetadata(double.NaN, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(TargetValuePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the name of the target value.
        /// </summary>
        public string TargetValueName
        {
            get
            {
                return (string)this.GetValue(TargetValueNameProperty);
            }
            set
            {
                this.SetValue(TargetValueNameProperty, value);
            }
        }

        internal const string TargetValueNamePropertyName = "TargetValueName";
        public static readonly DependencyProperty TargetValueNameProperty = DependencyProperty.Register(TargetValueNamePropertyName, typeof(string), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(TargetValueNamePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush that fills the target marker.
        /// </summary>
        public Brush TargetValueBrush
        {
            get
            {
                return (Brush)this.GetValue(TargetValueBrushProperty);
            }
            set
            {
                this.SetValue(TargetValueBrushProperty, value);
            }
        }

        internal const string TargetValueBrushPropertyName = "TargetValueBrush";
        public static readonly DependencyProperty TargetValueBrushProperty = DependencyProperty.Register(TargetValueBrushPropertyName, typeof(Brush), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(TargetValueBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush that outlines the target marker.
        /// </summary>
        public Brush TargetValueOutline
        {
            get
            {
                return (Brush)this.GetValue(TargetValueOutlineProperty);
            }
            set
            {
                this.SetValue(TargetValueOutlineProperty, value);
            }
        }

        internal const string TargetValueOutlinePropertyName = "TargetValueOutline";
        public static readonly DependencyProperty TargetValueOutlineProperty = DependencyProperty.Register(TargetValueOutlinePropertyName, typeof(Brush), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(TargetValueOutlinePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the thickness of the target marker's outline.
        /// </summary>
        public double TargetValueStrokeThickness
        {
            get
            {
                return (double)this.GetValue(TargetValueStrokeThicknessProperty);
            }
            set
            {
                this.SetValue(TargetValueStrokeThicknessProperty, value);
            }
        }

        internal const string TargetValueStrokeThicknessPropertyName = "TargetValueStrokeThickness";
        public static readonly DependencyProperty TargetValueStrokeThicknessProperty = DependencyProperty.Register(TargetValueStrokeThicknessPropertyName, typeof(double), typeof(XamBulletGraph), new PropertyMetadata((double)1, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(TargetValueStrokeThicknessPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush used for painting major tick marks.
        /// </summary>
        public Brush TickBrush
        {
            get
            {
                return (Brush)this.GetValue(TickBrushProperty);
            }
            set
            {
                this.SetValue(TickBrushProperty, value);
            }
        }

        internal const string TickBrushPropertyName = "TickBrush";
        public static readonly DependencyProperty TickBrushProperty = DependencyProperty.Register(TickBrushPropertyName, typeof(Brush), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(TickBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush used for painting minor tick marks.
        /// </summary>
        public Brush MinorTickBrush
        {
            get
            {
                return (Brush)this.GetValue(MinorTickBrushProperty);
            }
            set
            {
                this.SetValue(MinorTickBrushProperty, value);
            }
        }

        internal const string MinorTickBrushPropertyName = "MinorTickBrush";
        public static readonly DependencyProperty MinorTickBrushProperty = DependencyProperty.Register(MinorTickBrushPropertyName, typeof(Brush), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(MinorTickBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush that fills the backing.
        /// </summary>
        public Brush BackingBrush
        {
            get
            {
                return (Brush)this.GetValue(BackingBrushProperty);
            }
            set
            {
                this.SetValue(BackingBrushProperty, value);
            }
        }

        internal const string BackingBrushPropertyName = "BackingBrush";
        public static readonly DependencyProperty BackingBrushProperty = DependencyProperty.Register(BackingBrushPropertyName, typeof(Brush), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(BackingBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush that outlines the backing.
        /// </summary>
        public Brush BackingOutline
        {
            get
            {
                return (Brush)this.GetValue(BackingOutlineProperty);
            }
            set
            {
                this.SetValue(BackingOutlineProperty, value);
            }
        }

        internal const string BackingOutlinePropertyName = "BackingOutline";
        public static readonly DependencyProperty BackingOutlineProperty = DependencyProperty.Register(BackingOutlinePropertyName, typeof(Brush), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(BackingOutlinePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush that fills the scale background.
        /// </summary>
        public Brush ScaleBackgroundBrush
        {
            get
            {
                return (Brush)this.GetValue(ScaleBackgroundBrushProperty);
            }
            set
            {
                this.SetValue(ScaleBackgroundBrushProperty, value);
            }
        }

        internal const string ScaleBackgroundBrushPropertyName = "ScaleBackgroundBrush";
        public static readonly DependencyProperty ScaleBackgroundBrushProperty = DependencyProperty.Register(ScaleBackgroundBrushPropertyName, typeof(Brush), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(ScaleBackgroundBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush that outlines the scale background.
        /// </summary>
        public Brush ScaleBackgroundOutline
        {
            get
            {
                return (Brush)this.GetValue(ScaleBackgroundOutlineProperty);
            }
            set
            {
                this.SetValue(ScaleBackgroundOutlineProperty, value);
            }
        }

        internal const string ScaleBackgroundOutlinePropertyName = "ScaleBackgroundOutline";
        public static readonly DependencyProperty ScaleBackgroundOutlineProperty = DependencyProperty.Register(ScaleBackgroundOutlinePropertyName, typeof(Brush), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(ScaleBackgroundOutlinePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the font used for the labels of the graph.
        /// </summary>
        public string Font
        {
            get
            {
                return (string)this.GetValue(FontProperty);
            }
            set
            {
                this.SetValue(FontProperty, value);
            }
        }

        internal const string FontPropertyName = "Font";
        public static readonly DependencyProperty FontProperty = DependencyProperty.Register(FontPropertyName, typeof(string), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(FontPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush used for painting the labels of the graph.
        /// </summary>
        public Brush FontBrush
        {
            get
            {
                return (Brush)this.GetValue(FontBrushProperty);
            }
            set
            {
                this.SetValue(FontBrushProperty, value);
            }
        }

        internal const string FontBrushPropertyName = "FontBrush";
        public static readonly DependencyProperty FontBrushProperty = DependencyProperty.Register(FontBrushPropertyName, typeof(Brush), typeof(XamBulletGraph), new PropertyMetadata(null, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(FontBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the delay, in milliseconds, before a tooltip is shown.
        /// </summary>
        public int ShowToolTipTimeout
        {
            get
            {
                return (int)this.GetValue(ShowToolTipTimeoutProperty);
            }
            set
            {
                this.SetValue(ShowToolTipTimeoutProperty, value);
            }
        }

        internal const string ShowToolTipTimeoutPropertyName = "ShowToolTipTimeout";
        public static readonly DependencyProperty ShowToolTipTimeoutProperty = DependencyProperty.Register(ShowToolTipTimeoutPropertyName, typeof(int), typeof(XamBulletGraph), new PropertyMetadata(500, (o, e) => ((XamBulletGraph)o).OnPropertyChanged(ShowToolTipTimeoutPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Used to get the pixel scaling ratio the graph is using to scale itself up to the screen.
        /// </summary>
        public double ActualPixelScalingRatio
        {
            get
            {
                return this._actualPixelScalingRatio;
            }
            internal set
            {
                double old = this._actualPixelScalingRatio;
                this._actualPixelScalingRatio = value;
                this.OnPropertyChanged(ActualPixelScalingRatioPropertyName, old, this._actualPixelScalingRatio);
            }
        }
        private double _actualPixelScalingRatio = 1.0;
        internal const string ActualPixelScalingRatioPropertyName = "ActualPixelScalingRatio";

        #endregion

        #region Layout

        /// <summary>
        /// The view that owns and draws the shapes.
        /// </summary>
        protected internal XamBulletGraphView View { get; set; }

        /// <summary>
        /// Pool of range paths that ArrangeGauge reuses across arranges.
        /// </summary>
        internal StackPool<Path> RangeShapes { get; set; }

        /// <summary>
        /// Range paths from the last arrange, in the order of the ranges.
        /// </summary>
        private List<Path> _displayedRanges = new List<Path>();

        private Rect _viewport = Rect.Empty;
        /// <summary>
        /// The available space for the graph; a change schedules an arrange.
        /// </summary>
        protected internal Rect Viewport
        {
            get
            {
                return this._viewport;
            }
            set
            {
                var old = this._viewport;
                this._viewport = value;
                if (!old.Equals(this._viewport))
                {
                    this.View.ScheduleArrange();
                }
            }
        }

        /// <summary>
        /// The space the backing fills.
        /// </summary>
        protected internal Rect BackingViewport { get; set; }

        /// <summary>
        /// Lays out what the view draws: the backing and the scale background across the
        /// viewport, the ranges, the value bar from the start of the scale to Value and the target
        /// marker at TargetValue, on a scale spanning the ranges and both values. While the viewport
        /// is empty or the values span no width, the ranges, value bar and target are cleared.
        /// </summary>
        internal void ArrangeGauge()
        {
            double min = double.PositiveInfinity;
            double max = double.NegativeInfinity;
            List<double> values = new List<double> { this.Value, this.TargetValue };
            for (int i = 0; i < this.Ranges.Count; i++)
            {
                values.Add(this.Ranges[i].StartValue);
                values.Add(this.Ranges[i].EndValue);
            }
            foreach (double v in values)
            {
                if (!double.IsNaN(v))
                {
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            }

            Rect viewport = this.Viewport;
            if (!this.View.Ready())
            {
                return;
            }

            StackPool<Path> pool = this.RangeShapes;
            pool.DeferDisactivate = true;
            for (int i = 0; i < this._displayedRanges.Count; i++)
            {
                pool.Push(this._displayedRanges[i]);
            }
            this._displayedRanges.Clear();
            if (viewport.IsEmpty || !(max > min))
            {
                // Nothing spans the scale: the ranges, value bar and target marker drawn before
                // are cleared, so neither the picture nor the export keeps them.
                pool.DeferDisactivate = false;
                this.View.GetValuePath().Data = null;
                this.View.GetTargetValuePath().Data = null;
                this.View.ArrangeComplete();
                return;
            }

            // Maps a value to its pixel along the width.
            Func<double, double> scale = v => viewport.Left + ((v - min) / (max - min) * viewport.Width);
            double top = viewport.Top;
            double height = viewport.Height;

            Path backing = this.View.GetBackingPath();
            backing.Data = Rectangle(this.BackingViewport.Left, this.BackingViewport.Top, this.BackingViewport.Right, this.BackingViewport.Bottom);
            backing.Fill = this.BackingBrush;
            backing.Stroke = this.BackingOutline;

            Path scaleBackground = this.View.GetScaleBackgroundPath();
            scaleBackground.Data = Rectangle(viewport.Left, top, viewport.Right, viewport.Bottom);
            scaleBackground.Fill = this.ScaleBackgroundBrush;
            scaleBackground.Stroke = this.ScaleBackgroundOutline;

            for (int i = 0; i < this.Ranges.Count; i++)
            {
                XamLinearGraphRange range = this.Ranges[i];
                Path rangeShape = pool.Pop();
                rangeShape.Data = Rectangle(scale(range.StartValue), top, scale(range.EndValue), viewport.Bottom);
                rangeShape.Fill = range.Brush != null ? range.Brush : this.GetBrushByIndex(i, this.RangeBrushes);
                rangeShape.Stroke = range.Outline != null ? range.Outline : this.GetBrushByIndex(i, this.RangeOutlines);
                rangeShape.StrokeThickness = range.StrokeThickness;
                this._displayedRanges.Add(rangeShape);
            }

            Path valuePath = this.View.GetValuePath();
            valuePath.Data = double.IsNaN(this.Value) ? null : Rectangle(viewport.Left, top + (height * ValueInnerExtent), scale(this.Value), top + (height * ValueOuterExtent));
            valuePath.Fill = this.ValueBrush;
            valuePath.Stroke = this.ValueOutline;
            valuePath.StrokeThickness = this.ValueStrokeThickness;

            Path targetPath = this.View.GetTargetValuePath();
            double target = double.IsNaN(this.TargetValue) ? double.NaN : scale(this.TargetValue);
            targetPath.Data = double.IsNaN(target) ? null : Rectangle(target - (TargetValueWidth / 2), top + (height * TargetValueInnerExtent), target + (TargetValueWidth / 2), top + (height * TargetValueOuterExtent));
            targetPath.Fill = this.TargetValueBrush;
            targetPath.Stroke = this.TargetValueOutline;
            targetPath.StrokeThickness = this.TargetValueStrokeThickness;

            this.View.SetRangeRenderOrder(this._displayedRanges);
            pool.DeferDisactivate = false;
            this.View.ArrangeComplete();
        }

        /// <summary>
        /// A closed rectangle between two corners, as a path geometry.
        /// </summary>
        private static PathGeometry Rectangle(double x1, double y1, double x2, double y2)
        {
            PathFigure figure = new PathFigure { StartPoint = new Point(x1, y1), IsClosed = true };
            figure.Segments.Add(new LineSegment { Point = new Point(x2, y1) });
            figure.Segments.Add(new LineSegment { Point = new Point(x2, y2) });
            figure.Segments.Add(new LineSegment { Point = new Point(x1, y2) });
            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            return geometry;
        }

        /// <summary>
        /// Cycles through the collection, so index 4 with three brushes gives brushes[1]; a null
        /// or empty collection gives null.
        /// </summary>
        internal Brush GetBrushByIndex(int index, BrushCollection brushes)
        {
            if (brushes != null && brushes.Count > 0)
            {
                return brushes[index % brushes.Count];
            }
            return null;
        }

        /// <summary>
        /// The label font parsed from Font.
        /// </summary>
        internal FontInfo GetFontInfo()
        {
            return FontUtil.ToFontInfo(this.Font);
        }

        /// <summary>
        /// Brush changes go to the view, which keeps the user's brushes apart from its defaults;
        /// font changes restyle it; a change of the pixel scaling ratio tells it; every other
        /// change schedules an arrange.
        /// </summary>
        private void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            switch (propertyName)
            {
                case TargetValueBrushPropertyName:
                case TargetValueOutlinePropertyName:
                case BackingBrushPropertyName:
                case BackingOutlinePropertyName:
                case ValueBrushPropertyName:
                case ValueOutlinePropertyName:
                case TickBrushPropertyName:
                case MinorTickBrushPropertyName:
                    this.View.OnBrushChanged(propertyName, oldValue, newValue);
                    break;
                case RangeBrushesPropertyName:
                    this.View.OnRangeBrushesChanged((BrushCollection)oldValue, (BrushCollection)newValue);
                    break;
                case RangeOutlinesPropertyName:
                    this.View.OnRangeOutlinesChanged((BrushCollection)oldValue, (BrushCollection)newValue);
                    break;
                case RangesPropertyName:
                    // Moves the collection subscription and the handlers of the ranges already held;
                    // later ranges get theirs as they arrive.
                    var oldRanges = (LinearGraphRangeCollection)oldValue;
                    var newRanges = (LinearGraphRangeCollection)newValue;
                    if (oldRanges != null)
                    {
                        oldRanges.CollectionChanged -= this.Ranges_CollectionChanged;
                        foreach (XamLinearGraphRange range in oldRanges)
                        {
                            range.PropertyChanged -= this.Range_PropertyChanged;
                        }
                    }
                    if (newRanges != null)
                    {
                        newRanges.CollectionChanged += this.Ranges_CollectionChanged;
                        foreach (XamLinearGraphRange range in newRanges)
                        {
                            range.PropertyChanged += this.Range_PropertyChanged;
                        }
                    }
                    break;
                case FontPropertyName:
                case FontBrushPropertyName:
                    this.View.UpdateStyle();
                    break;
                case ActualPixelScalingRatioPropertyName:
                    this.View.PixelScalingRatioChanged();
                    return;
            }

            this.View.ScheduleArrange();
        }

        /// <summary>
        /// Hooks added ranges and unhooks removed ones, so edits to a range redraw; any change
        /// of the collection redraws too.
        /// </summary>
        private void Ranges_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (object item in e.OldItems)
                {
                    ((XamLinearGraphRange)item).PropertyChanged -= this.Range_PropertyChanged;
                }
            }
            if (e.NewItems != null)
            {
                foreach (object item in e.NewItems)
                {
                    ((XamLinearGraphRange)item).PropertyChanged += this.Range_PropertyChanged;
                }
            }
            this.View.ScheduleArrange();
        }

        private void Range_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.View.ScheduleArrange();
        }

        #endregion

        #region Export

        /// <summary>
        /// Returns the visual data of what the graph draws.
        /// </summary>
        internal VisualData.BulletGraphVisualData ExportVisualData()
        {
            VisualData.BulletGraphVisualData data = new VisualData.BulletGraphVisualData();
            data.ScaleLabels = new LinearGraphScaleLabelVisualDataList();
            data.ScaleTickmarks = new LinearGraphScaleTickmarkVisualDataList();
            data.Ranges = new LinearGraphRangeVisualDataList();
            this.View.ExportViewShapes(data);
            return data;
        }

        #endregion

        #region Hosting

        /// <summary>
        /// Hands the host container, or null, to the view.
        /// </summary>
        public void ProvideContainer(object container)
        {
            this.View.OnContainerProvided(container);
        }

        /// <summary>
        /// Releases the view from its container.
        /// </summary>
        public void Destroy()
        {
            this.ProvideContainer(null);
        }

        /// <summary>
        /// Runs a pending arrange now.
        /// </summary>
        public void Flush()
        {
            this.View.Flush();
        }

        public void ContainerResized()
        {
            this.View.OnContainerResized();
        }

        public void StyleUpdated()
        {
            this.View.StyleUpdated();
        }

        internal void OnAttachedToUI()
        {
            this.View.OnAttachedToUI();
        }

        internal void OnDetachedFromUI()
        {
            this.View.OnDetachedFromUI();
        }

        #endregion
    }
}
