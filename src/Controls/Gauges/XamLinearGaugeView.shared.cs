using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Controls;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Gauges.VisualData;

namespace Infragistics.Controls.Gauges
{
	internal class XamLinearGaugeView
	{
		private double _canvasWidth;
		private double _canvasHeight;

		

		private string[] _brushNames = new string[]
		{
            "needle",
			"backing",
			"scale",
			"tick",
			"minortick",
			"label"			
		};

		private Path _needlePath;
		private Path _highlightNeedlePath;
		
		private Path _scalePath;
		private Path _backingPath;

		

		private Brush _userNeedleBrush;
		private Brush _userNeedleOutline;

		private Brush _userBackingBrush;
		private Brush _userBackingOutline;

		private Brush _userScaleBrush;
		private Brush _userScaleOutline;
		
		private Brush _userTickBrush;
		private Brush _userMinorTickBrush;

		private BrushCollection _rangeBrushes;
		private BrushCollection _rangeOutlines;

		private BrushCollection _userRangeBrushes;
		private BrushCollection _userRangeOutlines;

		private bool _ignoreBrushChanged;


		private Dictionary<string, Dictionary<string, Brush>> _actualBrushes;

		private static BrushCollection rangeBrushes;
		private static BrushCollection rangeOutlines;

		private Portable.CustomContent _tooltip;

		
		private int _hideTooltipTimeoutId;
		private int _showTooltipTimeoutId;		
		private string _tooltipType;		
		private int _tooltipIndex = -1;
		private Portable.Point _tooltipPoint;
		private int _showTooltipTimeout;
		private Portable.ComponentContainer _container;
		private RenderingContext _context;
		
		
		private List<Path> _rangesInOrder = new List<Path>();

		private const double TEXT_MARGIN = 0.0;

		private Brush _labelBrush = new Brush { Fill = "black" };

		private Brush _fontBrush;

		private FontInfo _font = Portable.FontUtil.ToFontInfo("FontFamily;Verdana;FontSize;12");
		private double _currentFontHeight;
		
        
		public XamLinearGaugeView( XamLinearGauge linearGauge )
		{
			this.LinearGauge = linearGauge;

			_actualBrushes = new Dictionary<string, Dictionary<string, Brush>>();

			_needlePath = new Path();
			_highlightNeedlePath = new Path();
			
			_scalePath = new Path();
			_backingPath = new Path();

			this.ActiveRangePaths = new List<Path>();
			this.ActivePaths = new List<Path>();
			this.ActiveLabels = new List<TextBlock>();
			this.ActiveTitles = new List<TextBlock>();			
		}
        [Weak]
		protected XamLinearGauge LinearGauge { get; set; }

		public void OnAttachedToUI()
		{
			
		}

		public void OnDetachedFromUI()
		{
			
		}

		private List<Path> ActiveRangePaths { get; set; }
		private List<Path> ActivePaths { get; set; }
		private List<TextBlock> ActiveLabels { get; set; }
		private List<TextBlock> ActiveTitles { get; set; }
		

