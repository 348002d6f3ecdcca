#region Using directives
using Infragistics.Controls.Gauges;
using Infragistics.Portable.Runtime;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Design;
using HighlightedValueDisplayMode = Infragistics.Portable.HighlightedValueDisplayMode;
#endregion // Using directives

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Linear gauge control
	/// </summary>
	[ToolboxBitmap(typeof(UltraLinearGauge), "ToolboxBitmaps.CLR4.UltraLinearGauge.png")]
	[Designer("Infragistics.Win.DataVisualization.Design.DVBaseControlDesigner, Fensarix.Win.v25.1.Design, Version="+ Infragistics.Shared.AssemblyVersion.Current + ", Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.ComponentModel.Design.IDesigner))]
	[LicenseProvider(typeof(UltraLicenseProvider))]
	[UltraLicense("UltraLinearGauge")]
    [DefaultProperty("Ranges")]
    [ToolboxItem(true)]   
	public class UltraLinearGauge : DVBaseControl, Infragistics.Portable.Runtime.IWidgetExternalObject, IUltraLicensedComponent, ISupportInitialize
	{
		#region Constants

        /// <summary>
        /// GetDefaultSize returns this, so a new gauge without an explicit size is 400 wide and 100
        /// high.
        /// </summary>
        internal static Size DEFAULT_GAUGE_SIZE = new Size(400, 100);

		internal readonly Infragistics.Controls.Gauges.XamLinearGauge _implementation;
        
		private UltraLicense license;

		/// <summary>
		/// These fields keep the wrapper brushes as they were assigned, because the implementation
		/// only holds converted copies. Each getter returns the field, and each ShouldSerialize
		/// method treats null as the default.
		/// </summary>
		private Brush _backingBrush;
		private Brush _backingOutline;
		private Brush _fontBrush;
		private Brush _minorTickBrush;
		private Brush _needleBrush;
		private Brush _needleOutline;
		private Brush _scaleBrush;
		private Brush _scaleOutline;
		private Brush _tickBrush;

		/// <summary>
		/// These handlers are kept here. The matching implementation event is subscribed only while
		/// at least one handler is attached.
		/// </summary>
		private AlignLinearGraphLabelHandler _alignLabel;
		private FormatLinearGraphLabelHandler _formatLabel;
			
		private const double	DEFAULT_FONT_SIZE		= 12;
        private const string	DEFAULT_FONT_FAMILY		= "Verdana";
        private const FontStyle DEFAULT_FONT_STYLE      = FontStyle.Regular;
        /// <summary>
        /// This is a semicolon-separated key;value font string. It is built from
        /// DEFAULT_FONT_FAMILY, so renaming the family constant changes the startup font as well.
        /// OnCreateImplementation assigns it so the FontFamily, FontSize and FontStyle getters have
        /// a font to read.
        /// </summary>
        private const string    DEFAULT_FONT            = "FontFamily;" + DEFAULT_FONT_FAMILY + ";FontSize;12";
        #endregion //Constants
		
		#region Module-Level Data Member Declarations & Properties
		/// <summary>
		/// True only between ISupportInitialize.BeginInit and EndInit. It drives SyncImmediately.
		/// </summary>
		private bool isInitializing;
        /// <summary>
        /// Created on first use of Ranges. It stays null until then, which ShouldSerializeRanges
        /// and ResetRanges rely on.
        /// </summary>
        private LinearGraphRangeCollection ranges;
        /// <summary>
        /// The wrappers and their default baselines are created lazily by their getters.
        /// </summary>
        private BrushCollection rangeBrushes;
        private BrushCollection rangeOutlines;
        private BrushCollection defaultRangeBrushes;
		private BrushCollection defaultRangeOutlines;
		/// <summary>
		/// This holds the brush collections created during initialization that still need
		/// SyncCachedBrushes. It is filled by the RangeBrushes and RangeOutlines getters and read
		/// in EndInit.
		/// </summary>
		private List<BrushCollection> brushesToSync;
		#endregion // Module-Level Data Member Declarations & Properties
		
		#region Construction/Destruction
		
		public UltraLinearGauge() : this(new Infragistics.Controls.Gauges.XamLinearGauge())
        {
		}

        internal UltraLinearGauge( Infragistics.Controls.Gauges.XamLinearGauge impl )
		{
            try
            {
                // Validation can throw LicenseException, which propagates out of the constructor.
                // Only FileNotFoundException is caught, in which case license stays null.
                license = LicenseManager.Validate(typeof(UltraLinearGauge), this) as UltraLicense;
            }
            catch (System.IO.FileNotFoundException ) {  }

			// _implementation is readonly and is assigned only here. Every public property and
			// method forwards to this one object for the life of the control.
			_implementation = impl;
            // This links the implementation back to this control.
            // IWidgetExternalObject.InternalObject provides the opposite direction.
            _implementation.ExternalObject = this;

			// This must run after _implementation is assigned, because it hands the implementation
			// its container and font.
			OnCreateImplementation();
		}

		#endregion //Construction/Destruction
		
		#region Methods

		#region Public
    
			#region ActualHighlightValueDisplayMode

			/// <summary>
			/// Gets a value indicating the actual highlighted value display mode of the gauge.
			/// </summary>
			[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public HighlightedValueDisplayMode ActualHighlightValueDisplayMode
			{
				// This is read-only and hidden from designer serialization, since the value is
				// computed by the implementation, not set by the user.
				get
				{ 
					return this.Implementation.ActualHighlightValueDisplayMode;
				}
			} 

			#endregion //ActualHighlightValueDisplayMode

			#region ActualHighlightValueOpacity

			/// <summary>
			/// Gets a value indicating the actual highlighted value opacity of the gauge.
			/// </summary>
			[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public double ActualHighlightValueOpacity
			{
				get
				{ 
					return this.Implementation.ActualHighlightValueOpacity;
				}
			} 

			#endregion //ActualHighlightValueOpacity

			#region ActualMaximumValue

			/// <summary>
			/// Returns the actual maximum value of the gauge.
			/// </summary>
			[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public double ActualMaximumValue
			{
				get
				{ 
					// This is the maximum the implementation actually uses, which can differ from
					// MaximumValue. It is read-only and never persisted.
					return this.Implementation.ActualMaximumValue;
				}
			} 

			#endregion //ActualMaximumValue

			#region ActualMinimumValue

			/// <summary>
			/// Gets a value indicating the actual minimum value of the gauge.
			/// </summary>
			[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public double ActualMinimumValue
			{
				get
				{ 
					// This is the computed minimum in use. It is never persisted.
					return this.Implementation.ActualMinimumValue;
				}
			} 

			#endregion //ActualMinimumValue

			#region Animating

            /// <summary>
            /// Gets a value indicating whether the gauge is being animated.
            /// </summary>
            [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public bool Animating
			{
				get
				{ 
					return this.Implementation.Animating;
				}
			} 

			#endregion //Animating

			#region BackingBrush

            /// <summary>
            /// Gets or sets the brush used to fill the backing area of the gauge.
            /// </summary>
            /// <remarks>
            /// <para class="body">
            /// The backing area is defined by the <see cref="BackingInnerExtent"/> and <see cref="BackingOuterExtent"/> properties.
            /// </para>
            /// </remarks>
            [LocalizedDescription("LD_UltraLinearGauge_P_BackingBrush")]
			public Brush BackingBrush
			{
				get
				{
					return _backingBrush;
				}

				set
				{
					// Only a different instance is converted and pushed. Assigning the same Brush
					// object again does nothing, even if the caller changed it in place. Null is
					// handed to Brush.ToBrush too.
					if (!Object.ReferenceEquals(_backingBrush, value))
					{
						_backingBrush = value;
						// The implementation holds a converted brush. The wrapper is kept in
						// _backingBrush so the getter returns exactly what was assigned.
						this.Implementation.BackingBrush = Brush.ToBrush(value);
					}
				}
			}


            /// <summary>
            /// Determines whether the backing brush should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeBackingBrush()
            {
                // This checks the stored wrapper, not the implementation. Only a brush assigned
                // through this property is ever persisted, and null means "never set".
                return this.BackingBrush != null;
            }

            /// <summary>
            /// Resets BackingBrush to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetBackingBrush()
            {
                BackingBrush = null;
            }
			#endregion //BackingBrush

			#region BackingInnerExtent

            /// <summary>
            /// Gets or sets the value that determines the inner radius of the backing area of the gauge.
            /// </summary>
            /// <remarks>
            /// <para class="body">
            /// The value determines the inner radial boundary of the backing bounds of the gauge, expressed as a normalized extent value between <strong>0.0</strong> and <strong>1.0</strong>, where <strong>0.0</strong> is the center of the gauge, and <strong>1.0</strong> is the outer radius of the gauge.
            /// </para>
            /// </remarks>
            [LocalizedDescription("LD_UltraLinearGauge_P_BackingInnerExtent")]
			public double BackingInnerExtent
			{
				get
				{
					return this.Implementation.BackingInnerExtent;
				}

				set
				{
					this.Implementation.BackingInnerExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether BackingInnerExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeBackingInnerExtent()
            {
                // The designer finds ShouldSerialize and Reset methods by the property name. Each
                // default used here must match the one in the Reset method below, or Reset would
                // leave a value that is still persisted. For example, 0.0 is not written but 0.1
                // is.
                return (false == this.BackingInnerExtent.Equals(0.0));
            }

            /// <summary>
            /// Resets BackingInnerExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetBackingInnerExtent()
            {
                BackingInnerExtent = 0.0;
            }
			#endregion //BackingInnerExtent

			#region BackingOuterExtent

			/// <summary>
			/// Gets or sets the value that determines the outer radius of the backing area of the gauge.
			/// </summary>
			/// <remarks>
			/// <para class="body">
			/// The value determines the outer radial boundary of the backing bounds of the gauge, expressed as a normalized extent value between <strong>0.0</strong> and <strong>1.0</strong>, where <strong>0.0</strong> is the center of the gauge, and <strong>1.0</strong> is the outer radius of the gauge.
			/// </para>
			/// </remarks>
            [LocalizedDescription("LD_UltraLinearGauge_P_BackingOuterExtent")]
			public double BackingOuterExtent
			{
				get
				{
					return this.Implementation.BackingOuterExtent;
				}

				set
				{
					this.Implementation.BackingOuterExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether BackingOuterExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeBackingOuterExtent()
            {
                // 1.0 is the default outer extent on the normalized 0 to 1 scale. It must stay in
                // step with ResetBackingOuterExtent.
                return (false == this.BackingOuterExtent.Equals(1.0));
            }

            /// <summary>
            /// Resets BackingOuterExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetBackingOuterExtent()
            {
                BackingOuterExtent = 1.0;
            }
			#endregion //BackingOuterExtent

			#region BackingOutline

            /// <summary>
            /// Gets or sets the brush used to outline the backing area of the gauge.
            /// </summary>
            /// <remarks>
            /// <para class="body">
            /// The backing area is defined by the <see cref="BackingInnerExtent"/> and <see cref="BackingOuterExtent"/> properties.
            /// </para>
            /// </remarks>
            [LocalizedDescription("LD_UltraLinearGauge_P_BackingOutline")]
            public Brush BackingOutline
			{
				get
				{
					return _backingOutline;
				}

				set
				{
					if (!Object.ReferenceEquals(_backingOutline, value))
					{
						_backingOutline = value;
						this.Implementation.BackingOutline = Brush.ToBrush(value);
					}
				}
			}


            /// <summary>
            /// Determines whether the backing outline should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeBackingOutline()
            {
                return this.BackingOutline != null;
            }

            /// <summary>
            /// Resets BackingOutline to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetBackingOutline()
            {
                BackingOutline = null;
            }
			#endregion //BackingOutline

			#region BackingStrokeThickness

			/// <summary>
			/// Gets or sets a value that determines the stroke thickness of the backing area of the gauge.
			/// </summary>
			[LocalizedDescription("LD_UltraLinearGauge_P_BackingStrokeThickness")]
			public double BackingStrokeThickness
			{
				get
				{
					return this.Implementation.BackingStrokeThickness;
				}

				set
				{
					this.Implementation.BackingStrokeThickness = value;	
				}
			}


            /// <summary>
            /// Determines whether BackingStrokeThickness should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeBackingStrokeThickness()
            {
                // 2.0 is the default stroke. Setting 2.0 writes nothing, while 2.5 is persisted.
                // ResetBackingStrokeThickness must keep using the same number.
                return (false == this.BackingStrokeThickness.Equals(2.0));
            }

            /// <summary>
            /// Resets BackingStrokeThickness to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetBackingStrokeThickness()
            {
                BackingStrokeThickness = 2.0;
            }
			#endregion //BackingStrokeThickness

			#region FontBrush

			/// <summary>
			/// Gets or sets the brush to apply to the gauge label's text.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_FontBrush")]
			public Brush FontBrush
			{
				get
				{
					return _fontBrush;
				}

				set
				{
					if (!Object.ReferenceEquals(_fontBrush, value))
					{
						_fontBrush = value;
						this.Implementation.FontBrush = Brush.ToBrush(value);
					}
				}
			}


            /// <summary>
            /// Determines whether the font brush should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeFontBrush()
            {
                return this.FontBrush != null;
            }

            /// <summary>
            /// Resets FontBrush to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetFontBrush()
            {
                FontBrush = null;
            }
			#endregion //FontBrush

			#region FontFamily

            /// <summary>
            /// Gets or sets the font family to apply to the gauge label's text.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_FontFamily")]
            [TypeConverter(typeof(System.Drawing.FontConverter.FontNameConverter))]
            [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
			public string FontFamily
            {
				get
                {
					// The family is read out of the implementation's font, with
					// DEFAULT_FONT_FAMILY returned when that font gives none.
					return APIConverters.GetFontFamily(this.Implementation.Font, DEFAULT_FONT_FAMILY);
                }

				set
                {
					// The whole font value is rebuilt from the current one with the new family.
					// DEFAULT_FONT_SIZE and DEFAULT_FONT_STYLE are the same fallback values the FontSize and
					// FontStyle getters use.
					this.Implementation.Font = APIConverters.SetFontFamily(this.Implementation.Font, value, DEFAULT_FONT_SIZE, DEFAULT_FONT_STYLE);
                }
            }


            /// <summary>
            /// Determines whether the font family should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeFontFamily()
            {
                // In C#, string != compares by value, so an equal family name read back from the
                // font is not persisted.
                return this.FontFamily != DEFAULT_FONT_FAMILY;
            }

            /// <summary>
            /// Resets FontFamily to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetFontFamily()
            {
                this.FontFamily = DEFAULT_FONT_FAMILY;
            }

            #endregion // FontFamily
			#region FontSize

            /// <summary>
            /// Gets or sets the font size to apply to the gauge label's text.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_FontSize")]
			public double FontSize
            {
				get
                {
					// DEFAULT_FONT_SIZE is the size reported when the implementation's font gives none.
					// ShouldSerializeFontSize and ResetFontSize use the same number.
					return APIConverters.GetFontSize(this.Implementation.Font, DEFAULT_FONT_SIZE);
                }

				set
                {
					// Only the size changes. DEFAULT_FONT_FAMILY and DEFAULT_FONT_STYLE are
					// supplied as the fallback parts of the rebuilt font.
					this.Implementation.Font = APIConverters.SetFontSize(this.Implementation.Font, value, DEFAULT_FONT_FAMILY, DEFAULT_FONT_STYLE);
                }
            }


            /// <summary>
            /// Determines whether the font size should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeFontSize()
            {
                // This is an exact double comparison. 12.0 is not persisted, but 12.000001 is.
                return (this.FontSize != DEFAULT_FONT_SIZE);
            }

            /// <summary>
            /// Resets FontSize to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetFontSize()
            {
                this.FontSize = DEFAULT_FONT_SIZE;
            }

            #endregion // FontSize
			#region FontStyle

            /// <summary>
            /// Gets or sets the font style to apply to the gauge label's text.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_FontStyle")]
            public System.Drawing.FontStyle FontStyle
            {
                get
                {
					return APIConverters.GetFontStyle(this.Implementation.Font, DEFAULT_FONT_STYLE);
                }
                set
                {
					// The style is replaced in the rebuilt font, with DEFAULT_FONT_FAMILY and DEFAULT_FONT_SIZE
					// as the other fallback parts.
					this.Implementation.Font = APIConverters.SetFontStyle(this.Implementation.Font, value, DEFAULT_FONT_FAMILY, DEFAULT_FONT_SIZE);
                }
            }


            /// <summary>
            /// Determines whether the font style should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeFontStyle()
            {
                return (this.FontStyle != DEFAULT_FONT_STYLE);
            }

            /// <summary>
            /// Resets FontStyle to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetFontStyle()
            {
                this.FontStyle = DEFAULT_FONT_STYLE;
            }

            #endregion // FontStyle
			#region HighlightValue

            /// <summary>
            /// Gets or sets a value that specifies a secondary needle value on the gauge.
            /// </summary>
            /// <remarks>
            /// <para class="body">
            /// The highlight value is a secondary needle that you can bind to dynamically, but that does not affect the normal value of the gauge or its needles.
            /// </para>
            /// </remarks>
            [LocalizedCategory("LC_Behavior")]
            [LocalizedDescription("LD_UltraLinearGauge_P_HighlightValue")]
            public double HighlightValue
			{
				get
				{
					return this.Implementation.HighlightValue;
				}

				set
				{
					this.Implementation.HighlightValue = value;	
				}
			}


            /// <summary>
            /// Determines whether HighlightValue should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeHighlightValue()
            {
                // Double.Equals is used rather than == on purpose. NaN.Equals(NaN) is true, but
                // NaN == NaN is false. NaN is the reset value here, so an == test would report a
                // NaN HighlightValue as changed and the designer would write the default out every
                // time. The same holds for every other NaN-default property below.
                return (false == this.HighlightValue.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets HighlightValue to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetHighlightValue()
            {
                HighlightValue = Double.NaN;
            }
			#endregion //HighlightValue

			#region HighlightValueDisplayMode

            /// <summary>
            /// Gets or sets a value that determines whether and how the highlighted value is displayed.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_HighlightValueDisplayMode")]
            public HighlightedValueDisplayMode HighlightValueDisplayMode
			{
				get
				{
					return this.Implementation.HighlightValueDisplayMode;
				}

				set
				{
					this.Implementation.HighlightValueDisplayMode = value;	
				}
			}


            /// <summary>
            /// Determines whether HighlightValueDisplayMode should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeHighlightValueDisplayMode()
            {
                // default(HighlightedValueDisplayMode) is the member with value 0. That member is
                // treated as the unset mode.
                return (default(HighlightedValueDisplayMode) != this.HighlightValueDisplayMode);
            }

            /// <summary>
            /// Resets HighlightValueDisplayMode to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetHighlightValueDisplayMode()
            {
                HighlightValueDisplayMode = default(HighlightedValueDisplayMode);
            }
			#endregion //HighlightValueDisplayMode

			#region HighlightValueOpacity

            /// <summary>
            /// Gets or sets the opacity value for the highlighted value shape.
            /// </summary>
            [LocalizedCategory("LC_Behavior")]
            [LocalizedDescription("LD_UltraLinearGauge_P_HighlightValueOpacity")]
            public double HighlightValueOpacity
			{
				get
				{
					return this.Implementation.HighlightValueOpacity;
				}

				set
				{
					this.Implementation.HighlightValueOpacity = value;	
				}
			}


            /// <summary>
            /// Determines whether HighlightValueOpacity should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeHighlightValueOpacity()
            {
                // 0.5 is the default opacity, shared with ResetHighlightValueOpacity. Any other
                // value, including 1.0, is persisted.
                return (false == this.HighlightValueOpacity.Equals(0.5));
            }

            /// <summary>
            /// Resets HighlightValueOpacity to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetHighlightValueOpacity()
            {
                HighlightValueOpacity = 0.5;
            }
			#endregion //HighlightValueOpacity

			#region Implementation

            /// <summary>
            /// Gets the reference to the internal implementaion of the gauge.
			/// </summary>
            internal Infragistics.Controls.Gauges.XamLinearGauge Implementation
            {
                get { return _implementation; }
            }

			#endregion //Implementation

			#region Interval

            /// <summary>
            /// Gets or sets the interval between the major ticks of the gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_Interval")]
			public double Interval
			{
				get
				{
					return this.Implementation.Interval;
				}

				set
				{
					this.Implementation.Interval = value;	
				}
			}


            /// <summary>
            /// Determines whether Interval should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeInterval()
            {
                // As with HighlightValue, Equals makes the NaN default compare equal to itself.
                return (false == this.Interval.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets Interval to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetInterval()
            {
                Interval = Double.NaN;
            }
			#endregion //Interval

			#region IsHighlightNeedleDraggingEnabled

			/// <summary>
			/// Gets or sets a value indicating whether users can drag the gauge's highlight needle with the mouse or their finger.
			/// </summary>
			/// <remarks>
			/// 
			/// Note that this feature is only supported in .NET 4.0 " the built-in WPF controls for Silverlight do not currently provide the ability to accurately determine if the mouse is down when dragging the mouse. " so it is not possible to enable this feature for the gauge.
			/// </remarks>
            [LocalizedDescription("LD_UltraLinearGauge_P_IsHighlightNeedleDraggingEnabled")]
			public bool IsHighlightNeedleDraggingEnabled
			{
				get
				{
					return this.Implementation.IsHighlightNeedleDraggingEnabled;
				}

				set
				{
					this.Implementation.IsHighlightNeedleDraggingEnabled = value;	
				}
			}


            /// <summary>
            /// Determines whether IsHighlightNeedleDraggingEnabled should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeIsHighlightNeedleDraggingEnabled()
            {
                // The default is false, so the flag's own value says whether to persist it.
                return (this.IsHighlightNeedleDraggingEnabled);
            }

            /// <summary>
            /// Resets IsHighlightNeedleDraggingEnabled to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetIsHighlightNeedleDraggingEnabled()
            {
                IsHighlightNeedleDraggingEnabled = false;
            }
			#endregion //IsHighlightNeedleDraggingEnabled

			#region IsNeedleDraggingEnabled

			/// <summary>
			/// Gets or sets a value indicating whether users can drag the gauge's primary needle with the mouse or their finger.
			/// </summary>
			/// <remarks>
			/// 
			/// Note that this feature is only supported in .NET 4.0 " the built-in WPF controls for Silverlight do not currently provide the ability to accurately determine if the mouse is down when dragging the mouse. " so it is not possible to enable this feature for the gauge.
			/// </remarks>
            [LocalizedDescription("LD_UltraLinearGauge_P_IsNeedleDraggingEnabled")]
			public bool IsNeedleDraggingEnabled
			{
				get
				{
					return this.Implementation.IsNeedleDraggingEnabled;
				}

				set
				{
					this.Implementation.IsNeedleDraggingEnabled = value;	
				}
			}


            /// <summary>
            /// Determines whether IsNeedleDraggingEnabled should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeIsNeedleDraggingEnabled()
            {
                // The default is false, so only an enabled flag is written.
                return (this.IsNeedleDraggingEnabled);
            }

            /// <summary>
            /// Resets IsNeedleDraggingEnabled to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetIsNeedleDraggingEnabled()
            {
                IsNeedleDraggingEnabled = false;
            }
			#endregion //IsNeedleDraggingEnabled

			#region IsScaleInverted

			/// <summary>
			/// Gets or sets a value indicating whether the scale should be inverted.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_IsScaleInverted")]
			public bool IsScaleInverted
			{
				get
				{
					return this.Implementation.IsScaleInverted;
				}

				set
				{
					this.Implementation.IsScaleInverted = value;	
				}
			}


            /// <summary>
            /// Determines whether IsScaleInverted should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeIsScaleInverted()
            {
                // Only true is persisted, because ResetIsScaleInverted restores false.
                return (this.IsScaleInverted);
            }

            /// <summary>
            /// Resets IsScaleInverted to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetIsScaleInverted()
            {
                IsScaleInverted = false;
            }

			#endregion //IsScaleInverted

			#region InternalObject

            /// <summary>
            /// This is an explicit interface member. It hands out the implementation that backs
            /// this control, the reverse of the ExternalObject link set in the constructor.
            /// </summary>
            object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
            {
                get 
                {
                    return this.Implementation;
                }
            }
			#endregion //InternalObject

			#region LabelExtent

			/// <summary>
			/// Gets or sets a value indicating the extent within which labels should be displayed.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_LabelExtent")]
			public double LabelExtent
			{
				get
				{
					return this.Implementation.LabelExtent;
				}

				set
				{
					this.Implementation.LabelExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether LabelExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeLabelExtent()
            {
                return (false == this.LabelExtent.Equals(0.0));
            }

            /// <summary>
            /// Resets LabelExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetLabelExtent()
            {
                LabelExtent = 0.0;
            }
			#endregion //LabelExtent

			#region LabelFormat

			/// <summary>
			/// Gets or sets a value that specifies how to format the gauge labels.
			/// </summary>
			/// <remarks>
			/// <para class="body">
			/// For example, setting the LabelFormat property to <em>#.## K</em> would specify that the values are formatted as thousands by including the letter K, or to <em>#.## V</em> to append volts as units to each of the values.
			/// </para>
			/// </remarks>
            [LocalizedDescription("LD_UltraLinearGauge_P_LabelFormat")]
			public string LabelFormat
			{
				get
				{
					return this.Implementation.LabelFormat;
				}

				set
				{
					this.Implementation.LabelFormat = value;	
				}
			}


            /// <summary>
            /// Determines whether LabelFormat should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeLabelFormat()
            {
                // Null is the default format. An empty string is not null and is persisted.
                return (null != this.LabelFormat);
            }

            /// <summary>
            /// Resets LabelFormat to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetLabelFormat()
            {
                LabelFormat = null;
            }
			#endregion //LabelFormat

			#region LabelFormatSpecifiers

            /// <summary>
            /// Gets or sets the collection of text to either include or remove from gauge labels, when the format specifier is used within the label formatting script.
            /// </summary>
            /// <remarks>
            /// <para class="body">
            /// You add objects to this collection and then reference the index of an object within this collection to specify which text should be included or removed from the gauge label.
            /// </para>
            /// </remarks>
            [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Fensarix.Win.v25.1.Design, Version=" + Infragistics.Shared.AssemblyVersion.Current + ", Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
            [JsonAPITreatAsCollection("FormatSpecifier")]
            [LocalizedDescription("LD_UltraLinearGauge_P_LabelFormatSpecifiers")]
            public object[] LabelFormatSpecifiers
			{
				get
				{
					return this.Implementation.LabelFormatSpecifiers;
				}

				set
				{
					this.Implementation.LabelFormatSpecifiers = value;	
				}
			}

            /// <summary>
            /// Determines whether the LabelFormatSpecifiers collection should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeLabelFormatSpecifiers()
            {
                // Only null counts as the default. An empty array is not null, so it is still
                // written by the designer.
                return (null != this.LabelFormatSpecifiers);
            } 

            #region Reset Methods
			#region ResetLabelFormatSpecifiers

            /// <summary>
            /// Resets the LabelFormatSpecifiers collection back to its default values.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetLabelFormatSpecifiers()
            {
                // Setting null, not an empty array, is what makes
                // ShouldSerializeLabelFormatSpecifiers return false afterwards.
                this.LabelFormatSpecifiers = null;
            }

			#endregion //ResetLabelFormatSpecifiers
			#endregion //Reset Methods
			#endregion //LabelFormatSpecifiers

			#region LabelInterval

			/// <summary>
			/// Gets or sets the interval between the major ticks to include labels for.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_LabelInterval")]
			public double LabelInterval
			{
				get
				{
					return this.Implementation.LabelInterval;
				}

				set
				{
					this.Implementation.LabelInterval = value;	
				}
			}


            /// <summary>
            /// Determines whether LabelInterval should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeLabelInterval()
            {
                // Equals is needed so the NaN default does not count as changed.
                return (false == this.LabelInterval.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets LabelInterval to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetLabelInterval()
            {
                LabelInterval = Double.NaN;
            }
			#endregion //LabelInterval

			#region LabelsPostInitial

			/// <summary>
			/// Gets or sets a value that specifies the distance further below the initial position of the label.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_LabelsPostInitial")]
			public double LabelsPostInitial
			{
				get
				{
					return this.Implementation.LabelsPostInitial;
				}

				set
				{
					this.Implementation.LabelsPostInitial = value;	
				}
			}


            /// <summary>
            /// Determines whether LabelsPostInitial should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeLabelsPostInitial()
            {
                return (false == this.LabelsPostInitial.Equals(0.0));
            }

            /// <summary>
            /// Resets LabelsPostInitial to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetLabelsPostInitial()
            {
                LabelsPostInitial = 0.0;
            }
			#endregion //LabelsPostInitial

			#region LabelsPreTerminal

			/// <summary>
			/// Gets or sets a value that specifies the distance further below the terminal position of the label.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_LabelsPreTerminal")]
			public double LabelsPreTerminal
			{
				get
				{
					return this.Implementation.LabelsPreTerminal;
				}

				set
				{
					this.Implementation.LabelsPreTerminal = value;	
				}
			}


            /// <summary>
            /// Determines whether LabelsPreTerminal should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeLabelsPreTerminal()
            {
                return (false == this.LabelsPreTerminal.Equals(0.0));
            }

            /// <summary>
            /// Resets LabelsPreTerminal to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetLabelsPreTerminal()
            {
                LabelsPreTerminal = 0.0;
            }
			#endregion //LabelsPreTerminal

			#region MaximumValue

            /// <summary>
            /// Gets or sets the maximum value of the gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_MaximumValue")]
            public double MaximumValue
			{
				get
				{
					return this.Implementation.MaximumValue;
				}

				set
				{
					this.Implementation.MaximumValue = value;	
				}
			}


            /// <summary>
            /// Determines whether MaximumValue should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeMaximumValue()
            {
                // 100.0 is the default maximum, matching ResetMaximumValue. With MinimumValue's
                // default of 0.0, the default scale runs from 0 to 100.
                return (false == this.MaximumValue.Equals(100.0));
            }

            /// <summary>
            /// Resets MaximumValue to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetMaximumValue()
            {
                MaximumValue = 100.0;
            }
			#endregion //MaximumValue

			#region MergeViewports

			/// <summary>
			/// Gets or sets a value indicating whether the highlight needle and primary needles are forced to have the same viewport.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_MergeViewports")]
			public bool MergeViewports
			{
				get
				{
					return this.Implementation.MergeViewports;
				}

				set
				{
					this.Implementation.MergeViewports = value;	
				}
			}


            /// <summary>
            /// Determines whether MergeViewports should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeMergeViewports()
            {
                // Only true is written, since false is the reset value.
                return (this.MergeViewports);
            }

            /// <summary>
            /// Resets MergeViewports to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetMergeViewports()
            {
                MergeViewports = false;
            }
			#endregion //MergeViewports

			#region MinimumValue

            /// <summary>
            /// Gets or sets the minimum value of the gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_MinimumValue")]
			public double MinimumValue
			{
				get
				{
					return this.Implementation.MinimumValue;
				}

				set
				{
					this.Implementation.MinimumValue = value;	
				}
			}


            /// <summary>
            /// Determines whether MinimumValue should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeMinimumValue()
            {
                // 0.0 is the default minimum, paired with the 100.0 maximum default.
                return (false == this.MinimumValue.Equals(0.0));
            }

            /// <summary>
            /// Resets MinimumValue to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetMinimumValue()
            {
                MinimumValue = 0.0;
            }
			#endregion //MinimumValue

			#region MinorTickBrush

			/// <summary>
			/// Gets or sets the brush used to draw minor ticks of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_MinorTickBrush")]
			public Brush MinorTickBrush
			{
				get
				{
					return _minorTickBrush;
				}

				set
				{
					if (!Object.ReferenceEquals(_minorTickBrush, value))
					{
						_minorTickBrush = value;
						this.Implementation.MinorTickBrush = Brush.ToBrush(value);
					}
				}
			}


            /// <summary>
            /// Determines whether the minor tick brush should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeMinorTickBrush()
            {
                return this.MinorTickBrush != null;
            }

            /// <summary>
            /// Resets MinorTickBrush to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetMinorTickBrush()
            {
                MinorTickBrush = null;
            }
			#endregion //MinorTickBrush

			#region MinorTickCount

            /// <summary>
            /// Gets or sets the number of minor ticks to render on each range of a gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_MinorTickCount")]
			public double MinorTickCount
			{
				get
				{
					return this.Implementation.MinorTickCount;
				}

				set
				{
					this.Implementation.MinorTickCount = value;	
				}
			}


            /// <summary>
            /// Determines whether MinorTickCount should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeMinorTickCount()
            {
                // MinorTickCount is a double. 4.0 is the default, so 4 is not persisted but 5 is.
                return (false == this.MinorTickCount.Equals(4.0));
            }

            /// <summary>
            /// Resets MinorTickCount to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetMinorTickCount()
            {
                MinorTickCount = 4.0;
            }
			#endregion //MinorTickCount

			#region MinorTickEndExtent

            /// <summary>
            /// Gets or sets the normalized end value of the minor ticks of the gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_MinorTickEndExtent")]
			public double MinorTickEndExtent
			{
				get
				{
					return this.Implementation.MinorTickEndExtent;
				}

				set
				{
					this.Implementation.MinorTickEndExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether MinorTickEndExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeMinorTickEndExtent()
            {
                // The minor ticks default to running from 0.05 to 0.35 on the normalized extent.
                // This end value must match ResetMinorTickEndExtent.
                return (false == this.MinorTickEndExtent.Equals(0.35));
            }

            /// <summary>
            /// Resets MinorTickEndExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetMinorTickEndExtent()
            {
                MinorTickEndExtent = 0.35;
            }
			#endregion //MinorTickEndExtent

			#region MinorTickStartExtent

            /// <summary>
            /// Gets or sets the normalized start value of the minor ticks of the gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_MinorTickStartExtent")]
			public double MinorTickStartExtent
			{
				get
				{
					return this.Implementation.MinorTickStartExtent;
				}

				set
				{
					this.Implementation.MinorTickStartExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether MinorTickStartExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeMinorTickStartExtent()
            {
                // 0.05 is the default start, paired with the 0.35 end.
                return (false == this.MinorTickStartExtent.Equals(0.05));
            }

            /// <summary>
            /// Resets MinorTickStartExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetMinorTickStartExtent()
            {
                MinorTickStartExtent = 0.05;
            }
			#endregion //MinorTickStartExtent

			#region MinorTickStrokeThickness

			/// <summary>
			/// Gets or sets a value indicating the stroke thickness to use for the minor gradations of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_MinorTickStrokeThickness")]
			public double MinorTickStrokeThickness
			{
				get
				{
					return this.Implementation.MinorTickStrokeThickness;
				}

				set
				{
					this.Implementation.MinorTickStrokeThickness = value;	
				}
			}


            /// <summary>
            /// Determines whether MinorTickStrokeThickness should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeMinorTickStrokeThickness()
            {
                return (false == this.MinorTickStrokeThickness.Equals(1.0));
            }

            /// <summary>
            /// Resets MinorTickStrokeThickness to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetMinorTickStrokeThickness()
            {
                MinorTickStrokeThickness = 1.0;
            }
			#endregion //MinorTickStrokeThickness

			#region NeedleBreadth

            /// <summary>
            /// Gets or sets the width of the primary needle in a normal (non-dragging) situation if the NeedleShape value is set to Flat.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleBreadth")]
			public double NeedleBreadth
			{
				get
				{
					return this.Implementation.NeedleBreadth;
				}

				set
				{
					this.Implementation.NeedleBreadth = value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleBreadth should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleBreadth()
            {
                // 6.0 is the default breadth, matching ResetNeedleBreadth.
                return (false == this.NeedleBreadth.Equals(6.0));
            }

            /// <summary>
            /// Resets NeedleBreadth to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleBreadth()
            {
                NeedleBreadth = 6.0;
            }
			#endregion //NeedleBreadth

			#region NeedleBrush

			/// <summary>
			/// Gets or sets the brush used to fill the primary needle of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleBrush")]
			public Brush NeedleBrush
			{
				get
				{
					return _needleBrush;
				}

				set
				{
					if (!Object.ReferenceEquals(_needleBrush, value))
					{
						_needleBrush = value;
						this.Implementation.NeedleBrush = Brush.ToBrush(value);
					}
				}
			}


            /// <summary>
            /// Determines whether the needle brush should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleBrush()
            {
                return this.NeedleBrush != null;
            }

            /// <summary>
            /// Resets NeedleBrush to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleBrush()
            {
                NeedleBrush = null;
            }
			#endregion //NeedleBrush

			#region NeedleInnerBaseWidth

			/// <summary>
			/// Gets or sets the width of the inner extent of the base of the primary needle in a normal (non-dragging) situation.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleInnerBaseWidth")]
			public double NeedleInnerBaseWidth
			{
				get
				{
					return this.Implementation.NeedleInnerBaseWidth;
				}

				set
				{
					this.Implementation.NeedleInnerBaseWidth = value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleInnerBaseWidth should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleInnerBaseWidth()
            {
                // NaN is the default for the needle geometry properties. Equals keeps it from
                // being persisted, where == would not.
                return (false == this.NeedleInnerBaseWidth.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets NeedleInnerBaseWidth to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleInnerBaseWidth()
            {
                NeedleInnerBaseWidth = Double.NaN;
            }
			#endregion //NeedleInnerBaseWidth

			#region NeedleInnerExtent

            /// <summary>
            /// Gets or sets the normalized inner extent of the primary needle of the gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleInnerExtent")]
			public double NeedleInnerExtent
			{
				get
				{
					return this.Implementation.NeedleInnerExtent;
				}

				set
				{
					this.Implementation.NeedleInnerExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleInnerExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleInnerExtent()
            {
                return (false == this.NeedleInnerExtent.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets NeedleInnerExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleInnerExtent()
            {
                NeedleInnerExtent = Double.NaN;
            }
			#endregion //NeedleInnerExtent

			#region NeedleInnerPointExtent

			/// <summary>
			/// Gets or sets the normalized inner extent of the arrow-head style point of the primary needle of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleInnerPointExtent")]
			public double NeedleInnerPointExtent
			{
				get
				{
					return this.Implementation.NeedleInnerPointExtent;
				}

				set
				{
					this.Implementation.NeedleInnerPointExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleInnerPointExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleInnerPointExtent()
            {
                return (false == this.NeedleInnerPointExtent.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets NeedleInnerPointExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleInnerPointExtent()
            {
                NeedleInnerPointExtent = Double.NaN;
            }
			#endregion //NeedleInnerPointExtent

			#region NeedleInnerPointWidth

			/// <summary>
			/// Gets or sets the width of the inner extent of the arrow-head style point of the primary needle in a normal (non-dragging) situation.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleInnerPointWidth")]
			public double NeedleInnerPointWidth
			{
				get
				{
					return this.Implementation.NeedleInnerPointWidth;
				}

				set
				{
					this.Implementation.NeedleInnerPointWidth = value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleInnerPointWidth should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleInnerPointWidth()
            {
                return (false == this.NeedleInnerPointWidth.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets NeedleInnerPointWidth to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleInnerPointWidth()
            {
                NeedleInnerPointWidth = Double.NaN;
            }
			#endregion //NeedleInnerPointWidth

			#region NeedleName

			/// <summary>
			/// Gets or sets the name of the primary needle of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleName")]
			public string NeedleName
			{
				get
				{
					return this.Implementation.NeedleName;
				}

				set
				{
					this.Implementation.NeedleName = value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleName should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleName()
            {
                // Only null is treated as unset. An empty name is still written.
                return (null != this.NeedleName);
            }

            /// <summary>
            /// Resets NeedleName to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleName()
            {
                NeedleName = null;
            }
			#endregion //NeedleName

			#region NeedleOuterBaseWidth

			/// <summary>
			/// Gets or sets the width of the outer extent of the base of the primary needle in a normal (non-dragging) situation.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleOuterBaseWidth")]
			public double NeedleOuterBaseWidth
			{
				get
				{
					return this.Implementation.NeedleOuterBaseWidth;
				}

				set
				{
					this.Implementation.NeedleOuterBaseWidth = value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleOuterBaseWidth should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleOuterBaseWidth()
            {
                return (false == this.NeedleOuterBaseWidth.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets NeedleOuterBaseWidth to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleOuterBaseWidth()
            {
                NeedleOuterBaseWidth = Double.NaN;
            }
			#endregion //NeedleOuterBaseWidth

			#region NeedleOuterExtent

			/// <summary>
			/// Gets or sets the normalized outer extent of the primary needle of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleOuterExtent")]
			public double NeedleOuterExtent
			{
				get
				{
					return this.Implementation.NeedleOuterExtent;
				}

				set
				{
					this.Implementation.NeedleOuterExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleOuterExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleOuterExtent()
            {
                return (false == this.NeedleOuterExtent.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets NeedleOuterExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleOuterExtent()
            {
                NeedleOuterExtent = Double.NaN;
            }
			#endregion //NeedleOuterExtent

			#region NeedleOuterPointExtent

			/// <summary>
			/// Gets or sets the normalized outer extent of the arrow-head style point of the primary needle of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleOuterPointExtent")]
			public double NeedleOuterPointExtent
			{
				get
				{
					return this.Implementation.NeedleOuterPointExtent;
				}

				set
				{
					this.Implementation.NeedleOuterPointExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleOuterPointExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleOuterPointExtent()
            {
                return (false == this.NeedleOuterPointExtent.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets NeedleOuterPointExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleOuterPointExtent()
            {
                NeedleOuterPointExtent = Double.NaN;
            }
			#endregion //NeedleOuterPointExtent

			#region NeedleOuterPointWidth

            /// <summary>
            /// Gets or sets the width of the outer extent of the arrow-head style point of the primary needle in a normal (non-dragging) situation.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleOuterPointWidth")]
			public double NeedleOuterPointWidth
			{
				get
				{
					return this.Implementation.NeedleOuterPointWidth;
				}

				set
				{
					this.Implementation.NeedleOuterPointWidth = value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleOuterPointWidth should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleOuterPointWidth()
            {
                return (false == this.NeedleOuterPointWidth.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets NeedleOuterPointWidth to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleOuterPointWidth()
            {
                NeedleOuterPointWidth = Double.NaN;
            }
			#endregion //NeedleOuterPointWidth

			#region NeedleOutline

			/// <summary>
			/// Gets or sets the brush used to outline the primary needle of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleOutline")]
            public Brush NeedleOutline
			{
				get
				{
					return _needleOutline;
				}

				set
				{
					if (!Object.ReferenceEquals(_needleOutline, value))
					{
						_needleOutline = value;
						this.Implementation.NeedleOutline = Brush.ToBrush(value);
					}
				}
			}


            /// <summary>
            /// Determines whether the needle outline should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleOutline()
            {
                return this.NeedleOutline != null;
            }

            /// <summary>
            /// Resets NeedleOutline to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleOutline()
            {
                NeedleOutline = null;
            }
			#endregion //NeedleOutline

			#region NeedleShape

            /// <summary>
            /// Gets or sets the shape of the primary needle of the gauge in a normal (non-dragging) situation.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleShape")]
			public LinearGraphNeedleShape NeedleShape
			{
				get
				{
					// This casts between two enums with the same name in different namespaces. The
					// conversion goes by the underlying integer, so both enums must keep the same
					// numeric value for each member or the shape is silently mapped to a different
					// one.
					return (LinearGraphNeedleShape)this.Implementation.NeedleShape;
				}

				set
				{
					// The cast back into the implementation's enum uses the integer value. A
					// member added to only one of the two enums reaches the implementation as an
					// undefined value and raises no error.
					this.Implementation.NeedleShape = (Infragistics.Controls.Gauges.LinearGraphNeedleShape)value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleShape should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleShape()
            {
                // Needle is the default shape. Any other member is written by the designer.
                return (LinearGraphNeedleShape.Needle != this.NeedleShape);
            }

            /// <summary>
            /// Resets NeedleShape to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleShape()
            {
                NeedleShape = LinearGraphNeedleShape.Needle;
            }
			#endregion //NeedleShape

			#region NeedleStrokeThickness

			/// <summary>
			/// Gets or sets a value indicating the stroke thickness to use for the primary needle of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_NeedleStrokeThickness")]
			public double NeedleStrokeThickness
			{
				get
				{
					return this.Implementation.NeedleStrokeThickness;
				}

				set
				{
					this.Implementation.NeedleStrokeThickness = value;	
				}
			}


            /// <summary>
            /// Determines whether NeedleStrokeThickness should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeNeedleStrokeThickness()
            {
                return (false == this.NeedleStrokeThickness.Equals(1.0));
            }

            /// <summary>
            /// Resets NeedleStrokeThickness to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetNeedleStrokeThickness()
            {
                NeedleStrokeThickness = 1.0;
            }
			#endregion //NeedleStrokeThickness

			#region Orientation

            /// <summary>
            /// Gets or sets a value indicating whether the gauge should be rendered vertically or horizontally.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_Orientation")]
			public LinearScaleOrientation Orientation
			{
				get
				{
					// As with NeedleShape, this is an integer cast between two same-named enums,
					// which must stay numerically aligned.
					return (LinearScaleOrientation)this.Implementation.Orientation;
				}

				set
				{
					// The value is passed by its integer, so the public LinearScaleOrientation and
					// the implementation's enum must keep matching numbers.
					this.Implementation.Orientation = (Infragistics.Controls.Gauges.LinearScaleOrientation)value;	
				}
			}


            /// <summary>
            /// Determines whether Orientation should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeOrientation()
            {
                // default(LinearScaleOrientation) is the member whose value is 0. Whatever
                // orientation that is counts as the default here and in ResetOrientation.
                return (default(LinearScaleOrientation) != this.Orientation);
            }

            /// <summary>
            /// Resets Orientation to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetOrientation()
            {
                Orientation = default(LinearScaleOrientation);
            }
			#endregion //Orientation

			#region RangeInnerExtent

			/// <summary>
			/// Gets or sets the range's normalized inner value on the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_RangeInnerExtent")]
			public double RangeInnerExtent
			{
				get
				{
					return this.Implementation.RangeInnerExtent;
				}

				set
				{
					this.Implementation.RangeInnerExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether RangeInnerExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeRangeInnerExtent()
            {
                // By default the range band spans 0.05 to 0.65, matching the scale's default inner
                // and outer extents.
                return (false == this.RangeInnerExtent.Equals(0.05));
            }

            /// <summary>
            /// Resets RangeInnerExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetRangeInnerExtent()
            {
                RangeInnerExtent = 0.05;
            }
			#endregion //RangeInnerExtent

			#region RangeOuterExtent

            /// <summary>
            /// Gets or sets the range's normalized outer value on the gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_RangeOuterExtent")]
			public double RangeOuterExtent
			{
				get
				{
					return this.Implementation.RangeOuterExtent;
				}

				set
				{
					this.Implementation.RangeOuterExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether RangeOuterExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeRangeOuterExtent()
            {
                // 0.65 is the default outer edge of ranges, the same number ScaleOuterExtent and
                // TickEndExtent use.
                return (false == this.RangeOuterExtent.Equals(0.65));
            }

            /// <summary>
            /// Resets RangeOuterExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetRangeOuterExtent()
            {
                RangeOuterExtent = 0.65;
            }
			#endregion //RangeOuterExtent

			#region ScaleBrush

			/// <summary>
			/// Gets or sets the brush used to fill the scale area of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_ScaleBrush")]
			public Brush ScaleBrush
			{
				get
				{
					return _scaleBrush;
				}

				set
				{
					if (!Object.ReferenceEquals(_scaleBrush, value))
					{
						_scaleBrush = value;
						this.Implementation.ScaleBrush = Brush.ToBrush(value);
					}
				}
			}


            /// <summary>
            /// Determines whether the scale brush should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeScaleBrush()
            {
                return this.ScaleBrush != null;
            }

            /// <summary>
            /// Resets ScaleBrush to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetScaleBrush()
            {
                ScaleBrush = null;
            }
			#endregion //ScaleBrush

			#region ScaleEndExtent

            /// <summary>
            /// Gets or sets the normalized end value of the scale of the gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_ScaleEndExtent")]
			public double ScaleEndExtent
			{
				get
				{
					return this.Implementation.ScaleEndExtent;
				}

				set
				{
					this.Implementation.ScaleEndExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether ScaleEndExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeScaleEndExtent()
            {
                // 0.95 is the default end of the scale, matching ResetScaleEndExtent.
                return (false == this.ScaleEndExtent.Equals(0.95));
            }

            /// <summary>
            /// Resets ScaleEndExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetScaleEndExtent()
            {
                ScaleEndExtent = 0.95;
            }
			#endregion //ScaleEndExtent

			#region ScaleInnerExtent

            /// <summary>
            /// Gets or sets the normalized inner value of the scale of the gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_ScaleInnerExtent")]
			public double ScaleInnerExtent
			{
				get
				{
					return this.Implementation.ScaleInnerExtent;
				}

				set
				{
					this.Implementation.ScaleInnerExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether ScaleInnerExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeScaleInnerExtent()
            {
                return (false == this.ScaleInnerExtent.Equals(0.05));
            }

            /// <summary>
            /// Resets ScaleInnerExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetScaleInnerExtent()
            {
                ScaleInnerExtent = 0.05;
            }
			#endregion //ScaleInnerExtent

			#region ScaleOuterExtent

			/// <summary>
			/// Gets or sets the normalized outer value of the scale of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_ScaleOuterExtent")]
			public double ScaleOuterExtent
			{
				get
				{
					return this.Implementation.ScaleOuterExtent;
				}

				set
				{
					this.Implementation.ScaleOuterExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether ScaleOuterExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeScaleOuterExtent()
            {
                return (false == this.ScaleOuterExtent.Equals(0.65));
            }

            /// <summary>
            /// Resets ScaleOuterExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetScaleOuterExtent()
            {
                ScaleOuterExtent = 0.65;
            }
			#endregion //ScaleOuterExtent

			#region ScaleOutline

			/// <summary>
			/// Gets or sets the brush used to outline the scale area of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_ScaleOutline")]
			public Brush ScaleOutline
			{
				get
				{
					return _scaleOutline;
				}

				set
				{
					if (!Object.ReferenceEquals(_scaleOutline, value))
					{
						_scaleOutline = value;
						this.Implementation.ScaleOutline = Brush.ToBrush(value);
					}
				}
			}


            /// <summary>
            /// Determines whether the scale outline should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeScaleOutline()
            {
                return this.ScaleOutline != null;
            }

            /// <summary>
            /// Resets ScaleOutline to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetScaleOutline()
            {
                ScaleOutline = null;
            }
			#endregion //ScaleOutline

			#region ScaleStartExtent

			/// <summary>
			/// Gets or sets the normalized start value of the scale of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_ScaleStartExtent")]
			public double ScaleStartExtent
			{
				get
				{
					return this.Implementation.ScaleStartExtent;
				}

				set
				{
					this.Implementation.ScaleStartExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether ScaleStartExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeScaleStartExtent()
            {
                return (false == this.ScaleStartExtent.Equals(0.05));
            }

            /// <summary>
            /// Resets ScaleStartExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetScaleStartExtent()
            {
                ScaleStartExtent = 0.05;
            }
			#endregion //ScaleStartExtent

			#region ScaleStrokeThickness

			/// <summary>
			/// Gets or sets the stroke thickness to use for the scale of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_ScaleStrokeThickness")]
			public double ScaleStrokeThickness
			{
				get
				{
					return this.Implementation.ScaleStrokeThickness;
				}

				set
				{
					this.Implementation.ScaleStrokeThickness = value;	
				}
			}


            /// <summary>
            /// Determines whether ScaleStrokeThickness should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeScaleStrokeThickness()
            {
                return (false == this.ScaleStrokeThickness.Equals(1.0));
            }

            /// <summary>
            /// Resets ScaleStrokeThickness to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetScaleStrokeThickness()
            {
                ScaleStrokeThickness = 1.0;
            }
			#endregion //ScaleStrokeThickness

			#region TickBrush

			/// <summary>
			/// Gets or sets the brush used to draw ticks of the gauge.
			/// </summary>
			/// <remarks>
			/// <para class="body">
			/// The ticks that this applies to are the ones defined by the <see cref="TickEndExtent"/>, <see cref="TickStartExtent"/> and <see cref="TickStrokeThickness"/> properties.
			/// </para>
			/// </remarks>
            [LocalizedDescription("LD_UltraLinearGauge_P_TickBrush")]
			public Brush TickBrush
			{
				get
				{
					return _tickBrush;
				}

				set
				{
					if (!Object.ReferenceEquals(_tickBrush, value))
					{
						_tickBrush = value;
						this.Implementation.TickBrush = Brush.ToBrush(value);
					}
				}
			}


            /// <summary>
            /// Determines whether the tick brush should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeTickBrush()
            {
                return this.TickBrush != null;
            }

            /// <summary>
            /// Resets TickBrush to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetTickBrush()
            {
                TickBrush = null;
            }
			#endregion //TickBrush

			#region TickEndExtent

            /// <summary>
            /// Gets or sets the normalized end value of the major ticks of the gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_TickEndExtent")]
			public double TickEndExtent
			{
				get
				{
					return this.Implementation.TickEndExtent;
				}

				set
				{
					this.Implementation.TickEndExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether TickEndExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeTickEndExtent()
            {
                // Major ticks default to running from 0.05 to 0.65.
                return (false == this.TickEndExtent.Equals(0.65));
            }

            /// <summary>
            /// Resets TickEndExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetTickEndExtent()
            {
                TickEndExtent = 0.65;
            }
			#endregion //TickEndExtent

			#region TicksPostInitial

			/// <summary>
			/// Gets or sets a value that specifies the distance of the ticks beyond the initial position of the scale.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_TicksPostInitial")]
			public double TicksPostInitial
			{
				get
				{
                    return this.Implementation.TicksPostInitial;
				}

				set
				{
                    this.Implementation.TicksPostInitial = value;	
				}
			}

            /// <summary>
            /// Determines whether TicksPostInitial should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeTicksPostInitial()
            {
                return (false == this.TicksPostInitial.Equals(0.0));
            }

            /// <summary>
            /// Resets TicksPostInitial to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetTicksPostInitial()
            {
                TicksPostInitial = 0.0;
            }
			#endregion //TicksPostInitial

			#region TicksPreTerminal

			/// <summary>
			/// Gets or sets a value that specifies the distance of the ticks before the terminal position of the scale.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_TicksPreTerminal")]
			public double TicksPreTerminal
			{
				get
				{
                    return this.Implementation.TicksPreTerminal;
				}

				set
				{
                    this.Implementation.TicksPreTerminal = value;	
				}
			}

            /// <summary>
            /// Determines whether TicksPreTerminal should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeTicksPreTerminal()
            {
                return (false == this.TicksPreTerminal.Equals(0.0));
            }

            /// <summary>
            /// Resets TicksPreTerminal to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetTicksPreTerminal()
            {
                TicksPreTerminal = 0.0;
            }
			#endregion //TicksPreTerminal

			#region TickStartExtent

			/// <summary>
			/// Gets or sets the normalized start value of the major ticks of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_TickStartExtent")]
			public double TickStartExtent
			{
				get
				{
					return this.Implementation.TickStartExtent;
				}

				set
				{
					this.Implementation.TickStartExtent = value;	
				}
			}


            /// <summary>
            /// Determines whether TickStartExtent should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeTickStartExtent()
            {
                return (false == this.TickStartExtent.Equals(0.05));
            }

            /// <summary>
            /// Resets TickStartExtent to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetTickStartExtent()
            {
                TickStartExtent = 0.05;
            }
			#endregion //TickStartExtent

			#region TickStrokeThickness

			/// <summary>
			/// Gets or sets a value indicating the stroke thickness to use for the major gradations of the gauge.
			/// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_TickStrokeThickness")]
			public double TickStrokeThickness
			{
				get
				{
					return this.Implementation.TickStrokeThickness;
				}

				set
				{
					this.Implementation.TickStrokeThickness = value;	
				}
			}


            /// <summary>
            /// Determines whether TickStrokeThickness should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeTickStrokeThickness()
            {
                return (false == this.TickStrokeThickness.Equals(2.0));
            }

            /// <summary>
            /// Resets TickStrokeThickness to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetTickStrokeThickness()
            {
                TickStrokeThickness = 2.0;
            }
			#endregion //TickStrokeThickness

			#region TransitionDuration

            /// <summary>
            /// Gets or sets the duration of the animated transition in milliseconds.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_TransitionDuration")]
			public int TransitionDuration
			{
				get
				{
					return this.Implementation.TransitionDuration;
				}

				set
				{
					this.Implementation.TransitionDuration = value;	
				}
			}


            /// <summary>
            /// Determines whether TransitionDuration should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeTransitionDuration()
            {
                // A zero duration is the default and is not persisted. Any non-zero number of
                // milliseconds is.
                return (0 != this.TransitionDuration);
            }

            /// <summary>
            /// Resets TransitionDuration to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetTransitionDuration()
            {
                TransitionDuration = 0;
            }
			#endregion //TransitionDuration

			#region TransitionProgress

			/// <summary>
			/// Gets a value indicating the normalized position of the transition between the start and end of the transition.
			/// </summary>
			[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
			public double TransitionProgress
			{
				get
				{
					// This is a computed read-only value, hidden from the designer and never
					// persisted.
					return this.Implementation.TransitionProgress;
				}
			} 

			#endregion //TransitionProgress

			#region Value

            /// <summary>
            /// Gets or sets the primary value of the gauge.
            /// </summary>
            [LocalizedDescription("LD_UltraLinearGauge_P_Value")]
			public double Value
			{
				get
				{
					return this.Implementation.Value;
				}

				set
				{
					this.Implementation.Value = value;	
				}
			}


            /// <summary>
            /// Determines whether Value should be persisted.
            /// </summary>
            /// <returns></returns>
            protected bool ShouldSerializeValue()
            {
                // Equals treats the NaN default as equal to itself, so a freshly reset Value is
                // not written to the designer file. Any number, including 0.0, is written.
                return (false == this.Value.Equals(Double.NaN));
            }

            /// <summary>
            /// Resets Value to its default value.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public void ResetValue()
            {
                Value = Double.NaN;
            }

			#endregion //Value

			#region ContainerResized

			/// <summary>
			/// Informs the gauge that the container has been resized.
			/// </summary>
			public void ContainerResized()
			{
				// This is forwarded as is. The proxy's own size is updated separately in
				// OnCreateImplementation and OnHandleCreated.
				this.Implementation.ContainerResized();
			} 

			#endregion //ContainerResized

			#region Destroy

			/// <summary>
			/// Removes the gauge element from the container.
			/// </summary>
			public void Destroy()
			{
				this.Implementation.Destroy();
			} 

			#endregion //Destroy

			#region ExportVisualData

			/// <summary>
			/// Returns the current visual data of the gauge.
			/// </summary>
			/// <returns>visual data for this target resizing mode</returns>
			public Infragistics.Portable.Gauges.VisualData.LinearGaugeVisualData ExportVisualData()
			{
				return this.Implementation.ExportVisualData();
			} 

			#endregion //ExportVisualData

			#region Flush

			/// <summary>
			/// Flushes the drawing surface for the gauge.
			/// </summary>
			public void Flush()
			{
				this.Implementation.Flush();
			} 

			#endregion //Flush

			#region GetValueForPoint

			/// <summary>
			/// Returns the value represented by the specified point.
			/// </summary>
			public double GetValueForPoint(Point point)
			{
				// The point is converted from System.Drawing coordinates to the implementation's
				// point type before the hit value is looked up.
				return this.Implementation.GetValueForPoint(DVAPIConverters.ConvertPoint(point));
			} 

			#endregion //GetValueForPoint

			#region HighlightNeedleContainsPoint

            /// <summary>
            /// Specifies whether the specified point is contained within the bounds of the gauge's highlight needle object.
            /// </summary>
            /// <param name="point"></param>
            public bool HighlightNeedleContainsPoint(Point point)
            {
                return this.Implementation.HighlightNeedleContainsPoint(DVAPIConverters.ConvertPoint(point));
            }

			#endregion //HighlightNeedleContainsPoint
			#region HighlightNeedleContainsPoint

			/// <summary>
			/// Specifies whether the specified point is contained within the bounds of the gauge's highlight needle object.
			/// </summary>
			/// <param name="point"></param>
			/// <param name="isFinger"></param>
			public bool HighlightNeedleContainsPoint(Point point, bool isFinger)
			{
				// The isFinger flag is passed through to the implementation's hit test unchanged.
				return this.Implementation.HighlightNeedleContainsPoint(DVAPIConverters.ConvertPoint(point), isFinger);
			} 

			#endregion //HighlightNeedleContainsPoint

			#region NeedleContainsPoint

			/// <summary>
			/// Specifies whether the specified point is contained within the bounds of the gauge's needles.
			/// </summary>
            public bool NeedleContainsPoint(Point point)
            {
                return this.Implementation.NeedleContainsPoint(DVAPIConverters.ConvertPoint(point));
            }

			#endregion //NeedleContainsPoint
			#region NeedleContainsPoint

			/// <summary>
			/// Specifies whether the specified point (doing a hit test to account for finger size) is contained within the bounds of the gauge's needles.
			/// </summary>
			public bool NeedleContainsPoint(Point point, bool isFinger)
			{
				// The same conversion as the single-argument overload, with the isFinger flag
				// forwarded.
				return this.Implementation.NeedleContainsPoint(DVAPIConverters.ConvertPoint(point), isFinger);
			} 

			#endregion //NeedleContainsPoint
			
			#region OnCreateImplementation

			/// <summary>
			/// This runs once from the constructor. It sets up rendering, the default font and the
			/// list of brush collections to sync after initialization.
			/// </summary>
			private void OnCreateImplementation()
			{
                // The BackColor property is hidden from designer serialization, so this white is
                // the back color a control gets whenever a form is loaded.
                this.BackColor = Color.White;
                // The proxy is created and sized to the current Width and Height before being
                // given to the implementation, so the implementation starts with a container of
                // known size. OnHandleCreated sizes it again later.
                this.Proxy = new GDIComponentProxy( this );
                this.Proxy.OnResize(this.Width, this.Height);
                // The same container can be replaced later through the public ProvideContainer
                // method.
                this.Implementation.ProvideContainer(this.Proxy);

                // Initialize the font so that the individual font properties have a value.
                this.Implementation.Font = DEFAULT_FONT;

                // This list must exist before the RangeBrushes or RangeOutlines getters can run
                // while initializing, because they add to it. Those getters would throw a
                // NullReferenceException if it were created later.
                this.brushesToSync = new List<BrushCollection>();
			}
			#endregion //OnCreateImplementation

			#region ProvideContainer

			/// <summary>
			/// Provides a container to which the gauge will be rendered.
			/// </summary>
			/// <param name="container"></param>
			public void ProvideContainer( object container )
			{
				this.Implementation.ProvideContainer(container);
			} 

			#endregion //ProvideContainer

			#region Reset
		
			/// <summary>
			/// Resets all properties of the gauge to their default values.
			/// </summary>
			public virtual void Reset( )
			{
				// Every step goes through a public setter, so each default reaches the
				// implementation the same way a designer change would. The order follows the
				// property names. ResetInternal at the end takes care of the range and brush
				// collections.
				this.ResetBackingBrush();
				this.ResetBackingInnerExtent();
				this.ResetBackingOuterExtent();
				this.ResetBackingOutline();
				this.ResetBackingStrokeThickness();
				this.ResetFontBrush();
				this.ResetFontFamily();
				this.ResetFontSize();
				this.ResetFontStyle();
				this.ResetHighlightValue();
				this.ResetHighlightValueDisplayMode();
				this.ResetHighlightValueOpacity();
				this.ResetInterval();
				this.ResetIsHighlightNeedleDraggingEnabled();
				this.ResetIsNeedleDraggingEnabled();
				this.ResetIsScaleInverted();
				this.ResetLabelExtent();
				this.ResetLabelFormat();
				this.ResetLabelFormatSpecifiers();
				this.ResetLabelInterval();
				this.ResetLabelsPostInitial();
				this.ResetLabelsPreTerminal();
				this.ResetMaximumValue();
				this.ResetMergeViewports();
				this.ResetMinimumValue();
				this.ResetMinorTickBrush();
				this.ResetMinorTickCount();
				this.ResetMinorTickEndExtent();
				this.ResetMinorTickStartExtent();
				this.ResetMinorTickStrokeThickness();
				this.ResetNeedleBreadth();
				this.ResetNeedleBrush();
				this.ResetNeedleInnerBaseWidth();
				this.ResetNeedleInnerExtent();
				this.ResetNeedleInnerPointExtent();
				this.ResetNeedleInnerPointWidth();
				this.ResetNeedleName();
				this.ResetNeedleOuterBaseWidth();
				this.ResetNeedleOuterExtent();
				this.ResetNeedleOuterPointExtent();
				this.ResetNeedleOuterPointWidth();
				this.ResetNeedleOutline();
				this.ResetNeedleShape();
				this.ResetNeedleStrokeThickness();
				this.ResetOrientation();
				this.ResetRangeInnerExtent();
				this.ResetRangeOuterExtent();
				this.ResetScaleBrush();
				this.ResetScaleEndExtent();
				this.ResetScaleInnerExtent();
				this.ResetScaleOuterExtent();
				this.ResetScaleOutline();
				this.ResetScaleStartExtent();
				this.ResetScaleStrokeThickness();
				this.ResetTickBrush();
				this.ResetTickEndExtent();
				this.ResetTicksPostInitial();
				this.ResetTicksPreTerminal();
				this.ResetTickStartExtent();
				this.ResetTickStrokeThickness();
				this.ResetTransitionDuration();
				this.ResetValue();
			
				// reset internal too
				this.ResetInternal();
			} 
			#endregion //Reset

			#region ResetInternal

			private void ResetInternal()
			{
                // Reset the collection of ranges used for designer serialization.
                //
                this.ResetRanges();
			
				// This replaces the brush and outline collections with fresh clones of the
				// implementation's defaults, instead of clearing them.
				this.ResetRangeBrushes();
				this.ResetRangeOutlines();
			}
			#endregion // ResetInternal
			
			#region StyleUpdated
			/// <summary>
			/// Informs the gauge that the theme has been updated.
			/// </summary>
			public void StyleUpdated()
			{
				this.Implementation.StyleUpdated();
			} 
			#endregion //StyleUpdated

		#endregion // Public
		
		#endregion //Methods
		
		#region Events

        #region AlignLabel

		private void OnAlignLabel(object sender, Infragistics.Controls.Gauges.AlignLinearGraphLabelEventArgs args)
		{
            // The implementation's event args are mapped to their external wrapper object. The
            // explicit cast throws InvalidCastException if that object is not this namespace's
            // AlignLinearGraphLabelEventArgs.
            this.OnAlignLabel((AlignLinearGraphLabelEventArgs)WidgetUtilities.ToExternalObject(args));
		}

        /// <summary>
        /// Invoked when [align label].
        /// </summary>
        /// <param name="e">The <see cref="Infragistics.Win.DataVisualization.AlignLinearGraphLabelEventArgs">AlignLinearGraphLabelEventArgs</see> instance containing the event data.</param>
		protected virtual void OnAlignLabel(AlignLinearGraphLabelEventArgs e)
		{
			// The delegate is copied to a local so that a handler removed between the null check
			// and the call cannot leave a null delegate to invoke.
			AlignLinearGraphLabelHandler handler = _alignLabel;

			if ( handler != null )
				handler(this, e);
		}
        /// <summary>
        /// Occurs when [align label].
        /// </summary>
        [LocalizedDescription("LD_UltraLinearGauge_E_AlignLabel")]
        public event AlignLinearGraphLabelHandler AlignLabel
        {
            add
            {
                // The old delegate is captured first, so the code can tell when the first handler
                // arrives.
                AlignLinearGraphLabelHandler oldHandler = _alignLabel;
                _alignLabel += value;

                // The forwarder is hooked on the implementation only on the change from no
                // handlers to at least one. This keeps exactly one subscription no matter how many
                // handlers are added. It also means the implementation raises nothing while nobody
                // listens.
                if (_alignLabel != null && oldHandler == null)
                    this.Implementation.AlignLabel += new Infragistics.Controls.Gauges.AlignLinearGraphLabelHandler(OnAlignLabel);
            }
            remove
            {
                // The previous delegate is kept so the code can detect the change from some
                // handlers to none.
                AlignLinearGraphLabelHandler oldHandler = _alignLabel;
                _alignLabel -= value;

                // The forwarder is unhooked only when the last handler is removed. Removing a
                // handler that was never added leaves both null states unchanged, so nothing is
                // unhooked.
                if ( _alignLabel == null && oldHandler != null )
                    this.Implementation.AlignLabel -= new Infragistics.Controls.Gauges.AlignLinearGraphLabelHandler(OnAlignLabel);
            }
        }

        #endregion //AlignLabel
        #region FormatLabel

		private void OnFormatLabel(object sender, Infragistics.Controls.Gauges.FormatLinearGraphLabelEventArgs args)
		{
            // The implementation args are swapped for the external wrapper. The cast throws if the
            // mapped object has another type.
            this.OnFormatLabel((FormatLinearGraphLabelEventArgs)WidgetUtilities.ToExternalObject(args));
		}

        /// <summary>
        /// Invoked when [format label].
        /// </summary>
        /// <param name="e">The <see cref="Infragistics.Win.DataVisualization.FormatLinearGraphLabelEventArgs">FormatLinearGraphLabelEventArgs</see> instance containing the event data.</param>
		protected virtual void OnFormatLabel(FormatLinearGraphLabelEventArgs e)
		{
			// The local copy protects the null check from a concurrent removal of the last
			// handler.
			FormatLinearGraphLabelHandler handler = _formatLabel;

			if ( handler != null )
				handler(this, e);
		}
        /// <summary>
        /// Occurs when [format label].
        /// </summary>
        [LocalizedDescription("LD_UltraLinearGauge_E_FormatLabel")]
        public event FormatLinearGraphLabelHandler FormatLabel
        {
            add
            {
                // As with AlignLabel, the old delegate is captured to detect the first subscriber.
                FormatLinearGraphLabelHandler oldHandler = _formatLabel;
                _formatLabel += value;

                // One forwarder subscription on the implementation, made only when the first
                // handler is added.
                if (_formatLabel != null && oldHandler == null)
                    this.Implementation.FormatLabel += new Infragistics.Controls.Gauges.FormatLinearGraphLabelHandler(OnFormatLabel);
            }
            remove
            {
                FormatLinearGraphLabelHandler oldHandler = _formatLabel;
                _formatLabel -= value;

                // The implementation subscription is dropped only when the last FormatLabel
                // handler goes away. Removal with a new delegate works because delegates compare
                // equal by target and method.
                if ( _formatLabel == null && oldHandler != null )
                    this.Implementation.FormatLabel -= new Infragistics.Controls.Gauges.FormatLinearGraphLabelHandler(OnFormatLabel);
            }
        }
        #endregion //FormatLabel
		
		#endregion //Events

		#region Properties

		#region Public Properties

		#region About

		/// <summary>
		/// Returns info about the assembly
		/// </summary>
		[DesignOnly(true)]
		[LocalizedCategory("LC_Design")]
		[LocalizedDescription("LD_UltraLinearGauge_P_About")]
		[Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[ParenthesizePropertyName(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object About
		{
			// Always null. The property exists so the designer shows an entry that opens the about
			// dialog through its editor.
			get { return null; }
		}

		#endregion //About

		#region Ranges

		/// <summary>
		/// Returns a strongly typed collection of ranges on the gauge.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("LD_UltraLinearGauge_P_Ranges")]
		public LinearGraphRangeCollection Ranges
		{
			get
			{
				// The wrapper is created on first access over the implementation's own range
				// collection. Every later call returns the same instance. There is no setter, so
				// the designer fills it by adding items, as its Content visibility says.
				if (ranges == null)
				{
					ranges = new LinearGraphRangeCollection(this.Implementation.Ranges);
				}
				return ranges;
			}
		}

		/// <summary>
		/// Determines whether the <see cref="Ranges"/> collection should be persisted.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeRanges()
		{
			// This reads the field, not the property, so the check never creates the wrapper. A
			// collection that was never touched, or that holds zero ranges, is not persisted.
			return (this.ranges != null && this.ranges.Count > 0);
		}


		/// <summary>
		/// Resets the <see cref="Ranges"/> property to its default (or empty) state.
		/// </summary>

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRanges()
		{
			// Clear runs only when there is something to clear, so resetting a gauge whose Ranges
			// was never read does not create the wrapper.
			if ( this.ShouldSerializeRanges() )
				this.ranges.Clear();
		}
		#endregion Ranges		
		
		#region RangeBrushes

		/// <summary>
		/// Gets or sets the collection of brushes for the ranges in the gauge.
		/// </summary>
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("LD_UltraLinearGauge_P_RangeBrushes")]
		public BrushCollection RangeBrushes
		{
			get
			{
				if (this.rangeBrushes == null)
				{
					// The second argument is SyncImmediately. Inside BeginInit/EndInit the
					// collection is built without immediate sync and is queued so EndInit can sync
					// it later.
					rangeBrushes = new BrushCollection(this.Implementation.RangeBrushes, this.SyncImmediately);
					// Only collections created during initialization are queued. A collection
					// handed in through the setter is never added to brushesToSync.
					if (!this.SyncImmediately)
						brushesToSync.Add(this.rangeBrushes);
				}
				return rangeBrushes;
			}
			set
			{
				// Only a different instance is pushed. Changing items inside the current
				// collection does not go through this setter.
				if (!Object.ReferenceEquals(this.rangeBrushes, value))
				{
					this.rangeBrushes = value;
					if (this.rangeBrushes != null)
					{
						// The implementation receives the collection's Target, not the wrapper.
						// Null clears the implementation's brushes.
						this.Implementation.RangeBrushes = this.rangeBrushes.Target;
					}
					else
					{
						this.Implementation.RangeBrushes = null;
					}
				}
			}
		}


		/// <summary>
		/// Determines whether the RangeBrushes collection should be persisted.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeRangeBrushes()
		{
			// This reads the RangeBrushes property, not the field, so merely asking whether to
			// serialize creates the collection. During initialization that also queues it in
			// brushesToSync.
			return !BrushCollection.IsSameAs(this.RangeBrushes, this.DefaultRangeBrushes);
		}



		/// <summary>
		/// Resets the RangeBrushes property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRangeBrushes()
		{
			// The defaults are cloned so that edits made through RangeBrushes never change the
			// cached default set. That set is the baseline ShouldSerializeRangeBrushes compares
			// against. The clone is always a new reference, so the setter always pushes it to the
			// implementation.
			this.RangeBrushes = this.DefaultRangeBrushes.CloneInternal();
		}
		#endregion //RangeBrushes		
    
		#region RangeOutlines
		
		/// <summary>
		/// Gets or sets the collection of brushes for the specific range outlines.
		/// </summary>
		[LocalizedCategory("LC_Collection")]
		[LocalizedDescription("LD_UltraLinearGauge_P_RangeOutlines")]
		public BrushCollection RangeOutlines
		{
			get
			{
				if (this.rangeOutlines == null)
				{
					// This mirrors RangeBrushes. During initialization the outline collection is
					// built without immediate sync and queued for EndInit.
					rangeOutlines = new BrushCollection(this.Implementation.RangeOutlines, this.SyncImmediately);
					// Queueing happens only on first creation. An instance assigned through the
					// setter is not tracked for EndInit.
					if (!this.SyncImmediately)
						brushesToSync.Add(this.rangeOutlines);
				}
				return rangeOutlines;
			}

			set
			{
				// Reference check as in RangeBrushes. Assigning the same instance again does
				// nothing.
				if (!Object.ReferenceEquals(this.rangeOutlines, value))
				{
					this.rangeOutlines = value;
					if (this.rangeOutlines != null)
					{
						this.Implementation.RangeOutlines = this.rangeOutlines.Target;
					}
					else
					{
						// A null collection is forwarded as null to the implementation.
						this.Implementation.RangeOutlines = null;
					}
				}
			}
		}


		/// <summary>
		/// Determines whether the RangeOutlines collection should be persisted.
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeRangeOutlines()
		{
			// As with RangeBrushes, reading the property here lazily creates the outline
			// collection and may queue it.
			return !BrushCollection.IsSameAs(this.RangeOutlines, this.DefaultRangeOutlines);
		}

		/// <summary>
		/// Resets the RangeOutlines property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetRangeOutlines()
		{
			// The clone keeps the cached default outlines unchanged for later
			// ShouldSerializeRangeOutlines comparisons. Being a new instance, it always passes the
			// setter's reference check.
			this.RangeOutlines = this.DefaultRangeOutlines.CloneInternal();
		}
		#endregion //RangeOutlines 

		#endregion //Public Properties

		#region Internal Properties

		internal bool IsInitializing
		{
			get { return this.isInitializing; }
		}

        internal bool IsDesignMode
        {
            get { return this.DesignMode; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal Infragistics.Controls.Gauges.XamRadialGauge Gauge
        {
            get;
            set;
        }

		#region DefaultRangeBrushes
		private BrushCollection DefaultRangeBrushes
		{
			get
			{
				if (this.defaultRangeBrushes == null)
				{
					// The default set is taken from the implementation once and cached for the
					// control's lifetime. It is built with the single-argument constructor, never
					// queued, and serves only as the comparison and reset baseline.
					this.defaultRangeBrushes = new BrushCollection(this.Implementation.GetDefaultRangeBrushes());
				}
				return defaultRangeBrushes;
			}
		}
		#endregion //DefaultRangeBrushes

		#region DefaultRangeOutlines
		private BrushCollection DefaultRangeOutlines
		{
			get
			{
				if (this.defaultRangeOutlines == null)
				{
					// The default outlines are fetched once and reused. ResetRangeOutlines only
					// ever hands out clones of them.
					this.defaultRangeOutlines = new BrushCollection(this.Implementation.GetDefaultRangeOutlines());
				}
				return defaultRangeOutlines;
			}
		}

		#endregion //DefaultRangeOutlines

		#region SyncImmediately

		private bool SyncImmediately
		{
			// Brush collections sync at once except between BeginInit and EndInit.
			get { return !this.isInitializing; }
		}
		#endregion //SyncImmediately

		#endregion //Internal Properties


		#endregion // Properties

		#region Base Class Overrides

		#region GetDefaultSize

		/// <summary>
		/// Returns the default Size for this control type.
		/// </summary>
		/// <returns>The default Size of the control.</returns>
		protected override Size GetDefaultSize()
		{
			// The same Size value is returned for every instance.
			return DEFAULT_GAUGE_SIZE;
		}
		#endregion //GetDefaultSize

		#region OnHandleCreated

		/// <summary>
		/// Called when a new handle is created for the control
		/// </summary>
		/// <param name="e"></param>
		protected override void OnHandleCreated(EventArgs e)
		{
			// The base call comes first so the handle exists before the proxy is resized to the
			// control's current size.
			base.OnHandleCreated(e);

			// handle creation may have occured after the gauge implementation was created.
			if (this.Proxy != null)
			{
				// The constructor sized the proxy with whatever Width and Height existed then.
				// This brings it up to date once the window handle exists.
				this.Proxy.OnResize(this.Width, this.Height);
			}
		}
		#endregion //OnHandleCreated

		#region Hide ...

		#region BackgroundImage

		/// <summary>
		/// Determines the  image that is displayed on the background of the control.
		/// </summary>
		[DefaultValue(null)]
		public override System.Drawing.Image BackgroundImage
		{
			// The override only adds DefaultValue(null), so the designer does not persist a null
			// background image.
			get
			{
				return base.BackgroundImage;
			}

			set
			{
				base.BackgroundImage = value;
			}
		}
		#endregion //BackgroundImage

		#region BackColor

		/// <summary>
		/// Determines the background color.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note:</b> This property has been hidden from Designer properties view and Code Editor Intellisense for this control.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override System.Drawing.Color BackColor
		{
			// The property is hidden and never serialized, so its value always comes from the
			// constructor's white, not the designer file.
			get
			{
				return base.BackColor;
			}

			set
			{
				base.BackColor = value;
			}
		}
		#endregion //BackColor

		#region Font

		/// <summary>
		/// Gets or sets the font of the text displayed by the control.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override System.Drawing.Font Font
		{
			// The gauge's label text uses FontFamily, FontSize and FontStyle, which go to the
			// implementation's font. This Control.Font is hidden and not serialized.
			get
			{
				return base.Font;
			}

			set
			{
				base.Font = value;
			}
		}
		#endregion //Font

		#region ForeColor

		/// <summary>
		/// Determines the foreground color.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note:</b> This property has been hidden from Designer properties view and Code Editor Intellisense for this control.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override System.Drawing.Color ForeColor
		{
			// Hidden and not serialized. Label color comes from FontBrush instead.
			get
			{
				return base.ForeColor;
			}

			set
			{
				base.ForeColor = value;
			}
		}
		#endregion //ForeColor


		#endregion //Hide ...

		#region ISupportInitialize Implementation

		void System.ComponentModel.ISupportInitialize.BeginInit()
		{
			// While this flag is set, SyncImmediately is false. RangeBrushes and RangeOutlines
			// then build their collections without immediate sync and queue them in brushesToSync
			// for EndInit.
			this.isInitializing = true;
		}

		void System.ComponentModel.ISupportInitialize.EndInit()
		{
			// The flag is cleared before syncing so that any BrushCollection created from here on
			// is built with immediate sync and is not queued again.
			this.isInitializing = false;

			// Synchronize the collections for design time.
			//
			if (this.IsDesignMode)
			{
				// The queued collections are only synced when hosted in the designer. At run time,
				// collections created during initialization are left as built. The list is not
				// cleared, so a second EndInit syncs the same collections again.
				foreach(BrushCollection c in this.brushesToSync)
					c.SyncCachedBrushes();
			}
		}

		#endregion // ISupportInitialize Implementation
		#endregion //Base Class Overrides

		#region Interfaces

		#region IUltraLicensedComponent

		UltraLicense IUltraLicensedComponent.License 
		{
			get 
			{ 
				// This is null when license validation in the constructor hit
				// FileNotFoundException.
				return license;
			}
		}
		#endregion // IUltraLicensedComponent
		#endregion //Interfaces
	}
}
