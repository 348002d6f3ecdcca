/*
 * Keeps the drawing state of a bullet graph: fixed paths for the value, target, highlight, scale
 * and backing, pooled range, tick and label elements, and the default brushes. OnInit writes
 * default brushes onto the graph and records them, and the change handlers remember which brushes
 * the user set, so defaults are only reapplied where the user left a slot empty.
 * OnContainerProvided attaches a ComponentContainer, hooks its size and invalidation events, and
 * calls StyleUpdated, which schedules an arrange. A pending arrange runs the graph's ArrangeGauge
 * once, and each invalidation flushes it before Render draws the shapes in a fixed back-to-front
 * order. Pool callbacks add elements to and remove them from the active lists that Render and
 * ExportViewShapes walk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Gauges;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;

using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Controls;


namespace Infragistics.Controls.Gauges
{
    // This class represents the view for XamBulletGraph
    internal class XamBulletGraphView
    { // Private properties
        private double
            _canvasWidth    = 0f,           // width of the bulletgraph canvas
            _canvasHeight   = 0f;           // height of the bulletgraph canvas

        /// <summary>
        /// Created once in the constructor and handed out by the Get...Path methods, so the graph
        /// fills these same instances in place and ExportViewShapes exports them.
        /// </summary>
        private Path
            _valuePath = null,              // path that holds the value
            _highlightValuePath = null,     // path that holds the highlight value
            _targetValuePath = null,        // path that holds the target value
            _scalePath = null,              // path that holds the scale
            _backingPath = null,            // path that holds the backing path for the scale
            _scaleBackgroundPath = null;    // path that holds the scale background

        /// <summary>
        /// Brushes the user assigned, as recorded by OnBrushChanged; a non-null entry stops
        /// UpdateBrush from overwriting the matching graph property with a default.
        /// </summary>
        private Infragistics.Portable.Graphics.Media.Brush
           _userTargetValueBrush = null,
           _userTargetValueOutline = null,
           _userBackingBrush = null,
           _userBackingOutline = null,
           _userScaleBrush = null,
           _userTickBrush = null,
           _userMinorTickBrush = null;

        /// <summary>
        /// _rangeBrushes and _rangeOutlines hold the defaults built by GetDefaultColors; the
        /// _userRange fields hold what the user assigned, and null there means the defaults apply.
        /// </summary>
        private BrushCollection
            _rangeBrushes = null,           // the brushes used by the scale ranges
            _rangeOutlines = null,          // the brushes used by the scale outlines
            _userRangeBrushes = null,          
            _userRangeOutlines = null;       

        private Brush _userValueBrush = null;
        private Brush _userValueOutline = null;
        
        /// <summary>
        /// Keyed first by a name from _brushNames and then by "fill" or "outline". OnInit fills it
        /// with Dictionary.Add, which throws on an existing key, so OnInit can run only once per
        /// view without throwing.
        /// </summary>
        private Dictionary<string,Dictionary<string, Brush>> _actualBrushes = null;
        /// <summary>
        /// UpdateBrushes visits entries in this order; "scale" has an entry in _actualBrushes but
        /// no case in UpdateBrush, so it is visited and nothing is applied.
        /// </summary>
        private string[] _brushNames = { "value", "targetvalue", "backing", "scale", "tick", "minortick" ,"label" };


		#region Constructor

		/// <summary>
		/// Builds the fixed paths and empty active lists; no brushes exist until OnInit runs.
		/// </summary>
		public XamBulletGraphView(XamBulletGraph bulletGraph)
		{
			// Every later method reads the graph through this reference, so it must be non-null
			// before OnInit, OnContainerProvided or Render are called.
			this.BulletGraph = bulletGraph;

			_actualBrushes = new Dictionary<string, Dictionary<string, Portable.Graphics.Media.Brush>>();

			this._targetValuePath = new Path();
			this._valuePath = new Path();
			this._highlightValuePath = new Path();
			this._scalePath = new Path();
			this._backingPath = new Path();
			this._scaleBackgroundPath = new Path();

            // These lists start empty and grow only through the pool Create callbacks further
            // down.
            this.ActiveRangePaths = new List<Path>();
            this.ActivePaths = new List<Path>();
            this.ActiveLabels = new List<TextBlock>();
            this.ActiveTitles = new List<TextBlock>();
        }
		#endregion Constructor

		#region Public Properties

		/// <summary>
		/// A reference to the XamBulletGraph instance currently using this view.
		/// </summary>
		[Portable.Runtime.Weak]
		protected XamBulletGraph BulletGraph { get; set; }

        private List<Path> ActiveRangePaths { get; set; }
        private List<Path> ActivePaths { get; set; }
        private List<TextBlock> ActiveLabels { get; set; }
        private List<TextBlock> ActiveTitles { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Must run before brush handling: it fills _actualBrushes, which UpdateBrushes relies on,
        /// and it creates ToolTipContext, without which GetToolTipInfo returns null.
        /// </summary>
        public void OnInit()
        {
            this.ToolTipContext = new LinearGraphTooltipDataContext();

			// Read once here, so later changes to the graph's ShowToolTipTimeout are not seen by
			// this view.
			this._showTooltipTimeout = this.BulletGraph.ShowToolTipTimeout;

            
			// While raised, OnBrushChanged ignores changes, so if the graph reports the
			// assignments below through it, none of these defaults is recorded as a user choice.
			this._ignoreBrushChanged = true;

            // initialize brushes
            this.BulletGraph.ValueBrush = new Brush { Fill = "#333333" };
            this.BulletGraph.TargetValueBrush = new Brush { Fill = "#333333" };
            this.BulletGraph.TargetValueOutline = new Brush { Fill = "transparent" };
            this.BulletGraph.TickBrush = new Brush { Fill = "#59000000" };
            this.BulletGraph.MinorTickBrush = new Brush { Fill = "#33000000" };

            this.BulletGraph.BackingBrush = new Brush { Fill = "#FFFFFF" };
            this.BulletGraph.ScaleBackgroundBrush = new Brush { Fill = "transparent" };
            this.BulletGraph.ScaleBackgroundOutline = new Brush { Fill = "transparent" };

            // Read back through GetFontInfo in UpdateStyle, which runs later from StyleUpdated.
            this.BulletGraph.Font = "FontFamily;Verdana;FontSize;12";
            this.BulletGraph.FontBrush = new Brush { Fill = "#666666" };

            // The value entry uses ValueBrush for both keys, so when no user outline is set
            // UpdateBrush assigns the ValueBrush instance to ValueOutline as well; tick, minortick
            // and label likewise repeat the fill.
            _actualBrushes.Add("value", new Dictionary<string, Portable.Graphics.Media.Brush>());
            this._actualBrushes["value"].Add("fill", this.BulletGraph.ValueBrush);
            this._actualBrushes["value"].Add("outline", this.BulletGraph.ValueBrush);

            _actualBrushes.Add("targetvalue", new Dictionary<string, Portable.Graphics.Media.Brush>());
            this._actualBrushes["targetvalue"].Add("fill", this.BulletGraph.TargetValueBrush);
            this._actualBrushes["targetvalue"].Add("outline", this.BulletGraph.TargetValueOutline);

            _actualBrushes.Add("backing", new Dictionary<string, Portable.Graphics.Media.Brush>());
            this._actualBrushes["backing"].Add("fill", this.BulletGraph.BackingBrush);
            // BackingOutline is not set above, so this stores whatever the graph already holds,
            // which may be null.
            this._actualBrushes["backing"].Add("outline", this.BulletGraph.BackingOutline);

            _actualBrushes.Add("scale", new Dictionary<string, Portable.Graphics.Media.Brush>());
            _actualBrushes["scale"].Add("fill", this.BulletGraph.ScaleBackgroundBrush);
            _actualBrushes["scale"].Add("outline", this.BulletGraph.ScaleBackgroundOutline);

            _actualBrushes.Add("tick", new Dictionary<string, Portable.Graphics.Media.Brush>());
            _actualBrushes["tick"].Add("fill", this.BulletGraph.TickBrush);
            _actualBrushes["tick"].Add("outline", this.BulletGraph.TickBrush);

            _actualBrushes.Add("minortick", new Dictionary<string, Portable.Graphics.Media.Brush>());
            _actualBrushes["minortick"].Add("fill", this.BulletGraph.MinorTickBrush);
            _actualBrushes["minortick"].Add("outline", this.BulletGraph.MinorTickBrush);

            _actualBrushes.Add("label", new Dictionary<string, Portable.Graphics.Media.Brush>());
            _actualBrushes["label"].Add("fill", this.BulletGraph.FontBrush);
            _actualBrushes["label"].Add("outline", this.BulletGraph.FontBrush);

            this._ignoreBrushChanged = false;
        }

        /// <summary>
        /// Reports readiness unconditionally.
        /// </summary>
        public bool Ready()
        {
            return true;
        }
		#region Value Paths

		/// <summary>
		/// Each getter returns the same instance every time, so the graph edits the figures of
		/// these paths rather than replacing them.
		/// </summary>
		public Path GetTargetValuePath() { return this._targetValuePath; }
		public Path GetValuePath() { return this._valuePath; }
		public Path GetHighlightValuePath() { return this._highlightValuePath; }

		#endregion Value Paths

		#region Scale Paths

		public Path GetScalePath() { return this._scalePath; }
		public Path GetBackingPath() { return this._backingPath; }
		public Path GetScaleBackgroundPath() { return this._scaleBackgroundPath; }

		#endregion Scale Paths

		#region Brushes
		/// <summary>
		/// Raised around every assignment the view itself makes to graph brush properties; the
		/// change handlers return early while it is set.
		/// </summary>
		private bool _ignoreBrushChanged = false;
		private void GetDefaultColors()
		{
			// The range collections are assigned to the graph while the flag is raised, so
			// OnRangeBrushesChanged and OnRangeOutlinesChanged do not store the defaults as user
			// ranges. Palettes the user set stay.
			this._ignoreBrushChanged = true;
			// Fresh default collections are built on every call, so each style update replaces the
			// previous defaults; the ?? below keeps a user palette, e.g. a collection the user set
			// stays on the graph, while a null user palette puts the five default brushes there.
			this._rangeBrushes = GetDefaultRangeBrushes();
			this._rangeOutlines = GetDefaultRangeOutlines();

			this.BulletGraph.RangeBrushes = this._userRangeBrushes ?? this._rangeBrushes;
			this.BulletGraph.RangeOutlines = this._userRangeOutlines ?? this._rangeOutlines;
			this._ignoreBrushChanged = false;
		}


		/// <summary>
		/// Returns a new collection of five fills on each call, so callers never share one
		/// instance.
		/// </summary>
		public static BrushCollection GetDefaultRangeBrushes()
		{
			BrushCollection col = new BrushCollection();
			col.Add(new Brush { Fill = "#0078C8" });
			col.Add(new Brush { Fill = "#0099FF" });
			col.Add(new Brush { Fill = "#21A7FF" });
			col.Add(new Brush { Fill = "#4FB9FF" });
			col.Add(new Brush { Fill = "#79C9FF" });
			return col;
		}

		/// <summary>
		/// One transparent outline is returned, in a new collection each call.
		/// </summary>
		public static BrushCollection GetDefaultRangeOutlines()
		{
			BrushCollection col = new BrushCollection();
			col.Add(new Brush { Fill = "Transparent" });
			return col;
		}

        /// <summary>
        /// Reapplies the stored defaults with the flag raised so these writes are not taken for
        /// user choices; names absent from _actualBrushes, which is every name before OnInit, are
        /// skipped.
        /// </summary>
        private void UpdateBrushes()
        {
			this._ignoreBrushChanged = true;
            int cnt = _brushNames.Length;
            for (int i = 0; i < cnt; i++)
            {
                string name = _brushNames[i];
                if (_actualBrushes.ContainsKey(name))
                {
                    UpdateBrush(name, _actualBrushes[name]);
                }
            }
			this._ignoreBrushChanged = false;
        }

        /// <summary>
        /// Both "fill" and "outline" keys must exist in dict or the indexers throw
        /// KeyNotFoundException. Each case writes a default only where the matching user slot is
        /// null; tick and minortick set only their fill, and label only updates _labelBrush.
        /// </summary>
        private void UpdateBrush(string name, Dictionary<string, Brush> dict)
        {
            Brush brush = dict["fill"];
            Brush outline = dict["outline"];

            switch (name)
            {
                case "targetvalue":
                    if (_userTargetValueBrush == null)
                    {
                        this.BulletGraph.TargetValueBrush = brush;
                    }
                    if (_userTargetValueOutline == null)
                    {
                        this.BulletGraph.TargetValueOutline = outline;
                    }
                    break;
                case "value":
                    if (_userValueBrush == null)
                    {
                        this.BulletGraph.ValueBrush = brush;
                    }
                    if (_userValueOutline == null)
                    {
                        this.BulletGraph.ValueOutline = outline;
                    }
                    break;
                case "backing":
                    if (_userBackingBrush == null)
                    {
                        this.BulletGraph.BackingBrush = brush;
                    }
                    if (_userBackingOutline == null)
                    {
                        this.BulletGraph.BackingOutline = outline;
                    }
                    break;
                case "tick":
                    if (_userTickBrush == null)
                    {
                        this.BulletGraph.TickBrush = brush;
                    }
                    break;
                case "minortick":
                    if (_userMinorTickBrush == null)
                    {
                        this.BulletGraph.MinorTickBrush = brush;
                    }
                    break;
                case "label":
                    // This becomes the fallback that SetTextBrush uses for labels given no brush
                    // of their own.
                    _labelBrush = brush;
                    break;
            }

        }


        /// <summary>
        /// Records the new value into the user slot named by propertyName; names without a case are
        /// ignored but still trigger the null reset below. Example: setting ValueBrush to null
        /// clears _userValueBrush, then UpdateBrushes puts back the default value brush stored by
        /// OnInit.
        /// </summary>
        internal void OnBrushChanged(string propertyName, object oldValue, object newValue)
        { // called via the control to allow us to handle user modifications to brushes.
            Brush oldBrush = (Brush)oldValue; // not actually used
            // Hard cast: a non-null value of another type throws InvalidCastException here, before
            // the flag is checked.
            Brush newBrush = (Brush)newValue;

            if (!_ignoreBrushChanged)
            { // don't do anything if we're setting actual brushes
                switch (propertyName)
                {
                    case "TargetValueBrush":
                        _userTargetValueBrush = newBrush;
                        break;
                    case "TargetValueOutline":
                        _userTargetValueOutline = newBrush;
                        break;
                    case "BackingBrush":
                        _userBackingBrush = newBrush;
                        break;
                    case "BackingOutline":
                        _userBackingOutline = newBrush;
                        break;
                    case "ValueBrush":
                        _userValueBrush = newBrush;
                        break;
                    case "ValueOutline":
                        _userValueOutline = newBrush;
                        break;
                    case "TickBrush":
                        _userTickBrush = newBrush;
                        break;
                    case "MinorTickBrush":
                        _userMinorTickBrush = newBrush;
                        break;
                }

                // The reset reapplies defaults to every element whose user slot is null, not only
                // the property that changed.
                if (newValue == null)
                {
                    // If the user is setting any of these properties to null then we will need to reset them to the style
                    UpdateBrushes();
                }
            }
        }


        /// <summary>
        /// Stores the user palette; a null palette falls back to the current defaults, and
        /// _rangeBrushes itself is null until GetDefaultColors has run.
        /// </summary>
        internal void OnRangeBrushesChanged(BrushCollection oldValue, BrushCollection newValue)
        { // called via the control to allow us to handle user modification to range brushes.

            if (!_ignoreBrushChanged)
            {
                // don't do anything if we're setting the actual brushes

                // save the value the user entered
                _userRangeBrushes = newValue; 

                if (_userRangeBrushes == null)
                {
                    // if the value is null then use the brushes from the style
                    this.BulletGraph.RangeBrushes = _rangeBrushes;
                }
            }
        }

        /// <summary>
        /// Mirrors OnRangeBrushesChanged for outlines: the user value is kept, and null falls back
        /// to the current default outlines.
        /// </summary>
        internal void OnRangeOutlinesChanged(BrushCollection oldValue, BrushCollection newValue)
        { // called back via the control to allow us to handle changes in range outline brushes.
 
            if (!_ignoreBrushChanged)
            {
                // don't do anything if we're setting the actual brushes

                // save user value
                _userRangeOutlines = newValue; 

                if (_userRangeOutlines == null)
                {
                    this.BulletGraph.RangeOutlines = _rangeOutlines;
                }
            }
        }

        /// <summary>
        /// Default palettes are settled first, then the font and its height, and only then is a
        /// layout pass queued, so the arrange sees the current brushes and measurements.
        /// </summary>
        internal void StyleUpdated()
        {
            this.GetDefaultColors();
            this.UpdateStyle();
			this.ScheduleArrange();
        }

		
		protected bool ToolTipVisible { get; set; }
		protected bool ToolTipShowPending { get; set; }
		Infragistics.Portable.CustomContent _tooltip;
		Portable.Point _tooltipPoint;
		int _hideTooltipTimeoutId = -1;
		int _showTooltipTimeoutId = -1;

		protected LinearGraphTooltipDataContext ToolTipContext { get; set; }

		int _showTooltipTimeout = 0;

        int _tooltipIndex = -1;
        string _tooltipType = null;

        /// <summary>
        /// Converts a point by subtracting the container offsets; e.g. p at (150, 40) with offsets
        /// (100, 10) becomes (50, 30).
        /// </summary>
        internal Portable.Point PointToClient(Portable.Point p)
        {
            Portable.Point offsets = this.Container.GetOffsets();

            return new Portable.Point(p.X - offsets.X, p.Y - offsets.Y);
        }

        internal void ShowTooltip(Portable.Point p, object data, int index, string type)
        {
   
        }

        internal void HideTooltip()
        {

        }

        private void ResetTooltip()
        {

        }
        private void UpdateTooltip()
        {
        }

        /// <summary>
        /// Builds a new context on each call from the element type and index; an unrecognised type
        /// returns a context with nothing set.
        /// </summary>
        private LinearGraphTooltipDataContext ResolveTooltipContext(string tooltipType, int index)
        {
            LinearGraphTooltipDataContext dataContext = new LinearGraphTooltipDataContext();
            
            switch (tooltipType)
            {
                case "range":
                    // index must be a valid position in Ranges or the indexer throws.
                    XamLinearGraphRange range = this.BulletGraph.Ranges[index];
                    dataContext.Item = range;
                    dataContext.ItemName = range.Name;
                    // E.g. a range named "Low" from 0 to 30 gives the label "Low: 0-30".
                    dataContext.Label = range.Name + ": " + range.StartValue.ToString() + "-" + range.EndValue.ToString();
                    Portable.Graphics.Media.Brush rBrush = range.Brush;
                    Portable.Graphics.Media.Brush rOutline = range.Outline;
                    // A per-range brush wins; otherwise the brush at this index in the default
                    // palette _rangeBrushes is used, not the user palette.
                    dataContext.Brush = rBrush != null ? rBrush : this.BulletGraph.GetBrushByIndex(index, this._rangeBrushes);
                    dataContext.Outline = rOutline != null ? rOutline : this.BulletGraph.GetBrushByIndex(index, this._rangeOutlines);
                    dataContext.Thickness = range.StrokeThickness;
                    break;
                case "value":
                    dataContext.Item = this.BulletGraph.Value;
                    dataContext.ItemName = this.BulletGraph.ValueName;
                    // With ValueName "Sales" and Value 42 the label is "Sales: 42"; with no name
                    // it is just the value text.
                    dataContext.Label = this.BulletGraph.ValueName != null ?
                        this.BulletGraph.ValueName + ": " + this.BulletGraph.Value.ToString() :
                        this.BulletGraph.Value.ToString();
                    dataContext.Brush = this.BulletGraph.ValueBrush;
                    dataContext.Outline = this.BulletGraph.ValueOutline;
                    dataContext.Thickness = this.BulletGraph.ValueStrokeThickness;
                    break;
                case "targetvalue":
                    // Follows the same pattern as the value case, using the target value's name,
                    // brushes and thickness.
                    dataContext.Item = this.BulletGraph.TargetValue;
                    dataContext.ItemName = this.BulletGraph.TargetValueName;
                    dataContext.Label = this.BulletGraph.TargetValueName != null ?
                        this.BulletGraph.TargetValueName + ": " + this.BulletGraph.TargetValue.ToString() :
                        this.BulletGraph.TargetValue.ToString();
                    dataContext.Brush = this.BulletGraph.TargetValueBrush;
                    dataContext.Outline = this.BulletGraph.TargetValueOutline;
                    dataContext.Thickness = this.BulletGraph.TargetValueStrokeThickness;
                    break;

            }

            return dataContext;
        }

		#endregion
		#endregion Public Methods

		#region Container/Canvas

		/// <summary>
		/// Both are null until OnContainerProvided supplies a container, and again after it is
		/// handed null.
		/// </summary>
		protected ComponentContainer Container { get { return _container; } }
		internal protected RenderingContext Context { get { return _context; } }
		private ComponentContainer _container;
		private RenderingContext _context;

		Infragistics.Portable.FontInfo _font = null;
        /// <summary>
        /// Zero, so a measured label width is used unchanged.
        /// </summary>
        private const double TEXT_MARGIN = 0;
		
        
		/// <summary>
		/// _labelBrush stays black until UpdateBrush applies the label entry; _fontBrush is only
		/// filled by UpdateStyle.
		/// </summary>
		Infragistics.Portable.Graphics.Media.Brush 
			_fontBrush = null,
            _labelBrush = new Brush { Fill = "black" };
		
		/// <summary>
		/// Starts at 0, and GetLabelSize recomputes it only when it is NaN, so label heights read 0
		/// until UpdateStyle sets it.
		/// </summary>
		double _currentFontHeight = 0;
		
		internal void OnContainerProvided(object container)
		{
			// A container already held is let go first; Destroy provides a null one and stops there.
			if (_container != null)
			{
				_container.SizeChanged -= HandleSizeChanged;
				_container.Invalidated -= HandleInvalidated;
			}
			if (container == null)
			{
				_container = null;
				_context = null;
				return;
			}

			ComponentContainer c = (ComponentContainer)container;
			// The scaling ratio is set on the container before the rendering context is taken from
			// it.
			c.PixelScalingRatio = this.BulletGraph.ActualPixelScalingRatio;

			this._container = c;
			this._context = _container.GetRenderingContext(false);

			c.SizeChanged += new ContainerSizeChangedEventHandler(HandleSizeChanged);
			c.Invalidated += new ContainerInvalidatedEventHandler(HandleInvalidated);

            // Any previous proxy is detached and destroyed before a new one is fetched, so only
            // the latest container's proxy stays live.
            if (this.EventProxy != null)
            {
                this.EventProxy.ShouldInteract = null;
                this.EventProxy.Destroy();
            }

			this.EventProxy = this._container.GetEventProxy();
            // The predicate returns false for every point it is given.
            this.EventProxy.ShouldInteract = (p) => { return false; };
            this.EventProxy.Viewport = this.BulletGraph.Viewport;

			if (_container != null)
				GlobalAnimationState.Instance.SetExecutionContext(new Infragistics.Portable.WFExecutionContext(_container));

			// The viewport is set from the new size before styling and the first invalidate.
			OnContainerResized();
			StyleUpdated();
			_context.SetFontInfo(_font);
			Container.Invalidate();
		}


		private EventProxy EventProxy { get; set; }


		[Portable.Runtime.Unowned]
		void HandleInvalidated(Infragistics.Portable.IRenderer renderContext)
		{
			// A pending arrange is run first so the frame draws the updated geometry.
			if (_scheduled)
				Arrange();
			Render();
		}

		[Portable.Runtime.Unowned]
		void HandleSizeChanged(double width, double height)
		{
			this.OnContainerResized();
		}


		internal void OnContainerResized()
		{
			// Sizes are rounded to whole pixels, e.g. 200.6 by 40.4 becomes 201 by 40; both
			// viewports get the same rect at the origin.
			double w = System.Math.Round(this.Container.Width);
			double h = System.Math.Round(this.Container.Height);

            this.BulletGraph.Viewport = new Rect(0, 0, w, h);
            this.BulletGraph.BackingViewport = new Rect(0, 0, w, h);
		}

		/// <summary>
		/// Invalidation raises HandleInvalidated, which renders; without a container nothing
		/// happens.
		/// </summary>
		public void ArrangeComplete()
		{
			if (_container != null)
				_container.Invalidate();
		}

		List<Path> _rangesInOrder = new List<Path>();

        /// <summary>
        /// Keeps the caller's list itself, not a copy, so its order is the draw and export order
        /// and later edits to it show up on the next frame.
        /// </summary>
        public void SetRangeRenderOrder(List<Path>ranges)
        {
            _rangesInOrder = ranges;
        }

		private void Render()
		{
			// When the context reports no rendering is needed, the frame is skipped entirely.
			if (!_context.ShouldRender)
				return;
			
            // Save here is paired with Restore at the end under the same condition, so the scale
            // does not build up across frames.
            if (this.BulletGraph != null && this.BulletGraph.ActualPixelScalingRatio != 1d)
            {
                _context.Save();
                _context.Scale(this.BulletGraph.ActualPixelScalingRatio, this.BulletGraph.ActualPixelScalingRatio);
            }

			if (!Context.SkipInitialClear)
			{
				// The viewport is cleared first unless the context asks to keep earlier content.
				Context.ClearRectangle(this.BulletGraph.Viewport.Left, this.BulletGraph.Viewport.Top, this.BulletGraph.Viewport.Width, this.BulletGraph.Viewport.Height);
			}

            // Draw order is back to front: backing, scale background, ranges, labels, tick paths,
            // then value, highlight and target, so the value markers end up on top.
            Context.RenderPath(this._backingPath);
            Context.RenderPath(this._scaleBackgroundPath);

            if (_rangesInOrder != null)
            {
                for (int i = 0; i < _rangesInOrder.Count; i++)
                {
                    Context.RenderPath(_rangesInOrder[i]);
                }
            }

            for (int i = 0; i < ActiveLabels.Count;i++ )
            {
                // The font is set before each label because text rendering uses the context's
                // current font.
                Context.SetFontInfo(_font);
                Context.RenderTextBlock(ActiveLabels[i]);
            }

            for (int i = 0; i < ActivePaths.Count; i++)
            {
                Context.RenderPath(ActivePaths[i]);
            }

            Context.RenderPath(_valuePath);
            Context.RenderPath(_highlightValuePath);
            Context.RenderPath(_targetValuePath);

            if (this.BulletGraph != null && this.BulletGraph.ActualPixelScalingRatio != 1d)
            {
                _context.Restore();
            }
			
		}


		internal void UpdateStyle()
		{
			// The graph's own font wins; otherwise the container's default font is used.
			if (this.BulletGraph.Font != null)
			{
				_font = this.BulletGraph.GetFontInfo();
			}
			else
			{
				_font = Infragistics.Portable.FontUtil.GetFont(this.Container);
			}

			if (_context != null && _font != null)
				_context.SetFontInfo(_font);

			// Passing a null font here makes GetCurrentFontHeight ask the container instead.
			this._currentFontHeight = GetCurrentFontHeight(_font);

            // A missing FontBrush is replaced by a new black brush, which is also written back to
            // the graph.
            if (this.BulletGraph.FontBrush == null)
            {
                _fontBrush = new Brush();
                _fontBrush.Fill = "black";
                this.BulletGraph.FontBrush = _fontBrush;
            }

			if (Context != null)
			{
				Context.SetFontInfo(_font);
			}
		}

		
		internal double GetDesiredWidth(object element)
		{
			// Anything that is not a TextBlock, or has null text, measures as 0 wide.
			TextBlock tb = element as TextBlock;
			if (tb != null && tb.Text != null)
			{
					
				this.Context.SetFontInfo(_font);
                return this.Context.MeasureTextBlockWidth(tb) + TEXT_MARGIN; // horizontal margin
			}
			else
			{
				return 0;
			}
		}

		
        /// <summary>
        /// Width is measured per label while height is the shared font height; e.g. a label
        /// measured 22 wide gives Size(22, current font height).
        /// </summary>
        public Size GetLabelSize(TextBlock tb)
		{
			if (double.IsNaN(_currentFontHeight))
			{
				_currentFontHeight = GetCurrentFontHeight(null);
			}

			double w = GetDesiredWidth(tb);
            double h = _currentFontHeight;

            return new Size(w, h);
		}

		internal void SetTextBrush(TextBlock tb, Brush b)
		{
			// Labels without their own brush take the shared label brush from the style.
			if(b == null)
				tb.Fill = this._labelBrush;
			else
				tb.Fill = b;
		}

		internal void PositionLabel(TextBlock tb, double x, double y)
		{
			// These canvas coordinates are what ExportViewShapes reports as the label position.
			tb.CanvasLeft = x;
			tb.CanvasTop = y; 
		}


		internal void PositionDrawingCanvas(double x, double y)
		{
		}

		internal void PositionTitlesCanvas(double x, double y)
		{
		}


		internal double GetCurrentFontHeight(FontInfo font)
		{
			// A null font asks the container, so this requires a container to be present.
			if (font == null)
				return _container.GetCurrentFontHeight();
			else
				return Portable.FontUtil.GetCurrentFontHeight(font);
		}

		#endregion

		#region Scheduling

		/// <summary>
		/// True between a ScheduleArrange and the Arrange that consumes it, so repeated requests
		/// share one pass.
		/// </summary>
		bool _scheduled;

		public void ScheduleArrange()
		{
			// Only the first request queues work; without a container the flag stays set and the
			// arrange runs on the next Flush or invalidation. E.g. three style changes before the
			// next pass produce one ArrangeGauge call.
			if (!_scheduled)
			{
				_scheduled = true;
                
                if (_container != null)
					_container.MakePending(Arrange, null);
			}
		}


		[Portable.Runtime.Weak]
		public void Arrange()
		{
			if (_scheduled)
			{
				// Cleared before ArrangeGauge, so a ScheduleArrange made during the arrange queues
				// a new pass instead of being lost.
				_scheduled = false;

                this.BulletGraph.ArrangeGauge();
			}
		}


		[Portable.Runtime.DontObfuscate]
		public void Flush()
		{
			// Runs a pending arrange synchronously instead of waiting for the container.
			if (_scheduled)
				Arrange();
		}

        #endregion

        #region Element Pooling

        /// <summary>
        /// Pool callbacks: activate and deactivate only toggle visibility, create adds to an active
        /// list and destroy removes from it. Render and export take ranges from the list passed to
        /// SetRangeRenderOrder, not from ActiveRangePaths.
        /// </summary>
        [Infragistics.Portable.Runtime.Unowned]
        public void RangePathActivate(Path p)
        {
            p.Visibility = Visibility.Visible;
        }

        [Infragistics.Portable.Runtime.Unowned]
        public void RangePathDeactivate(Path p)
        {
            p.Visibility = Visibility.Collapsed;
        }

        [Infragistics.Portable.Runtime.Unowned]
        public void RangePathDestroy(Path p)
        {
            ActiveRangePaths.Remove(p);
        }

        [Infragistics.Portable.Runtime.Unowned]
        public Path RangePathCreate()
        {
            Path p = new Path();
            ActiveRangePaths.Add(p);
            return p;
        }

        [Infragistics.Portable.Runtime.Unowned]
        public void TitleActivate(TextBlock tb)
        {
            tb.Visibility = Visibility.Visible;
        }

        [Infragistics.Portable.Runtime.Unowned]
        public void TitleDeactivate(TextBlock tb)
        {
            tb.Visibility = Visibility.Collapsed;
        }

        [Infragistics.Portable.Runtime.Unowned]
        public void TitleDestroy(TextBlock tb)
        {
            ActiveTitles.Remove(tb);
        }

        [Infragistics.Portable.Runtime.Unowned]
        public TextBlock TitleCreate()
        {
            TextBlock tb = new TextBlock();
            ActiveTitles.Add(tb);
            return tb;
        }

        /// <summary>
        /// Tick paths kept in ActivePaths are drawn by Render whatever their visibility, while
        /// ExportViewShapes keeps only visible ones.
        /// </summary>
        [Infragistics.Portable.Runtime.Unowned]
        public void PathActivate(Path p)
        {
            p.Visibility = Visibility.Visible;
        }

        [Infragistics.Portable.Runtime.Unowned]
        public void PathDeactivate(Path p)
        {
            p.Visibility = Visibility.Collapsed;
        }

        [Infragistics.Portable.Runtime.Unowned]
        public void PathDestroy(Path p)
        {
            ActivePaths.Remove(p);
        }

        [Infragistics.Portable.Runtime.Unowned]
        public Path PathCreate()
        {
            Path p = new Path();
            ActivePaths.Add(p);
            return p;
        }


        /// <summary>
        /// Labels created here are the ones Render draws and ExportViewShapes exports; deactivated
        /// labels remain in ActiveLabels.
        /// </summary>
        [Infragistics.Portable.Runtime.Unowned]
        public void LabelActivate(TextBlock tb)
        {
            tb.Visibility = Visibility.Visible;
        }

        [Infragistics.Portable.Runtime.Unowned]
        public void LabelDeactivate(TextBlock tb)
        {
            tb.Visibility = Visibility.Collapsed;
        }

        [Infragistics.Portable.Runtime.Unowned]
        public void LabelDestroy(TextBlock tb)
        {
            ActiveLabels.Remove(tb);
        }

        [Infragistics.Portable.Runtime.Unowned]
        public TextBlock LabelCreate()
        {
            TextBlock tb = new TextBlock();
            ActiveLabels.Add(tb);
            return tb;
        }

        #endregion // Element Pooling

        // this updated version is virtual to allow descendents to provide extra properties.
        protected internal virtual void ExportViewShapes(VisualData.BulletGraphVisualData bulletGraph)
        {
            // Scale
            bulletGraph.ScalePath = new Infragistics.Portable.VisualData.PathVisualData("Scale", _scalePath);

            // Target Value Path
            bulletGraph.TargetValuePath = new Infragistics.Portable.VisualData.PathVisualData("TargetValue", _targetValuePath);

            // Value Path
            bulletGraph.ValuePath = new Infragistics.Portable.VisualData.PathVisualData("Value", _valuePath);

            // Highlight Path
            bulletGraph.HighlightValuePath = new Infragistics.Portable.VisualData.PathVisualData("HighlightValue", _highlightValuePath);

            // Backing Path
            bulletGraph.BackingPath = new Infragistics.Portable.VisualData.PathVisualData("Backing", _backingPath);

            // Scale Background Path
            bulletGraph.ScaleBackgroundPath = new Infragistics.Portable.VisualData.PathVisualData("ScaleBackground", _scaleBackgroundPath);

            // ScaleLabels
            FontInfo parentFont = _font;
            foreach(var o in ActiveLabels)
            {
                // Only visible labels are exported; each label's size comes from GetLabelSize, so
                // its height is the shared font height.
                if (o.Visibility == Visibility.Visible)
                {
                    // Starting with the graph font, update the font if any of its properties are set
                    FontInfo textFont = Infragistics.Portable.FontUtil.GetFontInfo(o, parentFont);

                    var scaleLabel = new Infragistics.Portable.Gauges.VisualData.LinearGraphScaleLabelVisualData();
                    scaleLabel.LabelValue = o.Text;
                    scaleLabel.LabelPosition = new Infragistics.Portable.VisualData.PointData(o.CanvasLeft, o.CanvasTop);
                    scaleLabel.LabelSize = Infragistics.Portable.VisualData.SizeData.FromSize(this.GetLabelSize(o));
                    scaleLabel.Appearance = Infragistics.Portable.VisualData.AppearanceHelper.FromTextElement(o, textFont);
                    bulletGraph.ScaleLabels.Add(scaleLabel);
                }
            }

            // Scale Tickmarks
            foreach (var path in this.ActivePaths)
            {
                // Each visible tick path becomes its own entry, all named "tickmarks".
                if (path.Visibility == Visibility.Visible)
                {
                    Infragistics.Portable.Gauges.VisualData.LinearGraphScaleTickmarkVisualData scaleTickmark = new Infragistics.Portable.Gauges.VisualData.LinearGraphScaleTickmarkVisualData();
                    scaleTickmark.TickPath = new Infragistics.Portable.VisualData.PathVisualData("tickmarks", path);
                    bulletGraph.ScaleTickmarks.Add(scaleTickmark);
                }
            }

            // Ranges
            foreach (var path in this._rangesInOrder)
            {
                // Ranges are exported in render order, skipping collapsed paths.
                if (path.Visibility == Visibility.Visible)
                {
                    Infragistics.Portable.Gauges.VisualData.LinearGraphRangeVisualData range = new Infragistics.Portable.Gauges.VisualData.LinearGraphRangeVisualData();

                    // fill
                    range.RangePath = new Infragistics.Portable.VisualData.PathVisualData("range", path);

                    bulletGraph.Ranges.Add(range);
                }
            }
        }

        #region Tooltip

        internal ToolTipInfo GetToolTipInfo()
        {
            // Null until OnInit has created the context.
            if (this.ToolTipContext == null)
                return null;

            // A new info object is built on each call from the current index, point, type and
            // context.
            return new ToolTipInfo()
            {
                Index = _tooltipIndex,
                Point = _tooltipPoint,
                Type = _tooltipType,
                DataContext = this.ToolTipContext
            };

        }


        #endregion

        #region Device PixelScalingRatio
        internal void PixelScalingRatioChanged()
        {
            // Without a container or graph nothing changes; otherwise the new ratio goes to the
            // container and a layout pass is queued, and Render reads the ratio again on each
            // frame.
            if (this._container != null && this.BulletGraph != null)
            {
                this._container.PixelScalingRatio = this.BulletGraph.ActualPixelScalingRatio;
                this.ScheduleArrange();
            }
        }
        

        #endregion

        // cache
        static Dictionary<string, Portable.Graphics.Media.Brush> gradientBrushes = new Dictionary<string, Portable.Graphics.Media.Brush>();

        static BrushCollection rangeBrushes;
        static BrushCollection rangeOutlines;

        public void OnAttachedToUI()
        { }

        public void OnDetachedFromUI()
        { }
    }
}