		public void OnInit()
		{
			this.ToolTipContext = new LinearGraphTooltipDataContext();

			_showTooltipTimeout = this.LinearGauge.ShowToolTipTimeout;

			_ignoreBrushChanged = true;
			this.LinearGauge.NeedleBrush = new Brush { Fill = "#999999" };
			this.LinearGauge.NeedleOutline = new Brush { Fill = "#FFFFFF" };
			this.LinearGauge.TickBrush = new Brush { Fill = "#59000000" };
			this.LinearGauge.MinorTickBrush = new Brush { Fill = "#33000000" };
			this.LinearGauge.ScaleBrush = new Brush { Fill = "transparent" };
			this.LinearGauge.BackingBrush = new Brush { Fill = "#FFFFFF" };
			this.LinearGauge.BackingOutline = new Brush { Fill = "#FFFFFF" };
			this.LinearGauge.Font = "FontFamily;Verdana;FontSize;12";
			this.LinearGauge.FontBrush = new Brush { Fill = "#666666" };

			_actualBrushes.Add( "needle", new Dictionary<string, Brush>() );
			_actualBrushes[ "needle" ].Add( "fill", this.LinearGauge.NeedleBrush );
			_actualBrushes[ "needle" ].Add( "outline", this.LinearGauge.NeedleOutline );
			
			_actualBrushes.Add( "backing", new Dictionary<string, Brush>() );
			_actualBrushes[ "backing" ].Add( "fill", this.LinearGauge.BackingBrush );
			_actualBrushes[ "backing" ].Add( "outline", this.LinearGauge.BackingOutline );

			_actualBrushes.Add( "scale", new Dictionary<string, Brush>() );
			_actualBrushes[ "scale" ].Add( "fill", this.LinearGauge.ScaleBrush );
			_actualBrushes[ "scale" ].Add( "outline", this.LinearGauge.ScaleBrush);


			_actualBrushes.Add( "tick", new Dictionary<string, Brush>() );
			_actualBrushes[ "tick" ].Add( "fill", this.LinearGauge.TickBrush);
			_actualBrushes[ "tick" ].Add( "outline", this.LinearGauge.TickBrush);

			_actualBrushes.Add( "minortick", new Dictionary<string, Brush>() );
			_actualBrushes[ "minortick" ].Add( "fill", this.LinearGauge.MinorTickBrush);
			_actualBrushes[ "minortick" ].Add( "outline", this.LinearGauge.MinorTickBrush);

			_actualBrushes.Add( "label", new Dictionary<string, Brush>() );
			_actualBrushes[ "label" ].Add( "fill", this.LinearGauge.FontBrush );
			_actualBrushes[ "label" ].Add( "outline", this.LinearGauge.FontBrush);
			
			_ignoreBrushChanged = false;
		}

		public bool Ready()
		{
			return true;
		}

		#region shapes
		public Path GetNeedlePath()
		{
			return _needlePath;
		}

		public Path GetHighlightNeedlePath()
		{
			return _highlightNeedlePath;
		}
		#endregion

		#region layers

		public Path GetScalePath()
		{
			return _scalePath;
		}

		public Path GetBackingPath()
		{
			return _backingPath;
		}

		#endregion

		#region colors

		private void GetDefaultColors()
		{
			_ignoreBrushChanged = true;


			_rangeBrushes = GetDefaultRangeBrushes();
			_rangeOutlines = GetDefaultRangeOutlines();

			
			LinearGauge.RangeBrushes = _userRangeBrushes ?? _rangeBrushes;
			LinearGauge.RangeOutlines = _userRangeOutlines ?? _rangeOutlines;

			_ignoreBrushChanged = false;
		}

		public static BrushCollection GetDefaultRangeBrushes()
		{
			BrushCollection brushes = new BrushCollection();
			brushes.Add( new Brush { Fill = "#0078C8" } );
			brushes.Add( new Brush { Fill = "#0099FF" } );
			brushes.Add( new Brush { Fill = "#21A7FF" } );
			brushes.Add( new Brush { Fill = "#4FB9FF" } );
			brushes.Add( new Brush { Fill = "#79C9FF" } );

			return brushes;
		}

		public static BrushCollection GetDefaultRangeOutlines()
		{
			BrushCollection outlines = new BrushCollection();
			outlines.Add( new Brush { Fill = "transparent" } );

			return outlines;
		}

		private void UpdateBrushes()
		{
			_ignoreBrushChanged = true;

			int len = _brushNames.Length;
			for ( int i = 0; i < len; i++ )
			{
				string name = _brushNames[ i ];
				if (_actualBrushes.ContainsKey( name ) )
				{
					UpdateBrush( name, _actualBrushes[ name ] );
				}
			}

			_ignoreBrushChanged = false;
		}
		private void UpdateBrush(string name, Dictionary<string, Brush> dict)
		{
			Brush fill = dict[ "fill" ];
			Brush outline = dict[ "outline" ];

			switch ( name )
			{
				case "needle":
                    if (_userNeedleBrush == null)
                    {
                        LinearGauge.NeedleBrush = fill;
                    }
                    if (_userNeedleOutline == null)
                    {
                        LinearGauge.NeedleOutline = outline;
                    }
					break;

                case "scale":
                    if (_userScaleBrush == null)
                    {
                        LinearGauge.ScaleBrush = fill;
                    }
                    if (_userScaleOutline == null)
                    {
                        LinearGauge.ScaleOutline = outline;
                    }
					break;

				case "backing":
                    if (_userBackingBrush == null)
                    {
                        LinearGauge.BackingBrush = fill;
                    }
                    if (_userBackingOutline == null)
                    {
                        LinearGauge.BackingOutline = outline;
                    }
					break;

				case "tick":
                    if (_userTickBrush == null)
                    {
                        LinearGauge.TickBrush = fill;
                    }

					break;

				case "minortick":
                    if (_userMinorTickBrush == null)
                    {
                        LinearGauge.MinorTickBrush = fill;
                    }

					break;

				case "label":
					_labelBrush = fill;

					break;
			}
		}

