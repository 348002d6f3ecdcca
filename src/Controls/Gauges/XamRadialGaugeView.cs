/*
 * Draws a radial gauge onto a canvas-style rendering context and keeps the visual pieces the gauge
 * lays out. The gauge gets fixed shapes (needle, highlight needle, scale, backing, underlay,
 * overlay) through getters, and it gets pooled text blocks and paths through create, activate,
 * deactivate and destroy callbacks. Once a container is supplied, the view hooks its size,
 * invalidation and contact events and forwards pointer contacts to the gauge. Arranging is
 * deferred: ScheduleArrange queues one Arrange under the _scheduled flag, and each invalidation
 * runs any pending arrange before Render paints everything back to front. Brush handling separates
 * defaults from user-set values, and _ignoreBrushChanged marks the assignments the view makes
 * itself.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Gauges
{
    class XamRadialGaugeView
    {
        /// <summary>
        /// Keys inside each part's dictionary in _actualBrushes. UpdateBrush turns the
        /// FILL_COLOR_NAME entry into a fill brush and the OUTLINE_COLOR_NAME entry into an outline
        /// brush, and it ignores any other key.
        /// </summary>
        private const string FILL_COLOR_NAME = "background-color";
        private const string OUTLINE_COLOR_NAME = "border-color";

        /// <summary>
        /// Default colour strings. OnInit assigns them to the gauge, and OnBrushChanged queues them
        /// again so UpdateBrushes can restore a default after a user brush is cleared.
        /// </summary>
        private const string NEEDLE_FILL_COLOR_STRING = "#999999";
        private const string NEEDLE_OUTLINE_COLOR_STRING = "#FFFFFF";
        /// <summary>
        /// Contact proxy taken from the current container. OnContainerProvided replaces it each
        /// time a container arrives and destroys it when the container is removed.
        /// </summary>
        private Portable.Controls.EventProxy EventProxy;
        private const string TICK_FILL_COLOR_STRING = "#59000000";
        private const string MINORTICK_FILL_COLOR_STRING = "#33000000";
        private const string SCALE_FILL_COLOR_STRING = "Transparent";
        private const string BACKING_FILL_COLOR_STRING = "#FFFFFF";
        private const string BACKING_OUTLINE_COLOR_STRING = "#CCCCCC";
        private const double TEXT_MARGIN = 0;
        private const string NEEDLEPIVOT_FILL_COLOR_STRING = "#999999";
        private const string NEEDLEPIVOT_OUTLINE_COLOR_STRING = "#FFFFFF";

        /// <summary>
        /// Maps a part name from _brushNames to its colour strings keyed by FILL_COLOR_NAME or
        /// OUTLINE_COLOR_NAME. OnBrushChanged clears it on every call and adds at most one part,
        /// and UpdateBrushes reads it.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> _actualBrushes;


        /// <summary>
        /// Fixed order in which UpdateBrushes visits parts. Each name has to match a case in
        /// UpdateBrush and the part key that OnBrushChanged adds, or that part is never updated.
        /// </summary>
        private string[] _brushNames = new string[]
                                {
                                    "needle",
                                    "needlePivot",
                                    "backing",
                                    "scale",
                                    "tick",
                                    "minorTick",
                                    "label"
                                };

        /// <summary>
        /// Default range collections built by GetDefaultColors. They are put back on the gauge when
        /// the user sets the matching collection to null.
        /// </summary>
        private BrushCollection _rangeBrushes;
        private BrushCollection _rangeOutlines;
        /// <summary>
        /// True while the view assigns gauge brushes itself. The change handlers check it so that
        /// these assignments are not recorded in the _user* fields as user choices.
        /// </summary>
        private bool _ignoreBrushChanged;

        /// <summary>
        /// The needle's RenderTransform is a TransformGroup whose first child is a RotateTransform.
        /// ExportViewShapes reads the needle angle from Children[0], so that layout has to stay as
        /// it is. Render applies the whole transform when it draws the needle.
        /// </summary>
        private Portable.Graphics.Shapes.Path _needlePath = new Portable.Graphics.Shapes.Path { RenderTransform = new Portable.Graphics.Media.TransformGroup { Children = { new Portable.Graphics.Media.RotateTransform() } } };
        private Portable.Graphics.Shapes.Path _highlightNeedlePath = new Portable.Graphics.Shapes.Path();
        private Portable.Graphics.Shapes.Path _scalePath = new Portable.Graphics.Shapes.Path();
        private Portable.Graphics.Shapes.Path _backingPath = new Portable.Graphics.Shapes.Path();
        private Portable.Graphics.Shapes.Path _overlayPath = new Portable.Graphics.Shapes.Path();
        private Portable.Graphics.Shapes.Path _underlayPath = new Portable.Graphics.Shapes.Path();



        /// <summary>
        /// Set by ScheduleArrange and cleared by Arrange, so at most one arrange is pending at a
        /// time.
        /// </summary>
        private bool _scheduled;
        private Portable.Graphics.Media.Brush _fontBrush = new Portable.Graphics.Media.Brush();
        private Portable.FontInfo _font;
        /// <summary>
        /// Fallback fill that SetTextBrush uses when no brush is given. UpdateBrush replaces it
        /// when the "label" part is updated.
        /// </summary>
        private Portable.Graphics.Media.Brush _labelBrush = new Portable.Graphics.Media.Brush
                                                     {
                                                         Fill = "#666666"
                                                     };
        private double _currentFontHeight = double.NaN;

        /// <summary>
        /// Set together in OnContainerProvided and both nulled when the container is removed. Until
        /// then, methods that dereference them without a check cannot run.
        /// </summary>
        private Portable.ComponentContainer _container;
        private RenderingContext _context;
        private int _canvasWidth = -1;
        private int _canvasHeight = -1;

        /// <summary>
        /// Range paths in drawing order, stored by SetRangeRenderOrder. When it is null, Render
        /// draws no ranges.
        /// </summary>
        private List<Portable.Graphics.Shapes.Path> _rangesInOrder;

        /// <summary>
        /// User-set brushes. A non-null value means the user chose that property, and UpdateBrush
        /// then leaves the gauge property alone. A null value lets defaults be applied.
        /// </summary>
        private Portable.Graphics.Media.Brush _userNeedleBrush;
        private Portable.Graphics.Media.Brush _userNeedleOutline;
        private Portable.Graphics.Media.Brush _userNeedlePivotBrush;
        private Portable.Graphics.Media.Brush _userNeedlePivotOutline;
        private Portable.Graphics.Media.Brush _userBackingBrush;
        private Portable.Graphics.Media.Brush _userBackingOutline;
        private Portable.Graphics.Media.Brush _userScaleBrush;
        private Portable.Graphics.Media.Brush _userTickBrush;
        private Portable.Graphics.Media.Brush _userMinorTickBrush;
        /// <summary>
        /// User-set range collections. Null means GetDefaultColors and the range change handlers
        /// use the default collections instead.
        /// </summary>
        private BrushCollection _userRangeBrushes;
        private BrushCollection _userRangeOutlines;

        public void OnAttachedToUI()
        {
        }

        public void OnDetachedFromUI()
        {
        }

        /// <summary>
        /// Creates the empty pools and the brush map. Container and context stay null until
        /// OnContainerProvided is called.
        /// </summary>
        public XamRadialGaugeView(XamRadialGauge gauge)
        {
            Gauge = gauge;

            this._actualBrushes = new Dictionary<string, Dictionary<string, string>>();
            ActiveLabels = new List<Portable.Components.UI.Controls.TextBlock>();
            ActivePaths = new List<Portable.Graphics.Shapes.Path>();
            ActiveRangePaths = new List<Portable.Graphics.Shapes.Path>();
            TitleLabels = new List<Portable.Components.UI.Controls.TextBlock>();
            SubtitleLabels = new List<Portable.Components.UI.Controls.TextBlock>();
            HighlightLabels = new List<Portable.Components.UI.Controls.TextBlock>();
        }

        [Portable.Runtime.Weak]
        protected XamRadialGauge Gauge
        { get; set; }

        /// <summary>
        /// Label pool callbacks. Create adds the text block to ActiveLabels, Activate and
        /// Deactivate only toggle Visibility, and Destroy removes it. A deactivated label stays in
        /// the list, and ExportViewShapes skips it because it is not Visible.
        /// </summary>
        [Portable.Runtime.Unowned]
        public void LabelActivate(Portable.Components.UI.Controls.TextBlock tb)
        {
            tb.Visibility = Portable.Components.UI.Visibility.Visible;
        }

        [Portable.Runtime.Unowned]
        public void LabelDeactivate(Portable.Components.UI.Controls.TextBlock tb)
        {
            tb.Visibility = Portable.Components.UI.Visibility.Collapsed;
        }

        [Portable.Runtime.Unowned]
        public void LabelDestroy(Portable.Components.UI.Controls.TextBlock tb)
        {
            ActiveLabels.Remove(tb);
        }

        [Portable.Runtime.Unowned]
        public Portable.Components.UI.Controls.TextBlock LabelCreate()
        {
            Portable.Components.UI.Controls.TextBlock tb = new Portable.Components.UI.Controls.TextBlock();

            ActiveLabels.Add(tb);
            return tb;
        }

        /// <summary>
        /// Title, subtitle and highlight text blocks have only create and destroy callbacks. Their
        /// membership in the matching list is all that decides whether Render and ExportViewShapes
        /// see them.
        /// </summary>
        [Portable.Runtime.Unowned]
        public void TitleDestroy(Portable.Components.UI.Controls.TextBlock tb)
        {
            TitleLabels.Remove(tb);
        }

        [Portable.Runtime.Unowned]
        public Portable.Components.UI.Controls.TextBlock TitleCreate()
        {
            Portable.Components.UI.Controls.TextBlock tb = new Portable.Components.UI.Controls.TextBlock();
            TitleLabels.Add(tb);

            return tb;
        }

        [Portable.Runtime.Unowned]
        public void SubtitleDestroy(Portable.Components.UI.Controls.TextBlock tb)
        {
            SubtitleLabels.Remove(tb);
        }

        [Portable.Runtime.Unowned]
        public Portable.Components.UI.Controls.TextBlock SubtitleCreate()
        {
            Portable.Components.UI.Controls.TextBlock tb = new Portable.Components.UI.Controls.TextBlock();

            SubtitleLabels.Add(tb);
            return tb;
        }

        [Portable.Runtime.Unowned]
        public void HighlightLabelDestroy(Portable.Components.UI.Controls.TextBlock tb)
        {
            HighlightLabels.Remove(tb);
        }

        [Portable.Runtime.Unowned]
        public Portable.Components.UI.Controls.TextBlock HighlightLabelCreate()
        {
            Portable.Components.UI.Controls.TextBlock tb = new Portable.Components.UI.Controls.TextBlock();

            HighlightLabels.Add(tb);
            return tb;
        }

        /// <summary>
        /// Pool of general paths kept in ActivePaths. Render draws these after all labels, and
        /// ExportViewShapes exports the visible ones as tickmarks.
        /// </summary>
        [Portable.Runtime.Unowned]
        public void PathActivate(Portable.Graphics.Shapes.Path p)
        {
            p.Visibility = Portable.Components.UI.Visibility.Visible;
        }

        [Portable.Runtime.Unowned]
        public void PathDeactivate(Portable.Graphics.Shapes.Path p)
        {
            p.Visibility = Portable.Components.UI.Visibility.Collapsed;
        }

        [Portable.Runtime.Unowned]
        public void PathDestroy(Portable.Graphics.Shapes.Path p)
        {
            ActivePaths.Remove(p);
        }

        [Portable.Runtime.Unowned]
        public Portable.Graphics.Shapes.Path PathCreate()
        {
            Portable.Graphics.Shapes.Path p = new Portable.Graphics.Shapes.Path();

            ActivePaths.Add(p);
            return p;
        }

        /// <summary>
        /// Range paths are kept in ActiveRangePaths only for ExportViewShapes. Render draws ranges
        /// from _rangesInOrder instead.
        /// </summary>
        [Portable.Runtime.Unowned]
        public void RangePathActivate(Portable.Graphics.Shapes.Path p)
        {
            p.Visibility = Portable.Components.UI.Visibility.Visible;
        }

        [Portable.Runtime.Unowned]
        public void RangePathDeactivate(Portable.Graphics.Shapes.Path p)
        {
            p.Visibility = Portable.Components.UI.Visibility.Collapsed;
        }

        [Portable.Runtime.Unowned]
        public void RangePathDestroy(Portable.Graphics.Shapes.Path p)
        {
            ActiveRangePaths.Remove(p);
        }

        [Portable.Runtime.Unowned]
        public Portable.Graphics.Shapes.Path RangePathCreate()
        {
            Portable.Graphics.Shapes.Path p = new Portable.Graphics.Shapes.Path();

            ActiveRangePaths.Add(p);
            return p;
        }

        private List<Portable.Graphics.Shapes.Path> ActiveRangePaths { get; set; }

        private List<Portable.Graphics.Shapes.Path> ActivePaths { get; set; }

        private List<Portable.Components.UI.Controls.TextBlock> ActiveLabels { get; set; }

        private List<Portable.Components.UI.Controls.TextBlock> TitleLabels { get; set; }

        private List<Portable.Components.UI.Controls.TextBlock> SubtitleLabels { get; set; }

        private List<Portable.Components.UI.Controls.TextBlock> HighlightLabels { get; set; }

        public bool Ready()
        {
            return true;
        }

        /// <summary>
        /// Each getter returns the same instance every time. Geometry the gauge writes into it
        /// appears on the next Render.
        /// </summary>
        public Portable.Graphics.Shapes.Path GetNeedlePath()
        {
            return _needlePath;
        }

        public Portable.Graphics.Shapes.Path GetHighlightNeedlePath()
        {
            return _highlightNeedlePath;
        }

        public Portable.Graphics.Shapes.Path GetScalePath()
        {
            return _scalePath;
        }
        /// <summary>
        /// Returns 0 for anything that is not a TextBlock, for null text, or before a container has
        /// supplied a context. Otherwise it sets the font on the shared context and measures with
        /// it. The context keeps that font afterwards, which is why Render sets each label's font
        /// again before drawing.
        /// </summary>
        internal double GetDesiredWidth(object element, Portable.FontInfo font)
        {
            var tb = element as Portable.Components.UI.Controls.TextBlock;

            if (tb == null || tb.Text == null || _context == null)
            {
                return 0d;
            }

            _context.SetFontInfo(font);
            return _context.MeasureTextBlockWidth(tb);
        }

        [Portable.Runtime.Unowned]
        public Portable.Size GetLabelSize(Portable.Components.UI.Controls.TextBlock tb, [Portable.Runtime.MutableParameter] Portable.FontInfo font)
        {
            if (font == null)
            {
                font = Gauge.GetFontInfo();
            }
            double width = GetDesiredWidth(tb, font);
            double currentFontHeight = GetCurrentFontHeight(font);
            return new Portable.Size(width, currentFontHeight);
        }

        [Portable.Runtime.Unowned]
        public Portable.Size GetTitleSize(Portable.Components.UI.Controls.TextBlock tb, Portable.FontInfo font)
        {
            double width = GetDesiredWidth(tb, font);
            double currentFontHeight = GetCurrentFontHeight(font);
            return new Portable.Size(width, currentFontHeight);
        }

        [Portable.Runtime.Unowned]
        public Portable.Size GetSubtitleSize(Portable.Components.UI.Controls.TextBlock tb, Portable.FontInfo font)
        {
            double width = GetDesiredWidth(tb, font);
            double currentFontHeight = GetCurrentFontHeight(font);
            return new Portable.Size(width, currentFontHeight);
        }

        [Portable.Runtime.Unowned]
        public Portable.Size GetHighlightLabelSize(Portable.Components.UI.Controls.TextBlock tb, Portable.FontInfo font)
        {
            double width = GetDesiredWidth(tb, font);
            double currentFontHeight = GetCurrentFontHeight(font);
            return new Portable.Size(width, currentFontHeight);
        }

        /// <summary>
        /// Resets the range fills and outlines to fresh default collections, except those the user
        /// has set. The guard flag keeps
        /// the two gauge assignments from being stored in _userRangeBrushes or _userRangeOutlines.
        /// </summary>
        private void GetDefaultColors()
        {
            _ignoreBrushChanged = true;

            _rangeBrushes = GetDefaultRangeBrushes();
            _rangeOutlines = GetDefaultRangeOutlines();
            // The ?? keeps a user collection when one is set. For example, after the user assigns
            // RangeBrushes, only RangeOutlines receives the new defaults.
            Gauge.RangeBrushes = _userRangeBrushes ?? _rangeBrushes;
            Gauge.RangeOutlines = _userRangeOutlines ?? _rangeOutlines;

            _ignoreBrushChanged = false;
        }

        /// <summary>
        /// Gets the range brushes.
        /// </summary>
		public static BrushCollection GetDefaultRangeBrushes()
        {

            // Builds a new collection with five fills on every call, so changing one returned
            // collection does not affect another.
            BrushCollection rangeBrushList = new BrushCollection();


            rangeBrushList.Add(new Portable.Graphics.Media.Brush()
            {
                Fill = "#005E9C"
            });


            rangeBrushList.Add(new Portable.Graphics.Media.Brush()
            {
                Fill = "#0078C8"
            });
            rangeBrushList.Add(new Portable.Graphics.Media.Brush()
            {
                Fill = "#0092F4"
            });
            rangeBrushList.Add(new Portable.Graphics.Media.Brush()
            {
                Fill = "#21A7FF"
            });
            rangeBrushList.Add(new Portable.Graphics.Media.Brush()
            {
                Fill = "#4FB9FF"
            });

            return rangeBrushList;
        }

        /// <summary>
        /// Gets the range outlines.
        /// </summary>
		public static BrushCollection GetDefaultRangeOutlines()
        {
            // Default outlines are a single transparent brush.
            BrushCollection rangeOutlines = new BrushCollection();

            rangeOutlines.Add(new Portable.Graphics.Media.Brush()
            {
                Fill = "transparent"
            });

            return rangeOutlines;
        }

        /// <summary>
        /// Visits parts in _brushNames order and applies only those present in _actualBrushes. The
        /// guard stops the resulting gauge assignments from being recorded as user brushes.
        /// </summary>
        private void UpdateBrushes()
        {
            _ignoreBrushChanged = true;
            foreach (var item in this._brushNames)
            {
                if (this._actualBrushes.ContainsKey(item))
                {
                    this.UpdateBrush(item, this._actualBrushes[item]);
                }
            }
            _ignoreBrushChanged = false;
        }

        private void UpdateBrush(string name, Dictionary<string, string> actualValues)
        {
            // Each brush stays null unless its key is present. A present key with a null value
            // gives a brush with no Fill set. For example, "scale" carries only a fill entry, so
            // its outline brush stays null and is not used.
            Portable.Graphics.Media.Brush fillBrush = null;
            Portable.Graphics.Media.Brush outlineBrush = null;

            foreach (var key in actualValues.Keys)
            {
                switch (key)
                {
                    case FILL_COLOR_NAME:
                        fillBrush = new Portable.Graphics.Media.Brush();
                        if (actualValues[key] != null) fillBrush.Fill = actualValues[key];
                        break;
                    case OUTLINE_COLOR_NAME:
                        outlineBrush = new Portable.Graphics.Media.Brush();
                        if (actualValues[key] != null) outlineBrush.Fill = actualValues[key];

                        break;
                    default:
                        break;
                }
            }

            // Assigns a default only where the matching _user* field is null, so user brushes
            // survive. The "label" part has no user field and always replaces _labelBrush.
            switch (name)
            {
                case "needle":
                    if (_userNeedleBrush == null) Gauge.NeedleBrush = fillBrush;
                    if (_userNeedleOutline == null) Gauge.NeedleOutline = outlineBrush;
                    break;
                case "needlePivot":
                    if (_userNeedlePivotBrush == null) Gauge.NeedlePivotBrush = fillBrush;
                    if (_userNeedlePivotOutline == null) Gauge.NeedlePivotOutline = outlineBrush;
                    break;
                case "backing":
                    if (_userBackingBrush == null) Gauge.BackingBrush = fillBrush;
                    if (_userBackingOutline == null) Gauge.BackingOutline = outlineBrush;
                    break;
                case "scale":
                    if (_userScaleBrush == null) Gauge.ScaleBrush = fillBrush;
                    break;
                case "tick":
                    if (_userTickBrush == null) Gauge.TickBrush = fillBrush;
                    break;
                case "minorTick":
                    if (_userMinorTickBrush == null) Gauge.MinorTickBrush = fillBrush;
                    break;
                case "label":
                    _labelBrush = fillBrush;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets every default brush, the backing stroke thickness and the font while guarded, so
        /// none of them counts as a user choice. The font string is a semicolon-separated list of
        /// name and value pairs.
        /// </summary>
        public void OnInit()
        {

            this._ignoreBrushChanged = true;

            Gauge.NeedleBrush = new Portable.Graphics.Media.Brush
            {
                Fill = NEEDLE_FILL_COLOR_STRING
            };

            Gauge.NeedleOutline = new Portable.Graphics.Media.Brush
            {
                Fill = NEEDLE_OUTLINE_COLOR_STRING
            };

            Gauge.TickBrush = new Portable.Graphics.Media.Brush
            {
                Fill = TICK_FILL_COLOR_STRING
            };

            Gauge.ScaleBrush = new Portable.Graphics.Media.Brush
            {
                Fill = SCALE_FILL_COLOR_STRING

            };
            Gauge.BackingBrush = new Portable.Graphics.Media.Brush
            {
                Fill = BACKING_FILL_COLOR_STRING

            };

            Gauge.BackingOutline = new Portable.Graphics.Media.Brush
            {
                Fill = BACKING_OUTLINE_COLOR_STRING
            };
            Gauge.NeedlePivotBrush = new Portable.Graphics.Media.Brush
            {
                Fill = NEEDLEPIVOT_FILL_COLOR_STRING
            };

            Gauge.NeedlePivotOutline = new Portable.Graphics.Media.Brush
            {
                Fill = NEEDLEPIVOT_OUTLINE_COLOR_STRING
            };

            Gauge.MinorTickBrush = new Portable.Graphics.Media.Brush
            {
                Fill = MINORTICK_FILL_COLOR_STRING
            };

            Gauge.BackingStrokeThickness = XamRadialGauge.BackingStrokeThicknessDefaultValue;
            Gauge.Font = "FontFamily;Verdana;FontSize;" + Portable.Controls.FontDefaults.GaugesFontSize;

            Gauge.FontBrush = new Portable.Graphics.Media.Brush
            {
                Fill = "#666666"
            };
            this._ignoreBrushChanged = false;

        }

        /// <summary>
        /// Does nothing when an arrange is already pending or there is no container. For example,
        /// three calls before the pending action runs queue only one Arrange.
        /// </summary>
        public void ScheduleArrange()
        {
            if (!_scheduled && _container != null)
            {
                _scheduled = true;
                if (_container != null)
                {
                    _container.MakePending(new System.Action(Arrange), null);
                }
            }
        }

        [Portable.Runtime.Unowned]
        public void Arrange()
        {
            if (_scheduled)
            {
                _scheduled = false;
                Gauge.ArrangeGauge();
            }
        }

        /// <summary>
        /// Forces the container to invalidate, so a container must already be provided.
        /// </summary>
        public void Flush()
        {
            _container.ForceInvalidate();
        }

        internal void PositionLabel(Portable.Components.UI.Controls.TextBlock tb, double x, double y)
        {
            tb.CanvasLeft = x;
            tb.CanvasTop = y;
        }

        protected internal RenderingContext Context
        {
            get
            {
                return _context;
            }
        }

        /// <summary>
        /// Unhooks the previous container's events first, so handlers never stay attached to two
        /// containers. A null argument destroys the proxy and clears container and context.
        /// Otherwise, in this order: adopt the pixel ratio, get the context, hook events, replace
        /// the proxy, then resize and restyle. The order matters because StyleUpdated needs the
        /// context to set the font, and OnContainerResized passes the viewport to the new proxy.
        /// </summary>
        internal void OnContainerProvided(object container)
        {
            if (_container != null)
            {
                _container.SizeChanged -= HandleSizeChanged;
                _container.Invalidated -= HandleInvalidated;
            }
            if (container == null)
            {
                if (EventProxy != null)
                {
                    EventProxy.Destroy();
                    EventProxy = null;
                }
                _container = null;
                _context = null;
                return;
            }
            var element = (Portable.ComponentContainer)container;

            element.PixelScalingRatio = Gauge.ActualPixelScalingRatio;
            _container = element;
            _context = _container.GetRenderingContext(false);

            element.SizeChanged += new Portable.ContainerSizeChangedEventHandler(HandleSizeChanged);
            element.Invalidated += new Infragistics.Portable.ContainerInvalidatedEventHandler(HandleInvalidated);

            if (EventProxy != null)
            {
                EventProxy.OnContactStarted -= EventProxy_OnContactStarted;
                EventProxy.OnContactMoved -= EventProxy_OnContactMoved;
                EventProxy.OnContactCompleted -= EventProxy_OnContactCompleted;
                EventProxy.ShouldInteract = null;
                EventProxy.Destroy();
            }
            EventProxy = _container.GetEventProxy();
            EventProxy.OnContactStarted += EventProxy_OnContactStarted;
            EventProxy.OnContactMoved += EventProxy_OnContactMoved;
            EventProxy.OnContactCompleted += EventProxy_OnContactCompleted;
            // Contacts are handled only while needle dragging is enabled and either a drag is
            // already in progress or the point hits the needle or the highlight needle. For
            // example, with dragging enabled and no drag under way, a press on empty background is
            // not handled.
            EventProxy.ShouldInteract = p => Gauge.IsNeedleDraggingEnabled && (Gauge.DraggedNeedle != Portable.NeedleBeingDragged.None || Gauge.NeedleContainsPoint(p) || Gauge.HighlightNeedleContainsPoint(p));

            if (_container != null)
            {
                // Binds the shared animation state to this container as its execution context.
                Portable.GlobalAnimationState.Instance.SetExecutionContext(new Portable.WFExecutionContext(_container));
            }
            OnContainerResized();
            StyleUpdated();
        }

        [Portable.Runtime.Unowned]
        void EventProxy_OnContactCompleted(Portable.Point point, bool isFinger)
        {
            if (Gauge != null)
            {
                Gauge.OnMouseUp(point);
            }
        }

        [Portable.Runtime.Unowned]
        void EventProxy_OnContactMoved(Portable.Point point, bool isFinger)
        {
            if (Gauge != null)
            {
                Gauge.OnMouseMove(point, isFinger);
            }
        }

        [Portable.Runtime.Unowned]
        void EventProxy_OnContactStarted(Portable.Point point, bool isFinger)
        {
            if (Gauge != null)
            {
                Gauge.OnMouseDown(point, isFinger);
            }
        }

        [Portable.Runtime.Unowned]
        void HandleSizeChanged(double width, double height)
        {
            OnContainerResized();
        }

        [Portable.Runtime.Unowned]
        private void HandleInvalidated(Infragistics.Portable.IRenderer renderContext)
        {
            if (_scheduled)
            {
                Arrange();
            }
            Render();
        }

        /// <summary>
        /// A null brush falls back to _labelBrush.
        /// </summary>
        internal void SetTextBrush(Portable.Components.UI.Controls.TextBlock tb, Portable.Graphics.Media.Brush b)
        {
            if (b != null)
            {
                tb.Fill = b;
            }
            else
            {
                tb.Fill = _labelBrush;
            }
        }

        /// <summary>
        /// Stores the font in DataContext. Render and ExportViewShapes cast DataContext to
        /// FontInfo, so a pooled text block must carry a FontInfo or null there.
        /// </summary>
        internal void SetTextFont(Portable.Components.UI.Controls.TextBlock tb, Portable.FontInfo font)
        {
            if (tb == null) return;
            if (font == null) return;

            tb.DataContext = font;

        }

        /// <summary>
        /// Order matters: defaults are restored first, then the font is resolved, then an arrange
        /// is queued to lay out with the new style.
        /// </summary>
        internal void StyleUpdated()
        {
            GetDefaultColors();
            UpdateStyle();
            ScheduleArrange();
        }

        /// <summary>
        /// Uses the gauge font when one is set and otherwise the container's font. The context is
        /// updated only when both the context and the font exist.
        /// </summary>
        internal void UpdateStyle()
        {
            if (Gauge.Font != null)
            {
                _font = Gauge.GetFontInfo();
            }
            else
            {
                _font = Portable.FontUtil.GetFont(_container);
            }
            if (_context != null && _font != null)
            {
                _context.SetFontInfo(_font);
            }
        }

        /// <summary>
        /// Invalidating the container leads to HandleInvalidated, which calls Render.
        /// </summary>
        public void ArrangeComplete()
        {
            if (_container != null) _container.Invalidate();
        }

        /// <summary>
        /// Paints back to front, so later items sit on top. The order is clear, backing, scale,
        /// ranges, the four label lists, pooled paths, underlay, needle, highlight needle and
        /// overlay. Nothing is drawn when the context reports that it should not render. This
        /// method dereferences _context without a check.
        /// </summary>
        private void Render()
        {
            if (!_context.ShouldRender)
                return;

            // Scales all drawing by the pixel ratio. For example, with a ratio of 2, a point at
            // 100 is drawn at 200 device pixels. The matching Restore at the end uses the same
            // condition so that Save and Restore stay paired.
            if (Gauge != null && Gauge.ActualPixelScalingRatio != 1.0)
            {
                _context.Save();
                _context.Scale(Gauge.ActualPixelScalingRatio, Gauge.ActualPixelScalingRatio);
            }

            if (!this.Context.SkipInitialClear)
            {
                _context.ClearRectangle(Gauge.Viewport.Left, Gauge.Viewport.Top, Gauge.Viewport.Width, Gauge.Viewport.Height);
            }
            _context.RenderPath(_backingPath);
            _context.RenderPath(_scalePath);

            if (_rangesInOrder != null)
            {
                for (int i = 0; i < this._rangesInOrder.Count; i++)
                {
                    _context.RenderPath(this._rangesInOrder[i]);
                }
            }


            // Each label may use its own font, so the font is set from DataContext before every
            // text block is drawn.
            for (int i = 0; i < this.ActiveLabels.Count; i++)
            {
                var item = this.ActiveLabels[i];
                _context.SetFontInfo((Portable.FontInfo)item.DataContext);
                _context.RenderTextBlock(item);
            }

            for (int i = 0; i < this.TitleLabels.Count; i++)
            {
                var item = this.TitleLabels[i];
                _context.SetFontInfo((Portable.FontInfo)item.DataContext);
                _context.RenderTextBlock(item);
            }

            for (int i = 0; i < this.SubtitleLabels.Count; i++)
            {
                var item = this.SubtitleLabels[i];
                _context.SetFontInfo((Portable.FontInfo)item.DataContext);
                _context.RenderTextBlock(item);
            }

            for (int i = 0; i < this.HighlightLabels.Count; i++)
            {
                var item = this.HighlightLabels[i];
                _context.SetFontInfo((Portable.FontInfo)item.DataContext);
                _context.RenderTextBlock(item);
            }

            for (int i = 0; i < this.ActivePaths.Count; i++)
            {
                _context.RenderPath(this.ActivePaths[i]);
            }

            _context.RenderPath(_underlayPath);


            // The needle's rotation is wrapped in Save and Restore so it does not affect the paths
            // drawn after it.
            if (_needlePath.RenderTransform != null)
            {
                _context.Save();
                _context.ApplyTransform(_needlePath.RenderTransform);
            }

            _context.RenderPath(_needlePath);

            if (_needlePath.RenderTransform != null)
            {
                _context.Restore();
            }

            if (_highlightNeedlePath.RenderTransform != null)
            {
                _context.Save();
                _context.ApplyTransform(_highlightNeedlePath.RenderTransform);
            }

            _context.RenderPath(_highlightNeedlePath);

            if (_highlightNeedlePath.RenderTransform != null)
            {
                _context.Restore();
            }

            _context.RenderPath(_overlayPath);


            if (Gauge != null && Gauge.ActualPixelScalingRatio != 1.0)
            {
                _context.Restore();
            }
        }

        /// <summary>
        /// A null font falls back to the container's current font height, which requires a
        /// container.
        /// </summary>
        internal double GetCurrentFontHeight(Portable.FontInfo font)
        {
            if (font == null)
            {
                return _container.GetCurrentFontHeight();
            }
            else
            {
                return Portable.FontUtil.GetCurrentFontHeight(font);
            }
        }

        /// <summary>
        /// Stores the caller's list reference, so later changes to that list appear on the next
        /// Render.
        /// </summary>
        public void SetRangeRenderOrder(List<Infragistics.Portable.Graphics.Shapes.Path> ranges)
        {
            _rangesInOrder = ranges;
        }

        public Portable.Graphics.Shapes.Path GetBackingPath()
        {
            return _backingPath;
        }

        public Portable.Graphics.Shapes.Path GetUnderlayPath()
        {
            return _underlayPath;
        }

        public Portable.Graphics.Shapes.Path GetOverlayPath()
        {
            return _overlayPath;
        }

        /// <summary>
        /// Sets the viewport at the origin, sized to the container, and copies it to the contact
        /// proxy when one exists. This method requires a container.
        /// </summary>
        internal void OnContainerResized()
        {
            double width = _container.Width;
            double height = _container.Height;

            Gauge.Viewport = new Portable.Rect(0, 0, width, height);

            if (this.EventProxy != null)
            {
                this.EventProxy.Viewport = this.Gauge.Viewport;
            }

        }

        /// <summary>
        /// Copies the current shapes and visible pooled items into the visual-data snapshot. Labels
        /// not marked Visible and hidden paths are left out. Range data comes from ActiveRangePaths
        /// rather than _rangesInOrder.
        /// </summary>
        protected internal virtual void ExportViewShapes(Portable.Gauges.VisualData.GaugeVisualData gauge)
        {
            gauge.ScalePath = new Portable.VisualData.PathVisualData("Scale", this._scalePath);
            gauge.NeedlePath = new Portable.VisualData.PathVisualData("Needle", this._needlePath);
            // Casts down to the RotateTransform created in the field initializer, so this line
            // depends on that transform layout being unchanged.
            gauge.Needle.Angle = ((this._needlePath.RenderTransform as Portable.Graphics.Media.TransformGroup).Children[0] as Portable.Graphics.Media.RotateTransform).Angle;
            gauge.HighlightNeedlePath = new Portable.VisualData.PathVisualData("HighlightNeedle", this._highlightNeedlePath);

            // Reports NaN for the highlight needle angle when its transform is not a
            // TransformGroup.
            if (this._highlightNeedlePath != null && this._highlightNeedlePath.RenderTransform is Portable.Graphics.Media.TransformGroup)
            {
                gauge.HighlightNeedle.Angle = ((this._highlightNeedlePath.RenderTransform as Portable.Graphics.Media.TransformGroup).Children[0] as Portable.Graphics.Media.RotateTransform).Angle;
            }
            else
                gauge.HighlightNeedle.Angle = double.NaN;


            gauge.BackingPath = new Portable.VisualData.PathVisualData("Backing", this._backingPath);
            gauge.OverlayPath = new Portable.VisualData.PathVisualData("Overlay", this._overlayPath);
            gauge.UnderlayPath = new Portable.VisualData.PathVisualData("Underlay", this._underlayPath);


            foreach (var label in this.ActiveLabels)
            {
                if (label.Visibility == Portable.Components.UI.Visibility.Visible)
                {
                    var fontinfo = (Portable.FontInfo)label.DataContext;
                    Portable.Gauges.VisualData.ScaleLabelVisualData l = new Portable.Gauges.VisualData.ScaleLabelVisualData();
                    l.LabelValue = label.Text;
                    l.LabelPosition = new Portable.VisualData.PointData(label.CanvasLeft, label.CanvasTop);
                    l.LabelSize = Portable.VisualData.SizeData.FromSize(this.GetLabelSize(label, fontinfo));
                    l.Appearance = Portable.VisualData.AppearanceHelper.FromTextElement(label, fontinfo);

                    gauge.ScaleLabels.Add(l);
                }
            }

            foreach (var label in this.TitleLabels)
            {
                if (label.Visibility == Portable.Components.UI.Visibility.Visible)
                {
                    var fontinfo = (Portable.FontInfo)label.DataContext;
                    Portable.Gauges.VisualData.ScaleLabelVisualData l = new Portable.Gauges.VisualData.ScaleLabelVisualData();
                    
                    l.LabelValue = label.Text;
                    
                    l.LabelPosition = new Portable.VisualData.PointData(label.CanvasLeft, label.CanvasTop);
                    l.LabelSize = Portable.VisualData.SizeData.FromSize(this.GetTitleSize(label, fontinfo));
                    l.Appearance = Portable.VisualData.AppearanceHelper.FromTextElement(label, fontinfo);

                    gauge.TitleLabels.Add(l);
                }
            }
            foreach (var label in this.SubtitleLabels)
            {
                if (label.Visibility == Portable.Components.UI.Visibility.Visible)
                {
                    var fontinfo = (Portable.FontInfo)label.DataContext;
                    Portable.Gauges.VisualData.ScaleLabelVisualData l = new Portable.Gauges.VisualData.ScaleLabelVisualData();
                    l.LabelValue = label.Text;
                    l.LabelPosition = new Portable.VisualData.PointData(label.CanvasLeft, label.CanvasTop);
                    l.LabelSize = Portable.VisualData.SizeData.FromSize(this.GetSubtitleSize(label, fontinfo));
                    l.Appearance = Portable.VisualData.AppearanceHelper.FromTextElement(label, fontinfo);

                    gauge.SubtitleLabels.Add(l);
                }
            }
            foreach (var label in this.HighlightLabels)
            {
                if (label.Visibility == Portable.Components.UI.Visibility.Visible)
                {
                    var fontinfo = (Portable.FontInfo)label.DataContext;
                    Portable.Gauges.VisualData.ScaleLabelVisualData l = new Portable.Gauges.VisualData.ScaleLabelVisualData();
                    l.LabelValue = label.Text;
                    l.LabelPosition = new Portable.VisualData.PointData(label.CanvasLeft, label.CanvasTop);
                    l.LabelSize = Portable.VisualData.SizeData.FromSize(this.GetTitleSize(label, fontinfo));
                    l.Appearance = Portable.VisualData.AppearanceHelper.FromTextElement(label, fontinfo);

                    gauge.HighlightLabels.Add(l);
                }
            }
            foreach (var path in this.ActivePaths)
            {
                if (path.Visibility == Portable.Components.UI.Visibility.Visible)
                {
                    Portable.Gauges.VisualData.ScaleTickmarkVisualData tm = new Portable.Gauges.VisualData.ScaleTickmarkVisualData();
                    tm.TickPath = new Portable.VisualData.PathVisualData("tickmarks", path);

                    gauge.ScaleTickmarks.Add(tm);
                }
            }
            foreach (var path in this.ActiveRangePaths)
            {
                if (path.Visibility == Portable.Components.UI.Visibility.Visible)
                {
                    Portable.Gauges.VisualData.RangeVisualData rv = new Portable.Gauges.VisualData.RangeVisualData();
                    rv.RangePath = new Portable.VisualData.PathVisualData("range", path);

                    gauge.Ranges.Add(rv);
                }
            }
        }

        /// <summary>
        /// Clears the pending defaults on every call, even while guarded. When not guarded, the new
        /// brush is recorded as the user's choice, and a null brush clears that choice. Then that
        /// part's default colours are queued. Only a null new brush triggers UpdateBrushes. For
        /// example, if the user set NeedleOutline and then sets NeedleBrush to null, the default
        /// needle fill is restored while the user's outline is kept.
        /// </summary>
        internal void OnBrushChanged(string propertyName, object oldValue, object newValue)
        {
            Portable.Graphics.Media.Brush oldBrush = (Portable.Graphics.Media.Brush)oldValue;
            Portable.Graphics.Media.Brush newBrush = (Portable.Graphics.Media.Brush)newValue;
            _actualBrushes.Clear();
            if (!_ignoreBrushChanged)
            {
                switch (propertyName)
                {
                    case "NeedleBrush":
                        _userNeedleBrush = newBrush;
                        _actualBrushes.Add("needle", new Dictionary<string, string>());
                        _actualBrushes["needle"].Add(FILL_COLOR_NAME, NEEDLE_FILL_COLOR_STRING);
                        _actualBrushes["needle"].Add(OUTLINE_COLOR_NAME, NEEDLE_OUTLINE_COLOR_STRING);
                        break;
                    case "NeedleOutline":
                        _userNeedleOutline = newBrush;
                        _actualBrushes.Add("needle", new Dictionary<string, string>());
                        _actualBrushes["needle"].Add(FILL_COLOR_NAME, NEEDLE_FILL_COLOR_STRING);
                        _actualBrushes["needle"].Add(OUTLINE_COLOR_NAME, NEEDLE_OUTLINE_COLOR_STRING);
                        break;
                    case "NeedlePivotBrush":
                        _userNeedlePivotBrush = newBrush;
                        _actualBrushes.Add("needlePivot", new Dictionary<string, string>());
                        _actualBrushes["needlePivot"].Add(FILL_COLOR_NAME, NEEDLEPIVOT_FILL_COLOR_STRING);
                        _actualBrushes["needlePivot"].Add(OUTLINE_COLOR_NAME, NEEDLEPIVOT_OUTLINE_COLOR_STRING);
                        break;
                    case "NeedlePivotOutline":
                        _userNeedlePivotOutline = newBrush;
                        _actualBrushes.Add("needlePivot", new Dictionary<string, string>());
                        _actualBrushes["needlePivot"].Add(FILL_COLOR_NAME, NEEDLEPIVOT_FILL_COLOR_STRING);
                        _actualBrushes["needlePivot"].Add(OUTLINE_COLOR_NAME, NEEDLEPIVOT_OUTLINE_COLOR_STRING);
                        break;
                    case "BackingBrush":
                        _userBackingBrush = newBrush;
                        _actualBrushes.Add("backing", new Dictionary<string, string>());
                        _actualBrushes["backing"].Add(OUTLINE_COLOR_NAME, BACKING_OUTLINE_COLOR_STRING);
                        _actualBrushes["backing"].Add(FILL_COLOR_NAME, BACKING_FILL_COLOR_STRING);
                        break;
                    case "BackingOutline":
                        _userBackingOutline = newBrush;
                        _actualBrushes.Add("backing", new Dictionary<string, string>());
                        _actualBrushes["backing"].Add(FILL_COLOR_NAME, BACKING_FILL_COLOR_STRING);
                        _actualBrushes["backing"].Add(OUTLINE_COLOR_NAME, BACKING_OUTLINE_COLOR_STRING);
                        break;
                    case "ScaleBrush":
                        _userScaleBrush = newBrush;
                        _actualBrushes.Add("scale", new Dictionary<string, string>());
                        _actualBrushes["scale"].Add(FILL_COLOR_NAME, SCALE_FILL_COLOR_STRING);
                        break;
                    case "TickBrush":
                        _userTickBrush = newBrush;
                        _actualBrushes.Add("tick", new Dictionary<string, string>());
                        _actualBrushes["tick"].Add(FILL_COLOR_NAME, TICK_FILL_COLOR_STRING);
                        break;
                    case "MinorTickBrush":
                        _userMinorTickBrush = newBrush;
                        _actualBrushes.Add("minorTick", new Dictionary<string, string>());
                        _actualBrushes["minorTick"].Add(FILL_COLOR_NAME, MINORTICK_FILL_COLOR_STRING);
                        break;
                    default:
                        break;
                }
                if (newBrush == null)
                {
                    UpdateBrushes();
                }
            }
        }


        /// <summary>
        /// Records the user's range fills. Setting them to null puts back the defaults from the
        /// last GetDefaultColors call. Assignments the view makes while guarded are ignored.
        /// </summary>
        internal void OnRangeBrushesChanged(BrushCollection oldValue, BrushCollection newValue)
        {
            if (!_ignoreBrushChanged)
            {
                _userRangeBrushes = newValue;
                if (_userRangeBrushes == null)
                {
                    Gauge.RangeBrushes = _rangeBrushes;
                }
            }

        }

        /// <summary>
        /// Same rule as the range fills, applied to the range outlines.
        /// </summary>
        internal void OnRangeOutlinesChanged(BrushCollection oldValue, BrushCollection newValue)
        {
            if (!_ignoreBrushChanged)
            {
                _userRangeOutlines = newValue;
                if (_userRangeOutlines == null)
                {
                    Gauge.RangeOutlines = _rangeOutlines;
                }
            }
        }

        /// <summary>
        /// Copies the new ratio to the container and queues an arrange. It does nothing when the
        /// container or gauge is missing.
        /// </summary>
        internal void PixelScalingRatioChanged()
        {
            if (this._container != null && this.Gauge != null)
            {
                this._container.PixelScalingRatio = this.Gauge.ActualPixelScalingRatio;
                this.ScheduleArrange();
            }
        }
    }
}
