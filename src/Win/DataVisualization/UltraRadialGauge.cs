using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.IO;
using Infragistics.Win;
using Infragistics.Controls.Gauges;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Point = System.Drawing.Point;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Provides the ability to display UltraRadialGauge Control
    /// </summary>
    /// <remarks>
    /// <para class="body">UltraRadialGauge is a circular gauge consisting of many elements: A radial scale with its ticks and labels, color ranges, a pivot point and a needle. The needle moves across the scale's extent to show a certain value.</para>
    /// </remarks>
    [ToolboxBitmap(typeof(UltraRadialGauge), "ToolboxBitmaps.CLR4.UltraRadialGauge.png")]
    [Designer("Infragistics.Win.DataVisualization.Design.DVBaseControlDesigner, Fensarix.Win.v25.1.Design, Version=" + Infragistics.Shared.AssemblyVersion.Current + ", Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.ComponentModel.Design.IDesigner))]

    [DefaultProperty("Ranges")]

    [ToolboxItem(true)]
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("UltraRadialGauge")]
    public class UltraRadialGauge : DVBaseControl, 
        ISupportInitialize, IWidgetExternalObject,
 IUltraLicensedComponent
    {
        #region Constants

        private const double DEFAULT_FONT_SIZE = 12;
        private const string DEFAULT_FONT_FAMILY = "Verdana";
        private const FontStyle DEFAULT_FONT_STYLE = FontStyle.Regular;

        // The default font family and size in the "name;value" form of the gauge's Font
        private const string DEFAULT_FONT = "FontFamily;" + DEFAULT_FONT_FAMILY + ";FontSize;12";
        #endregion //Constants

        #region Members

        /// <summary>
        /// Set by ISupportInitialize.BeginInit and cleared by EndInit; while true, brush
        /// collections created by the getters defer syncing and are queued in brushesToSync.
        /// </summary>
        bool isInitializing = false;

        /// <summary>
        /// Created lazily on first read of Ranges; null means no range has ever been touched, which
        /// ShouldSerializeRanges and ResetRanges rely on.
        /// </summary>
        RadialGaugeRangeCollection ranges = null;

        /// <summary>
        /// Mirrors the enum last assigned; the implementation only holds the resolved easing
        /// delegate, so this field is the only record of which type was chosen.
        /// </summary>
        EasingFunctionType transitionEasingFunctionType = EasingFunctionType.None;
        /// <summary>
        /// Kept even when the type is not CustomEase, so switching to CustomEase later picks it up
        /// without setting it again.
        /// </summary>
        Func<double, double> customEasingFunction = null;

        /// <summary>
        /// Wrappers around the implementation's brush lists, created lazily; null until the getter
        /// or setter runs.
        /// </summary>
        BrushCollection rangeBrushes = null;
        BrushCollection rangeOutlines = null;

        /// <summary>
        /// Snapshot of the implementation's default range brushes, used for serialization
        /// comparison and as the reset source.
        /// </summary>
        BrushCollection defaultRangeBrushes = null;
        BrushCollection defaultRangeOutlines = null;

        /// <summary>
        /// Brush collections created during initialization with deferred sync; EndInit walks this
        /// list. It is created in OnCreateImplementation, so the range brush getters must not run
        /// before that point.
        /// </summary>
        List<BrushCollection> brushesToSync = null;

        /// <summary>
        /// Assigned once in the constructor and never replaced; every public property forwards to
        /// it.
        /// </summary>
        internal readonly Infragistics.Controls.Gauges.XamRadialGauge _implementation;

#region Licensing
        /// <summary>
        /// Stays null when license validation throws FileNotFoundException in the constructor.
        /// </summary>
        UltraLicense _license = null;
#endregion Licensing

        /// <summary>
        /// Each brush property keeps the caller's Brush object here so the getter returns the same
        /// instance; the implementation receives a converted copy from Brush.ToBrush.
        /// </summary>
        private Brush _backingBrush = default(Brush);
        private Brush _backingOutline = default(Brush);
        private Brush _fontBrush = default(Brush);
        private Brush _highlightLabelBrush = default(Brush);
        private Brush _minorTickBrush = default(Brush);
        private Brush _needleBrush = default(Brush);
        private Brush _needleOutline = default(Brush);
        private Brush _needlePivotBrush = default(Brush);
        private Brush _needlePivotOutline = default(Brush);
        private Brush _scaleBrush = default(Brush);
        private Brush _subtitleBrush = default(Brush);
        private Brush _tickBrush = default(Brush);
        private Brush _titleBrush = default(Brush);
        /// <summary>
        /// Backing delegates for the public label events; the implementation is subscribed only
        /// while the matching field is non-null.
        /// </summary>
        private AlignRadialGaugeLabelHandler _alignHighlightLabel;
        private AlignRadialGaugeLabelHandler _alignLabel;
        private AlignRadialGaugeLabelHandler _alignSubtitle;
        private AlignRadialGaugeLabelHandler _alignTitle;
        private FormatRadialGaugeLabelHandler _formatHighlightLabel;
        private FormatRadialGaugeLabelHandler _formatLabel;
        private FormatRadialGaugeLabelHandler _formatSubtitle;
        private FormatRadialGaugeLabelHandler _formatTitle;

        #endregion //Members

        #region Properties



        #region Public Properties

        #region Ranges

        /// <summary>
        /// Returns a collection representing ranges that are added to the UltraRadialGauge.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedDescription("LD_UltraRadialGauge_P_Ranges")]
        [LocalizedCategory("LC_Collection")]
        public RadialGaugeRangeCollection Ranges
        {
            // Lazy creation means reading Ranges, including a designer reading it, always yields a
            // non-null collection bound to the implementation.
            get
            {
                if (this.ranges == null)
                    this.ranges = new RadialGaugeRangeCollection(this.Implementation);

                return this.ranges;
            }
        }

        #region ShouldSerializeRanges
        /// <summary>
        /// Determines whether the <see cref="Ranges"/> should be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeRanges()
        {
            // Reads the field, not the property, so asking whether to serialize never creates an
            // empty collection.
            return this.ranges != null && this.ranges.Count > 0;
        }
        #endregion //ShouldSerializeRanges

        #region ResetRanges

        /// <summary>
        /// Resets the ranges to their default value. This will clear out any set values and reset that property to the default. (Read Only Collection Property)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRanges()
        {
            // Skips the clear when the collection was never created or is already empty, so a
            // reset does not allocate one.
            if (ShouldSerializeRanges())
            {
                this.ranges.Clear();
            }
        }

        #endregion //ResetRanges

        #endregion Ranges

        #region RangeBrushes
        /// <summary>
        /// Indicates the brushes to use for range ticks.
        /// </summary>
        /// <seealso cref="RangeOutlines"/>
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("LD_UltraRadialGauge_P_RangeBrushes")]
        public BrushCollection RangeBrushes
        {
            // First read wraps the implementation's current list; during initialization the
            // wrapper is built with sync off and queued so EndInit can sync it in design mode.
            get
            {
                if (this.rangeBrushes == null)
                {
                    this.rangeBrushes = new BrushCollection(this.Implementation.RangeBrushes, this.SyncImmediately);

                    // brushesToSync is only non-null after OnCreateImplementation; a read before
                    // that while initializing would fail here.
                    if (!this.SyncImmediately)
                        this.brushesToSync.Add(this.rangeBrushes);
                }

                return this.rangeBrushes;
            }
            set
            {
                // Reference comparison: assigning the same collection instance is a no-op, while
                // an equal but distinct collection is pushed again.
                if (this.rangeBrushes != value)
                {
                    this.rangeBrushes = value;

                    // Null clears the implementation's list as well; a non-null collection hands
                    // over its Target, so later edits to that collection reach the implementation.
                    if (this.rangeBrushes != null)
                        this.Implementation.RangeBrushes = this.rangeBrushes.Target;
                    else
                        this.Implementation.RangeBrushes = null;
                }
            }
        }

        /// <summary>
        /// Determines whether the <see cref="RangeBrushes"/> should be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeRangeBrushes()
        {
            // Calls the property getters, so this may create both the live and the default
            // wrappers as a side effect.
            return !BrushCollection.IsSameAs(this.RangeBrushes, this.DefaultRangeBrushes);
        }

        /// <summary>
        /// Resets the rangeBrushes to their default value. This will clear out any set values and reset that property to the default. (Read Only Collection Property)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRangeBrushes()
        {
            // Assigns a clone rather than the default wrapper itself so edits after a reset cannot
            // change the cached defaults used by ShouldSerializeRangeBrushes.
            this.RangeBrushes = this.DefaultRangeBrushes.CloneInternal();
        }

        #endregion //RangeBrushes

        #region RangeOutlines
        /// <summary>
        /// Indicates the brushes to use for range tick outlines.
        /// </summary>
        /// <seealso cref="RangeBrushes"/>
        [LocalizedCategory("LC_Collection")]
        [LocalizedDescription("LD_UltraRadialGauge_P_RangeOutlines")]
        public BrushCollection RangeOutlines
        {
            // Same lazy, initialization-aware creation as RangeBrushes, for the outline list.
            get
            {
                if (this.rangeOutlines == null)
                {
                    this.rangeOutlines = new BrushCollection(this.Implementation.RangeOutlines, this.SyncImmediately);

                    // Queued for EndInit; requires brushesToSync to exist, as for RangeBrushes.
                    if (!this.SyncImmediately)
                        this.brushesToSync.Add(this.rangeOutlines);
                }

                return this.rangeOutlines;
            }
            set
            {
                // Reference comparison, as in RangeBrushes.
                if (this.rangeOutlines != value)
                {
                    this.rangeOutlines = value;

                    if (this.rangeOutlines != null)
                        this.Implementation.RangeOutlines = this.rangeOutlines.Target;
                    else
                        this.Implementation.RangeOutlines = null;
                }
            }
        }

        /// <summary>
        /// Determines whether the <see cref="RangeOutlines"/> should be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeRangeOutlines()
        {
            // Getter side effects as in ShouldSerializeRangeBrushes.
            return !BrushCollection.IsSameAs(this.RangeOutlines, this.DefaultRangeOutlines);
        }

        /// <summary>
        /// Resets the rangeOutlines to their default value. This will clear out any set values and reset that property to the default. (Read Only Collection Property)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRangeOutlines()
        {
            // Clone keeps the cached default outlines unchanged by later edits.
            this.RangeOutlines = this.DefaultRangeOutlines.CloneInternal();
        }

        #endregion //RangeOutlines

        #region TransitionEasingFunctionType

        /// <summary>
        /// Gets or sets the easing function type to use for transitions, if the <see cref="UltraRadialGauge"/> is capable of creating transitions.
        /// </summary>
        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("LD_UltraRadialGauge_P_TransitionEasingFunctionType")]
        public EasingFunctionType TransitionEasingFunctionType
        {
            get
            {
                return this.transitionEasingFunctionType;
            }
            set
            {
                // Equal values return early, so re-assigning CustomEase does not re-read
                // CustomEasingFunction; setting the function itself handles that case.
                if (this.transitionEasingFunctionType != value)
                {
                    this.transitionEasingFunctionType = value;

                    // Maps the enum to the implementation's delegate: None clears it, CustomEase
                    // uses the user function, every other member comes from EasingFunctionManager.
                    switch (this.transitionEasingFunctionType)
                    {
                        case EasingFunctionType.None:
                            this.Implementation.TransitionEasingFunction = null;
                            break;
                        case EasingFunctionType.CustomEase:
                            // With no custom function set this leaves the implementation's easing
                            // null, the same as None.
                            this.SetCustomEasingFunction();
                            break;
                        default:
                            this.Implementation.TransitionEasingFunction = EasingFunctionManager.ProvideEasingFunction(this.transitionEasingFunctionType);
                            break;
                    }
                }
            }
        }

        #region ShouldSerializeTransitionEasingFunctionType

        /// <summary>
        /// Determines whether the <see cref="TransitionEasingFunctionType"/> should be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeTransitionEasingFunctionType()
        {
            // Only a non-None choice is written by the designer; None matches the reset value.
            return this.transitionEasingFunctionType != EasingFunctionType.None;
        }
        #endregion //ShouldSerializeTransitionEasingFunctionType

        #region ResetTransitionEasingFunctionType

        /// <summary>
        /// Resets the transitionEasingFunctionType to their default value. This will clear out any set values and reset that property to the default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTransitionEasingFunctionType()
        {
            this.TransitionEasingFunctionType = EasingFunctionType.None;
        }

        #endregion //ResetTransitionEasingFunctionType

        #endregion //TransitionEasingFunctionType

        #region CustomEasingFunction

        /// <summary>
        /// Gets or sets the custom <see cref="Func{Double,Double}"/> used for transitions.
        /// </summary>
        /// <remarks>
        /// <para class="body">In order to use a custom easing function, set the <see cref="UltraRadialGauge.TransitionEasingFunctionType"/> property to the <see cref="EasingFunctionType.CustomEase"/> enum value and then set the <see cref="UltraRadialGauge.CustomEasingFunction"/> property to a <see cref="Func{Double,Double}"/>.</para>
        /// </remarks>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [LocalizedCategoryAttribute("LC_Behavior")]
        [LocalizedDescriptionAttribute("LD_UltraRadialGauge_P_CustomEasingFunction")]
        public Func<double, double> CustomEasingFunction
        {
            get
            {
                // Hidden from the designer and not serialized by the visibility attribute, so a
                // delegate set here exists only at run time.
                return this.customEasingFunction;
            }
            set
            {
                // Delegate inequality; an equal delegate (same target and method) is ignored.
                if (this.customEasingFunction != value)
                {
                    this.customEasingFunction = value;

                    // Only pushed while the type is CustomEase; otherwise stored until the type is
                    // switched, so the two properties may be set in either order.
                    if (this.transitionEasingFunctionType == EasingFunctionType.CustomEase)
                        this.SetCustomEasingFunction();
                }
            }
        }

        #region ShouldSerializeCustomEasingFunction

        /// <summary>
        /// Determines whether the <see cref="CustomEasingFunction"/> should be serialized.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeCustomEasingFunction()
        {
            // Present for the Reset and ShouldSerialize pattern even though the property is marked
            // Hidden.
            return this.customEasingFunction != null;
        }
        #endregion //ShouldSerializeCustomEasingFunction

        #region ResetCustomEasingFunction

        /// <summary>
        /// Resets the customEasingFunction to their default value. This will clear out any set values and reset that property to the default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCustomEasingFunction()
        {
            this.CustomEasingFunction = null;
        }

        #endregion //ResetCustomEasingFunction

        #endregion //CustomEasingFunction

        #endregion Public Properties

        #region Internal or Private properties

        internal bool IsInitializing
        {
            // Exposes the init flag to other types in the assembly.
            get { return this.isInitializing; }
        }

        internal bool IsDesignMode
        {
            // Wraps the protected DesignMode so internal helpers can test it.
            get { return this.DesignMode; }
        }

        /// <summary>
        /// Not assigned anywhere in this class; the live gauge is reached through Implementation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal Infragistics.Controls.Gauges.XamRadialGauge Gauge { get; set; }

        /// <summary>
        /// Built once from the implementation's defaults and cached; later changes to the
        /// implementation's defaults are not picked up.
        /// </summary>
        private BrushCollection DefaultRangeBrushes
        {
            get
            {
                if (this.defaultRangeBrushes == null)
                {
                    // Wrapped without the sync argument, unlike the live collections.
                    this.defaultRangeBrushes = new BrushCollection(this.Implementation.GetDefaultRangeBrushes());
                }

                return this.defaultRangeBrushes;
            }
        }

        /// <summary>
        /// Cached like DefaultRangeBrushes.
        /// </summary>
        private BrushCollection DefaultRangeOutlines
        {
            get
            {
                if (this.defaultRangeOutlines == null)
                {
                    this.defaultRangeOutlines = new BrushCollection(this.Implementation.GetDefaultRangeOutlines());
                }

                return this.defaultRangeOutlines;
            }
        }

        /// <summary>
        /// Brush collections created while initializing are built with sync off and synced at
        /// EndInit instead.
        /// </summary>
        private bool SyncImmediately
        {
            get { return !this.isInitializing; }
        }

        #endregion //Internal or Private properties

        #endregion //Properties

        #region Methods

        #region Private Methods

        /// <summary>
        /// Wraps the Func in the implementation's own delegate type; a null function leaves the
        /// implementation without easing.
        /// </summary>
        private void SetCustomEasingFunction()
        {
            // Reads the property, so the function in effect at call time is the one captured.
            if (this.CustomEasingFunction != null)
                this.Implementation.TransitionEasingFunction = new EasingFunctionHandler(this.CustomEasingFunction.Invoke);
            else
                this.Implementation.TransitionEasingFunction = null;
        }

      #endregion //Private Methods

        #region Protected Methods
          
            #region OnHandleCreated

        /// <summary>
        /// Resizes the internal <see cref="IGraphicsProxy"/> backing.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
            // The proxy was sized in the constructor, possibly before final bounds were known;
            // resizing once the handle exists keeps its backing in step with Width and Height.
            base.OnHandleCreated(e);


            // Guards against a handle created before OnCreateImplementation assigned Proxy.
            if (this.Proxy != null)
                this.Proxy.OnResize(this.Width, this.Height);


        }
            #endregion //OnHandleCreated

        #endregion //Protected Methods

        #region New Properties 
        /// <summary>
        /// Gets or sets the background color of the control.
        /// </summary>
        /// <seealso cref="ForeColor"/>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color BackColor
        {
            // Overridden only to hide the property from the designer and from serialization; the
            // value set in OnCreateImplementation is therefore not written to designer code.
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// Gets or sets the value indicating the default font used by elements in the UltraRadialGauge.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Font Font
        {
            // Hidden for the same reason; the gauge's text uses FontFamily, FontSize and FontStyle
            // instead.
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        /// <summary>
        /// Gets or sets the foreground color of the control.
        /// </summary>
        /// <seealso cref="BackColor"/>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Color ForeColor
        {
            // Hidden like BackColor; brushes such as FontBrush control text color.
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

#endregion
        #region Public Methods

        #region 'ISupportInitialize' Interface Members

        /// <summary>
        /// Only raises the flag; brush collections created from here until EndInit are deferred.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
            this.isInitializing = true;
        }

        /// <summary>
        /// Clearing the flag first means collections created from now on sync immediately.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            this.isInitializing = false;

            // Deferred collections are synced only in design mode; at run time they stay as
            // created. The list is never cleared, so a later EndInit syncs the same collections
            // again.
            if (this.IsDesignMode)
            {
                foreach (BrushCollection bc in this.brushesToSync)
                {
                    bc.SyncCachedBrushes();
                }
            }
        }
        #endregion //'ISupportInitialize' Interface Members
        #endregion //Public Methods

        #region Constructor
        /// <summary>
        /// Initializes the <see cref="UltraRadialGauge"/>
        /// </summary>
        public UltraRadialGauge()
            : this(new XamRadialGauge())
        {
        }

        /// <summary>
        /// License check comes first, then the implementation is linked back to this wrapper, then
        /// the proxy and defaults are set up; OnCreateImplementation uses Implementation, so
        /// _implementation must be assigned before it.
        /// </summary>
        internal UltraRadialGauge(Infragistics.Controls.Gauges.XamRadialGauge impl)
        {
            try
            {
                // The cast yields null when the returned license is not an UltraLicense.
                this._license = LicenseManager.Validate(typeof(UltraRadialGauge), this) as UltraLicense;
            }
            catch (FileNotFoundException)
            { 
                // swallowing this for backwards compatability
            }

            this._implementation = impl;
            // Back reference lets the implementation map itself to this control, as
            // WidgetUtilities.ToExternalObject does for event args.
            this._implementation.ExternalObject = this;

            // Must run last: it needs _implementation and it creates brushesToSync, which the
            // range brush getters depend on.
            this.OnCreateImplementation();
        }
        #endregion //Constructor

        #region ActualHighlightValueDisplayMode
        /// <summary>
        /// Gets the mode that is currently applied for displaying the highlight value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public HighlightedValueDisplayMode ActualHighlightValueDisplayMode { get { return this.Implementation.ActualHighlightValueDisplayMode; } }
        #endregion //ActualHighlightValueDisplayMode

        #region ActualHighlightValueOpacity
        /// <summary>
        /// Gets the opacity that is currently applied for the highlight needle.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ActualHighlightValueOpacity { get { return this.Implementation.ActualHighlightValueOpacity; } }
        #endregion //ActualHighlightValueOpacity

        #region ActualMaximumValue
        /// <summary>
        /// Gets the currently applied MaximumValue of the associated scale.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ActualMaximumValue { get { return this.Implementation.ActualMaximumValue; } }
        #endregion //ActualMaximumValue

        #region ActualMinimumValue
        /// <summary>
        /// Gets the currently applied MinimumValue of the associated scale.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ActualMinimumValue { get { return this.Implementation.ActualMinimumValue; } }
        #endregion //ActualMinimumValue

        #region Animating
        /// <summary>
        /// Returns whether the gauge is animating.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool Animating { get { return this.Implementation.Animating; } }
        #endregion //Animating

        #region BackingBrush
        /// <summary>
        /// Gets or sets the brush to use to paint the backing of the gauge.
        /// </summary>
        /// <seealso cref="BackingOutline"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_BackingBrush")]
        [LocalizedCategory("LC_Appearance")]
        public Brush BackingBrush
        {
            get
            {
                // Returns the stored instance, not a conversion of the implementation's brush.
                return this._backingBrush;
            }
            set
            {
                // Reference comparison; only a different instance is converted and pushed.
                if (this._backingBrush != value)
                {
                    this._backingBrush = value;

                    // Converted on every change; null is passed through Brush.ToBrush as well.
                    this.Implementation.BackingBrush = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeBackingBrush
        /// <summary>
        ///   Returns whether the 'BackingBrush' property should be persisted in code gen.  </summary>
        /// <seealso cref="BackingBrush"/>
        protected bool ShouldSerializeBackingBrush()
        {
            // Null is the default, so only an assigned brush is serialized.
            return this.BackingBrush != null;
        }
        #endregion //ShouldSerializeBackingBrush

        #region ResetBackingBrush
        /// <summary>
        ///   Resets the BackingBrush property to its default value.</summary>
        /// <seealso cref="BackingBrush"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBackingBrush()
        {
            // Goes through the setter so the implementation is updated too.
            this.BackingBrush = null;
        }
        #endregion //ResetBackingBrush
        #endregion //BackingBrush

        #region BackingCornerRadius
        /// <summary>
        /// Gets or sets the corner radius of the backing decoration.
        /// </summary>
        /// <seealso cref="BackingShape"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_BackingCornerRadius")]
        [LocalizedCategory("LC_Appearance")]
        public double BackingCornerRadius { get { return this.Implementation.BackingCornerRadius; } set { this.Implementation.BackingCornerRadius = value; } }
        #region ResetBackingCornerRadius
        /// <summary>
        ///   Resets the BackingCornerRadius property to its default value.</summary>
        /// <seealso cref="BackingCornerRadius"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBackingCornerRadius()
        {
            // Must equal the literal in ShouldSerializeBackingCornerRadius; change both together.
            this.BackingCornerRadius = 4.0;
        }
        #endregion //ResetBackingCornerRadius
        #region ShouldSerializeBackingCornerRadius
        /// <summary>
        ///   Returns whether the 'BackingCornerRadius' property should be persisted in code gen.  </summary>
        /// <seealso cref="BackingCornerRadius"/>
        protected bool ShouldSerializeBackingCornerRadius()
        {
            // double.Equals is used so the check is exact; for example 4.0000001 is serialized.
            return !this.BackingCornerRadius.Equals(4.0);
        }
        #endregion //ShouldSerializeBackingCornerRadius
        #endregion //BackingCornerRadius

        #region BackingInnerExtent
        /// <summary>
        /// Gets or sets the inner extent of the backing decoration.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_BackingInnerExtent")]
        [LocalizedCategory("LC_Appearance")]
        public double BackingInnerExtent { get { return this.Implementation.BackingInnerExtent; } set { this.Implementation.BackingInnerExtent = value; } }
        #region ResetBackingInnerExtent
        /// <summary>
        ///   Resets the BackingInnerExtent property to its default value.</summary>
        /// <seealso cref="BackingInnerExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBackingInnerExtent()
        {
            this.BackingInnerExtent = XamRadialGauge.BackingInnerExtentDefaultValue;
        }
        #endregion //ResetBackingInnerExtent
        #region ShouldSerializeBackingInnerExtent
        /// <summary>
        ///   Returns whether the 'BackingInnerExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="BackingInnerExtent"/>
        protected bool ShouldSerializeBackingInnerExtent()
        {
            return !this.BackingInnerExtent.Equals(XamRadialGauge.BackingInnerExtentDefaultValue);
        }
        #endregion //ShouldSerializeBackingInnerExtent
        #endregion //BackingInnerExtent

        #region BackingOuterExtent
        /// <summary>
        /// Gets or sets the outer extent of the backing decoration.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_BackingOuterExtent")]
        [LocalizedCategory("LC_Appearance")]
        public double BackingOuterExtent { get { return this.Implementation.BackingOuterExtent; } set { this.Implementation.BackingOuterExtent = value; } }
        #region ResetBackingOuterExtent
        /// <summary>
        ///   Resets the BackingOuterExtent property to its default value.</summary>
        /// <seealso cref="BackingOuterExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBackingOuterExtent()
        {
            this.BackingOuterExtent = XamRadialGauge.BackingOuterExtentDefaultValue;
        }
        #endregion //ResetBackingOuterExtent
        #region ShouldSerializeBackingOuterExtent
        /// <summary>
        ///   Returns whether the 'BackingOuterExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="BackingOuterExtent"/>
        protected bool ShouldSerializeBackingOuterExtent()
        {
            return !this.BackingOuterExtent.Equals(XamRadialGauge.BackingOuterExtentDefaultValue);
        }
        #endregion //ShouldSerializeBackingOuterExtent
        #endregion //BackingOuterExtent

        #region BackingOutline
        /// <summary>
        /// Gets or sets the brush to use to paint the backing outline of the gauge.
        /// </summary>
        /// <seealso cref="BackingBrush"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_BackingOutline")]
        [LocalizedCategory("LC_Appearance")]
        public Brush BackingOutline
        {
            get
            {
                // Stored instance, as for BackingBrush.
                return this._backingOutline;
            }
            set
            {
                if (this._backingOutline != value)
                {
                    this._backingOutline = value;

                    // Converted copy goes to the implementation.
                    this.Implementation.BackingOutline = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeBackingOutline
        /// <summary>
        ///   Returns whether the 'BackingOutline' property should be persisted in code gen.  </summary>
        /// <seealso cref="BackingOutline"/>
        protected bool ShouldSerializeBackingOutline()
        {
            return this.BackingOutline != null;
        }
        #endregion //ShouldSerializeBackingOutline

        #region ResetBackingOutline
        /// <summary>
        ///   Resets the BackingOutline property to its default value.</summary>
        /// <seealso cref="BackingOutline"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBackingOutline()
        {
            this.BackingOutline = null;
        }
        #endregion //ResetBackingOutline
        #endregion //BackingOutline

        #region BackingOversweep
        /// <summary>
        /// Gets or sets the oversweep of the backing decoration.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_BackingOversweep")]
        [LocalizedCategory("LC_Appearance")]
        public double BackingOversweep { get { return this.Implementation.BackingOversweep; } set { this.Implementation.BackingOversweep = value; } }
        #region ResetBackingOversweep
        /// <summary>
        ///   Resets the BackingOversweep property to its default value.</summary>
        /// <seealso cref="BackingOversweep"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBackingOversweep()
        {
            // Must match the literal in ShouldSerializeBackingOversweep.
            this.BackingOversweep = 3d;
        }
        #endregion //ResetBackingOversweep
        #region ShouldSerializeBackingOversweep
        /// <summary>
        ///   Returns whether the 'BackingOversweep' property should be persisted in code gen.  </summary>
        /// <seealso cref="BackingOversweep"/>
        protected bool ShouldSerializeBackingOversweep()
        {
            return !this.BackingOversweep.Equals(3d);
        }
        #endregion //ShouldSerializeBackingOversweep
        #endregion //BackingOversweep

        #region BackingShape
        /// <summary>
        /// Gets or sets a value that determines the shape of the backing decoration.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_BackingShape")]
        [LocalizedCategory("LC_Appearance")]
        public RadialGaugeBackingShape BackingShape { get { return (RadialGaugeBackingShape)this.Implementation.BackingShape; } set { this.Implementation.BackingShape = (Infragistics.Controls.Gauges.RadialGaugeBackingShape)value; } }
        #region ResetBackingShape
        /// <summary>
        ///   Resets the BackingShape property to its default value.</summary>
        /// <seealso cref="BackingShape"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBackingShape()
        {
            // Must match the value in ShouldSerializeBackingShape.
            this.BackingShape = RadialGaugeBackingShape.Circular;
        }
        #endregion //ResetBackingShape
        #region ShouldSerializeBackingShape
        /// <summary>
        ///   Returns whether the 'BackingShape' property should be persisted in code gen.  </summary>
        /// <seealso cref="BackingShape"/>
        protected bool ShouldSerializeBackingShape()
        {
            return this.BackingShape != RadialGaugeBackingShape.Circular;
        }
        #endregion //ShouldSerializeBackingShape
        #endregion //BackingShape

        #region BackingStrokeThickness
        /// <summary>
        /// Gets or sets the stroke thickness of the backing decoration.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_BackingStrokeThickness")]
        [LocalizedCategory("LC_Appearance")]
        public double BackingStrokeThickness { get { return this.Implementation.BackingStrokeThickness; } set { this.Implementation.BackingStrokeThickness = value; } }
        #region ResetBackingStrokeThickness
        /// <summary>
        ///   Resets the BackingStrokeThickness property to its default value.</summary>
        /// <seealso cref="BackingStrokeThickness"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetBackingStrokeThickness()
        {
            // Must match the literal in ShouldSerializeBackingStrokeThickness.
            this.BackingStrokeThickness = 12.0;
        }
        #endregion //ResetBackingStrokeThickness
        #region ShouldSerializeBackingStrokeThickness
        /// <summary>
        ///   Returns whether the 'BackingStrokeThickness' property should be persisted in code gen.  </summary>
        /// <seealso cref="BackingStrokeThickness"/>
        protected bool ShouldSerializeBackingStrokeThickness()
        {
            return !this.BackingStrokeThickness.Equals(12.0);
        }
        #endregion //ShouldSerializeBackingStrokeThickness
        #endregion //BackingStrokeThickness

        #region CenterX
        /// <summary>
        /// Gets or sets the horizontal center of the radial scale
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_CenterX")]
        [LocalizedCategory("LC_Behavior")]
        public double CenterX { get { return this.Implementation.CenterX; } set { this.Implementation.CenterX = value; } }
        #region ResetCenterX
        /// <summary>
        ///   Resets the CenterX property to its default value.</summary>
        /// <seealso cref="CenterX"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCenterX()
        {
            // Must match the literal in ShouldSerializeCenterX.
            this.CenterX = 0.5;
        }
        #endregion //ResetCenterX
        #region ShouldSerializeCenterX
        /// <summary>
        ///   Returns whether the 'CenterX' property should be persisted in code gen.  </summary>
        /// <seealso cref="CenterX"/>
        protected bool ShouldSerializeCenterX()
        {
            return !this.CenterX.Equals(0.5);
        }
        #endregion //ShouldSerializeCenterX
        #endregion //CenterX

        #region CenterY
        /// <summary>
        /// Gets or sets the vertical center of the radial scale
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_CenterY")]
        [LocalizedCategory("LC_Behavior")]
        public double CenterY { get { return this.Implementation.CenterY; } set { this.Implementation.CenterY = value; } }
        #region ResetCenterY
        /// <summary>
        ///   Resets the CenterY property to its default value.</summary>
        /// <seealso cref="CenterY"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetCenterY()
        {
            // Must match the literal in ShouldSerializeCenterY.
            this.CenterY = 0.5;
        }
        #endregion //ResetCenterY
        #region ShouldSerializeCenterY
        /// <summary>
        ///   Returns whether the 'CenterY' property should be persisted in code gen.  </summary>
        /// <seealso cref="CenterY"/>
        protected bool ShouldSerializeCenterY()
        {
            return !this.CenterY.Equals(0.5);
        }
        #endregion //ShouldSerializeCenterY
        #endregion //CenterY

        #region DuplicateLabelOmissionStrategy
        /// <summary>
        /// Gets or sets a value that determines whether duplicate labels on the scale are included.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_DuplicateLabelOmissionStrategy")]
        [LocalizedCategory("LC_Behavior")]
        public RadialGaugeDuplicateLabelOmissionStrategy DuplicateLabelOmissionStrategy { get { return (RadialGaugeDuplicateLabelOmissionStrategy)this.Implementation.DuplicateLabelOmissionStrategy; } set { this.Implementation.DuplicateLabelOmissionStrategy = (Infragistics.Controls.Gauges.RadialGaugeDuplicateLabelOmissionStrategy)value; } }
        #region ResetDuplicateLabelOmissionStrategy
        /// <summary>
        ///   Resets the DuplicateLabelOmissionStrategy property to its default value.</summary>
        /// <seealso cref="DuplicateLabelOmissionStrategy"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetDuplicateLabelOmissionStrategy()
        {
            // Must match the value in ShouldSerializeDuplicateLabelOmissionStrategy.
            this.DuplicateLabelOmissionStrategy = RadialGaugeDuplicateLabelOmissionStrategy.OmitLast;
        }
        #endregion //ResetDuplicateLabelOmissionStrategy
        #region ShouldSerializeDuplicateLabelOmissionStrategy
        /// <summary>
        ///   Returns whether the 'DuplicateLabelOmissionStrategy' property should be persisted in code gen.  </summary>
        /// <seealso cref="DuplicateLabelOmissionStrategy"/>
        protected bool ShouldSerializeDuplicateLabelOmissionStrategy()
        {
            return this.DuplicateLabelOmissionStrategy != RadialGaugeDuplicateLabelOmissionStrategy.OmitLast;
        }
        #endregion //ShouldSerializeDuplicateLabelOmissionStrategy
        #endregion //DuplicateLabelOmissionStrategy

        #region FontBrush
        /// <summary>
        /// Gets or sets the brush used for the font for the gauge's title, subtitle, and value label.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_FontBrush")]
        [LocalizedCategory("LC_Appearance")]
        public Brush FontBrush
        {
            get
            {
                return this._fontBrush;
            }
            set
            {
                if (this._fontBrush != value)
                {
                    this._fontBrush = value;

                    // Converted copy pushed; the getter keeps returning the caller's instance.
                    this.Implementation.FontBrush = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeFontBrush
        /// <summary>
        ///   Returns whether the 'FontBrush' property should be persisted in code gen.  </summary>
        /// <seealso cref="FontBrush"/>
        protected bool ShouldSerializeFontBrush()
        {
            return this.FontBrush != null;
        }
        #endregion //ShouldSerializeFontBrush

        #region ResetFontBrush
        /// <summary>
        ///   Resets the FontBrush property to its default value.</summary>
        /// <seealso cref="FontBrush"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontBrush()
        {
            this.FontBrush = null;
        }
        #endregion //ResetFontBrush

        #endregion //FontBrush

        #region FontFamily
        /// <summary>
        /// Gets or sets the style family name of the font.
        /// </summary>
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverterAttribute(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedDescription("LD_UltraRadialGauge_P_FontFamily")]
        public string FontFamily { get { return Infragistics.APIConverters.GetFontFamily(this.Implementation.Font, DEFAULT_FONT_FAMILY); } set { this.Implementation.Font = Infragistics.APIConverters.SetFontFamily(this.Implementation.Font, value, DEFAULT_FONT_SIZE, DEFAULT_FONT_STYLE); } }
        #region ResetFontFamily
        /// <summary>
        ///   Resets the FontFamily property to its default value.</summary>
        /// <seealso cref="FontFamily"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontFamily()
        {
            // Resets to the same constant ShouldSerializeFontFamily compares against.
            this.FontFamily = DEFAULT_FONT_FAMILY;
        }
        #endregion //ResetFontFamily
        #region ShouldSerializeFontFamily
        /// <summary>
        ///   Returns whether the 'FontFamily' property should be persisted in code gen.  </summary>
        /// <seealso cref="FontFamily"/>
        protected bool ShouldSerializeFontFamily()
        {
            // String comparison by value; a family name differing only in case is serialized.
            return this.FontFamily != DEFAULT_FONT_FAMILY;
        }
        #endregion //ShouldSerializeFontFamily
        #endregion //FontFamily

        #region FontSize
        /// <summary>
        /// Gets or sets the font size for the font.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_FontSize")]
        public double FontSize { get { return Infragistics.APIConverters.GetFontSize(this.Implementation.Font, DEFAULT_FONT_SIZE); } set { this.Implementation.Font = Infragistics.APIConverters.SetFontSize(this.Implementation.Font, value, DEFAULT_FONT_FAMILY, DEFAULT_FONT_STYLE); } }
        #region ResetFontSize
        /// <summary>
        ///   Resets the FontSize property to its default value.</summary>
        /// <seealso cref="FontSize"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontSize()
        {
            this.FontSize = DEFAULT_FONT_SIZE;
        }
        #endregion //ResetFontSize
        #region ShouldSerializeFontSize
        /// <summary>
        ///   Returns whether the 'FontSize' property should be persisted in code gen.  </summary>
        /// <seealso cref="FontSize"/>
        protected bool ShouldSerializeFontSize()
        {
            // Plain != on doubles is fine here since the default is never NaN.
            return this.FontSize != DEFAULT_FONT_SIZE;
        }
        #endregion //ShouldSerializeFontSize
        #endregion //FontSize

        #region FontStyle
        /// <summary>
        /// Gets or sets the font style for the font
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_FontStyle")]
        public FontStyle FontStyle { get { return Infragistics.APIConverters.GetFontStyle(this.Implementation.Font, DEFAULT_FONT_STYLE); } set { this.Implementation.Font = Infragistics.APIConverters.SetFontStyle(this.Implementation.Font, value, DEFAULT_FONT_FAMILY, DEFAULT_FONT_SIZE); } }
        #region ResetFontStyle
        /// <summary>
        ///   Resets the FontStyle property to its default value.</summary>
        /// <seealso cref="FontStyle"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFontStyle()
        {
            this.FontStyle = FontStyle.Regular;
        }
        #endregion //ResetFontStyle
        #region ShouldSerializeFontStyle
        /// <summary>
        ///   Returns whether the 'FontStyle' property should be persisted in code gen.  </summary>
        /// <seealso cref="FontStyle"/>
        protected bool ShouldSerializeFontStyle()
        {
            return this.FontStyle != DEFAULT_FONT_STYLE;
        }
        #endregion //ShouldSerializeFontStyle
        #endregion //FontStyle

        #region HighlightLabelAngle
        /// <summary>
        /// Gets or sets the angle that determines the position of the highlight value label around the pivot, between 0 and 360 degrees.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightLabelAngle")]
        [LocalizedCategory("LC_Behavior")]
        public double HighlightLabelAngle { get { return this.Implementation.HighlightLabelAngle; } set { this.Implementation.HighlightLabelAngle = value; } }
        #region ResetHighlightLabelAngle
        /// <summary>
        ///   Resets the HighlightLabelAngle property to its default value.</summary>
        /// <seealso cref="HighlightLabelAngle"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightLabelAngle()
        {
            // Must match the literal in ShouldSerializeHighlightLabelAngle.
            this.HighlightLabelAngle = 90.0;
        }
        #endregion //ResetHighlightLabelAngle
        #region ShouldSerializeHighlightLabelAngle
        /// <summary>
        ///   Returns whether the 'HighlightLabelAngle' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightLabelAngle"/>
        protected bool ShouldSerializeHighlightLabelAngle()
        {
            return !this.HighlightLabelAngle.Equals(90.0);
        }
        #endregion //ShouldSerializeHighlightLabelAngle
        #endregion //HighlightLabelAngle

        #region HighlightLabelBrush
        /// <summary>
        /// Gets or sets the brush to use as the foreground of the highlight value of the gauge.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightLabelBrush")]
        [LocalizedCategory("LC_Appearance")]
        public Brush HighlightLabelBrush
        {
            get
            {
                return this._highlightLabelBrush;
            }
            set
            {
                if (this._highlightLabelBrush != value)
                {
                    this._highlightLabelBrush = value;

                    // Converted copy pushed to the implementation.
                    this.Implementation.HighlightLabelBrush = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeHighlightLabelBrush
        /// <summary>
        ///   Returns whether the 'HighlightLabelBrush' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightLabelBrush"/>
        protected bool ShouldSerializeHighlightLabelBrush()
        {
            return this.HighlightLabelBrush != null;
        }
        #endregion //ShouldSerializeHighlightLabelBrush

        #region ResetHighlightLabelBrush
        /// <summary>
        ///   Resets the HighlightLabelBrush property to its default value.</summary>
        /// <seealso cref="HighlightLabelBrush"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightLabelBrush()
        {
            this.HighlightLabelBrush = null;
        }
        #endregion //ResetHighlightLabelBrush
        #endregion //HighlightLabelBrush

        #region HighlightLabelDisplaysValue
        /// <summary>
        /// Gets or sets a value that determines whether the value text is automatically shown at the center of the highlight needle.
        /// </summary>
        /// <seealso cref="FormatHighlightLabel"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightLabelDisplaysValue")]
        [LocalizedCategory("LC_Behavior")]
        public bool HighlightLabelDisplaysValue { get { return this.Implementation.HighlightLabelDisplaysValue; } set { this.Implementation.HighlightLabelDisplaysValue = value; } }
        #region ResetHighlightLabelDisplaysValue
        /// <summary>
        ///   Resets the HighlightLabelDisplaysValue property to its default value.</summary>
        /// <seealso cref="HighlightLabelDisplaysValue"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightLabelDisplaysValue()
        {
            this.HighlightLabelDisplaysValue = false;
        }
        #endregion //ResetHighlightLabelDisplaysValue
        #region ShouldSerializeHighlightLabelDisplaysValue
        /// <summary>
        ///   Returns whether the 'HighlightLabelDisplaysValue' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightLabelDisplaysValue"/>
        protected bool ShouldSerializeHighlightLabelDisplaysValue()
        {
            // Only true is serialized.
            return this.HighlightLabelDisplaysValue;
        }
        #endregion //ShouldSerializeHighlightLabelDisplaysValue
        #endregion //HighlightLabelDisplaysValue

        #region HighlightLabelExtent
        /// <summary>
        /// Gets or sets a value that determines the relative distance of the highlight value text from the pivot.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightLabelExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double HighlightLabelExtent { get { return this.Implementation.HighlightLabelExtent; } set { this.Implementation.HighlightLabelExtent = value; } }
        #region ResetHighlightLabelExtent
        /// <summary>
        ///   Resets the HighlightLabelExtent property to its default value.</summary>
        /// <seealso cref="HighlightLabelExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightLabelExtent()
        {
            // Must match the literal in ShouldSerializeHighlightLabelExtent.
            this.HighlightLabelExtent = 0.2;
        }
        #endregion //ResetHighlightLabelExtent
        #region ShouldSerializeHighlightLabelExtent
        /// <summary>
        ///   Returns whether the 'HighlightLabelExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightLabelExtent"/>
        protected bool ShouldSerializeHighlightLabelExtent()
        {
            return !this.HighlightLabelExtent.Equals(0.2);
        }
        #endregion //ShouldSerializeHighlightLabelExtent
        #endregion //HighlightLabelExtent

        #region HighlightLabelFontFamily
        /// <summary>
        /// Gets or sets a value that specifies family name of the font of the highlight label of the gauge.
        /// </summary>
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverterAttribute(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightLabelFontFamily")]
        public string HighlightLabelFontFamily { get { return DVAPIConverters.GetFontFamily(this.Implementation.HighlightLabelTextStyle, DEFAULT_FONT_FAMILY); } set { this.Implementation.HighlightLabelTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.HighlightLabelTextStyle, value, 24, DEFAULT_FONT_STYLE); } }
        #region ResetHighlightLabelFontFamily
        /// <summary>
        ///   Resets the HighlightLabelFontFamily property to its default value.</summary>
        /// <seealso cref="HighlightLabelFontFamily"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightLabelFontFamily()
        {
            this.HighlightLabelFontFamily = DEFAULT_FONT_FAMILY;
        }
        #endregion //ResetHighlightLabelFontFamily
        #region ShouldSerializeHighlightLabelFontFamily
        /// <summary>
        ///   Returns whether the 'HighlightLabelFontFamily' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightLabelFontFamily"/>
        protected bool ShouldSerializeHighlightLabelFontFamily()
        {
            // Value comparison against Verdana.
            return this.HighlightLabelFontFamily != DEFAULT_FONT_FAMILY;
        }
        #endregion //ShouldSerializeHighlightLabelFontFamily
        #endregion //HighlightLabelFontFamily

        #region HighlightLabelFontSize
        /// <summary>
        /// Gets or sets the value that specifies font size of the font of the highlight label of the gauge.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightLabelFontSize")]
        public double HighlightLabelFontSize { get { return DVAPIConverters.GetFontSize(this.Implementation.HighlightLabelTextStyle, 24); } set { this.Implementation.HighlightLabelTextStyle = DVAPIConverters.SetFontSize(this.Implementation.HighlightLabelTextStyle, value, DEFAULT_FONT_FAMILY, DEFAULT_FONT_STYLE); } }
        #region ResetHighlightLabelFontSize
        /// <summary>
        ///   Resets the HighlightLabelFontSize property to its default value.</summary>
        /// <seealso cref="HighlightLabelFontSize"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightLabelFontSize()
        {
            this.HighlightLabelFontSize = 24;
        }
        #endregion //ResetHighlightLabelFontSize
        #region ShouldSerializeHighlightLabelFontSize
        /// <summary>
        ///   Returns whether the 'HighlightLabelFontSize' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightLabelFontSize"/>
        protected bool ShouldSerializeHighlightLabelFontSize()
        {
            // An int literal compared to a double; 24 converts exactly.
            return this.HighlightLabelFontSize != 24;
        }
        #endregion //ShouldSerializeHighlightLabelFontSize
        #endregion //HighlightLabelFontSize

        #region HighlightLabelFormat
        /// <summary>
        /// Gets or sets the format to apply when displaying the highlight value.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightLabelFormat")]
        public string HighlightLabelFormat { get { return this.Implementation.HighlightLabelFormat; } set { this.Implementation.HighlightLabelFormat = value; } }
        #region ResetHighlightLabelFormat
        /// <summary>
        ///   Resets the HighlightLabelFormat property to its default value.</summary>
        /// <seealso cref="HighlightLabelFormat"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightLabelFormat()
        {
            this.HighlightLabelFormat = null;
        }
        #endregion //ResetHighlightLabelFormat
        #region ShouldSerializeHighlightLabelFormat
        /// <summary>
        ///   Returns whether the 'HighlightLabelFormat' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightLabelFormat"/>
        protected bool ShouldSerializeHighlightLabelFormat()
        {
            // Null is the default; an empty string still counts as set and is serialized.
            return this.HighlightLabelFormat != null;
        }
        #endregion //ShouldSerializeHighlightLabelFormat
        #endregion //HighlightLabelFormat

        #region HighlightLabelFormatSpecifiers
        /// <summary>
        /// Gets or sets a value that specifies a collection of <see cref="FormatSpecifier"/> objects.
        /// </summary>
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Fensarix.Win.v25.1.Design, Version=" + Infragistics.Shared.AssemblyVersion.Current + ", Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightLabelFormatSpecifiers")]
        [Infragistics.Portable.Runtime.JsonAPITreatAsCollectionAttribute("FormatSpecifier")]
        public object[] HighlightLabelFormatSpecifiers { get { return this.Implementation.HighlightLabelFormatSpecifiers; } set { this.Implementation.HighlightLabelFormatSpecifiers = value; } }
        #region ResetHighlightLabelFormatSpecifiers
        /// <summary>
        ///   Resets the HighlightLabelFormatSpecifiers property to its default value.</summary>
        /// <seealso cref="HighlightLabelFormatSpecifiers"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightLabelFormatSpecifiers()
        {
            this.HighlightLabelFormatSpecifiers = null;
        }
        #endregion //ResetHighlightLabelFormatSpecifiers
        #region ShouldSerializeHighlightLabelFormatSpecifiers
        /// <summary>
        ///   Returns whether the 'HighlightLabelFormatSpecifiers' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightLabelFormatSpecifiers"/>
        protected bool ShouldSerializeHighlightLabelFormatSpecifiers()
        {
            // Null is the default; an empty array is serialized.
            return this.HighlightLabelFormatSpecifiers != null;
        }
        #endregion //ShouldSerializeHighlightLabelFormatSpecifiers
        #endregion //HighlightLabelFormatSpecifiers

        #region HighlightLabelSnapsToNeedlePivot
        /// <summary>
        /// Gets or sets a value indicating whether the highlight value label is positioned using the needle pivot point as the origin.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightLabelSnapsToNeedlePivot")]
        [LocalizedCategory("LC_Behavior")]
        public bool HighlightLabelSnapsToNeedlePivot { get { return this.Implementation.HighlightLabelSnapsToNeedlePivot; } set { this.Implementation.HighlightLabelSnapsToNeedlePivot = value; } }
        #region ResetHighlightLabelSnapsToNeedlePivot
        /// <summary>
        ///   Resets the HighlightLabelSnapsToNeedlePivot property to its default value.</summary>
        /// <seealso cref="HighlightLabelSnapsToNeedlePivot"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightLabelSnapsToNeedlePivot()
        {
            this.HighlightLabelSnapsToNeedlePivot = false;
        }
        #endregion //ResetHighlightLabelSnapsToNeedlePivot
        #region ShouldSerializeHighlightLabelSnapsToNeedlePivot
        /// <summary>
        ///   Returns whether the 'HighlightLabelSnapsToNeedlePivot' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightLabelSnapsToNeedlePivot"/>
        protected bool ShouldSerializeHighlightLabelSnapsToNeedlePivot()
        {
            return this.HighlightLabelSnapsToNeedlePivot;
        }
        #endregion //ShouldSerializeHighlightLabelSnapsToNeedlePivot
        #endregion //HighlightLabelSnapsToNeedlePivot

        #region HighlightLabelText
        /// <summary>
        /// Gets or sets the string used to populate the high needle value label.
        /// </summary>
        /// <seealso cref="FormatHighlightLabel"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightLabelText")]
        [LocalizedCategory("LC_Behavior")]
        public string HighlightLabelText { get { return this.Implementation.HighlightLabelText; } set { this.Implementation.HighlightLabelText = value; } }
        #region ResetHighlightLabelText
        /// <summary>
        ///   Resets the HighlightLabelText property to its default value.</summary>
        /// <seealso cref="HighlightLabelText"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightLabelText()
        {
            this.HighlightLabelText = null;
        }
        #endregion //ResetHighlightLabelText
        #region ShouldSerializeHighlightLabelText
        /// <summary>
        ///   Returns whether the 'HighlightLabelText' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightLabelText"/>
        protected bool ShouldSerializeHighlightLabelText()
        {
            // Null is the default; an empty string is serialized.
            return this.HighlightLabelText != null;
        }
        #endregion //ShouldSerializeHighlightLabelText
        #endregion //HighlightLabelText

        #region HighlightLabelTextStyle
        /// <summary>
        /// Gets or sets a value that specifies style of the font of the highlight label of the gauge.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightLabelTextStyle")]
        public FontStyle HighlightLabelTextStyle { get { return DVAPIConverters.GetFontStyle(this.Implementation.HighlightLabelTextStyle, DEFAULT_FONT_STYLE); } set { this.Implementation.HighlightLabelTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.HighlightLabelTextStyle, value, DEFAULT_FONT_FAMILY, 24); } }
        #region ResetHighlightLabelTextStyle
        /// <summary>
        ///   Resets the HighlightLabelTextStyle property to its default value.</summary>
        /// <seealso cref="HighlightLabelTextStyle"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightLabelTextStyle()
        {
            this.HighlightLabelTextStyle = FontStyle.Regular;
        }
        #endregion //ResetHighlightLabelTextStyle
        #region ShouldSerializeHighlightLabelTextStyle
        /// <summary>
        ///   Returns whether the 'HighlightLabelTextStyle' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightLabelTextStyle"/>
        protected bool ShouldSerializeHighlightLabelTextStyle()
        {
            return this.HighlightLabelTextStyle != DEFAULT_FONT_STYLE;
        }
        #endregion //ShouldSerializeHighlightLabelTextStyle
        #endregion //HighlightLabelTextStyle

        #region HighlightValue
        /// <summary>
        /// Gets or sets the value indicated by the highlight needle.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightValue")]
        [LocalizedCategory("LC_Behavior")]
        public double HighlightValue { get { return this.Implementation.HighlightValue; } set { this.Implementation.HighlightValue = value; } }
        #region ResetHighlightValue
        /// <summary>
        ///   Resets the HighlightValue property to its default value.</summary>
        /// <seealso cref="HighlightValue"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightValue()
        {
            // NaN is the default; Reset writes it back.
            this.HighlightValue = Double.NaN;
        }
        #endregion //ResetHighlightValue
        #region ShouldSerializeHighlightValue
        /// <summary>
        ///   Returns whether the 'HighlightValue' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightValue"/>
        protected bool ShouldSerializeHighlightValue()
        {
            // double.Equals treats NaN as equal to NaN, unlike ==, so this returns false for the
            // default. With != NaN it would always be true and the value would always be
            // serialized.
            return !this.HighlightValue.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeHighlightValue
        #endregion //HighlightValue

        #region HighlightValueDisplayMode
        /// <summary>
        /// Gets or sets a value indicating whether the highlight needle and underlying brush are displayed.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightValueDisplayMode")]
        public HighlightedValueDisplayMode HighlightValueDisplayMode { get { return this.Implementation.HighlightValueDisplayMode; } set { this.Implementation.HighlightValueDisplayMode = value; } }
        #region ResetHighlightValueDisplayMode
        /// <summary>
        ///   Resets the HighlightValueDisplayMode property to its default value.</summary>
        /// <seealso cref="HighlightValueDisplayMode"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightValueDisplayMode()
        {
            this.HighlightValueDisplayMode = HighlightedValueDisplayMode.Auto;
        }
        #endregion //ResetHighlightValueDisplayMode
        #region ShouldSerializeHighlightValueDisplayMode
        /// <summary>
        ///   Returns whether the 'HighlightValueDisplayMode' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightValueDisplayMode"/>
        protected bool ShouldSerializeHighlightValueDisplayMode()
        {
            // Auto is the default.
            return this.HighlightValueDisplayMode != HighlightedValueDisplayMode.Auto;
        }
        #endregion //ShouldSerializeHighlightValueDisplayMode
        #endregion //HighlightValueDisplayMode

        #region HighlightValueOpacity
        /// <summary>
        /// Gets or sets a value indicating the rela opacity to use for the highlight needle.
        /// </summary>
        /// <seealso cref="HighlightValueDisplayMode"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_HighlightValueOpacity")]
        [LocalizedCategory("LC_Behavior")]
        public double HighlightValueOpacity { get { return this.Implementation.HighlightValueOpacity; } set { this.Implementation.HighlightValueOpacity = value; } }
        #region ResetHighlightValueOpacity
        /// <summary>
        ///   Resets the HighlightValueOpacity property to its default value.</summary>
        /// <seealso cref="HighlightValueOpacity"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetHighlightValueOpacity()
        {
            this.HighlightValueOpacity = 0.5;
        }
        #endregion //ResetHighlightValueOpacity
        #region ShouldSerializeHighlightValueOpacity
        /// <summary>
        ///   Returns whether the 'HighlightValueOpacity' property should be persisted in code gen.  </summary>
        /// <seealso cref="HighlightValueOpacity"/>
        protected bool ShouldSerializeHighlightValueOpacity()
        {
            // Must match the literal in ResetHighlightValueOpacity.
            return !this.HighlightValueOpacity.Equals(0.5);
        }
        #endregion //ShouldSerializeHighlightValueOpacity
        #endregion //HighlightValueOpacity

        #region Implementation
        internal Infragistics.Controls.Gauges.XamRadialGauge Implementation
        {
            // Read-only access to the field set in the constructor.
            get { return this._implementation; }
        }
        #endregion //Implementation

        #region Interval
        /// <summary>
        /// Gets or sets the value between ticks.
        /// </summary>
        /// <seealso cref="LabelInterval"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_Interval")]
        [LocalizedCategory("LC_Behavior")]
        public double Interval { get { return this.Implementation.Interval; } set { this.Implementation.Interval = value; } }
        #region ResetInterval
        /// <summary>
        ///   Resets the Interval property to its default value.</summary>
        /// <seealso cref="Interval"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetInterval()
        {
            // NaN is the default for Interval.
            this.Interval = Double.NaN;
        }
        #endregion //ResetInterval
        #region ShouldSerializeInterval
        /// <summary>
        ///   Returns whether the 'Interval' property should be persisted in code gen.  </summary>
        /// <seealso cref="Interval"/>
        protected bool ShouldSerializeInterval()
        {
            // Equals rather than ==, so NaN compares equal and is not serialized.
            return !this.Interval.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeInterval
        #endregion //Interval

        #region IsHighlightNeedleDraggingConstrained
        /// <summary>
        /// Gets or sets a value that determines whether highlight needle dragging can occur beyond the ActualMaximumValue and ActualMinimumValue.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_IsHighlightNeedleDraggingConstrained")]
        public bool IsHighlightNeedleDraggingConstrained { get { return this.Implementation.IsHighlightNeedleDraggingConstrained; } set { this.Implementation.IsHighlightNeedleDraggingConstrained = value; } }
        #region ResetIsHighlightNeedleDraggingConstrained
        /// <summary>
        ///   Resets the IsHighlightNeedleDraggingConstrained property to its default value.</summary>
        /// <seealso cref="IsHighlightNeedleDraggingConstrained"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsHighlightNeedleDraggingConstrained()
        {
            // Default is true, so ShouldSerialize reports only the false case.
            this.IsHighlightNeedleDraggingConstrained = true;
        }
        #endregion //ResetIsHighlightNeedleDraggingConstrained
        #region ShouldSerializeIsHighlightNeedleDraggingConstrained
        /// <summary>
        ///   Returns whether the 'IsHighlightNeedleDraggingConstrained' property should be persisted in code gen.  </summary>
        /// <seealso cref="IsHighlightNeedleDraggingConstrained"/>
        protected bool ShouldSerializeIsHighlightNeedleDraggingConstrained()
        {
            // Serialized only when false, the non-default value.
            return !this.IsHighlightNeedleDraggingConstrained;
        }
        #endregion //ShouldSerializeIsHighlightNeedleDraggingConstrained
        #endregion //IsHighlightNeedleDraggingConstrained

        #region IsHighlightNeedleDraggingEnabled
        /// <summary>
        /// Gets or sets a value that determines whether a highlight needle dragging can occur through user interaction or animation.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_IsHighlightNeedleDraggingEnabled")]
        public bool IsHighlightNeedleDraggingEnabled { get { return this.Implementation.IsHighlightNeedleDraggingEnabled; } set { this.Implementation.IsHighlightNeedleDraggingEnabled = value; } }
        #region ResetIsHighlightNeedleDraggingEnabled
        /// <summary>
        ///   Resets the IsHighlightNeedleDraggingEnabled property to its default value.</summary>
        /// <seealso cref="IsHighlightNeedleDraggingEnabled"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsHighlightNeedleDraggingEnabled()
        {
            // Default is false.
            this.IsHighlightNeedleDraggingEnabled = false;
        }
        #endregion //ResetIsHighlightNeedleDraggingEnabled
        #region ShouldSerializeIsHighlightNeedleDraggingEnabled
        /// <summary>
        ///   Returns whether the 'IsHighlightNeedleDraggingEnabled' property should be persisted in code gen.  </summary>
        /// <seealso cref="IsHighlightNeedleDraggingEnabled"/>
        protected bool ShouldSerializeIsHighlightNeedleDraggingEnabled()
        {
            // Serialized only when true.
            return this.IsHighlightNeedleDraggingEnabled;
        }
        #endregion //ShouldSerializeIsHighlightNeedleDraggingEnabled
        #endregion //IsHighlightNeedleDraggingEnabled

        #region IsNeedleDraggingConstrained
        /// <summary>
        /// Gets or sets a value that determines whether primary needle dragging can occur beyond the ActualMaximumValue and ActualMinimumValue.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_IsNeedleDraggingConstrained")]
        public bool IsNeedleDraggingConstrained { get { return this.Implementation.IsNeedleDraggingConstrained; } set { this.Implementation.IsNeedleDraggingConstrained = value; } }
        #region ResetIsNeedleDraggingConstrained
        /// <summary>
        ///   Resets the IsNeedleDraggingConstrained property to its default value.</summary>
        /// <seealso cref="IsNeedleDraggingConstrained"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsNeedleDraggingConstrained()
        {
            // Default is true.
            this.IsNeedleDraggingConstrained = true;
        }
        #endregion //ResetIsNeedleDraggingConstrained
        #region ShouldSerializeIsNeedleDraggingConstrained
        /// <summary>
        ///   Returns whether the 'IsNeedleDraggingConstrained' property should be persisted in code gen.  </summary>
        /// <seealso cref="IsNeedleDraggingConstrained"/>
        protected bool ShouldSerializeIsNeedleDraggingConstrained()
        {
            // Serialized only when false.
            return !this.IsNeedleDraggingConstrained;
        }
        #endregion //ShouldSerializeIsNeedleDraggingConstrained
        #endregion //IsNeedleDraggingConstrained

        #region IsNeedleDraggingEnabled
        /// <summary>
        /// Gets or sets a value that determines whether the primary needle dragging can occur through user interaction or animation.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_IsNeedleDraggingEnabled")]
        public bool IsNeedleDraggingEnabled { get { return this.Implementation.IsNeedleDraggingEnabled; } set { this.Implementation.IsNeedleDraggingEnabled = value; } }
        #region ResetIsNeedleDraggingEnabled
        /// <summary>
        ///   Resets the IsNeedleDraggingEnabled property to its default value.</summary>
        /// <seealso cref="IsNeedleDraggingEnabled"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIsNeedleDraggingEnabled()
        {
            // Default is false.
            this.IsNeedleDraggingEnabled = false;
        }
        #endregion //ResetIsNeedleDraggingEnabled
        #region ShouldSerializeIsNeedleDraggingEnabled
        /// <summary>
        ///   Returns whether the 'IsNeedleDraggingEnabled' property should be persisted in code gen.  </summary>
        /// <seealso cref="IsNeedleDraggingEnabled"/>
        protected bool ShouldSerializeIsNeedleDraggingEnabled()
        {
            return this.IsNeedleDraggingEnabled;
        }
        #endregion //ShouldSerializeIsNeedleDraggingEnabled
        #endregion //IsNeedleDraggingEnabled

        #region IWidgetExternalObject members

        /// <summary>
        /// Lets shared code reach the wrapped implementation through the interface without the
        /// internal property.
        /// </summary>
        object IWidgetExternalObject.InternalObject => this.Implementation;

        #endregion //IWidgetExternalObject members

        #region LabelExtent
        /// <summary>
        /// Gets or sets the relative portion of the scale area taken by the scale labels
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_LabelExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double LabelExtent { get { return this.Implementation.LabelExtent; } set { this.Implementation.LabelExtent = value; } }
        #region ResetLabelExtent
        /// <summary>
        ///   Resets the LabelExtent property to its default value.</summary>
        /// <seealso cref="LabelExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelExtent()
        {
            this.LabelExtent = XamRadialGauge.LabelExtentDefaultValue;
        }
        #endregion //ResetLabelExtent
        #region ShouldSerializeLabelExtent
        /// <summary>
        ///   Returns whether the 'LabelExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="LabelExtent"/>
        protected bool ShouldSerializeLabelExtent()
        {
            return !this.LabelExtent.Equals(XamRadialGauge.LabelExtentDefaultValue);
        }
        #endregion //ShouldSerializeLabelExtent
        #endregion //LabelExtent

        #region LabelFormat
        /// <summary>
        /// Gets or sets the format to apply when displaying the scale label values.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_LabelFormat")]
        public string LabelFormat { get { return this.Implementation.LabelFormat; } set { this.Implementation.LabelFormat = value; } }
        #region ResetLabelFormat
        /// <summary>
        ///   Resets the LabelFormat property to its default value.</summary>
        /// <seealso cref="LabelFormat"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelFormat()
        {
            this.LabelFormat = null;
        }
        #endregion //ResetLabelFormat
        #region ShouldSerializeLabelFormat
        /// <summary>
        ///   Returns whether the 'LabelFormat' property should be persisted in code gen.  </summary>
        /// <seealso cref="LabelFormat"/>
        protected bool ShouldSerializeLabelFormat()
        {
            // Null is the default; an empty string is serialized.
            return this.LabelFormat != null;
        }
        #endregion //ShouldSerializeLabelFormat
        #endregion //LabelFormat

        #region LabelFormatSpecifiers
        /// <summary>
        /// Gets or sets a value that specifies a collection of <see cref="FormatSpecifier"/> objects.
        /// </summary>
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Fensarix.Win.v25.1.Design, Version=" + Infragistics.Shared.AssemblyVersion.Current + ", Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_UltraRadialGauge_P_LabelFormatSpecifiers")]
        [Infragistics.Portable.Runtime.JsonAPITreatAsCollectionAttribute("FormatSpecifier")]
        public object[] LabelFormatSpecifiers { get { return this.Implementation.LabelFormatSpecifiers; } set { this.Implementation.LabelFormatSpecifiers = value; } }
        #region ResetLabelFormatSpecifiers
        /// <summary>
        ///   Resets the LabelFormatSpecifiers property to its default value.</summary>
        /// <seealso cref="LabelFormatSpecifiers"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelFormatSpecifiers()
        {
            // Null is the default.
            this.LabelFormatSpecifiers = null;
        }
        #endregion //ResetLabelFormatSpecifiers
        #region ShouldSerializeLabelFormatSpecifiers
        /// <summary>
        ///   Returns whether the 'LabelFormatSpecifiers' property should be persisted in code gen.  </summary>
        /// <seealso cref="LabelFormatSpecifiers"/>
        protected bool ShouldSerializeLabelFormatSpecifiers()
        {
            return this.LabelFormatSpecifiers != null;
        }
        #endregion //ShouldSerializeLabelFormatSpecifiers
        #endregion //LabelFormatSpecifiers

        #region LabelInterval
        /// <summary>
        /// Gets or sets the value increment between labels. Defaults to the parent Interval value.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_LabelInterval")]
        [LocalizedCategory("LC_Behavior")]
        public double LabelInterval { get { return this.Implementation.LabelInterval; } set { this.Implementation.LabelInterval = value; } }
        #region ResetLabelInterval
        /// <summary>
        ///   Resets the LabelInterval property to its default value.</summary>
        /// <seealso cref="LabelInterval"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLabelInterval()
        {
            // NaN default; the summary says it then follows Interval.
            this.LabelInterval = Double.NaN;
        }
        #endregion //ResetLabelInterval
        #region ShouldSerializeLabelInterval
        /// <summary>
        ///   Returns whether the 'LabelInterval' property should be persisted in code gen.  </summary>
        /// <seealso cref="LabelInterval"/>
        protected bool ShouldSerializeLabelInterval()
        {
            // Equals handles NaN as described for Interval.
            return !this.LabelInterval.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeLabelInterval
        #endregion //LabelInterval

        #region MaximumValue
        /// <summary>
        /// Gets or sets the maximum value of the associated scale.
        /// </summary>
        /// <seealso cref="MinimumValue"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_MaximumValue")]
        [LocalizedCategory("LC_Behavior")]
        public double MaximumValue { get { return this.Implementation.MaximumValue; } set { this.Implementation.MaximumValue = value; } }
        #region ResetMaximumValue
        /// <summary>
        ///   Resets the MaximumValue property to its default value.</summary>
        /// <seealso cref="MaximumValue"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMaximumValue()
        {
            this.MaximumValue = XamRadialGauge.MaximumValueDefaultValue;
        }
        #endregion //ResetMaximumValue
        #region ShouldSerializeMaximumValue
        /// <summary>
        ///   Returns whether the 'MaximumValue' property should be persisted in code gen.  </summary>
        /// <seealso cref="MaximumValue"/>
        protected bool ShouldSerializeMaximumValue()
        {
            return !this.MaximumValue.Equals(XamRadialGauge.MaximumValueDefaultValue);
        }
        #endregion //ShouldSerializeMaximumValue
        #endregion //MaximumValue

        #region MinimumValue
        /// <summary>
        /// Gets or sets the minimum value of the associated scale.
        /// </summary>
        /// <seealso cref="MaximumValue"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_MinimumValue")]
        [LocalizedCategory("LC_Behavior")]
        public double MinimumValue { get { return this.Implementation.MinimumValue; } set { this.Implementation.MinimumValue = value; } }
        #region ResetMinimumValue
        /// <summary>
        ///   Resets the MinimumValue property to its default value.</summary>
        /// <seealso cref="MinimumValue"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinimumValue()
        {
            // Must match the literal in ShouldSerializeMinimumValue.
            this.MinimumValue = 0.0;
        }
        #endregion //ResetMinimumValue
        #region ShouldSerializeMinimumValue
        /// <summary>
        ///   Returns whether the 'MinimumValue' property should be persisted in code gen.  </summary>
        /// <seealso cref="MinimumValue"/>
        protected bool ShouldSerializeMinimumValue()
        {
            // Equals on 0.0 is exact; negative zero is also equal under double.Equals.
            return !this.MinimumValue.Equals(0.0);
        }
        #endregion //ShouldSerializeMinimumValue
        #endregion //MinimumValue

        #region MinorTickBrush
        /// <summary>
        /// Gets or sets the brush to use to paint the minor tick marks on the radial scale.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_MinorTickBrush")]
        [LocalizedCategory("LC_Appearance")]
        public Brush MinorTickBrush
        {
            get
            {
                return this._minorTickBrush;
            }
            set
            {
                if (this._minorTickBrush != value)
                {
                    this._minorTickBrush = value;

                    // Converted copy pushed.
                    this.Implementation.MinorTickBrush = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeMinorTickBrush
        /// <summary>
        ///   Returns whether the 'MinorTickBrush' property should be persisted in code gen.  </summary>
        /// <seealso cref="MinorTickBrush"/>
        protected bool ShouldSerializeMinorTickBrush()
        {
            return this.MinorTickBrush != null;
        }
        #endregion //ShouldSerializeMinorTickBrush

        #region ResetMinorTickBrush
        /// <summary>
        ///   Resets the MinorTickBrush property to its default value.</summary>
        /// <seealso cref="MinorTickBrush"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinorTickBrush()
        {
            this.MinorTickBrush = null;
        }
        #endregion //ResetMinorTickBrush
        #endregion //MinorTickBrush

        #region MinorTickCount
        /// <summary>
        /// Gets or sets the number of minor ticks between two major ticks.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_MinorTickCount")]
        [LocalizedCategory("LC_Behavior")]
        public double MinorTickCount { get { return this.Implementation.MinorTickCount; } set { this.Implementation.MinorTickCount = value; } }
        #region ResetMinorTickCount
        /// <summary>
        ///   Resets the MinorTickCount property to its default value.</summary>
        /// <seealso cref="MinorTickCount"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinorTickCount()
        {
            // Must match the literal in ShouldSerializeMinorTickCount.
            this.MinorTickCount = 3.0;
        }
        #endregion //ResetMinorTickCount
        #region ShouldSerializeMinorTickCount
        /// <summary>
        ///   Returns whether the 'MinorTickCount' property should be persisted in code gen.  </summary>
        /// <seealso cref="MinorTickCount"/>
        protected bool ShouldSerializeMinorTickCount()
        {
            return !this.MinorTickCount.Equals(3.0);
        }
        #endregion //ShouldSerializeMinorTickCount
        #endregion //MinorTickCount

        #region MinorTickEndExtent
        /// <summary>
        /// Gets or sets the relative distance from the origin of the inner ends of minor tick marks on the radial scale
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_MinorTickEndExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double MinorTickEndExtent { get { return this.Implementation.MinorTickEndExtent; } set { this.Implementation.MinorTickEndExtent = value; } }
        #region ResetMinorTickEndExtent
        /// <summary>
        ///   Resets the MinorTickEndExtent property to its default value.</summary>
        /// <seealso cref="MinorTickEndExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinorTickEndExtent()
        {
            // Must match the literal in ShouldSerializeMinorTickEndExtent.
            this.MinorTickEndExtent = 0.57;
        }
        #endregion //ResetMinorTickEndExtent
        #region ShouldSerializeMinorTickEndExtent
        /// <summary>
        ///   Returns whether the 'MinorTickEndExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="MinorTickEndExtent"/>
        protected bool ShouldSerializeMinorTickEndExtent()
        {
            return !this.MinorTickEndExtent.Equals(0.57);
        }
        #endregion //ShouldSerializeMinorTickEndExtent
        #endregion //MinorTickEndExtent

        #region MinorTickStartExtent
        /// <summary>
        /// Gets or sets the relative distance from the origin of the outer ends of minor tick marks on the radial scale
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_MinorTickStartExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double MinorTickStartExtent { get { return this.Implementation.MinorTickStartExtent; } set { this.Implementation.MinorTickStartExtent = value; } }
        #region ResetMinorTickStartExtent
        /// <summary>
        ///   Resets the MinorTickStartExtent property to its default value.</summary>
        /// <seealso cref="MinorTickStartExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinorTickStartExtent()
        {
            this.MinorTickStartExtent = XamRadialGauge.MinorTickStartExtentDefaultValue;
        }
        #endregion //ResetMinorTickStartExtent
        #region ShouldSerializeMinorTickStartExtent
        /// <summary>
        ///   Returns whether the 'MinorTickStartExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="MinorTickStartExtent"/>
        protected bool ShouldSerializeMinorTickStartExtent()
        {
            return !this.MinorTickStartExtent.Equals(XamRadialGauge.MinorTickStartExtentDefaultValue);
        }
        #endregion //ShouldSerializeMinorTickStartExtent
        #endregion //MinorTickStartExtent

        #region MinorTickStrokeThickness
        /// <summary>
        /// Gets or sets the stroke thickness of minor tick marks on the radial scale
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_MinorTickStrokeThickness")]
        [LocalizedCategory("LC_Appearance")]
        public double MinorTickStrokeThickness { get { return this.Implementation.MinorTickStrokeThickness; } set { this.Implementation.MinorTickStrokeThickness = value; } }
        #region ResetMinorTickStrokeThickness
        /// <summary>
        ///   Resets the MinorTickStrokeThickness property to its default value.</summary>
        /// <seealso cref="MinorTickStrokeThickness"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMinorTickStrokeThickness()
        {
            // Must match the literal in ShouldSerializeMinorTickStrokeThickness.
            this.MinorTickStrokeThickness = 2.0;
        }
        #endregion //ResetMinorTickStrokeThickness
        #region ShouldSerializeMinorTickStrokeThickness
        /// <summary>
        ///   Returns whether the 'MinorTickStrokeThickness' property should be persisted in code gen.  </summary>
        /// <seealso cref="MinorTickStrokeThickness"/>
        protected bool ShouldSerializeMinorTickStrokeThickness()
        {
            return !this.MinorTickStrokeThickness.Equals(2.0);
        }
        #endregion //ShouldSerializeMinorTickStrokeThickness
        #endregion //MinorTickStrokeThickness

        #region NeedleBaseFeatureExtent
        /// <summary>
        /// Gets or sets a value that determines the area of the base of the needle.
        /// </summary>
        /// <remarks>
        /// <para class="body">By default, this value determines the length of the side of a square and is measured from the needle pivot point. This square determines the bounds of the <see cref="RadialGaugeNeedleShape.Spear"/>, <see cref="RadialGaugeNeedleShape.ReverseSpear"/>, and <see cref="RadialGaugeNeedleShape.Barrel"/>  shapes. If <see cref="RadialGaugeNeedleShape.Trapezoid"/> is used, this property and <see cref="NeedleBaseFeatureWidthRatio"/> determine the height and width of a rectangle. </para>
        /// </remarks>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedleBaseFeatureExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double NeedleBaseFeatureExtent { get { return this.Implementation.NeedleBaseFeatureExtent; } set { this.Implementation.NeedleBaseFeatureExtent = value; } }
        #region ResetNeedleBaseFeatureExtent
        /// <summary>
        ///   Resets the NeedleBaseFeatureExtent property to its default value.</summary>
        /// <seealso cref="NeedleBaseFeatureExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedleBaseFeatureExtent()
        {
            // NaN is the default for the needle geometry values in this group.
            this.NeedleBaseFeatureExtent = Double.NaN;
        }
        #endregion //ResetNeedleBaseFeatureExtent
        #region ShouldSerializeNeedleBaseFeatureExtent
        /// <summary>
        ///   Returns whether the 'NeedleBaseFeatureExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedleBaseFeatureExtent"/>
        protected bool ShouldSerializeNeedleBaseFeatureExtent()
        {
            // Equals treats NaN as equal to NaN, so the default is not serialized.
            return !this.NeedleBaseFeatureExtent.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeNeedleBaseFeatureExtent
        #endregion //NeedleBaseFeatureExtent

        #region NeedleBaseFeatureWidthRatio
        /// <summary>
        /// Gets or sets a value that determines the width of the base of the needle as a ratio to its height, when the <see cref="NeedleShape"/> is <see cref="RadialGaugeNeedleShape.Trapezoid"/>.
        /// </summary>
        /// <seealso cref="NeedleBaseFeatureExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedleBaseFeatureWidthRatio")]
        [LocalizedCategory("LC_Appearance")]
        public double NeedleBaseFeatureWidthRatio { get { return this.Implementation.NeedleBaseFeatureWidthRatio; } set { this.Implementation.NeedleBaseFeatureWidthRatio = value; } }
        #region ResetNeedleBaseFeatureWidthRatio
        /// <summary>
        ///   Resets the NeedleBaseFeatureWidthRatio property to its default value.</summary>
        /// <seealso cref="NeedleBaseFeatureWidthRatio"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedleBaseFeatureWidthRatio()
        {
            this.NeedleBaseFeatureWidthRatio = Double.NaN;
        }
        #endregion //ResetNeedleBaseFeatureWidthRatio
        #region ShouldSerializeNeedleBaseFeatureWidthRatio
        /// <summary>
        ///   Returns whether the 'NeedleBaseFeatureWidthRatio' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedleBaseFeatureWidthRatio"/>
        protected bool ShouldSerializeNeedleBaseFeatureWidthRatio()
        {
            // Same NaN handling as NeedleBaseFeatureExtent.
            return !this.NeedleBaseFeatureWidthRatio.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeNeedleBaseFeatureWidthRatio
        #endregion //NeedleBaseFeatureWidthRatio

        #region NeedleBrush
        /// <summary>
        /// Gets or sets the brush to use to paint the center of the needle.
        /// </summary>
        /// <seealso cref="NeedleOutline"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedleBrush")]
        [LocalizedCategory("LC_Appearance")]
        public Brush NeedleBrush
        {
            get
            {
                return this._needleBrush;
            }
            set
            {
                if (this._needleBrush != value)
                {
                    this._needleBrush = value;

                    // Converted copy pushed.
                    this.Implementation.NeedleBrush = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeNeedleBrush
        /// <summary>
        ///   Returns whether the 'NeedleBrush' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedleBrush"/>
        protected bool ShouldSerializeNeedleBrush()
        {
            return this.NeedleBrush != null;
        }
        #endregion //ShouldSerializeNeedleBrush

        #region ResetNeedleBrush
        /// <summary>
        ///   Resets the NeedleBrush property to its default value.</summary>
        /// <seealso cref="NeedleBrush"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedleBrush()
        {
            this.NeedleBrush = null;
        }
        #endregion //ResetNeedleBrush
        #endregion //NeedleBrush

        #region NeedleEndExtent
        /// <summary>
        /// Gets or sets a value that determines the size of the tip of the needle.
        /// </summary>
        /// <remarks>
        /// <para class="body">By default this value determines the length of the side of a square. The square is created such that its center point is at distance equal to its height away from the needle's pivot point.</para>
        /// <para class="body">Since both <see cref="NeedleStartExtent"/> and <see cref="NeedleEndExtent"/> are used to determine the size of the needle, the larger of the two values indicates the length of the needle.</para>
        /// </remarks>
        /// <seealso cref="NeedleStartExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedleEndExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double NeedleEndExtent { get { return this.Implementation.NeedleEndExtent; } set { this.Implementation.NeedleEndExtent = value; } }
        #region ResetNeedleEndExtent
        /// <summary>
        ///   Resets the NeedleEndExtent property to its default value.</summary>
        /// <seealso cref="NeedleEndExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedleEndExtent()
        {
            this.NeedleEndExtent = Double.NaN;
        }
        #endregion //ResetNeedleEndExtent
        #region ShouldSerializeNeedleEndExtent
        /// <summary>
        ///   Returns whether the 'NeedleEndExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedleEndExtent"/>
        protected bool ShouldSerializeNeedleEndExtent()
        {
            // Same NaN handling.
            return !this.NeedleEndExtent.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeNeedleEndExtent
        #endregion //NeedleEndExtent

        #region NeedleEndWidthRatio
        /// <summary>
        /// Gets or sets a value that determines the width of the tip of the needle as a ratio to its height, when the <see cref="NeedleShape"/> is <see cref="RadialGaugeNeedleShape.Trapezoid"/>.
        /// </summary>
        /// <seealso cref="NeedleEndExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedleEndWidthRatio")]
        [LocalizedCategory("LC_Appearance")]
        public double NeedleEndWidthRatio { get { return this.Implementation.NeedleEndWidthRatio; } set { this.Implementation.NeedleEndWidthRatio = value; } }
        #region ResetNeedleEndWidthRatio
        /// <summary>
        ///   Resets the NeedleEndWidthRatio property to its default value.</summary>
        /// <seealso cref="NeedleEndWidthRatio"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedleEndWidthRatio()
        {
            this.NeedleEndWidthRatio = Double.NaN;
        }
        #endregion //ResetNeedleEndWidthRatio
        #region ShouldSerializeNeedleEndWidthRatio
        /// <summary>
        ///   Returns whether the 'NeedleEndWidthRatio' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedleEndWidthRatio"/>
        protected bool ShouldSerializeNeedleEndWidthRatio()
        {
            // Same NaN handling.
            return !this.NeedleEndWidthRatio.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeNeedleEndWidthRatio
        #endregion //NeedleEndWidthRatio

        #region NeedleOutline
        /// <summary>
        /// Gets or sets the brush to use to paint the outline of the needle.
        /// </summary>
        /// <seealso cref="NeedleBrush"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedleOutline")]
        [LocalizedCategory("LC_Appearance")]
        public Brush NeedleOutline
        {
            get
            {
                return this._needleOutline;
            }
            set
            {
                if (this._needleOutline != value)
                {
                    this._needleOutline = value;

                    // Converted copy pushed.
                    this.Implementation.NeedleOutline = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeNeedleOutline
        /// <summary>
        ///   Returns whether the 'NeedleOutline' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedleOutline"/>
        protected bool ShouldSerializeNeedleOutline()
        {
            return this.NeedleOutline != null;
        }
        #endregion //ShouldSerializeNeedleOutline

        #region ResetNeedleOutline
        /// <summary>
        ///   Resets the NeedleOutline property to its default value.</summary>
        /// <seealso cref="NeedleOutline"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedleOutline()
        {
            this.NeedleOutline = null;
        }
        #endregion //ResetNeedleOutline
        #endregion //NeedleOutline

        #region NeedlePivotBrush
        /// <summary>
        /// Gets or sets the brush to use to paint the center of the needle pivot.
        /// </summary>
        /// <seealso cref="NeedlePivotOutline"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedlePivotBrush")]
        [LocalizedCategory("LC_Appearance")]
        public Brush NeedlePivotBrush
        {
            get
            {
                return this._needlePivotBrush;
            }
            set
            {
                if (this._needlePivotBrush != value)
                {
                    this._needlePivotBrush = value;

                    // Converted copy pushed.
                    this.Implementation.NeedlePivotBrush = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeNeedlePivotBrush
        /// <summary>
        ///   Returns whether the 'NeedlePivotBrush' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedlePivotBrush"/>
        protected bool ShouldSerializeNeedlePivotBrush()
        {
            return this.NeedlePivotBrush != null;
        }
        #endregion //ShouldSerializeNeedlePivotBrush

        #region ResetNeedlePivotBrush
        /// <summary>
        ///   Resets the NeedlePivotBrush property to its default value.</summary>
        /// <seealso cref="NeedlePivotBrush"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedlePivotBrush()
        {
            this.NeedlePivotBrush = null;
        }
        #endregion //ResetNeedlePivotBrush
        #endregion //NeedlePivotBrush

        #region NeedlePivotInnerWidthRatio
        /// <summary>
        /// Gets or sets the width of the inner pivot shape, and is used to produce the AnnularDial.
        /// </summary>
        /// <seealso cref="NeedlePivotShape"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedlePivotInnerWidthRatio")]
        [LocalizedCategory("LC_Appearance")]
        public double NeedlePivotInnerWidthRatio { get { return this.Implementation.NeedlePivotInnerWidthRatio; } set { this.Implementation.NeedlePivotInnerWidthRatio = value; } }
        #region ResetNeedlePivotInnerWidthRatio
        /// <summary>
        ///   Resets the NeedlePivotInnerWidthRatio property to its default value.</summary>
        /// <seealso cref="NeedlePivotInnerWidthRatio"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedlePivotInnerWidthRatio()
        {
            this.NeedlePivotInnerWidthRatio = Double.NaN;
        }
        #endregion //ResetNeedlePivotInnerWidthRatio
        #region ShouldSerializeNeedlePivotInnerWidthRatio
        /// <summary>
        ///   Returns whether the 'NeedlePivotInnerWidthRatio' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedlePivotInnerWidthRatio"/>
        protected bool ShouldSerializeNeedlePivotInnerWidthRatio()
        {
            // Same NaN handling.
            return !this.NeedlePivotInnerWidthRatio.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeNeedlePivotInnerWidthRatio
        #endregion //NeedlePivotInnerWidthRatio

        #region NeedlePivotOutline
        /// <summary>
        /// Gets or sets the brush to use to paint the outline of the needle pivot.
        /// </summary>
        /// <seealso cref="NeedlePivotBrush"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedlePivotOutline")]
        [LocalizedCategory("LC_Appearance")]
        public Brush NeedlePivotOutline
        {
            get
            {
                return this._needlePivotOutline;
            }
            set
            {
                if (this._needlePivotOutline != value)
                {
                    this._needlePivotOutline = value;

                    // Converted copy pushed.
                    this.Implementation.NeedlePivotOutline = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeNeedlePivotOutline
        /// <summary>
        ///   Returns whether the 'NeedlePivotOutline' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedlePivotOutline"/>
        protected bool ShouldSerializeNeedlePivotOutline()
        {
            return this.NeedlePivotOutline != null;
        }
        #endregion //ShouldSerializeNeedlePivotOutline

        #region ResetNeedlePivotOutline
        /// <summary>
        ///   Resets the NeedlePivotOutline property to its default value.</summary>
        /// <seealso cref="NeedlePivotOutline"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedlePivotOutline()
        {
            this.NeedlePivotOutline = null;
        }
        #endregion //ResetNeedlePivotOutline
        #endregion //NeedlePivotOutline

        #region NeedlePivotShape
        /// <summary>
        /// Gets or sets the shape applied to the needle pivot.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedlePivotShape")]
        [LocalizedCategory("LC_Appearance")]
        public RadialGaugePivotShape NeedlePivotShape { get { return (RadialGaugePivotShape)this.Implementation.NeedlePivotShape; } set { this.Implementation.NeedlePivotShape = (Infragistics.Controls.Gauges.RadialGaugePivotShape)value; } }
        #region ResetNeedlePivotShape
        /// <summary>
        ///   Resets the NeedlePivotShape property to its default value.</summary>
        /// <seealso cref="NeedlePivotShape"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedlePivotShape()
        {
            // Must match the value in ShouldSerializeNeedlePivotShape.
            this.NeedlePivotShape = RadialGaugePivotShape.CircleOverlay;
        }
        #endregion //ResetNeedlePivotShape
        #region ShouldSerializeNeedlePivotShape
        /// <summary>
        ///   Returns whether the 'NeedlePivotShape' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedlePivotShape"/>
        protected bool ShouldSerializeNeedlePivotShape()
        {
            return this.NeedlePivotShape != RadialGaugePivotShape.CircleOverlay;
        }
        #endregion //ShouldSerializeNeedlePivotShape
        #endregion //NeedlePivotShape

        #region NeedlePivotStrokeThickness
        /// <summary>
        /// Gets or sets the stroke thickness of the outline of the needle pivot.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedlePivotStrokeThickness")]
        [LocalizedCategory("LC_Appearance")]
        public double NeedlePivotStrokeThickness { get { return this.Implementation.NeedlePivotStrokeThickness; } set { this.Implementation.NeedlePivotStrokeThickness = value; } }
        #region ResetNeedlePivotStrokeThickness
        /// <summary>
        ///   Resets the NeedlePivotStrokeThickness property to its default value.</summary>
        /// <seealso cref="NeedlePivotStrokeThickness"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedlePivotStrokeThickness()
        {
            this.NeedlePivotStrokeThickness = 1.0;
        }
        #endregion //ResetNeedlePivotStrokeThickness
        #region ShouldSerializeNeedlePivotStrokeThickness
        /// <summary>
        ///   Returns whether the 'NeedlePivotStrokeThickness' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedlePivotStrokeThickness"/>
        protected bool ShouldSerializeNeedlePivotStrokeThickness()
        {
            // Must match the literal in ResetNeedlePivotStrokeThickness.
            return !this.NeedlePivotStrokeThickness.Equals(1.0);
        }
        #endregion //ShouldSerializeNeedlePivotStrokeThickness
        #endregion //NeedlePivotStrokeThickness

        #region NeedlePivotWidthRatio
        /// <summary>
        /// Gets or sets the width of the pivot shape as a ratio to its height.
        /// </summary>
        /// <remarks>
        /// <para class="body">This property applies for <see cref="RadialGaugePivotShape.Circle"/>, <see cref="RadialGaugePivotShape.Hexagon"/>, <see cref="RadialGaugePivotShape.Heptagon"/>, <see cref="RadialGaugePivotShape.Octahedron"/> and <see cref="RadialGaugePivotShape.PushPin"/> <see cref="NeedlePivotShape"/> values.</para>
        /// </remarks>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedlePivotWidthRatio")]
        [LocalizedCategory("LC_Appearance")]
        public double NeedlePivotWidthRatio { get { return this.Implementation.NeedlePivotWidthRatio; } set { this.Implementation.NeedlePivotWidthRatio = value; } }
        #region ResetNeedlePivotWidthRatio
        /// <summary>
        ///   Resets the NeedlePivotWidthRatio property to its default value.</summary>
        /// <seealso cref="NeedlePivotWidthRatio"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedlePivotWidthRatio()
        {
            this.NeedlePivotWidthRatio = Double.NaN;
        }
        #endregion //ResetNeedlePivotWidthRatio
        #region ShouldSerializeNeedlePivotWidthRatio
        /// <summary>
        ///   Returns whether the 'NeedlePivotWidthRatio' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedlePivotWidthRatio"/>
        protected bool ShouldSerializeNeedlePivotWidthRatio()
        {
            // Same NaN handling.
            return !this.NeedlePivotWidthRatio.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeNeedlePivotWidthRatio
        #endregion //NeedlePivotWidthRatio

        #region NeedlePointFeatureExtent
        /// <summary>
        /// Gets or sets a value that determines the size of the tip of the needle.
        /// </summary>
        /// <seealso cref="NeedleStartExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedlePointFeatureExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double NeedlePointFeatureExtent { get { return this.Implementation.NeedlePointFeatureExtent; } set { this.Implementation.NeedlePointFeatureExtent = value; } }
        #region ResetNeedlePointFeatureExtent
        /// <summary>
        ///   Resets the NeedlePointFeatureExtent property to its default value.</summary>
        /// <seealso cref="NeedlePointFeatureExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedlePointFeatureExtent()
        {
            this.NeedlePointFeatureExtent = Double.NaN;
        }
        #endregion //ResetNeedlePointFeatureExtent
        #region ShouldSerializeNeedlePointFeatureExtent
        /// <summary>
        ///   Returns whether the 'NeedlePointFeatureExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedlePointFeatureExtent"/>
        protected bool ShouldSerializeNeedlePointFeatureExtent()
        {
            // Same NaN handling.
            return !this.NeedlePointFeatureExtent.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeNeedlePointFeatureExtent
        #endregion //NeedlePointFeatureExtent

        #region NeedlePointFeatureWidthRatio
        /// <summary>
        /// Gets or sets a value that determines the width of the tip of the needle as a ratio to its height, when the <see cref="NeedleShape"/> is <see cref="RadialGaugeNeedleShape.Trapezoid"/>.
        /// </summary>
        /// <seealso cref="NeedlePointFeatureExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedlePointFeatureWidthRatio")]
        [LocalizedCategory("LC_Appearance")]
        public double NeedlePointFeatureWidthRatio { get { return this.Implementation.NeedlePointFeatureWidthRatio; } set { this.Implementation.NeedlePointFeatureWidthRatio = value; } }
        #region ResetNeedlePointFeatureWidthRatio
        /// <summary>
        ///   Resets the NeedlePointFeatureWidthRatio property to its default value.</summary>
        /// <seealso cref="NeedlePointFeatureWidthRatio"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedlePointFeatureWidthRatio()
        {
            this.NeedlePointFeatureWidthRatio = Double.NaN;
        }
        #endregion //ResetNeedlePointFeatureWidthRatio
        #region ShouldSerializeNeedlePointFeatureWidthRatio
        /// <summary>
        ///   Returns whether the 'NeedlePointFeatureWidthRatio' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedlePointFeatureWidthRatio"/>
        protected bool ShouldSerializeNeedlePointFeatureWidthRatio()
        {
            // Same NaN handling.
            return !this.NeedlePointFeatureWidthRatio.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeNeedlePointFeatureWidthRatio
        #endregion //NeedlePointFeatureWidthRatio

        #region NeedleShape
        /// <summary>
        /// Gets or sets a value indicating the shape of the needle.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedleShape")]
        [LocalizedCategory("LC_Appearance")]
        public RadialGaugeNeedleShape NeedleShape { get { return (RadialGaugeNeedleShape)this.Implementation.NeedleShape; } set { this.Implementation.NeedleShape = (Infragistics.Controls.Gauges.RadialGaugeNeedleShape)value; } }
        #region ResetNeedleShape
        /// <summary>
        ///   Resets the NeedleShape property to its default value.</summary>
        /// <seealso cref="NeedleShape"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedleShape()
        {
            this.NeedleShape = RadialGaugeNeedleShape.Trapezoid;
        }
        #endregion //ResetNeedleShape
        #region ShouldSerializeNeedleShape
        /// <summary>
        ///   Returns whether the 'NeedleShape' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedleShape"/>
        protected bool ShouldSerializeNeedleShape()
        {
            // Trapezoid is the default.
            return this.NeedleShape != RadialGaugeNeedleShape.Trapezoid;
        }
        #endregion //ShouldSerializeNeedleShape
        #endregion //NeedleShape

        #region NeedleStartExtent
        /// <summary>
        /// Gets or sets a value that determines the size of the base of the needle.
        /// </summary>
        /// <remarks>
        /// <para class="body">By default this value determines the length of the side of a square. The square is created such that its center point is at distance equal to its width away from the needle's pivot point.</para>
        /// <para class="body">Since both <see cref="NeedleStartExtent"/> and <see cref="NeedleEndExtent"/> are used to determine the size of the needle, the larger of the two values indicates the length of the needle.</para>
        /// </remarks>
        /// <seealso cref="NeedleEndExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedleStartExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double NeedleStartExtent { get { return this.Implementation.NeedleStartExtent; } set { this.Implementation.NeedleStartExtent = value; } }
        #region ResetNeedleStartExtent
        /// <summary>
        ///   Resets the NeedleStartExtent property to its default value.</summary>
        /// <seealso cref="NeedleStartExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedleStartExtent()
        {
            this.NeedleStartExtent = Double.NaN;
        }
        #endregion //ResetNeedleStartExtent
        #region ShouldSerializeNeedleStartExtent
        /// <summary>
        ///   Returns whether the 'NeedleStartExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedleStartExtent"/>
        protected bool ShouldSerializeNeedleStartExtent()
        {
            // Same NaN handling.
            return !this.NeedleStartExtent.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeNeedleStartExtent
        #endregion //NeedleStartExtent

        #region NeedleStartWidthRatio
        /// <summary>
        /// Gets or sets a value that determines the width of the base of the needle as a ratio to its height, when the <see cref="NeedleShape"/> is <see cref="RadialGaugeNeedleShape.Trapezoid"/>.
        /// </summary>
        /// <seealso cref="NeedleStartExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedleStartWidthRatio")]
        [LocalizedCategory("LC_Appearance")]
        public double NeedleStartWidthRatio { get { return this.Implementation.NeedleStartWidthRatio; } set { this.Implementation.NeedleStartWidthRatio = value; } }
        #region ResetNeedleStartWidthRatio
        /// <summary>
        ///   Resets the NeedleStartWidthRatio property to its default value.</summary>
        /// <seealso cref="NeedleStartWidthRatio"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedleStartWidthRatio()
        {
            this.NeedleStartWidthRatio = Double.NaN;
        }
        #endregion //ResetNeedleStartWidthRatio
        #region ShouldSerializeNeedleStartWidthRatio
        /// <summary>
        ///   Returns whether the 'NeedleStartWidthRatio' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedleStartWidthRatio"/>
        protected bool ShouldSerializeNeedleStartWidthRatio()
        {
            // Same NaN handling.
            return !this.NeedleStartWidthRatio.Equals(Double.NaN);
        }
        #endregion //ShouldSerializeNeedleStartWidthRatio
        #endregion //NeedleStartWidthRatio

        #region NeedleStrokeThickness
        /// <summary>
        /// Gets or sets the stroke thickness of the outline of the needle.
        /// </summary>
        /// <seealso cref="NeedleOutline"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_NeedleStrokeThickness")]
        [LocalizedCategory("LC_Appearance")]
        public double NeedleStrokeThickness { get { return this.Implementation.NeedleStrokeThickness; } set { this.Implementation.NeedleStrokeThickness = value; } }
        #region ResetNeedleStrokeThickness
        /// <summary>
        ///   Resets the NeedleStrokeThickness property to its default value.</summary>
        /// <seealso cref="NeedleStrokeThickness"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetNeedleStrokeThickness()
        {
            this.NeedleStrokeThickness = 1.0;
        }
        #endregion //ResetNeedleStrokeThickness
        #region ShouldSerializeNeedleStrokeThickness
        /// <summary>
        ///   Returns whether the 'NeedleStrokeThickness' property should be persisted in code gen.  </summary>
        /// <seealso cref="NeedleStrokeThickness"/>
        protected bool ShouldSerializeNeedleStrokeThickness()
        {
            // Must match the literal in ResetNeedleStrokeThickness.
            return !this.NeedleStrokeThickness.Equals(1.0);
        }
        #endregion //ShouldSerializeNeedleStrokeThickness
        #endregion //NeedleStrokeThickness

        #region OpticalScalingEnabled
        /// <summary>
        /// Gets or sets a value indicating whether the gauge takes into account the optical visual weight of gauge elements when scaling.
        /// </summary>
        /// <seealso cref="OpticalScalingSize"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_OpticalScalingEnabled")]
        [LocalizedCategory("LC_Behavior")]
        public bool OpticalScalingEnabled { get { return this.Implementation.OpticalScalingEnabled; } set { this.Implementation.OpticalScalingEnabled = value; } }
        #region ResetOpticalScalingEnabled
        /// <summary>
        ///   Resets the OpticalScalingEnabled property to its default value.</summary>
        /// <seealso cref="OpticalScalingEnabled"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOpticalScalingEnabled()
        {
            this.OpticalScalingEnabled = false;
        }
        #endregion //ResetOpticalScalingEnabled
        #region ShouldSerializeOpticalScalingEnabled
        /// <summary>
        ///   Returns whether the 'OpticalScalingEnabled' property should be persisted in code gen.  </summary>
        /// <seealso cref="OpticalScalingEnabled"/>
        protected bool ShouldSerializeOpticalScalingEnabled()
        {
            // Only true is serialized.
            return this.OpticalScalingEnabled;
        }
        #endregion //ShouldSerializeOpticalScalingEnabled
        #endregion //OpticalScalingEnabled

        #region OpticalScalingRatio
        /// <summary>
        /// Gets a value indicating the ratio between this UltraRadialGauge element's OpticalScalingSize and its ActualWidth.
        /// </summary>
        /// <seealso cref="OpticalScalingEnabled"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_OpticalScalingRatio")]
        public double OpticalScalingRatio { get { return this.Implementation.OpticalScalingRatio; } }
        #endregion //OpticalScalingRatio

        #region OpticalScalingSize
        /// <summary>
        /// Gets or sets a value that determines the reference width of this gauge element when optical scaling is enabled.
        /// </summary>
        /// <seealso cref="OpticalScalingEnabled"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_OpticalScalingSize")]
        [LocalizedCategory("LC_Behavior")]
        public double OpticalScalingSize { get { return this.Implementation.OpticalScalingSize; } set { this.Implementation.OpticalScalingSize = value; } }
        #region ResetOpticalScalingSize
        /// <summary>
        ///   Resets the OpticalScalingSize property to its default value.</summary>
        /// <seealso cref="OpticalScalingSize"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetOpticalScalingSize()
        {
            this.OpticalScalingSize = 500.0;
        }
        #endregion //ResetOpticalScalingSize
        #region ShouldSerializeOpticalScalingSize
        /// <summary>
        ///   Returns whether the 'OpticalScalingSize' property should be persisted in code gen.  </summary>
        /// <seealso cref="OpticalScalingSize"/>
        protected bool ShouldSerializeOpticalScalingSize()
        {
            // Must match the literal in ResetOpticalScalingSize.
            return !this.OpticalScalingSize.Equals(500.0);
        }
        #endregion //ShouldSerializeOpticalScalingSize
        #endregion //OpticalScalingSize

        #region RadiusMultiplier
        /// <summary>
        /// Gets or sets the multiplier that is applied to the calculated radius of the radial gauge.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_RadiusMultiplier")]
        [LocalizedCategory("LC_Appearance")]
        public double RadiusMultiplier { get { return this.Implementation.RadiusMultiplier; } set { this.Implementation.RadiusMultiplier = value; } }
        #region ResetRadiusMultiplier
        /// <summary>
        ///   Resets the RadiusMultiplier property to its default value.</summary>
        /// <seealso cref="RadiusMultiplier"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetRadiusMultiplier()
        {
            this.RadiusMultiplier = 1d;
        }
        #endregion //ResetRadiusMultiplier
        #region ShouldSerializeRadiusMultiplier
        /// <summary>
        ///   Returns whether the 'RadiusMultiplier' property should be persisted in code gen.  </summary>
        /// <seealso cref="RadiusMultiplier"/>
        protected bool ShouldSerializeRadiusMultiplier()
        {
            // Must match the literal in ResetRadiusMultiplier.
            return !this.RadiusMultiplier.Equals(1d);
        }
        #endregion //ShouldSerializeRadiusMultiplier
        #endregion //RadiusMultiplier

        #region ScaleBrush
        /// <summary>
        /// Gets or sets a value to use to paint the scale track.
        /// </summary>
        /// <seealso cref="ScaleOversweepShape"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_ScaleBrush")]
        [LocalizedCategory("LC_Appearance")]
        public Brush ScaleBrush
        {
            get
            {
                return this._scaleBrush;
            }
            set
            {
                if (this._scaleBrush != value)
                {
                    this._scaleBrush = value;

                    // Converted copy pushed.
                    this.Implementation.ScaleBrush = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeScaleBrush
        /// <summary>
        ///   Returns whether the 'ScaleBrush' property should be persisted in code gen.  </summary>
        /// <seealso cref="ScaleBrush"/>
        protected bool ShouldSerializeScaleBrush()
        {
            return this.ScaleBrush != null;
        }
        #endregion //ShouldSerializeScaleBrush

        #region ResetScaleBrush
        /// <summary>
        ///   Resets the ScaleBrush property to its default value.</summary>
        /// <seealso cref="ScaleBrush"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetScaleBrush()
        {
            this.ScaleBrush = null;
        }
        #endregion //ResetScaleBrush
        #endregion //ScaleBrush

        #region ScaleEndAngle
        /// <summary>
        /// Gets or sets the angle of the end of the scale, in degrees clockwise from 0(top of scale).
        /// </summary>
        /// <seealso cref="ScaleStartAngle"/>
        /// <seealso cref="ScaleOversweep"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_ScaleEndAngle")]
        [LocalizedCategory("LC_Behavior")]
        public double ScaleEndAngle { get { return this.Implementation.ScaleEndAngle; } set { this.Implementation.ScaleEndAngle = value; } }
        #region ResetScaleEndAngle
        /// <summary>
        ///   Resets the ScaleEndAngle property to its default value.</summary>
        /// <seealso cref="ScaleEndAngle"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetScaleEndAngle()
        {
            // Default end angle of 45 paired with a start angle of 135; with the clockwise default
            // that sweeps 270 degrees (135 up to 360 plus 45).
            this.ScaleEndAngle = 45.0;
        }
        #endregion //ResetScaleEndAngle
        #region ShouldSerializeScaleEndAngle
        /// <summary>
        ///   Returns whether the 'ScaleEndAngle' property should be persisted in code gen.  </summary>
        /// <seealso cref="ScaleEndAngle"/>
        protected bool ShouldSerializeScaleEndAngle()
        {
            // Must match the literal in ResetScaleEndAngle.
            return !this.ScaleEndAngle.Equals(45.0);
        }
        #endregion //ShouldSerializeScaleEndAngle
        #endregion //ScaleEndAngle

        #region ScaleEndExtent
        /// <summary>
        /// Gets or sets the value that specifies the relative distance between the scale and the pivot point of the gauge.
        /// </summary>
        /// <seealso cref="ScaleStartExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_ScaleEndExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double ScaleEndExtent { get { return this.Implementation.ScaleEndExtent; } set { this.Implementation.ScaleEndExtent = value; } }
        #region ResetScaleEndExtent
        /// <summary>
        ///   Resets the ScaleEndExtent property to its default value.</summary>
        /// <seealso cref="ScaleEndExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetScaleEndExtent()
        {
            this.ScaleEndExtent = 0.57;
        }
        #endregion //ResetScaleEndExtent
        #region ShouldSerializeScaleEndExtent
        /// <summary>
        ///   Returns whether the 'ScaleEndExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="ScaleEndExtent"/>
        protected bool ShouldSerializeScaleEndExtent()
        {
            // Must match the literal in ResetScaleEndExtent.
            return !this.ScaleEndExtent.Equals(0.57);
        }
        #endregion //ShouldSerializeScaleEndExtent
        #endregion //ScaleEndExtent

        #region ScaleOversweep
        /// <summary>
        /// Gets or sets the degree to which the scale exceeds the end angle before pausing while attempting to exceed that value. 
        /// </summary>
        /// <remarks>
        /// <para class="body">When the associated value exceeds <see cref="ActualMaximumValue"/>, the oversweep shape paints the area beyond the end angle for the degree specified on the scale.</para>
        /// <para class="body">The shape will be transparently overdrawn once the needle reaches the end angle plus oversweep angle. Oversweep values greater than 360 degrees have the same effect as 360 degrees and cause an exception in design mode.
        /// </para></remarks>
        [LocalizedDescription("LD_UltraRadialGauge_P_ScaleOversweep")]
        [LocalizedCategory("LC_Behavior")]
        public double ScaleOversweep { get { return this.Implementation.ScaleOversweep; } set { this.Implementation.ScaleOversweep = value; } }
        #region ResetScaleOversweep
        /// <summary>
        ///   Resets the ScaleOversweep property to its default value.</summary>
        /// <seealso cref="ScaleOversweep"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetScaleOversweep()
        {
            this.ScaleOversweep = XamRadialGauge.ScaleOversweepDefaultValue;
        }
        #endregion //ResetScaleOversweep
        #region ShouldSerializeScaleOversweep
        /// <summary>
        ///   Returns whether the 'ScaleOversweep' property should be persisted in code gen.  </summary>
        /// <seealso cref="ScaleOversweep"/>
        protected bool ShouldSerializeScaleOversweep()
        {
            return !this.ScaleOversweep.Equals(XamRadialGauge.ScaleOversweepDefaultValue);
        }
        #endregion //ShouldSerializeScaleOversweep
        #endregion //ScaleOversweep

        #region ScaleOversweepShape

        /// <summary>
        /// Gets or sets a value indicating the shape of the area beyond the end angle that is enabled by the oversweep.
        /// </summary>
        /// <remarks>
        /// <para class="body"><see cref="ScaleOversweepShape"/> specifies the shape of the filled area is painted past the end of the scale while the gauge animates the needle exceeding the end angle of the scale, through <see cref="ScaleOversweep"/> degrees.</para>
        /// </remarks>
        [LocalizedDescription("LD_UltraRadialGauge_P_ScaleOversweepShape")]
        [LocalizedCategory("LC_Appearance")]
        public RadialGaugeScaleOversweepShape ScaleOversweepShape { get { return (RadialGaugeScaleOversweepShape)this.Implementation.ScaleOversweepShape; } set { this.Implementation.ScaleOversweepShape = (Infragistics.Controls.Gauges.RadialGaugeScaleOversweepShape)value; } }
        #region ResetScaleOversweepShape
        /// <summary>
        ///   Resets the ScaleOversweepShape property to its default value.</summary>
        /// <seealso cref="ScaleOversweepShape"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetScaleOversweepShape()
        {
            this.ScaleOversweepShape = RadialGaugeScaleOversweepShape.Auto;
        }
        #endregion //ResetScaleOversweepShape
        #region ShouldSerializeScaleOversweepShape
        /// <summary>
        ///   Returns whether the 'ScaleOversweepShape' property should be persisted in code gen.  </summary>
        /// <seealso cref="ScaleOversweepShape"/>
        protected bool ShouldSerializeScaleOversweepShape()
        {
            // Auto is the default.
            return this.ScaleOversweepShape != RadialGaugeScaleOversweepShape.Auto;
        }
        #endregion //ShouldSerializeScaleOversweepShape
        #endregion //ScaleOversweepShape

        #region ScaleStartAngle
        /// <summary>
        /// Gets or sets the angle of the start of the scale, in degrees clockwise from 0(top of scale).
        /// </summary>
        /// <seealso cref="ScaleEndAngle"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_ScaleStartAngle")]
        [LocalizedCategory("LC_Behavior")]
        public double ScaleStartAngle { get { return this.Implementation.ScaleStartAngle; } set { this.Implementation.ScaleStartAngle = value; } }
        #region ResetScaleStartAngle
        /// <summary>
        ///   Resets the ScaleStartAngle property to its default value.</summary>
        /// <seealso cref="ScaleStartAngle"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetScaleStartAngle()
        {
            // Must match the literal in ShouldSerializeScaleStartAngle.
            this.ScaleStartAngle = 135.0;
        }
        #endregion //ResetScaleStartAngle
        #region ShouldSerializeScaleStartAngle
        /// <summary>
        ///   Returns whether the 'ScaleStartAngle' property should be persisted in code gen.  </summary>
        /// <seealso cref="ScaleStartAngle"/>
        protected bool ShouldSerializeScaleStartAngle()
        {
            return !this.ScaleStartAngle.Equals(135.0);
        }
        #endregion //ShouldSerializeScaleStartAngle
        #endregion //ScaleStartAngle

        #region ScaleStartExtent
        /// <summary>
        /// Gets or sets the value that specifies the relative distance between the scale and the pivot point of the gauge.
        /// </summary>
        /// <seealso cref="ScaleEndExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_ScaleStartExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double ScaleStartExtent { get { return this.Implementation.ScaleStartExtent; } set { this.Implementation.ScaleStartExtent = value; } }
        #region ResetScaleStartExtent
        /// <summary>
        ///   Resets the ScaleStartExtent property to its default value.</summary>
        /// <seealso cref="ScaleStartExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetScaleStartExtent()
        {
            this.ScaleStartExtent = 0.50;
        }
        #endregion //ResetScaleStartExtent
        #region ShouldSerializeScaleStartExtent
        /// <summary>
        ///   Returns whether the 'ScaleStartExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="ScaleStartExtent"/>
        protected bool ShouldSerializeScaleStartExtent()
        {
            // Must match the literal in ResetScaleStartExtent.
            return !this.ScaleStartExtent.Equals(0.50);
        }
        #endregion //ShouldSerializeScaleStartExtent
        #endregion //ScaleStartExtent

        #region ScaleSweepDirection
        /// <summary>
        /// Gets or sets a value indicating the direction to sweep the scale from the start angle to the end angle.
        /// </summary>
        /// <seealso cref="ScaleStartAngle"/>
        /// <seealso cref="ScaleEndAngle"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_ScaleSweepDirection")]
        [LocalizedCategory("LC_Behavior")]
        public Infragistics.Portable.Graphics.Media.SweepDirection ScaleSweepDirection { get { return this.Implementation.ScaleSweepDirection; } set { this.Implementation.ScaleSweepDirection = value; } }
        #region ResetScaleSweepDirection
        /// <summary>
        ///   Resets the ScaleSweepDirection property to its default value.</summary>
        /// <seealso cref="ScaleSweepDirection"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetScaleSweepDirection()
        {
            this.ScaleSweepDirection = Infragistics.Portable.Graphics.Media.SweepDirection.Clockwise;
        }
        #endregion //ResetScaleSweepDirection
        #region ShouldSerializeScaleSweepDirection
        /// <summary>
        ///   Returns whether the 'ScaleSweepDirection' property should be persisted in code gen.  </summary>
        /// <seealso cref="ScaleSweepDirection"/>
        protected bool ShouldSerializeScaleSweepDirection()
        {
            // Clockwise is the default.
            return this.ScaleSweepDirection != Infragistics.Portable.Graphics.Media.SweepDirection.Clockwise;
        }
        #endregion //ShouldSerializeScaleSweepDirection
        #endregion //ScaleSweepDirection

        #region SubtitleAngle
        /// <summary>
        /// Gets or sets the angle that determines the position of the subtitle around the pivot, between 0 and 360 degrees.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_SubtitleAngle")]
        [LocalizedCategory("LC_Behavior")]
        public double SubtitleAngle { get { return this.Implementation.SubtitleAngle; } set { this.Implementation.SubtitleAngle = value; } }
        #region ResetSubtitleAngle
        /// <summary>
        ///   Resets the SubtitleAngle property to its default value.</summary>
        /// <seealso cref="SubtitleAngle"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleAngle()
        {
            this.SubtitleAngle = 90.0;
        }
        #endregion //ResetSubtitleAngle
        #region ShouldSerializeSubtitleAngle
        /// <summary>
        ///   Returns whether the 'SubtitleAngle' property should be persisted in code gen.  </summary>
        /// <seealso cref="SubtitleAngle"/>
        protected bool ShouldSerializeSubtitleAngle()
        {
            // Must match the literal in ResetSubtitleAngle.
            return !this.SubtitleAngle.Equals(90.0);
        }
        #endregion //ShouldSerializeSubtitleAngle
        #endregion //SubtitleAngle

        #region SubtitleBrush
        /// <summary>
        /// Gets or sets the brush to use as the foreground of the subtitle of the gauge.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_SubtitleBrush")]
        [LocalizedCategory("LC_Appearance")]
        public Brush SubtitleBrush
        {
            get
            {
                return this._subtitleBrush;
            }
            set
            {
                if (this._subtitleBrush != value)
                {
                    this._subtitleBrush = value;

                    // Converted copy pushed.
                    this.Implementation.SubtitleBrush = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeSubtitleBrush
        /// <summary>
        ///   Returns whether the 'SubtitleBrush' property should be persisted in code gen.  </summary>
        /// <seealso cref="SubtitleBrush"/>
        protected bool ShouldSerializeSubtitleBrush()
        {
            return this.SubtitleBrush != null;
        }
        #endregion //ShouldSerializeSubtitleBrush

        #region ResetSubtitleBrush
        /// <summary>
        ///   Resets the SubtitleBrush property to its default value.</summary>
        /// <seealso cref="SubtitleBrush"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleBrush()
        {
            this.SubtitleBrush = null;
        }
        #endregion //ResetSubtitleBrush
        #endregion //SubtitleBrush

        #region SubtitleDisplaysValue
        /// <summary>
        /// Gets or sets a value that determines whether the value text is automatically shown at the center of the gauge's value text area.
        /// </summary>
        /// <seealso cref="FormatSubtitle"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_SubtitleDisplaysValue")]
        [LocalizedCategory("LC_Behavior")]
        public bool SubtitleDisplaysValue { get { return this.Implementation.SubtitleDisplaysValue; } set { this.Implementation.SubtitleDisplaysValue = value; } }
        #region ResetSubtitleDisplaysValue
        /// <summary>
        ///   Resets the SubtitleDisplaysValue property to its default value.</summary>
        /// <seealso cref="SubtitleDisplaysValue"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleDisplaysValue()
        {
            this.SubtitleDisplaysValue = false;
        }
        #endregion //ResetSubtitleDisplaysValue
        #region ShouldSerializeSubtitleDisplaysValue
        /// <summary>
        ///   Returns whether the 'SubtitleDisplaysValue' property should be persisted in code gen.  </summary>
        /// <seealso cref="SubtitleDisplaysValue"/>
        protected bool ShouldSerializeSubtitleDisplaysValue()
        {
            // Only true is serialized.
            return this.SubtitleDisplaysValue;
        }
        #endregion //ShouldSerializeSubtitleDisplaysValue
        #endregion //SubtitleDisplaysValue

        #region SubtitleExtent
        /// <summary>
        /// Gets or sets a value that determines the relative placement of subtitle text from the pivot.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_SubtitleExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double SubtitleExtent { get { return this.Implementation.SubtitleExtent; } set { this.Implementation.SubtitleExtent = value; } }
        #region ResetSubtitleExtent
        /// <summary>
        ///   Resets the SubtitleExtent property to its default value.</summary>
        /// <seealso cref="SubtitleExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleExtent()
        {
            this.SubtitleExtent = 0.5;
        }
        #endregion //ResetSubtitleExtent
        #region ShouldSerializeSubtitleExtent
        /// <summary>
        ///   Returns whether the 'SubtitleExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="SubtitleExtent"/>
        protected bool ShouldSerializeSubtitleExtent()
        {
            // Must match the literal in ResetSubtitleExtent.
            return !this.SubtitleExtent.Equals(0.5);
        }
        #endregion //ShouldSerializeSubtitleExtent
        #endregion //SubtitleExtent

        #region SubtitleFontFamily
        /// <summary>
        /// Gets or sets a value that specifies the style family name of the font of the subtitle of the gauge.
        /// </summary>
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverterAttribute(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_UltraRadialGauge_P_SubtitleFontFamily")]
        public string SubtitleFontFamily { get { return DVAPIConverters.GetFontFamily(this.Implementation.SubtitleTextStyle, DEFAULT_FONT_FAMILY); } set { this.Implementation.SubtitleTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.SubtitleTextStyle, value, 24, DEFAULT_FONT_STYLE); } }
        #region ResetSubtitleFontFamily
        /// <summary>
        ///   Resets the SubtitleFontFamily property to its default value.</summary>
        /// <seealso cref="SubtitleFontFamily"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleFontFamily()
        {
            this.SubtitleFontFamily = DEFAULT_FONT_FAMILY;
        }
        #endregion //ResetSubtitleFontFamily
        #region ShouldSerializeSubtitleFontFamily
        /// <summary>
        ///   Returns whether the 'SubtitleFontFamily' property should be persisted in code gen.  </summary>
        /// <seealso cref="SubtitleFontFamily"/>
        protected bool ShouldSerializeSubtitleFontFamily()
        {
            return this.SubtitleFontFamily != DEFAULT_FONT_FAMILY;
        }
        #endregion //ShouldSerializeSubtitleFontFamily
        #endregion //SubtitleFontFamily

        #region SubtitleFontSize
        /// <summary>
        /// Gets or sets the value that specifies font size of the font of the subtitle label of the gauge.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_UltraRadialGauge_P_SubtitleFontSize")]
        public double SubtitleFontSize { get { return DVAPIConverters.GetFontSize(this.Implementation.SubtitleTextStyle, 24); } set { this.Implementation.SubtitleTextStyle = DVAPIConverters.SetFontSize(this.Implementation.SubtitleTextStyle, value, DEFAULT_FONT_FAMILY, DEFAULT_FONT_STYLE); } }
        #region ResetSubtitleFontSize
        /// <summary>
        ///   Resets the SubtitleFontSize property to its default value.</summary>
        /// <seealso cref="SubtitleFontSize"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleFontSize()
        {
            this.SubtitleFontSize = 24;
        }
        #endregion //ResetSubtitleFontSize
        #region ShouldSerializeSubtitleFontSize
        /// <summary>
        ///   Returns whether the 'SubtitleFontSize' property should be persisted in code gen.  </summary>
        /// <seealso cref="SubtitleFontSize"/>
        protected bool ShouldSerializeSubtitleFontSize()
        {
            return this.SubtitleFontSize != 24;
        }
        #endregion //ShouldSerializeSubtitleFontSize
        #endregion //SubtitleFontSize

        #region SubtitleFormat
        /// <summary>
        /// Gets or sets the format to apply when displaying the subtitle value.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_SubtitleFormat")]
        public string SubtitleFormat { get { return this.Implementation.SubtitleFormat; } set { this.Implementation.SubtitleFormat = value; } }
        #region ResetSubtitleFormat
        /// <summary>
        ///   Resets the SubtitleFormat property to its default value.</summary>
        /// <seealso cref="SubtitleFormat"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleFormat()
        {
            this.SubtitleFormat = null;
        }
        #endregion //ResetSubtitleFormat
        #region ShouldSerializeSubtitleFormat
        /// <summary>
        ///   Returns whether the 'SubtitleFormat' property should be persisted in code gen.  </summary>
        /// <seealso cref="SubtitleFormat"/>
        protected bool ShouldSerializeSubtitleFormat()
        {
            // Null is the default.
            return this.SubtitleFormat != null;
        }
        #endregion //ShouldSerializeSubtitleFormat
        #endregion //SubtitleFormat

        #region SubtitleFormatSpecifiers
        /// <summary>
        /// Gets or sets a value that specifies a collection of <see cref="FormatSpecifier"/> objects.
        /// </summary>
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Fensarix.Win.v25.1.Design, Version=" + Infragistics.Shared.AssemblyVersion.Current + ", Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_UltraRadialGauge_P_SubtitleFormatSpecifiers")]
        [Infragistics.Portable.Runtime.JsonAPITreatAsCollectionAttribute("FormatSpecifier")]
        public object[] SubtitleFormatSpecifiers { get { return this.Implementation.SubtitleFormatSpecifiers; } set { this.Implementation.SubtitleFormatSpecifiers = value; } }
        #region ResetSubtitleFormatSpecifiers
        /// <summary>
        ///   Resets the SubtitleFormatSpecifiers property to its default value.</summary>
        /// <seealso cref="SubtitleFormatSpecifiers"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleFormatSpecifiers()
        {
            this.SubtitleFormatSpecifiers = null;
        }
        #endregion //ResetSubtitleFormatSpecifiers
        #region ShouldSerializeSubtitleFormatSpecifiers
        /// <summary>
        ///   Returns whether the 'SubtitleFormatSpecifiers' property should be persisted in code gen.  </summary>
        /// <seealso cref="SubtitleFormatSpecifiers"/>
        protected bool ShouldSerializeSubtitleFormatSpecifiers()
        {
            // Null is the default.
            return this.SubtitleFormatSpecifiers != null;
        }
        #endregion //ShouldSerializeSubtitleFormatSpecifiers
        #endregion //SubtitleFormatSpecifiers

        #region SubtitleSnapsToNeedlePivot
        /// <summary>
        /// Gets or sets a value indicating whether the subtitle is positioned using the needle pivot point as the origin.
        /// </summary>
        /// <seealso cref="SubtitleExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_SubtitleSnapsToNeedlePivot")]
        [LocalizedCategory("LC_Behavior")]
        public bool SubtitleSnapsToNeedlePivot { get { return this.Implementation.SubtitleSnapsToNeedlePivot; } set { this.Implementation.SubtitleSnapsToNeedlePivot = value; } }
        #region ResetSubtitleSnapsToNeedlePivot
        /// <summary>
        ///   Resets the SubtitleSnapsToNeedlePivot property to its default value.</summary>
        /// <seealso cref="SubtitleSnapsToNeedlePivot"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleSnapsToNeedlePivot()
        {
            this.SubtitleSnapsToNeedlePivot = false;
        }
        #endregion //ResetSubtitleSnapsToNeedlePivot
        #region ShouldSerializeSubtitleSnapsToNeedlePivot
        /// <summary>
        ///   Returns whether the 'SubtitleSnapsToNeedlePivot' property should be persisted in code gen.  </summary>
        /// <seealso cref="SubtitleSnapsToNeedlePivot"/>
        protected bool ShouldSerializeSubtitleSnapsToNeedlePivot()
        {
            // Only true is serialized.
            return this.SubtitleSnapsToNeedlePivot;
        }
        #endregion //ShouldSerializeSubtitleSnapsToNeedlePivot
        #endregion //SubtitleSnapsToNeedlePivot

        #region SubtitleText
        /// <summary>
        /// Gets or sets the string used to populate the subtitle label.
        /// </summary>
        /// <seealso cref="FormatSubtitle"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_SubtitleText")]
        [LocalizedCategory("LC_Behavior")]
        public string SubtitleText { get { return this.Implementation.SubtitleText; } set { this.Implementation.SubtitleText = value; } }
        #region ResetSubtitleText
        /// <summary>
        ///   Resets the SubtitleText property to its default value.</summary>
        /// <seealso cref="SubtitleText"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleText()
        {
            this.SubtitleText = null;
        }
        #endregion //ResetSubtitleText
        #region ShouldSerializeSubtitleText
        /// <summary>
        ///   Returns whether the 'SubtitleText' property should be persisted in code gen.  </summary>
        /// <seealso cref="SubtitleText"/>
        protected bool ShouldSerializeSubtitleText()
        {
            // Null is the default.
            return this.SubtitleText != null;
        }
        #endregion //ShouldSerializeSubtitleText
        #endregion //SubtitleText

        #region SubtitleTextStyle
        /// <summary>
        /// Gets or sets a value that specifies style of the font of the subtitle of the gauge.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_UltraRadialGauge_P_SubtitleTextStyle")]
        public FontStyle SubtitleTextStyle { get { return DVAPIConverters.GetFontStyle(this.Implementation.SubtitleTextStyle, DEFAULT_FONT_STYLE); } set { this.Implementation.SubtitleTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.SubtitleTextStyle, value, DEFAULT_FONT_FAMILY, 24); } }
        #region ResetSubtitleTextStyle
        /// <summary>
        ///   Resets the SubtitleTextStyle property to its default value.</summary>
        /// <seealso cref="SubtitleTextStyle"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetSubtitleTextStyle()
        {
            this.SubtitleTextStyle = FontStyle.Regular;
        }
        #endregion //ResetSubtitleTextStyle
        #region ShouldSerializeSubtitleTextStyle
        /// <summary>
        ///   Returns whether the 'SubtitleTextStyle' property should be persisted in code gen.  </summary>
        /// <seealso cref="SubtitleTextStyle"/>
        protected bool ShouldSerializeSubtitleTextStyle()
        {
            return this.SubtitleTextStyle != DEFAULT_FONT_STYLE;
        }
        #endregion //ShouldSerializeSubtitleTextStyle
        #endregion //SubtitleTextStyle

        #region TickBrush
        /// <summary>
        /// Gets or sets the brush to use to paint the major tick marks on the radial scale.
        /// </summary>
        /// <seealso cref="TickStrokeThickness"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_TickBrush")]
        [LocalizedCategory("LC_Appearance")]
        public Brush TickBrush
        {
            get
            {
                return this._tickBrush;
            }
            set
            {
                if (this._tickBrush != value)
                {
                    this._tickBrush = value;

                    // Converted copy pushed.
                    this.Implementation.TickBrush = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeTickBrush
        /// <summary>
        ///   Returns whether the 'TickBrush' property should be persisted in code gen.  </summary>
        /// <seealso cref="TickBrush"/>
        protected bool ShouldSerializeTickBrush()
        {
            return this.TickBrush != null;
        }
        #endregion //ShouldSerializeTickBrush

        #region ResetTickBrush
        /// <summary>
        ///   Resets the TickBrush property to its default value.</summary>
        /// <seealso cref="TickBrush"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTickBrush()
        {
            this.TickBrush = null;
        }
        #endregion //ResetTickBrush
        #endregion //TickBrush

        #region TickEndExtent
        /// <summary>
        /// Gets or sets the relative distance from the origin of the inner ends of tick marks on the radial scale
        /// </summary>
        /// <seealso cref="TickStrokeThickness"/>
        /// <seealso cref="TickStartExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_TickEndExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double TickEndExtent { get { return this.Implementation.TickEndExtent; } set { this.Implementation.TickEndExtent = value; } }
        #region ResetTickEndExtent
        /// <summary>
        ///   Resets the TickEndExtent property to its default value.</summary>
        /// <seealso cref="TickEndExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTickEndExtent()
        {
            this.TickEndExtent = 0.57;
        }
        #endregion //ResetTickEndExtent
        #region ShouldSerializeTickEndExtent
        /// <summary>
        ///   Returns whether the 'TickEndExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="TickEndExtent"/>
        protected bool ShouldSerializeTickEndExtent()
        {
            // Must match the literal in ResetTickEndExtent.
            return !this.TickEndExtent.Equals(0.57);
        }
        #endregion //ShouldSerializeTickEndExtent
        #endregion //TickEndExtent

        #region TickStartExtent
        /// <summary>
        /// Gets or sets the relative distance from the origin of the outer ends of tick marks on the radial scale
        /// </summary>
        /// <seealso cref="TickEndExtent"/>
        /// <seealso cref="TickStrokeThickness"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_TickStartExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double TickStartExtent { get { return this.Implementation.TickStartExtent; } set { this.Implementation.TickStartExtent = value; } }
        #region ResetTickStartExtent
        /// <summary>
        ///   Resets the TickStartExtent property to its default value.</summary>
        /// <seealso cref="TickStartExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTickStartExtent()
        {
            this.TickStartExtent = 0.5;
        }
        #endregion //ResetTickStartExtent
        #region ShouldSerializeTickStartExtent
        /// <summary>
        ///   Returns whether the 'TickStartExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="TickStartExtent"/>
        protected bool ShouldSerializeTickStartExtent()
        {
            // Must match the literal in ResetTickStartExtent.
            return !this.TickStartExtent.Equals(0.5);
        }
        #endregion //ShouldSerializeTickStartExtent
        #endregion //TickStartExtent

        #region TickStrokeThickness
        /// <summary>
        /// Gets or sets the stroke thickness of tick marks on the radial scale
        /// </summary>
        /// <seealso cref="TickEndExtent"/>
        /// <seealso cref="TickStartExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_TickStrokeThickness")]
        [LocalizedCategory("LC_Appearance")]
        public double TickStrokeThickness { get { return this.Implementation.TickStrokeThickness; } set { this.Implementation.TickStrokeThickness = value; } }
        #region ResetTickStrokeThickness
        /// <summary>
        ///   Resets the TickStrokeThickness property to its default value.</summary>
        /// <seealso cref="TickStrokeThickness"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTickStrokeThickness()
        {
            this.TickStrokeThickness = 3.0;
        }
        #endregion //ResetTickStrokeThickness
        #region ShouldSerializeTickStrokeThickness
        /// <summary>
        ///   Returns whether the 'TickStrokeThickness' property should be persisted in code gen.  </summary>
        /// <seealso cref="TickStrokeThickness"/>
        protected bool ShouldSerializeTickStrokeThickness()
        {
            // Must match the literal in ResetTickStrokeThickness.
            return !this.TickStrokeThickness.Equals(3.0);
        }
        #endregion //ShouldSerializeTickStrokeThickness
        #endregion //TickStrokeThickness

        #region TitleAngle
        /// <summary>
        /// Gets or sets the angle that determines the position of the outer label/title around the pivot, between 0 and 360 degrees.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_TitleAngle")]
        [LocalizedCategory("LC_Behavior")]
        public double TitleAngle { get { return this.Implementation.TitleAngle; } set { this.Implementation.TitleAngle = value; } }
        #region ResetTitleAngle
        /// <summary>
        ///   Resets the TitleAngle property to its default value.</summary>
        /// <seealso cref="TitleAngle"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleAngle()
        {
            this.TitleAngle = 90.0;
        }
        #endregion //ResetTitleAngle
        #region ShouldSerializeTitleAngle
        /// <summary>
        ///   Returns whether the 'TitleAngle' property should be persisted in code gen.  </summary>
        /// <seealso cref="TitleAngle"/>
        protected bool ShouldSerializeTitleAngle()
        {
            // Must match the literal in ResetTitleAngle.
            return !this.TitleAngle.Equals(90.0);
        }
        #endregion //ShouldSerializeTitleAngle
        #endregion //TitleAngle

        #region TitleBrush
        /// <summary>
        /// Gets or sets the brush to use as the foreground of the title of the gauge.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_TitleBrush")]
        [LocalizedCategory("LC_Appearance")]
        public Brush TitleBrush
        {
            get
            {
                return this._titleBrush;
            }
            set
            {
                if (this._titleBrush != value)
                {
                    this._titleBrush = value;

                    // Converted copy pushed.
                    this.Implementation.TitleBrush = Brush.ToBrush(value);
                }
            }
        }

        #region ShouldSerializeTitleBrush
        /// <summary>
        ///   Returns whether the 'TitleBrush' property should be persisted in code gen.  </summary>
        /// <seealso cref="TitleBrush"/>
        protected bool ShouldSerializeTitleBrush()
        {
            return this.TitleBrush != null;
        }
        #endregion //ShouldSerializeTitleBrush

        #region ResetTitleBrush
        /// <summary>
        ///   Resets the TitleBrush property to its default value.</summary>
        /// <seealso cref="TitleBrush"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleBrush()
        {
            this.TitleBrush = null;
        }
        #endregion //ResetTitleBrush
        #endregion //TitleBrush

        #region TitleDisplaysValue
        /// <summary>
        /// Gets or sets a value that determines whether the value text is automatically shown at the center of the gauge's value text area.
        /// </summary>
        /// <seealso cref="FormatTitle"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_TitleDisplaysValue")]
        [LocalizedCategory("LC_Behavior")]
        public bool TitleDisplaysValue { get { return this.Implementation.TitleDisplaysValue; } set { this.Implementation.TitleDisplaysValue = value; } }
        #region ResetTitleDisplaysValue
        /// <summary>
        ///   Resets the TitleDisplaysValue property to its default value.</summary>
        /// <seealso cref="TitleDisplaysValue"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleDisplaysValue()
        {
            this.TitleDisplaysValue = false;
        }
        #endregion //ResetTitleDisplaysValue
        #region ShouldSerializeTitleDisplaysValue
        /// <summary>
        ///   Returns whether the 'TitleDisplaysValue' property should be persisted in code gen.  </summary>
        /// <seealso cref="TitleDisplaysValue"/>
        protected bool ShouldSerializeTitleDisplaysValue()
        {
            // Only true is serialized.
            return this.TitleDisplaysValue;
        }
        #endregion //ShouldSerializeTitleDisplaysValue
        #endregion //TitleDisplaysValue

        #region TitleExtent
        /// <summary>
        /// Gets or sets a value that determines the relative placement of title text from the pivot.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_TitleExtent")]
        [LocalizedCategory("LC_Behavior")]
        public double TitleExtent { get { return this.Implementation.TitleExtent; } set { this.Implementation.TitleExtent = value; } }
        #region ResetTitleExtent
        /// <summary>
        ///   Resets the TitleExtent property to its default value.</summary>
        /// <seealso cref="TitleExtent"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleExtent()
        {
            this.TitleExtent = 0.38;
        }
        #endregion //ResetTitleExtent
        #region ShouldSerializeTitleExtent
        /// <summary>
        ///   Returns whether the 'TitleExtent' property should be persisted in code gen.  </summary>
        /// <seealso cref="TitleExtent"/>
        protected bool ShouldSerializeTitleExtent()
        {
            // Must match the literal in ResetTitleExtent.
            return !this.TitleExtent.Equals(0.38);
        }
        #endregion //ShouldSerializeTitleExtent
        #endregion //TitleExtent

        #region TitleFontFamily
        /// <summary>
        /// Gets or sets a value that specifies the style family name of the font of the title of the gauge.
        /// </summary>
        [Editor("System.Drawing.Design.FontNameEditor, System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverterAttribute(typeof(System.Drawing.FontConverter.FontNameConverter))]
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_UltraRadialGauge_P_TitleFontFamily")]
        public string TitleFontFamily { get { return DVAPIConverters.GetFontFamily(this.Implementation.TitleTextStyle, DEFAULT_FONT_FAMILY); } set { this.Implementation.TitleTextStyle = DVAPIConverters.SetFontFamily(this.Implementation.TitleTextStyle, value, 24, DEFAULT_FONT_STYLE); } }
        #region ResetTitleFontFamily
        /// <summary>
        ///   Resets the TitleFontFamily property to its default value.</summary>
        /// <seealso cref="TitleFontFamily"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleFontFamily()
        {
            this.TitleFontFamily = DEFAULT_FONT_FAMILY;
        }
        #endregion //ResetTitleFontFamily
        #region ShouldSerializeTitleFontFamily
        /// <summary>
        ///   Returns whether the 'TitleFontFamily' property should be persisted in code gen.  </summary>
        /// <seealso cref="TitleFontFamily"/>
        protected bool ShouldSerializeTitleFontFamily()
        {
            return this.TitleFontFamily != DEFAULT_FONT_FAMILY;
        }
        #endregion //ShouldSerializeTitleFontFamily
        #endregion //TitleFontFamily

        #region TitleFontSize
        /// <summary>
        /// Gets or sets the value that specifies font size of the font of the title label of the gauge.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_UltraRadialGauge_P_TitleFontSize")]
        public double TitleFontSize { get { return DVAPIConverters.GetFontSize(this.Implementation.TitleTextStyle, 24); } set { this.Implementation.TitleTextStyle = DVAPIConverters.SetFontSize(this.Implementation.TitleTextStyle, value, DEFAULT_FONT_FAMILY, DEFAULT_FONT_STYLE); } }
        #region ResetTitleFontSize
        /// <summary>
        ///   Resets the TitleFontSize property to its default value.</summary>
        /// <seealso cref="TitleFontSize"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleFontSize()
        {
            this.TitleFontSize = 24;
        }
        #endregion //ResetTitleFontSize
        #region ShouldSerializeTitleFontSize
        /// <summary>
        ///   Returns whether the 'TitleFontSize' property should be persisted in code gen.  </summary>
        /// <seealso cref="TitleFontSize"/>
        protected bool ShouldSerializeTitleFontSize()
        {
            return this.TitleFontSize != 24;
        }
        #endregion //ShouldSerializeTitleFontSize
        #endregion //TitleFontSize

        #region TitleFormat
        /// <summary>
        /// Gets or sets the format to apply when displaying the title value.
        /// </summary>
        [LocalizedDescription("LD_UltraRadialGauge_P_TitleFormat")]
        public string TitleFormat { get { return this.Implementation.TitleFormat; } set { this.Implementation.TitleFormat = value; } }
        #region ResetTitleFormat
        /// <summary>
        ///   Resets the TitleFormat property to its default value.</summary>
        /// <seealso cref="TitleFormat"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleFormat()
        {
            this.TitleFormat = null;
        }
        #endregion //ResetTitleFormat
        #region ShouldSerializeTitleFormat
        /// <summary>
        ///   Returns whether the 'TitleFormat' property should be persisted in code gen.  </summary>
        /// <seealso cref="TitleFormat"/>
        protected bool ShouldSerializeTitleFormat()
        {
            // Null is the default.
            return this.TitleFormat != null;
        }
        #endregion //ShouldSerializeTitleFormat
        #endregion //TitleFormat

        #region TitleFormatSpecifiers
        /// <summary>
        /// Gets or sets a value that specifies a collection of <see cref="FormatSpecifier"/> objects.
        /// </summary>
        [Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Fensarix.Win.v25.1.Design, Version=" + Infragistics.Shared.AssemblyVersion.Current + ", Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LD_UltraRadialGauge_P_TitleFormatSpecifiers")]
        [Infragistics.Portable.Runtime.JsonAPITreatAsCollectionAttribute("FormatSpecifier")]
        public object[] TitleFormatSpecifiers { get { return this.Implementation.TitleFormatSpecifiers; } set { this.Implementation.TitleFormatSpecifiers = value; } }
        #region ResetTitleFormatSpecifiers
        /// <summary>
        ///   Resets the TitleFormatSpecifiers property to its default value.</summary>
        /// <seealso cref="TitleFormatSpecifiers"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleFormatSpecifiers()
        {
            this.TitleFormatSpecifiers = null;
        }
        #endregion //ResetTitleFormatSpecifiers
        #region ShouldSerializeTitleFormatSpecifiers
        /// <summary>
        ///   Returns whether the 'TitleFormatSpecifiers' property should be persisted in code gen.  </summary>
        /// <seealso cref="TitleFormatSpecifiers"/>
        protected bool ShouldSerializeTitleFormatSpecifiers()
        {
            // Null is the default.
            return this.TitleFormatSpecifiers != null;
        }
        #endregion //ShouldSerializeTitleFormatSpecifiers
        #endregion //TitleFormatSpecifiers

        #region TitleSnapsToNeedlePivot
        /// <summary>
        /// Gets or sets a value indicating whether the gauge title is positioned using the needle pivot point as the origin.
        /// </summary>
        /// <seealso cref="TitleExtent"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_TitleSnapsToNeedlePivot")]
        [LocalizedCategory("LC_Behavior")]
        public bool TitleSnapsToNeedlePivot { get { return this.Implementation.TitleSnapsToNeedlePivot; } set { this.Implementation.TitleSnapsToNeedlePivot = value; } }
        #region ResetTitleSnapsToNeedlePivot
        /// <summary>
        ///   Resets the TitleSnapsToNeedlePivot property to its default value.</summary>
        /// <seealso cref="TitleSnapsToNeedlePivot"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleSnapsToNeedlePivot()
        {
            this.TitleSnapsToNeedlePivot = false;
        }
        #endregion //ResetTitleSnapsToNeedlePivot
        #region ShouldSerializeTitleSnapsToNeedlePivot
        /// <summary>
        ///   Returns whether the 'TitleSnapsToNeedlePivot' property should be persisted in code gen.  </summary>
        /// <seealso cref="TitleSnapsToNeedlePivot"/>
        protected bool ShouldSerializeTitleSnapsToNeedlePivot()
        {
            // Only true is serialized.
            return this.TitleSnapsToNeedlePivot;
        }
        #endregion //ShouldSerializeTitleSnapsToNeedlePivot
        #endregion //TitleSnapsToNeedlePivot

        #region TitleText
        /// <summary>
        /// Gets or sets the string used to populate the gauge title label.
        /// </summary>
        /// <seealso cref="FormatTitle"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_TitleText")]
        [LocalizedCategory("LC_Behavior")]
        public string TitleText { get { return this.Implementation.TitleText; } set { this.Implementation.TitleText = value; } }
        #region ResetTitleText
        /// <summary>
        ///   Resets the TitleText property to its default value.</summary>
        /// <seealso cref="TitleText"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleText()
        {
            this.TitleText = null;
        }
        #endregion //ResetTitleText
        #region ShouldSerializeTitleText
        /// <summary>
        ///   Returns whether the 'TitleText' property should be persisted in code gen.  </summary>
        /// <seealso cref="TitleText"/>
        protected bool ShouldSerializeTitleText()
        {
            // Null is the default.
            return this.TitleText != null;
        }
        #endregion //ShouldSerializeTitleText
        #endregion //TitleText

        #region TitleTextStyle
        /// <summary>
        /// Gets or sets a value that specifies style of the font of the title of the gauge.
        /// </summary>
        [LocalizedCategory("LC_Appearance")]
        [LocalizedDescription("LD_UltraRadialGauge_P_TitleTextStyle")]
        public FontStyle TitleTextStyle { get { return DVAPIConverters.GetFontStyle(this.Implementation.TitleTextStyle, DEFAULT_FONT_STYLE); } set { this.Implementation.TitleTextStyle = DVAPIConverters.SetFontStyle(this.Implementation.TitleTextStyle, value, DEFAULT_FONT_FAMILY, 24); } }
        #region ResetTitleTextStyle
        /// <summary>
        ///   Resets the TitleTextStyle property to its default value.</summary>
        /// <seealso cref="TitleTextStyle"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTitleTextStyle()
        {
            this.TitleTextStyle = FontStyle.Regular;
        }
        #endregion //ResetTitleTextStyle
        #region ShouldSerializeTitleTextStyle
        /// <summary>
        ///   Returns whether the 'TitleTextStyle' property should be persisted in code gen.  </summary>
        /// <seealso cref="TitleTextStyle"/>
        protected bool ShouldSerializeTitleTextStyle()
        {
            return this.TitleTextStyle != DEFAULT_FONT_STYLE;
        }
        #endregion //ShouldSerializeTitleTextStyle
        #endregion //TitleTextStyle

        #region TransitionDuration
        /// <summary>
        /// Gets or sets a value that specifies the duration in milliseconds for transitions, if the <see cref="UltraRadialGauge"/> is capable of creating transitions.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_UltraRadialGauge_P_TransitionDuration")]
        public int TransitionDuration { get { return this.Implementation.TransitionDuration; } set { this.Implementation.TransitionDuration = value; } }
        #region ResetTransitionDuration
        /// <summary>
        ///   Resets the TransitionDuration property to its default value.</summary>
        /// <seealso cref="TransitionDuration"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTransitionDuration()
        {
            // Zero is the default duration in milliseconds.
            this.TransitionDuration = 0;
        }
        #endregion //ResetTransitionDuration
        #region ShouldSerializeTransitionDuration
        /// <summary>
        ///   Returns whether the 'TransitionDuration' property should be persisted in code gen.  </summary>
        /// <seealso cref="TransitionDuration"/>
        protected bool ShouldSerializeTransitionDuration()
        {
            // Only a non-zero duration is serialized.
            return this.TransitionDuration != 0;
        }
        #endregion //ShouldSerializeTransitionDuration
        #endregion //TransitionDuration

        #region TransitionProgress
        /// <summary>
        /// Gets a value that indicates the progress of the current transition.
        /// </summary>
        /// <remarks>
        /// <para class="body">The progress value is between 0.0 and 1.0</para>
        /// </remarks>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double TransitionProgress { get { return this.Implementation.TransitionProgress; } }
        #endregion //TransitionProgress

        #region Value
        /// <summary>
        /// Gets or sets the current value.
        /// </summary>
        /// <seealso cref="MinimumValue"/>
        /// <seealso cref="MaximumValue"/>
        [LocalizedDescription("LD_UltraRadialGauge_P_Value")]
        [LocalizedCategory("LC_Behavior")]
        public double Value { get { return this.Implementation.Value; } set { this.Implementation.Value = value; } }
        #region ResetValue
        /// <summary>
        ///   Resets the Value property to its default value.</summary>
        /// <seealso cref="Value"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetValue()
        {
            // Must match the literal in ShouldSerializeValue.
            this.Value = 0d;
        }
        #endregion //ResetValue
        #region ShouldSerializeValue
        /// <summary>
        ///   Returns whether the 'Value' property should be persisted in code gen.  </summary>
        /// <seealso cref="Value"/>
        protected bool ShouldSerializeValue()
        {
            return !this.Value.Equals(0d);
        }
        #endregion //ShouldSerializeValue
        #endregion //Value

        #endregion //Public Properties

        #region Public Methods

        #region ContainerResized
        /// <summary>
        /// Called when the container for the gauge has been resized
        /// </summary>
        /// <remarks>
        /// <para class="body">The gauge should redraw any elements that are dependent on the size of the container.</para>
        /// <para class="body">Typically, this method will be called by an owning component that supports both large formats and a small format.  </para>
        /// </remarks>
        public void ContainerResized()
        {
            // Forwards to the implementation; this wrapper does no resizing of its own here.
            this.Implementation.ContainerResized();
        }
        #endregion //ContainerResized

        #region Destroy
        /// <summary>
        /// Destroys the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">Call this method on the gauge before releasing it. </para>
        /// <para class="body">It is therefore typically called by an owning component that supports both large formats and a small format.</para>
        /// </remarks>
        public void Destroy()
        {
            // Forwards to the implementation; the wrapper's own event subscriptions and proxy are
            // not touched.
            this.Implementation.Destroy();
        }
        #endregion //Destroy

        #region ExportVisualData
        /// <summary>
        /// Serializes the current visual data and exports it as an object
        /// </summary>
        /// <remarks>
        /// <para class="body">Call this method to create an export object. To convert the export object to JSON, pass the object to a JSON serializer. </para>
        /// </remarks>
        /// <returns>An export object containing the serialized visual data</returns>
        public Infragistics.Portable.Gauges.VisualData.GaugeVisualData ExportVisualData()
        {
            // Returns the implementation's object as is.
            return this.Implementation.ExportVisualData();
        } 
        #endregion //ExportVisualData

        #region Flush
        /// <summary>
        /// Flushes and re-draws the gauge.
        /// </summary>
        public void Flush()
        {
            this.Implementation.Flush();
        }
        #endregion //Flush

        #region GetPointForValue
        /// <summary>
        /// Retrieves the point within the gauge at the specified value and extent
        /// </summary>
        /// <param name="value">The value to retrieve</param>
        /// <param name="extent">The distance from the gauge pivot</param>
        /// <returns>The point</returns>
        public Point GetPointForValue(double value, double extent)
        {
            // The implementation's portable point is converted to a System.Drawing.Point.
            return DVAPIConverters.ConvertPoint(this.Implementation.GetPointForValue(value, extent));
        }
        #endregion //GetPointForValue

        #region GetValueForPoint
        /// <summary>
        /// Returns the value represented by the gauge at a specified point.
        /// </summary>
        /// <param name="point">Position of the point</param>
        /// <returns>Numeric value at the specified position</returns>
        public double GetValueForPoint(Point point)
        {
            // Point is converted before the implementation sees it.
            return this.Implementation.GetValueForPoint(DVAPIConverters.ConvertPoint(point));
        }
        #endregion //GetValueForPoint

        #region HighlightNeedleContainsPoint
        /// <summary>
        /// Determines whether the highlight needle contains a point using the default hit detection settings for the current pointing device.
        /// </summary>
        /// <param name="point">The point to test for.</param>
        /// <returns>True if the highlight needle can be considered to contain the point, otherwise false.</returns>
        public bool HighlightNeedleContainsPoint(Point point)
        {
            // Uses the implementation's default pointing-device settings.
            return this.Implementation.HighlightNeedleContainsPoint(DVAPIConverters.ConvertPoint(point));
        }

        /// <summary>
        /// Determines whether the highlight needle contains a point.
        /// </summary>
        /// <param name="point">The point to test for.</param>
        /// <param name="isFinger">Whether a finger, rather than a pen/mouse, should be used for point-based hit detection calculations</param>
        /// <returns>True if the highlight needle can be considered to contain the point, otherwise false.</returns>
        public bool HighlightNeedleContainsPoint(Point point, bool isFinger)
        {
            // isFinger is passed straight through.
            return this.Implementation.HighlightNeedleContainsPoint(DVAPIConverters.ConvertPoint(point), isFinger);
        }
        #endregion //HighlightNeedleContainsPoint

        #region NeedleContainsPoint
        /// <summary>
        /// Determines whether the primary needle contains a point using the default hit detection settings for the current pointing device.
        /// </summary>
        /// <param name="point">The point to test for.</param>
        /// <returns>True if the needle can be considered to contain the point, otherwise false.</returns>
        public bool NeedleContainsPoint(Point point)
        {
            // Uses the implementation's default pointing-device settings.
            return this.Implementation.NeedleContainsPoint(DVAPIConverters.ConvertPoint(point));
        }

        /// <summary>
        /// Determines whether the primary needle contains a point.
        /// </summary>
        /// <param name="point">The point to test for.</param>
        /// <param name="isFinger">Whether a finger, rather than a pen/mouse, should be used for point-based hit detection calculations</param>
        /// <returns>True if the needle can be considered to contain the point, otherwise false.</returns>
        public bool NeedleContainsPoint(Point point, bool isFinger)
        {
            // isFinger is passed straight through.
            return this.Implementation.NeedleContainsPoint(DVAPIConverters.ConvertPoint(point), isFinger);
        }

#endregion //NeedleContainsPoint

        #region OnCreateImplementation
        /// <summary>
        /// Order matters: the proxy must exist before ProvideContainer, and the font is set after
        /// the container is provided. brushesToSync is created here and must exist before any range
        /// brush getter runs during initialization.
        /// </summary>
        private void OnCreateImplementation()
        {
            // Background is white whatever the ambient color; BackColor is hidden, so this is not
            // serialized.
            this.BackColor = System.Drawing.Color.White;
            #region Windows
            this.Proxy = new GDIComponentProxy(this);
            // Sized to the control's current bounds; OnHandleCreated sizes it again once a handle
            // exists.
            this.Proxy.OnResize(this.Width, this.Height);
            #endregion

            this.Implementation.ProvideContainer(this.Proxy);

            // Gives the gauge-wide font a starting value in the "name;value" string form.
            this.Implementation.Font = DEFAULT_FONT;

            this.brushesToSync = new List<BrushCollection>();
        }
        #endregion //OnCreateImplementation

        #region Reset
        /// <summary>
        ///   Resets all properties of the object to their default values.</summary>
        public virtual void Reset()
        {
            // Every public setting is reset through its own Reset method so each one also updates
            // the implementation.
            this.ResetBackingBrush();
            this.ResetBackingCornerRadius();
            this.ResetBackingInnerExtent();
            this.ResetBackingOuterExtent();
            this.ResetBackingOutline();
            this.ResetBackingOversweep();
            this.ResetBackingShape();
            this.ResetBackingStrokeThickness();
            this.ResetCenterX();
            this.ResetCenterY();
            this.ResetDuplicateLabelOmissionStrategy();
            this.ResetFontBrush();
            this.ResetFontFamily();
            this.ResetFontSize();
            this.ResetFontStyle();
            this.ResetHighlightLabelAngle();
            this.ResetHighlightLabelBrush();
            this.ResetHighlightLabelDisplaysValue();
            this.ResetHighlightLabelExtent();
            this.ResetHighlightLabelFontFamily();
            this.ResetHighlightLabelFontSize();
            this.ResetHighlightLabelFormat();
            this.ResetHighlightLabelFormatSpecifiers();
            this.ResetHighlightLabelSnapsToNeedlePivot();
            this.ResetHighlightLabelText();
            this.ResetHighlightLabelTextStyle();
            this.ResetHighlightValue();
            this.ResetHighlightValueDisplayMode();
            this.ResetHighlightValueOpacity();
            this.ResetInterval();
            this.ResetIsHighlightNeedleDraggingConstrained();
            this.ResetIsHighlightNeedleDraggingEnabled();
            this.ResetIsNeedleDraggingConstrained();
            this.ResetIsNeedleDraggingEnabled();
            this.ResetLabelExtent();
            this.ResetLabelFormat();
            this.ResetLabelFormatSpecifiers();
            this.ResetLabelInterval();
            this.ResetMaximumValue();
            this.ResetMinimumValue();
            this.ResetMinorTickBrush();
            this.ResetMinorTickCount();
            this.ResetMinorTickEndExtent();
            this.ResetMinorTickStartExtent();
            this.ResetMinorTickStrokeThickness();
            this.ResetNeedleBaseFeatureExtent();
            this.ResetNeedleBaseFeatureWidthRatio();
            this.ResetNeedleBrush();
            this.ResetNeedleEndExtent();
            this.ResetNeedleEndWidthRatio();
            this.ResetNeedleOutline();
            this.ResetNeedlePivotBrush();
            this.ResetNeedlePivotInnerWidthRatio();
            this.ResetNeedlePivotOutline();
            this.ResetNeedlePivotShape();
            this.ResetNeedlePivotStrokeThickness();
            this.ResetNeedlePivotWidthRatio();
            this.ResetNeedlePointFeatureExtent();
            this.ResetNeedlePointFeatureWidthRatio();
            this.ResetNeedleShape();
            this.ResetNeedleStartExtent();
            this.ResetNeedleStartWidthRatio();
            this.ResetNeedleStrokeThickness();
            this.ResetOpticalScalingEnabled();
            this.ResetOpticalScalingSize();
            this.ResetRadiusMultiplier();
            this.ResetScaleBrush();
            this.ResetScaleEndAngle();
            this.ResetScaleEndExtent();
            this.ResetScaleOversweep();
            this.ResetScaleOversweepShape();
            this.ResetScaleStartAngle();
            this.ResetScaleStartExtent();
            this.ResetScaleSweepDirection();
            this.ResetSubtitleAngle();
            this.ResetSubtitleBrush();
            this.ResetSubtitleDisplaysValue();
            this.ResetSubtitleExtent();
            this.ResetSubtitleFontFamily();
            this.ResetSubtitleFontSize();
            this.ResetSubtitleFormat();
            this.ResetSubtitleFormatSpecifiers();
            this.ResetSubtitleSnapsToNeedlePivot();
            this.ResetSubtitleText();
            this.ResetSubtitleTextStyle();
            this.ResetTickBrush();
            this.ResetTickEndExtent();
            this.ResetTickStartExtent();
            this.ResetTickStrokeThickness();
            this.ResetTitleAngle();
            this.ResetTitleBrush();
            this.ResetTitleDisplaysValue();
            this.ResetTitleExtent();
            this.ResetTitleFontFamily();
            this.ResetTitleFontSize();
            this.ResetTitleFormat();
            this.ResetTitleFormatSpecifiers();
            this.ResetTitleSnapsToNeedlePivot();
            this.ResetTitleText();
            this.ResetTitleTextStyle();
            this.ResetTransitionDuration();
            this.ResetValue();
            // Ranges, range brushes and easing are reset last, in ResetInternal.
            this.ResetInternal();

        }

        #region ResetInternal
        /// <summary>
        /// Separate from Reset because these members keep their own fields rather than forwarding
        /// every value.
        /// </summary>
        private void ResetInternal()
        {
            // Clears existing ranges but does not create the collection if it was never read.
            this.ResetRanges();
            // Clones the cached defaults, creating the default wrapper on first call.
            this.ResetRangeBrushes();
            this.ResetRangeOutlines();
            // Easing type before the function: setting None first clears the implementation's
            // delegate, and clearing the function afterwards cannot re-apply it.
            this.ResetTransitionEasingFunctionType();
            this.ResetCustomEasingFunction();

        }
        #endregion

        #endregion //Reset

        #region ScaleValue
        /// <summary>
        /// Returns the angle that represents a particular value given the current range of the gauge.
        /// </summary>
        /// <param name="value">Value to scale within the gauge.</param>
        /// <returns>Angle that represents the value.</returns>
        public double ScaleValue(double value)
        {
            // Forwards to the implementation; the result uses the same angle convention as
            // ScaleStartAngle and ScaleEndAngle.
            return this.Implementation.ScaleValue(value);
        }
        #endregion //ScaleValue

        #region StyleUpdated
        /// <summary>
        /// Applies a changed theme or style and redraws the gauge.
        /// </summary>
        public void StyleUpdated()
        {
            // Forwards to the implementation.
            this.Implementation.StyleUpdated();
        }
        #endregion //StyleUpdated

        #region UnscaleValue
        /// <summary>
        /// Returns the value represented by the specified angle given the current range.
        /// </summary>
        /// <param name="angle">Angle to convert to an ungauged value.</param>
        /// <returns>Value that corresponds to the angle.</returns>
        public double UnscaleValue(double angle)
        {
            // Inverse of ScaleValue, computed by the implementation.
            return this.Implementation.UnscaleValue(angle);
        }
        #endregion //UnscaleValue

        #endregion //Public Methods

        #region Event handling

        #region AlignHighlightLabel

        /// <summary>
        /// Bridges the implementation's event: the internal args are turned into their external
        /// object and cast to the public args type before the public event is raised.
        /// </summary>
        private void OnAlignHighlightLabel(object sender, Infragistics.Controls.Gauges.AlignRadialGaugeLabelEventArgs args)
        {
            this.OnAlignHighlightLabel((AlignRadialGaugeLabelEventArgs)WidgetUtilities.ToExternalObject(args));
        }
        /// <summary>
        /// Raises the <see cref="AlignHighlightLabel"/> event.
        /// </summary>
        protected virtual void OnAlignHighlightLabel(AlignRadialGaugeLabelEventArgs e)
        {
            // Copied to a local so a handler removed on another thread between the check and the
            // call cannot cause a null call.
            AlignRadialGaugeLabelHandler handler = this._alignHighlightLabel;

            if (handler != null)
                handler(this, e);
        }

		/// <summary>
        /// Called when the labels on the highlight needle are moved.
        /// </summary>
        /// <remarks>
        /// <para class="body">The event handler can be used to determine the actual placement of the value label.</para>
        /// </remarks>
        [LocalizedDescription("LD_UltraRadialGauge_E_AlignHighlightLabel")]
        public event AlignRadialGaugeLabelHandler AlignHighlightLabel
        {
            // The implementation is subscribed only on the change from no handlers to some, so it
            // carries at most one bridge subscription however many handlers are added.
            add
            {
                // Snapshot taken before adding, to detect the first subscriber.
                AlignRadialGaugeLabelHandler handler = this._alignHighlightLabel;
                this._alignHighlightLabel += value;

                if (this._alignHighlightLabel != null && handler == null)
                    this.Implementation.AlignHighlightLabel += new Infragistics.Controls.Gauges.AlignRadialGaugeLabelHandler(this.OnAlignHighlightLabel);
            }
            // Unsubscribes from the implementation only when the last handler is removed.
            remove
            {
                AlignRadialGaugeLabelHandler handler = this._alignHighlightLabel;
                this._alignHighlightLabel -= value;

                if (this._alignHighlightLabel == null && handler != null)
                    this.Implementation.AlignHighlightLabel -= new Infragistics.Controls.Gauges.AlignRadialGaugeLabelHandler(this.OnAlignHighlightLabel);
            }
        }
        #endregion //AlignHighlightLabel

        #region AlignLabel

        /// <summary>
        /// Converts the implementation's args to the public type, as for OnAlignHighlightLabel.
        /// </summary>
        private void OnAlignLabel(object sender, Infragistics.Controls.Gauges.AlignRadialGaugeLabelEventArgs args)
        {
            this.OnAlignLabel((AlignRadialGaugeLabelEventArgs)WidgetUtilities.ToExternalObject(args));
        }
        /// <summary>
        /// Raises the <see cref="AlignLabel"/> event.
        /// </summary>
        protected virtual void OnAlignLabel(AlignRadialGaugeLabelEventArgs e)
        {
            // Local copy guards against a handler removed between the check and the call.
            AlignRadialGaugeLabelHandler handler = this._alignLabel;

            if (handler != null)
                handler(this, e);
        }

		/// <summary>
        /// Called when the scale's labels are moved.
        /// </summary>
        /// <remarks>
        /// <para class="body">The event handler can be used to determine the actual placement of the label.</para>
        /// </remarks>
        [LocalizedDescription("LD_UltraRadialGauge_E_AlignLabel")]
        public event AlignRadialGaugeLabelHandler AlignLabel
        {
            // Bridges to the implementation only when the first handler is added.
            add
            {
                AlignRadialGaugeLabelHandler handler = this._alignLabel;
                this._alignLabel += value;

                if (this._alignLabel != null && handler == null)
                    this.Implementation.AlignLabel += new Infragistics.Controls.Gauges.AlignRadialGaugeLabelHandler(this.OnAlignLabel);
            }
            // Detaches from the implementation only when the last handler is removed.
            remove
            {
                AlignRadialGaugeLabelHandler handler = this._alignLabel;
                this._alignLabel -= value;

                if (this._alignLabel == null && handler != null)
                    this.Implementation.AlignLabel -= new Infragistics.Controls.Gauges.AlignRadialGaugeLabelHandler(this.OnAlignLabel);
            }
        }
        #endregion //AlignLabel

        #region AlignSubtitle

        /// <summary>
        /// Converts the implementation's args to the public type.
        /// </summary>
        private void OnAlignSubtitle(object sender, Infragistics.Controls.Gauges.AlignRadialGaugeLabelEventArgs args)
        {
            this.OnAlignSubtitle((AlignRadialGaugeLabelEventArgs)WidgetUtilities.ToExternalObject(args));
        }
        /// <summary>
        /// Raises the <see cref="AlignSubtitle"/> event.
        /// </summary>
        protected virtual void OnAlignSubtitle(AlignRadialGaugeLabelEventArgs e)
        {
            // Local copy guards against a handler removed between the check and the call.
            AlignRadialGaugeLabelHandler handler = this._alignSubtitle;

            if (handler != null)
                handler(this, e);
        }

		/// <summary>
        /// Called when the subtitle is moved from its default position at the bottom center of the scale labels.
        /// </summary>
        /// <remarks>
        /// <para class="body">The event handler can be used to determine the actual placement of the label.</para>
        /// </remarks>
        [LocalizedDescription("LD_UltraRadialGauge_E_AlignSubtitle")]
        public event AlignRadialGaugeLabelHandler AlignSubtitle
        {
            // Bridges to the implementation only when the first handler is added.
            add
            {
                AlignRadialGaugeLabelHandler handler = this._alignSubtitle;
                this._alignSubtitle += value;

                if (this._alignSubtitle != null && handler == null)
                    this.Implementation.AlignSubtitle += new Infragistics.Controls.Gauges.AlignRadialGaugeLabelHandler(this.OnAlignSubtitle);
            }
            // Detaches from the implementation only when the last handler is removed.
            remove
            {
                AlignRadialGaugeLabelHandler handler = this._alignSubtitle;
                this._alignSubtitle -= value;

                if (this._alignSubtitle == null && handler != null)
                    this.Implementation.AlignSubtitle -= new Infragistics.Controls.Gauges.AlignRadialGaugeLabelHandler(this.OnAlignSubtitle);
            }
        }
        #endregion //AlignSubtitle

        #region AlignTitle

        /// <summary>
        /// Converts the implementation's args to the public type.
        /// </summary>
        private void OnAlignTitle(object sender, Infragistics.Controls.Gauges.AlignRadialGaugeLabelEventArgs args)
        {
            this.OnAlignTitle((AlignRadialGaugeLabelEventArgs)WidgetUtilities.ToExternalObject(args));
        }
        /// <summary>
        /// Raises the <see cref="AlignTitle"/> event.
        /// </summary>
        protected virtual void OnAlignTitle(AlignRadialGaugeLabelEventArgs e)
        {
            // Local copy guards against a handler removed between the check and the call.
            AlignRadialGaugeLabelHandler handler = this._alignTitle;

            if (handler != null)
                handler(this, e);
        }

		/// <summary>
        /// Called when the title is moved from its default position at the top center of the scale labels.
        /// </summary>
        /// <remarks>
        /// <para class="body">The event handler can be used to determine the actual placement of the label.</para>
        /// </remarks>
        [LocalizedDescription("LD_UltraRadialGauge_E_AlignTitle")]
        public event AlignRadialGaugeLabelHandler AlignTitle
        {
            // Bridges to the implementation only when the first handler is added.
            add
            {
                AlignRadialGaugeLabelHandler handler = this._alignTitle;
                this._alignTitle += value;

                if (this._alignTitle != null && handler == null)
                    this.Implementation.AlignTitle += new Infragistics.Controls.Gauges.AlignRadialGaugeLabelHandler(this.OnAlignTitle);
            }
            // Detaches from the implementation only when the last handler is removed.
            remove
            {
                AlignRadialGaugeLabelHandler handler = this._alignTitle;
                this._alignTitle -= value;

                if (this._alignTitle == null && handler != null)
                    this.Implementation.AlignTitle -= new Infragistics.Controls.Gauges.AlignRadialGaugeLabelHandler(this.OnAlignTitle);
            }
        }
        #endregion //AlignTitle

        #region FormatHighlightLabel

        /// <summary>
        /// Converts the implementation's format args to the public type; handlers change the shared
        /// args object.
        /// </summary>
        private void OnFormatHighlightLabel(object sender, Infragistics.Controls.Gauges.FormatRadialGaugeLabelEventArgs args)
        {
            this.OnFormatHighlightLabel((FormatRadialGaugeLabelEventArgs)WidgetUtilities.ToExternalObject(args));
        }
        /// <summary>
        /// Raises the <see cref="FormatHighlightLabel"/> event.
        /// </summary>
        protected virtual void OnFormatHighlightLabel(FormatRadialGaugeLabelEventArgs e)
        {
            // Local copy guards against a handler removed between the check and the call.
            FormatRadialGaugeLabelHandler handler = this._formatHighlightLabel;

            if (handler != null)
                handler(this, e);
        }

		/// <summary>
        /// Occurs when the label for the highlight needle is about to be rendered.
        /// </summary>
        /// <remarks>
        /// <para class="body">The event handler can be used to customize the display text of the needle value.</para>
        /// </remarks>
        [LocalizedDescription("LD_UltraRadialGauge_E_FormatHighlightLabel")]
        public event FormatRadialGaugeLabelHandler FormatHighlightLabel
        {
            // Bridges to the implementation only when the first handler is added.
            add
            {
                FormatRadialGaugeLabelHandler handler = this._formatHighlightLabel;
                this._formatHighlightLabel += value;

                if (this._formatHighlightLabel != null && handler == null)
                    this.Implementation.FormatHighlightLabel += new Infragistics.Controls.Gauges.FormatRadialGaugeLabelHandler(this.OnFormatHighlightLabel);
            }
            // Detaches from the implementation only when the last handler is removed.
            remove
            {
                FormatRadialGaugeLabelHandler handler = this._formatHighlightLabel;
                this._formatHighlightLabel -= value;

                if (this._formatHighlightLabel == null && handler != null)
                    this.Implementation.FormatHighlightLabel -= new Infragistics.Controls.Gauges.FormatRadialGaugeLabelHandler(this.OnFormatHighlightLabel);
            }
        }
        #endregion //FormatHighlightLabel

        #region FormatLabel

        /// <summary>
        /// Converts the implementation's format args to the public type.
        /// </summary>
        private void OnFormatLabel(object sender, Infragistics.Controls.Gauges.FormatRadialGaugeLabelEventArgs args)
        {
            this.OnFormatLabel((FormatRadialGaugeLabelEventArgs)WidgetUtilities.ToExternalObject(args));
        }
        /// <summary>
        /// Raises the <see cref="FormatLabel"/> event.
        /// </summary>
        protected virtual void OnFormatLabel(FormatRadialGaugeLabelEventArgs e)
        {
            // Local copy guards against a handler removed between the check and the call.
            FormatRadialGaugeLabelHandler handler = this._formatLabel;

            if (handler != null)
                handler(this, e);
        }

		/// <summary>
        /// Occurs when the labels for the radial scale are about to be rendered.
        /// </summary>
        /// <remarks>
        /// <para class="body">The event handler can be used to customize the display text of the scale labels.</para>
        /// </remarks>
        [LocalizedDescription("LD_UltraRadialGauge_E_FormatLabel")]
        public event FormatRadialGaugeLabelHandler FormatLabel
        {
            // Bridges to the implementation only when the first handler is added.
            add
            {
                FormatRadialGaugeLabelHandler handler = this._formatLabel;
                this._formatLabel += value;

                if (this._formatLabel != null && handler == null)
                    this.Implementation.FormatLabel += new Infragistics.Controls.Gauges.FormatRadialGaugeLabelHandler(this.OnFormatLabel);
            }
            // Detaches from the implementation only when the last handler is removed.
            remove
            {
                FormatRadialGaugeLabelHandler handler = this._formatLabel;
                this._formatLabel -= value;

                if (this._formatLabel == null && handler != null)
                    this.Implementation.FormatLabel -= new Infragistics.Controls.Gauges.FormatRadialGaugeLabelHandler(this.OnFormatLabel);
            }
        }
        #endregion //FormatLabel

        #region FormatSubtitle

        /// <summary>
        /// Converts the implementation's format args to the public type.
        /// </summary>
        private void OnFormatSubtitle(object sender, Infragistics.Controls.Gauges.FormatRadialGaugeLabelEventArgs args)
        {
            this.OnFormatSubtitle((FormatRadialGaugeLabelEventArgs)WidgetUtilities.ToExternalObject(args));
        }
        /// <summary>
        /// Raises the <see cref="FormatSubtitle"/> event.
        /// </summary>
        protected virtual void OnFormatSubtitle(FormatRadialGaugeLabelEventArgs e)
        {
            // Local copy guards against a handler removed between the check and the call.
            FormatRadialGaugeLabelHandler handler = this._formatSubtitle;

            if (handler != null)
                handler(this, e);
        }

		/// <summary>
        /// Occurs when the optional subtitle beneath the center of the scale are about to be rendered.
        /// </summary>
        /// <remarks>
        /// <para class="body">The event handler can be used to customize the display text of the subtitle.</para>
        /// </remarks>
        [LocalizedDescription("LD_UltraRadialGauge_E_FormatSubtitle")]
        public event FormatRadialGaugeLabelHandler FormatSubtitle
        {
            // Bridges to the implementation only when the first handler is added.
            add
            {
                FormatRadialGaugeLabelHandler handler = this._formatSubtitle;
                this._formatSubtitle += value;

                if (this._formatSubtitle != null && handler == null)
                    this.Implementation.FormatSubtitle += new Infragistics.Controls.Gauges.FormatRadialGaugeLabelHandler(this.OnFormatSubtitle);
            }
            // Detaches from the implementation only when the last handler is removed.
            remove
            {
                FormatRadialGaugeLabelHandler handler = this._formatSubtitle;
                this._formatSubtitle -= value;

                if (this._formatSubtitle == null && handler != null)
                    this.Implementation.FormatSubtitle -= new Infragistics.Controls.Gauges.FormatRadialGaugeLabelHandler(this.OnFormatSubtitle);
            }
        }
        #endregion //FormatSubtitle

        #region FormatTitle

        /// <summary>
        /// Converts the implementation's format args to the public type.
        /// </summary>
        private void OnFormatTitle(object sender, Infragistics.Controls.Gauges.FormatRadialGaugeLabelEventArgs args)
        {
            this.OnFormatTitle((FormatRadialGaugeLabelEventArgs)WidgetUtilities.ToExternalObject(args));
        }
        /// <summary>
        /// Raises the <see cref="FormatTitle"/> event.
        /// </summary>
        protected virtual void OnFormatTitle(FormatRadialGaugeLabelEventArgs e)
        {
            // Local copy guards against a handler removed between the check and the call.
            FormatRadialGaugeLabelHandler handler = this._formatTitle;

            if (handler != null)
                handler(this, e);
        }

		/// <summary>
        /// Occurs when the optional title above the center of the scale are about to be rendered.
        /// </summary>
        /// <remarks>
        /// <para class="body">The event handler can be used to customize the display text of the title.</para>
        /// </remarks>
        [LocalizedDescription("LD_UltraRadialGauge_E_FormatTitle")]
        public event FormatRadialGaugeLabelHandler FormatTitle
        {
            // Bridges to the implementation only when the first handler is added.
            add
            {
                FormatRadialGaugeLabelHandler handler = this._formatTitle;
                this._formatTitle += value;

                if (this._formatTitle != null && handler == null)
                    this.Implementation.FormatTitle += new Infragistics.Controls.Gauges.FormatRadialGaugeLabelHandler(this.OnFormatTitle);
            }
            // Detaches from the implementation only when the last handler is removed.
            remove
            {
                FormatRadialGaugeLabelHandler handler = this._formatTitle;
                this._formatTitle -= value;

                if (this._formatTitle == null && handler != null)
                    this.Implementation.FormatTitle -= new Infragistics.Controls.Gauges.FormatRadialGaugeLabelHandler(this.OnFormatTitle);
            }
        }
        #endregion //FormatTitle

        #endregion //Event handling

        #region IUltraLicensedComponent
        /// <summary>
        /// Provides access to the license associated with the component.
        /// </summary>
        [DesignOnly(true)]
        [LocalizedDescription("LD_UltraRadialGauge_P_About")]
        [LocalizedCategory("LC_Design")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true), Editor(typeof(AboutDialogEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public object About
        {
            // Always null; the property exists so the designer shows the About editor, and it is
            // design-only and never serialized.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Null when validation threw FileNotFoundException or returned a license of another type.
        /// </summary>
        UltraLicense IUltraLicensedComponent.License { get { return this._license; } }
        #endregion IUltraLicensedComponent
    }
}