		internal void OnBrushChanged(string propertyName, object oldValue, object newValue)
		{
			Brush oldBrush = (Brush)oldValue;
			Brush newBrush = (Brush)newValue;

			if (!_ignoreBrushChanged)
			{
				switch ( propertyName )
				{
					case "NeedleBrush":
						_userNeedleBrush = newBrush;
						break;

					case "NeedleOutline":
						_userNeedleOutline = newBrush;
						break;


					case "BackingBrush":
						_userBackingBrush = newBrush;
						break;
            
					case "BackingOutline":
						_userBackingOutline = newBrush;
						break;


					case "ScaleBrush":
						_userScaleBrush = newBrush;
						break;
            
					case "ScaleOutline":
						_userScaleOutline = newBrush;
						break;

            
					case "TickBrush":
						_userTickBrush = newBrush;
						break;
            
					case "MinorTickBrush":
						_userMinorTickBrush = newBrush;
						break;
				}
				

                if (newBrush == null)
                {
                    UpdateBrushes();
                }
			}
		}

		internal void OnRangeBrushesChanged(BrushCollection oldValue, BrushCollection newValue)
		{
			if ( !_ignoreBrushChanged )
			{
				_userRangeBrushes = newValue;
				

				if (_userRangeBrushes == null)
				{
					LinearGauge.RangeBrushes = _rangeBrushes;
				}
			}
		}

		internal void OnRangeOutlinesChanged( BrushCollection oldValue, BrushCollection newValue )
		{
			if ( !_ignoreBrushChanged )
			{
				_userRangeOutlines = newValue;
				
				if (_userRangeOutlines == null)
				{
					LinearGauge.RangeOutlines = _rangeOutlines;
				}
			}
		}

		internal void StyleUpdated()
		{
            GetDefaultColors();
			UpdateStyle();

            ScheduleArrange();
		}
		#endregion		

		#region tooltip

		protected bool ToolTipVisible { get; set; }
		protected bool ToolTipShowPending { get; set; }

		protected LinearGraphTooltipDataContext ToolTipContext { get; set; }

		internal Portable.Point PointToClient(Portable.Point p)
		{
			Portable.Point offset = this.Container.GetOffsets();
			return new Portable.Point(p.X - offset.X, p.Y - offset.Y);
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
		#endregion

		private LinearGraphTooltipDataContext ResolveTooltipContext(string tooltipType, int index)
		{
			LinearGraphTooltipDataContext ctx = new LinearGraphTooltipDataContext();
			switch ( tooltipType )
			{
				case "range":
					XamLinearGraphRange range = LinearGauge.Ranges[ index ];
					ctx.Item = range;
					ctx.ItemName = range.Name;
					ctx.Label = range.Name + ": " + range.StartValue + "-" + range.EndValue;

					Brush itemBrush = range.Brush;
					Brush itemOutline = range.Outline;
					ctx.Brush = ( itemBrush != null ) ? itemBrush : this.LinearGauge.GetBrushByIndex( index, _rangeBrushes);
					ctx.Outline = ( itemOutline != null ) ? itemOutline : this.LinearGauge.GetBrushByIndex( index, _rangeOutlines);
					ctx.Thickness = range.StrokeThickness;

					break;

				case "needle":
					ctx.Item = this.LinearGauge.Value;
					ctx.ItemName = this.LinearGauge.NeedleName;
					ctx.Label = ( this.LinearGauge.NeedleName != null ) ? this.LinearGauge.NeedleName + ": " + this.LinearGauge.Value : this.LinearGauge.Value.ToString();

					ctx.Brush = this.LinearGauge.NeedleBrush;
					ctx.Outline = this.LinearGauge.NeedleOutline;
					ctx.Thickness = this.LinearGauge.NeedleStrokeThickness;

					break;
			}
			return ctx;
		}

		protected Portable.ComponentContainer Container
		{ 
			get 
			{ 
				return _container; 
			} 
		}

		protected internal RenderingContext Context 
		{ 
			get 
			{
				return _context;
			} 
		}

		internal void OnContainerProvided( object container )
		{
			Portable.ComponentContainer newContainer = (Portable.ComponentContainer)container;
			// A container already held is let go first.
			if (_container != null)
			{
				_container.SizeChanged -= HandleSizeChanged;
				_container.Invalidated -= HandleInvalidated;
			}
			if (newContainer == null)
			{
				// Destroy: stop the contacts.
				_container = null;
				if (this.EventProxy != null)
				{
					this.EventProxy.ShouldInteract = null;
					this.EventProxy.Destroy();
				}
				return;
			}
			newContainer.PixelScalingRatio = LinearGauge.ActualPixelScalingRatio;
			_container = newContainer;
			_context = _container.GetRenderingContext( false );
			
			newContainer.SizeChanged += new Portable.ContainerSizeChangedEventHandler( HandleSizeChanged );
			newContainer.Invalidated += new Portable.ContainerInvalidatedEventHandler( HandleInvalidated );

            if (this.EventProxy != null)
            {
                this.EventProxy.OnContactStarted -= EventProxy_OnContactStarted;
                this.EventProxy.OnContactMoved -= EventProxy_OnContactMoved;
                this.EventProxy.OnContactCompleted -= EventProxy_OnContactCompleted;
                this.EventProxy.ShouldInteract = null;
                this.EventProxy.Destroy();
            }
			this.EventProxy = _container.GetEventProxy();
			this.EventProxy.OnContactStarted += new Portable.Controls.ContactHandler(EventProxy_OnContactStarted);
			this.EventProxy.OnContactMoved += new Portable.Controls.ContactHandler(EventProxy_OnContactMoved);
			this.EventProxy.OnContactCompleted += new Portable.Controls.ContactHandler(EventProxy_OnContactCompleted);
			this.EventProxy.ShouldInteract = (p) => {
					return (this.LinearGauge.IsNeedleDraggingEnabled || this.LinearGauge.IsHighlightNeedleDraggingEnabled)
						&& (this.LinearGauge.IsDragging 
						|| this.LinearGauge.NeedleContainsPoint(p) 
						|| this.LinearGauge.HighlightNeedleContainsPoint(p));
				};

			

			if ( _container != null )
			{
				Portable.GlobalAnimationState.Instance.SetExecutionContext(new Portable.WFExecutionContext(_container));
			}

			OnContainerResized();
			StyleUpdated();

			Context.SetFontInfo( _font );
			Container.Invalidate();
		}

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
        void EventProxy_OnContactCompleted(Portable.Point point, bool isFinger)
        {
            if (this.LinearGauge != null)
                this.LinearGauge.OnMouseUp(point);
        }

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
        void EventProxy_OnContactMoved(Portable.Point point, bool isFinger)
        {
            if (this.LinearGauge != null)
                this.LinearGauge.OnMouseMove(point, isFinger);
        }

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
        void EventProxy_OnContactStarted(Portable.Point point, bool isFinger)
        {
			if (this.LinearGauge != null)
				this.LinearGauge.OnMouseDown(point, isFinger);
        }

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		private void HandleInvalidated(IRenderer renderContext)
		{
            if (this._scheduled)
            {
                Arrange();
            }

			this.Render();
		}

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		private void HandleSizeChanged( double width, double height )
		{
			OnContainerResized();
		}

		internal void OnContainerResized()
		{
			double width = Math.Round( Container.Width );
            double height = Math.Round(Container.Height);

			LinearGauge.Viewport = new Portable.Rect( 0, 0, width, height );
            LinearGauge.BackingViewport = new Portable.Rect(0, 0, width, height);
			EventProxy.Viewport = LinearGauge.Viewport;

			
		}

		public void ArrangeComplete()
		{
			if ( _container != null ) 
			{
				_container.Invalidate();
			}
		}

		public void SetRangeRenderOrder(List<Path> ranges)
		{
			_rangesInOrder = ranges;
		}
		
		private void Render()
		{
			if ( !_context.ShouldRender )
			{
				return;
			}

			bool scaleContext = this.LinearGauge != null && this.LinearGauge.ActualPixelScalingRatio != 1.0;
			if (scaleContext)
			{
				_context.Save();
				_context.Scale(this.LinearGauge.ActualPixelScalingRatio, this.LinearGauge.ActualPixelScalingRatio);
			}

			if ( !Context.SkipInitialClear )
			{
                Context.ClearRectangle(this.LinearGauge.Viewport.Left, this.LinearGauge.Viewport.Top, this.LinearGauge.Viewport.Width, this.LinearGauge.Viewport.Height);
			}

			Context.RenderPath( _backingPath );
			
			Context.RenderPath( _scalePath );

			if (_rangesInOrder != null)
			{
				for (int i = 0; i < _rangesInOrder.Count; i++)
				{
					Context.RenderPath(_rangesInOrder[i]);
				}
			}

			for ( int i = 0; i < ActiveLabels.Count; i++ )
			{
				Context.SetFontInfo(_font);
                Context.RenderTextBlock( ActiveLabels[ i ] );
			}

			for ( int i = 0; i < ActivePaths.Count; i++ )
            {
                Context.RenderPath( ActivePaths[ i ] );
            }

			

            Context.RenderPath( _needlePath );

			
			Context.RenderPath(_highlightNeedlePath);

			if (scaleContext)
			{
				_context.Restore();
			}
		}

		internal void UpdateStyle()
		{
			if ( this.LinearGauge.Font != null )
			{
				_font = this.LinearGauge.GetFontInfo();
			}
			else
			{
                _font = FontUtil.GetFont( Container );
			}

			if ( this.Context != null )
			{
				this.Context.SetFontInfo( _font );
			}

            _currentFontHeight = GetCurrentFontHeight(_font);

			if (this.LinearGauge.FontBrush == null)
			{
				_fontBrush = new Brush();
				_fontBrush.Fill = "black";
				this.LinearGauge.FontBrush = _fontBrush;
			}
		}

		internal double GetDesiredWidth( object element )
		{
			TextBlock tb = element as TextBlock;

			if ( tb != null && tb.Text != null )
			{
				this.Context.SetFontInfo( _font );
				return this.Context.MeasureTextBlockWidth(tb) + TEXT_MARGIN;
			}
			return 0.0;
		}


		public Portable.Size GetLabelSize(TextBlock tb)
		{
			if (double.IsNaN(_currentFontHeight))
				_currentFontHeight = this.GetCurrentFontHeight(null);

			double width = this.GetDesiredWidth(tb);

			double height = _currentFontHeight;

			return new Portable.Size(width, height);
		}

		internal void SetTextBrush( TextBlock tb, Brush b )
		{
			if ( b != null )
				tb.Fill = b;
			else
				tb.Fill = _labelBrush;
		}

		internal void PositionLabel( TextBlock tb, double x, double y )
		{
			tb.CanvasLeft = x;
            tb.CanvasTop = y;
		}

		internal void PositionDrawingCanvas( double x, double y )
		{
		}

		internal void PositionTitlesCanvas( double x, double y )
		{
		}

		internal double GetCurrentFontHeight(FontInfo font)
		{
            if (font == null)
            {
                return _container.GetCurrentFontHeight();
            }
			return FontUtil.GetCurrentFontHeight(font);
		}
        private bool _scheduled = false;
		public void ScheduleArrange()
		{
            if (!_scheduled)
            {
                _scheduled = true;
                if (_container != null)
                {
                    _container.MakePending(Arrange, null);
                }
            }
		}

		[Weak]
		public void Arrange()
		{
            if (_scheduled)
            {
                _scheduled = false;
                LinearGauge.ArrangeGauge();
            }
		}

		[DontObfuscate]
		public void Flush()
		{
			_container.ForceInvalidate();
		}

		protected internal virtual void ExportViewShapes(LinearGaugeVisualData linearGauge)
		{
			linearGauge.ScalePath = new PathVisualData("Scale", _scalePath);
			linearGauge.NeedlePath = new PathVisualData("Needle", _needlePath);
			linearGauge.HighlightNeedlePath = new PathVisualData("HighlightNeedle", _highlightNeedlePath);
			linearGauge.BackingPath = new PathVisualData("Backing", _backingPath);
			var f = _font;
			foreach ( TextBlock tb in ActiveLabels )
			{
                if (tb.Visibility == Portable.Components.UI.Visibility.Visible)
				{
                    var font = FontUtil.GetFontInfo(tb, f );

					var labelSize = GetLabelSize(tb);

					LinearGraphScaleLabelVisualData lgsl = new LinearGraphScaleLabelVisualData();
					lgsl.LabelValue = tb.Text;
					lgsl.LabelPosition = new PointData(
						tb.CanvasLeft, 
						tb.CanvasTop
					);
					lgsl.LabelSize = SizeData.FromSize(labelSize);
					lgsl.Appearance = AppearanceHelper.FromTextElement(tb, font);
					linearGauge.ScaleLabels.Add(lgsl);
				}
			}

			foreach (Path path in ActivePaths)
			{
                if (path.Visibility == Portable.Components.UI.Visibility.Visible)
                {                    
					LinearGraphScaleTickmarkVisualData lgst = new LinearGraphScaleTickmarkVisualData();
					lgst.TickPath = new PathVisualData("tickmarks", path);
					linearGauge.ScaleTickmarks.Add(lgst);
				}
			}

			foreach (Path vrange in _rangesInOrder)
			{
                if (vrange.Visibility == Portable.Components.UI.Visibility.Visible)
                {
					LinearGraphRangeVisualData lgr = new LinearGraphRangeVisualData();
					
					lgr.RangePath = new PathVisualData("range", vrange);

					linearGauge.Ranges.Add(lgr);
				}
			}


		}

		#region path support

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void RangePathActivate(Path p)
        {
            p.Visibility = Portable.Components.UI.Visibility.Visible;
        }

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void RangePathDeactivate(Path p)
        {
            p.Visibility = Portable.Components.UI.Visibility.Collapsed;            
        }
#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void RangePathDestroy(Path p)
        {
            this.ActiveRangePaths.Remove( p );
        }
#if !SILVERLIGHT
		[UnownedAttribute]
#endif
        public Path RangePathCreate()
        {
            Path p = new Path();
            this.ActiveRangePaths.Add( p );
			return p;
        }

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void TitleActivate(TextBlock tb)
        {
            tb.Visibility = Portable.Components.UI.Visibility.Visible;
        }

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void TitleDeactivate(TextBlock tb)
        {
            tb.Visibility = Portable.Components.UI.Visibility.Collapsed;
        }
#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void TitleDestroy(TextBlock tb)
        {
            this.ActiveTitles.Remove( tb );
        }
#if !SILVERLIGHT
		[UnownedAttribute]
#endif
        public TextBlock TitleCreate()
        {
            TextBlock tb = new TextBlock();
            this.ActiveTitles.Add( tb );
			return tb;
        }

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void PathActivate(Path p)
        {
            p.Visibility = Portable.Components.UI.Visibility.Visible;
        }

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void PathDeactivate(Path p)
        {
            p.Visibility = Portable.Components.UI.Visibility.Collapsed;
        }
#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void PathDestroy(Path p)
        {
            this.ActivePaths.Remove( p );
        }
#if !SILVERLIGHT
		[UnownedAttribute]
#endif
        public Path PathCreate()
        {
            Path p = new Path();
            this.ActivePaths.Add( p );
			return p;
        }

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void LabelActivate(TextBlock tb)
        {
            tb.Visibility = Portable.Components.UI.Visibility.Visible;
        }

#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void LabelDeactivate(TextBlock tb)
        {
            tb.Visibility = Portable.Components.UI.Visibility.Collapsed;
        }
#if !SILVERLIGHT
		[UnownedAttribute]
#endif
		public void LabelDestroy(TextBlock tb)
        {
            this.ActiveLabels.Remove( tb );
        }
#if !SILVERLIGHT
		[UnownedAttribute]
#endif
        public TextBlock LabelCreate()
        {
            TextBlock tb = new TextBlock();
            this.ActiveLabels.Add( tb );
			return tb;
        }
		#endregion

		internal ToolTipInfo GetToolTipInfo()
		{
			if ( this.ToolTipContext == null )
			{
				return null;
			}

			return new ToolTipInfo 
			{ 
				Index = _tooltipIndex,
				Point = _tooltipPoint, 
				Type = _tooltipType, 
				DataContext = this.ToolTipContext 
			};
		}

		public EventProxy EventProxy { get; set; }
		
		internal void PixelScalingRatioChanged()
		{
			if ( _container != null && LinearGauge != null)
			{
				_container.PixelScalingRatio = this.LinearGauge.ActualPixelScalingRatio;
				this.ScheduleArrange();
			}
		}

		#region Private Fields
		private static Dictionary<string, Brush> gradientBrushes = new Dictionary<string, Brush>();
		#endregion //Private Fields
	}
}
