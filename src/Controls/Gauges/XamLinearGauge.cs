using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Gauges.VisualData;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;
using System.ComponentModel;
using System.Collections.Specialized;
using System;
using Rect = Infragistics.Portable.Rect;
using Point = Infragistics.Portable.Point;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// The control displays single values as a linear gauge.
    /// </summary>
	[Widget("LinearGauge"), MainWidget("LinearGauge"), WidgetModule("LinearGauge")]
	[XamWrapperWidget("XamLinearGauge")]
	[XamiOSWidget("LinearGaugeView")]
	[XamAndroidWidget("LinearGaugeView")]	
	[UwpWidget("XamLinearGauge")]
	[XamiOSTreatAsDouble]
	[WidgetElement, XamWrapper, WidgetDependencyProperty]
	[WFWidget("UltraLinearGauge", IsLicensed = true)]
	[WfWidgetDescription(true)]
	internal class XamLinearGauge : Control, IWidgetInternalObject
    {
        #region Members
        /// <summary>
        /// Wrapper object exposed through IWidgetInternalObject; while it is null, the interface
        /// getter below falls back to CreateExternalObject.
        /// </summary>
        internal Infragistics.Win.DataVisualization.UltraLinearGauge ExternalObject;
		#endregion
		#region IWidgetInternalObject Members
		/// <summary>
		/// Virtual factory for the wrapper. It passes this gauge into the wrapper's constructor,
		/// and a derived gauge can override it to return a different wrapper instance.
		/// </summary>
		internal virtual Infragistics.Win.DataVisualization.UltraLinearGauge CreateExternalObject()
		{
            return new Infragistics.Win.DataVisualization.UltraLinearGauge(this);
		}

		object IWidgetInternalObject.ExternalObject
		{
			// Returns the stored wrapper when the field is set. Otherwise it returns a new wrapper
			// from CreateExternalObject without assigning it to the field, so each read made while
			// the field is null constructs a separate object.
			get { return this.ExternalObject != null ? this.ExternalObject : this.CreateExternalObject(); }
		}
        #endregion
        #region static
        #region Properties

        /// <summary>
        /// Key under which TransitionProgress changes reach OnPropertyChanged. The matching case
        /// renders every animation frame and finishes the transition once progress reaches 1.
        /// </summary>
        internal const string TransitionProgressPropertyName = "TransitionProgress";
        /// <summary>
        /// Animation progress copied from Animator, which is constructed to run from 0 to 1.
        /// StartAnimation resets this field to 0 directly, bypassing the setter, so the reset
        /// itself triggers no render.
        /// </summary>
        private double _transitionProgress;

        #endregion
        #region public properties
        /// <summary>
        /// Gets or sets the orientation of the scale.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The gauge's orientation determines whether it is a horizontal or vertical gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultString("horizontal")]
        [XamiOSEnumName("IGLinearScaleOrientation")]
        public LinearScaleOrientation Orientation
        {
            // Orientation decides which viewport dimension is the length and which is the breadth.
            // Horizontal uses width as length and height as breadth, vertical the reverse, as
            // ScaleLength, ScaleBreadth, ViewportLength and ViewportBreadth all show.
            get
            {
                return (LinearScaleOrientation)this.GetValue(OrientationProperty);
            }
            set
            {
                this.SetValue(OrientationProperty, value);
            }
        }

        internal const string OrientationPropertyName = "Orientation";
        /// <summary>
        /// Defaults to Horizontal. A change runs the first-group case of the second switch in
        /// OnPropertyChanged: it recomputes the actual minimum and maximum, rebuilds the scaler
        /// from the new start and length, marks the gauge dirty and schedules an arrange.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(OrientationPropertyName, typeof(LinearScaleOrientation), typeof(XamLinearGauge), new PropertyMetadata(LinearScaleOrientation.Horizontal, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(OrientationPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets a collection of <see cref="XamLinearGraphRange"/> objects that represents
        /// ranges that appear along the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This is a list of pairs of values that define a range that appear along the gauge.
        /// Use the <see cref="XamLinearGraphRange.StartValue"/> and
        /// <see cref="XamLinearGraphRange.EndValue"/> properties to define the bounds of the 
        /// range.
        /// 
        /// Ranges may extend partially or completely outside of the domain of the gauge.
        /// </para>
        /// </remarks>
        [SuppressWidgetMember, DontObfuscate, JsonAPITreatAsCollection]
        public LinearGraphRangeCollection Ranges
        {
            // The constructor assigns an empty collection here. PrepareScale reads Count through
            // this getter without a null check, so the gauge relies on this property holding a
            // collection whenever an arrange runs.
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
        /// <summary>
        /// The metadata default is null, but the constructor replaces it. On change,
        /// OnPropertyChanged moves the CollectionChanged subscription from the old collection to
        /// the new one before scheduling a redraw, so edits to a collection that has been replaced
        /// no longer reach the gauge.
        /// </summary>
        public static readonly DependencyProperty RangesProperty = DependencyProperty.Register(RangesPropertyName, typeof(LinearGraphRangeCollection), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(RangesPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets a default set of brushes that is to be used to fill the backgrounds
        /// of ranges along the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// A brush set on an individual range takes precedence over this collection.
        /// </para>
        /// </remarks>
        [WFSuppressWidgetMember]
        [XamWrapperCreateDefaultValue]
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
        /// <summary>
        /// Default null. A change is handed to View.OnRangeBrushesChanged with the old and new
        /// collections, and also marks the gauge dirty. PrepareScale picks an entry by the range's
        /// index modulo the collection size, and a brush set on the range itself always wins.
        /// </summary>
        public static readonly DependencyProperty RangeBrushesProperty = DependencyProperty.Register(RangeBrushesPropertyName, typeof(BrushCollection), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(RangeBrushesPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets a default set of outline brushes that is to be used to outline the backgrounds
        /// of ranges along the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// An outline brush set on an individual range takes precedence over this collection.
        /// </para>
        /// </remarks>
        [WFSuppressWidgetMember]
        [XamWrapperCreateDefaultValue]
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
        /// <summary>
        /// Default null. It behaves like RangeBrushes but for outlines: View.OnRangeOutlinesChanged
        /// is told of the swap, and PrepareScale cycles through the entries by range index wherever
        /// a range has no outline of its own.
        /// </summary>
        public static readonly DependencyProperty RangeOutlinesProperty = DependencyProperty.Register(RangeOutlinesPropertyName, typeof(BrushCollection), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(RangeOutlinesPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Returns the currently effective range brushes.
        /// </summary>
        /// <returns>A <see cref="BrushCollection"/> of the currently effective range brushes.</returns>
        internal BrushCollection GetDefaultRangeBrushes()
        {
            // Delegates to a static lookup on XamLinearGaugeView, so the result depends neither on
            // this instance nor on its RangeBrushes property.
            return XamLinearGaugeView.GetDefaultRangeBrushes();
        }

        /// <summary>
        /// Returns the currently effective outline brushes.
        /// </summary>
        /// <returns>A <see cref="BrushCollection"/> of the currently effective outline brushes.</returns>
        internal BrushCollection GetDefaultRangeOutlines()
        {
            // Static lookup on the view class, the outline counterpart of GetDefaultRangeBrushes,
            // likewise independent of RangeOutlines.
            return XamLinearGaugeView.GetDefaultRangeOutlines();
        }

        /// <summary>
        /// Gets or sets the smallest value that may be represented by the gauge.
        /// </summary>
        public double MinimumValue
        {
            get
            {
                return (double)this.GetValue(MinimumValueProperty);
            }
            set
            {
                this.SetValue(MinimumValueProperty, value);
            }
        }

        internal const string MinimumValuePropertyName = "MinimumValue";
        /// <summary>
        /// Default 0. MinimumValue and MaximumValue may be given in either order: the change
        /// handler stores the smaller as ActualMinimumValue and the larger as ActualMaximumValue,
        /// so Minimum 100 with Maximum 0 still gives an actual range of 0 to 100.
        /// </summary>
        public static readonly DependencyProperty MinimumValueProperty = DependencyProperty.Register(MinimumValuePropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata((double)0, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(MinimumValuePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Backing field written only through the internal setter. OnPropertyChanged calls that
        /// setter whenever the minimum, maximum, orientation, inversion or scale start or end
        /// extent changes. Its initial 0 matches the default MinimumValue.
        /// </summary>
        double _actualMinimumValue = 0;
        /// <summary>
        /// Gets the actual minimum value of the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The actual minimum value is the smaller of <see cref="MinimumValue"/> and <see cref="MaximumValue"/>.
        /// </para>
        /// </remarks>
        [WFWidgetDesignTimeHidden]
        [TSTwoWayProperty]
        public double ActualMinimumValue
        {
            get
            {
                return this._actualMinimumValue;
            }
            // Raises no notification, so assigning this does not trigger an arrange; the caller
            // rebuilds the scaler and schedules an arrange itself.
            internal set
            {
                this._actualMinimumValue = value;
            }
        }

        /// <summary>
        /// Initial 100 matches the default MaximumValue, so the actual range is usable before any
        /// property has changed.
        /// </summary>
        double _actualMaximumValue = 100;
        /// <summary>
        /// Gets or sets the greatest value that may be represented by the gauge.
        /// </summary>
        [WidgetDefaultNumber(100d)]
        public double MaximumValue
        {
            get
            {
                return (double)this.GetValue(MaximumValueProperty);
            }
            set
            {
                this.SetValue(MaximumValueProperty, value);
            }
        }

        internal const string MaximumValuePropertyName = "MaximumValue";
        /// <summary>
        /// Default 100, sharing its handler with MinimumValue. IsValid rejects only NaN bounds, so
        /// equal bounds pass validation, but the tick and label intervals then collapse to zero and
        /// no ticks or labels are built.
        /// </summary>
        public static readonly DependencyProperty MaximumValueProperty = DependencyProperty.Register(MaximumValuePropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata((double)100, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(MaximumValuePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets the actual maximum value of the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The actual maximum value is the greater of <see cref="MinimumValue"/> and <see cref="MaximumValue"/>.
        /// </para>
        /// </remarks>
        [WFWidgetDesignTimeHidden]
        [TSTwoWayProperty]
        public double ActualMaximumValue
        {
            get
            {
                return this._actualMaximumValue;
            }
            // Like the minimum, written without notification and always together with
            // ActualMinimumValue.
            internal set
            {
                this._actualMaximumValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the gauge, which is reflected with the position of the needle.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property determines the position of the needle indicator on the gauge.  If the value
        /// exceeds the <see cref="MaximumValue"/> or <see cref="MinimumValue"/>, the gauge does not show
        /// the indicator.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(double.NaN), XamTwoWayProperty(true), TSTwoWayProperty(true, "ValueChanged", "NewValue")]
        public double Value
        {
            // A NaN value makes PrepareNeedle return early and RenderNeedle clear the needle path.
            // A value below ActualMinimumValue or above ActualMaximumValue also clears it, while
            // values exactly on a bound are still drawn.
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
        /// <summary>
        /// Default NaN, so a new gauge shows no needle. On change, OnPropertyChanged first raises
        /// ValueChanged with the old and new doubles and then marks the gauge dirty. DragNeedle
        /// writes this property too, so dragging raises the same event.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(ValuePropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(ValuePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Specifies or retrieves the shape of the needle indicator.
        /// </summary>
        /// <seealso cref="NeedleName"/>
		[WidgetDefaultString("needle")]
        public LinearGraphNeedleShape NeedleShape
        {
            get
            {
                return (LinearGraphNeedleShape)this.GetValue(NeedleShapeProperty);
            }
            set
            {
                this.SetValue(NeedleShapeProperty, value);
            }
        }

        internal const string NeedleShapePropertyName = "NeedleShape";
        /// <summary>
        /// Default Needle. The shape is copied into LinearGraphNeedleParameters for every needle
        /// prepared, main and highlight alike; a change only marks the gauge dirty and schedules an
        /// arrange.
        /// </summary>
        public static readonly DependencyProperty NeedleShapeProperty = DependencyProperty.Register(NeedleShapePropertyName, typeof(LinearGraphNeedleShape), typeof(XamLinearGauge), new PropertyMetadata(LinearGraphNeedleShape.Needle, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleShapePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Specifies or retrieves the brush of the needle indicator.
        /// </summary>
        public Brush NeedleBrush
        {
            get
            {
                return (Brush)this.GetValue(NeedleBrushProperty);
            }
            set
            {
                this.SetValue(NeedleBrushProperty, value);
            }
        }

        internal const string NeedleBrushPropertyName = "NeedleBrush";
        /// <summary>
        /// Listed in both switches of OnPropertyChanged: the first passes the change to
        /// View.OnBrushChanged and the second marks the gauge dirty. While a highlight is active,
        /// PrepareNeedleFrame draws the main needle with this brush faded to
        /// ActualHighlightValueOpacity.
        /// </summary>
        public static readonly DependencyProperty NeedleBrushProperty = DependencyProperty.Register(NeedleBrushPropertyName, typeof(Brush), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Specifies or retrieves the name of the needle indicator.
        /// </summary>
        /// <seealso cref="NeedleShape"/>
        public string NeedleName
        {
            get
            {
                return (string)this.GetValue(NeedleNameProperty);
            }
            set
            {
                this.SetValue(NeedleNameProperty, value);
            }
        }

        internal const string NeedleNamePropertyName = "NeedleName";
        /// <summary>
        /// Default null. A change marks the gauge dirty and schedules an arrange, the same as the
        /// other needle settings.
        /// </summary>
        public static readonly DependencyProperty NeedleNameProperty = DependencyProperty.Register(NeedleNamePropertyName, typeof(string), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleNamePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the position of the inner edges of the ranges along the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This value should be less than the <see cref="RangeOuterExtent"/>.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(0.05)]
        public double RangeInnerExtent
        {
            get
            {
                return (double)this.GetValue(RangeInnerExtentProperty);
            }
            set
            {
                this.SetValue(RangeInnerExtentProperty, value);
            }
        }

        internal const string RangeInnerExtentPropertyName = "RangeInnerExtent";
        /// <summary>
        /// Default 0.05. PrepareScale uses it for a range's start and end inner extents wherever
        /// the range's own value is NaN, so each per-range value overrides it independently.
        /// </summary>
        public static readonly DependencyProperty RangeInnerExtentProperty = DependencyProperty.Register(RangeInnerExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.05, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(RangeInnerExtentPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the position of the inner edges of the scale along the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This value should be less than the <see cref="ScaleOuterExtent"/>.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(0.05)]
        public double ScaleInnerExtent
        {
            get
            {
                return (double)this.GetValue(ScaleInnerExtentProperty);
            }
            set
            {
                this.SetValue(ScaleInnerExtentProperty, value);
            }
        }

        internal const string ScaleInnerExtentPropertyName = "ScaleInnerExtent";
        /// <summary>
        /// Default 0.05. PrepareScale copies it into the scale frame. If it, ScaleOuterExtent,
        /// ScaleStartExtent or ScaleEndExtent is NaN, RenderScale clears the scale path instead of
        /// drawing it.
        /// </summary>
        public static readonly DependencyProperty ScaleInnerExtentProperty = DependencyProperty.Register(ScaleInnerExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.05, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(ScaleInnerExtentPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the position of the outer edges of the ranges along the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This value should be greater than the <see cref="RangeInnerExtent"/>.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(0.65)]
        public double RangeOuterExtent
        {
            get
            {
                return (double)this.GetValue(RangeOuterExtentProperty);
            }
            set
            {
                this.SetValue(RangeOuterExtentProperty, value);
            }
        }

        internal const string RangeOuterExtentPropertyName = "RangeOuterExtent";
        /// <summary>
        /// Default 0.65. It is the fallback for each range's start and end outer extents, in the
        /// same way RangeInnerExtent is for the inner ones.
        /// </summary>
        public static readonly DependencyProperty RangeOuterExtentProperty = DependencyProperty.Register(RangeOuterExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.65, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(RangeOuterExtentPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the position of the outer edges of the scale along the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This value should be greater than the <see cref="ScaleInnerExtent"/>.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(0.65)]
        public double ScaleOuterExtent
        {
            get
            {
                return (double)this.GetValue(ScaleOuterExtentProperty);
            }
            set
            {
                this.SetValue(ScaleOuterExtentProperty, value);
            }
        }

        internal const string ScaleOuterExtentPropertyName = "ScaleOuterExtent";
        /// <summary>
        /// Default 0.65. A change only marks the gauge dirty; the value reaches the screen through
        /// the next PrepareScale, which stores it in the frame that RenderScale reads.
        /// </summary>
        public static readonly DependencyProperty ScaleOuterExtentProperty = DependencyProperty.Register(ScaleOuterExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.65, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(ScaleOuterExtentPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the position of the innermost extent of the needle.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This value should be less than the <see cref="NeedleOuterExtent"/>.
        /// </para>
        /// <para class="body">
        /// Set this value to NaN to indicate that the needle should
        /// spread the entire breadth of the gauge.  If this is set, then
        /// the <see cref="NeedleInnerBaseWidth"/> will behave as if it is also set to NaN.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(double.NaN)]
        public double NeedleInnerExtent
        {
            get
            {
                return (double)this.GetValue(NeedleInnerExtentProperty);
            }
            set
            {
                this.SetValue(NeedleInnerExtentProperty, value);
            }
        }

        internal const string NeedleInnerExtentPropertyName = "NeedleInnerExtent";
        /// <summary>
        /// Default NaN. It is passed unchanged as InnerExtent to the needle parameters on every
        /// PrepareNeedleFrame call; how a NaN is turned into geometry is left to
        /// LinearGraphNeedlePreparer.
        /// </summary>
        public static readonly DependencyProperty NeedleInnerExtentProperty = DependencyProperty.Register(NeedleInnerExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleInnerExtentPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the position of the outermost extent of the needle.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This value should be greater than the <see cref="NeedleInnerExtent"/>.
        /// </para>
        /// <para class="body">
        /// Set this value to NaN to indicate that the needle should
        /// spread the entire breadth of the gauge.  If this is set, then
        /// the <see cref="NeedleOuterBaseWidth"/> will behave as if it is also set to NaN.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(double.NaN)]
        public double NeedleOuterExtent
        {
            get
            {
                return (double)this.GetValue(NeedleOuterExtentProperty);
            }
            set
            {
                this.SetValue(NeedleOuterExtentProperty, value);
            }
        }

        internal const string NeedleOuterExtentPropertyName = "NeedleOuterExtent";
        /// <summary>
        /// Default NaN. It is passed as OuterExtent alongside the inner extent each time a needle
        /// frame is prepared.
        /// </summary>
        public static readonly DependencyProperty NeedleOuterExtentProperty = DependencyProperty.Register(NeedleOuterExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleOuterExtentPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the width of the innermost extent of the needle, expressed
        /// as a fraction of the gauge's breadth.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// If this value is NaN, then the gauge will span the entire
        /// breadth of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(Double.NaN)]
        public double NeedleInnerBaseWidth
        {
            get
            {
                return (double)this.GetValue(NeedleInnerBaseWidthProperty);
            }
            set
            {
                this.SetValue(NeedleInnerBaseWidthProperty, value);
            }
        }

        internal const string NeedleInnerBaseWidthPropertyName = "NeedleInnerBaseWidth";
        /// <summary>
        /// Default NaN. It is forwarded as InnerBaseWidth, while PrepareNeedleFrame also supplies a
        /// DefaultWidth derived from NeedleBreadth for the preparer.
        /// </summary>
        public static readonly DependencyProperty NeedleInnerBaseWidthProperty = DependencyProperty.Register(NeedleInnerBaseWidthPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleInnerBaseWidthPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the width of the outermost extent of the needle, expressed
        /// as a fraction of the gauge's breadth.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// If this value is NaN, then the gauge will span the entire
        /// breadth of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(Double.NaN)]
        public double NeedleOuterBaseWidth
        {
            get
            {
                return (double)this.GetValue(NeedleOuterBaseWidthProperty);
            }
            set
            {
                this.SetValue(NeedleOuterBaseWidthProperty, value);
            }
        }

        internal const string NeedleOuterBaseWidthPropertyName = "NeedleOuterBaseWidth";
        /// <summary>
        /// Default NaN. It is forwarded as OuterBaseWidth, next to DefaultWidth, each time a needle
        /// is prepared.
        /// </summary>
        public static readonly DependencyProperty NeedleOuterBaseWidthProperty = DependencyProperty.Register(NeedleOuterBaseWidthPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleOuterBaseWidthPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the width of the innermost end of the needle, expressed
        /// as a fraction of the gauge's breadth.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// If this value is NaN, then the needle will span the entire
        /// breadth of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(Double.NaN)]
        public double NeedleInnerPointWidth
        {
            get
            {
                return (double)this.GetValue(NeedleInnerPointWidthProperty);
            }
            set
            {
                this.SetValue(NeedleInnerPointWidthProperty, value);
            }
        }

        internal const string NeedleInnerPointWidthPropertyName = "NeedleInnerPointWidth";
        /// <summary>
        /// Default NaN. It is forwarded as InnerPointWidth to the needle parameters; a change only
        /// marks the gauge dirty.
        /// </summary>
        public static readonly DependencyProperty NeedleInnerPointWidthProperty = DependencyProperty.Register(NeedleInnerPointWidthPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleInnerPointWidthPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the width of the outermost end of the needle, expressed
        /// as a fraction of the gauge's breadth.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// If this value is NaN, then the needle will span the entire
        /// breadth of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(Double.NaN)]
        public double NeedleOuterPointWidth
        {
            get
            {
                return (double)this.GetValue(NeedleOuterPointWidthProperty);
            }
            set
            {
                this.SetValue(NeedleOuterPointWidthProperty, value);
            }
        }

        internal const string NeedleOuterPointWidthPropertyName = "NeedleOuterPointWidth";
        /// <summary>
        /// Default NaN. It is forwarded as OuterPointWidth to the needle parameters for both the
        /// main and the highlight needle.
        /// </summary>
        public static readonly DependencyProperty NeedleOuterPointWidthProperty = DependencyProperty.Register(NeedleOuterPointWidthPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleOuterPointWidthPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the the position of the innermost end of the needle along
        /// the axis of the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// If this value is NaN, then the needle will span the entire
        /// length of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(Double.NaN)]
        public double NeedleInnerPointExtent
        {
            get
            {
                return (double)this.GetValue(NeedleInnerPointExtentProperty);
            }
            set
            {
                this.SetValue(NeedleInnerPointExtentProperty, value);
            }
        }

        internal const string NeedleInnerPointExtentPropertyName = "NeedleInnerPointExtent";
        /// <summary>
        /// Default NaN. It is forwarded as InnerPointExtent when each needle frame is built.
        /// </summary>
        public static readonly DependencyProperty NeedleInnerPointExtentProperty = DependencyProperty.Register(NeedleInnerPointExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleInnerPointExtentPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the the position of the outermost end of the needle along
        /// the axis of the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// If this value is NaN, then the needle will span the entire
        /// length of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(Double.NaN)]
        public double NeedleOuterPointExtent
        {
            get
            {
                return (double)this.GetValue(NeedleOuterPointExtentProperty);
            }
            set
            {
                this.SetValue(NeedleOuterPointExtentProperty, value);
            }
        }

        internal const string NeedleOuterPointExtentPropertyName = "NeedleOuterPointExtent";
        /// <summary>
        /// Default NaN. It is forwarded as OuterPointExtent when each needle frame is built.
        /// </summary>
        public static readonly DependencyProperty NeedleOuterPointExtentProperty = DependencyProperty.Register(NeedleOuterPointExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleOuterPointExtentPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the interval at which data points will be plotted along the scale and labeled.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The units for this property correspond to the gauge's underlying measure
        /// provided by the <see cref="MinimumValue"/> and <see cref="MaximumValue"/>.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(Double.NaN)]
        public double Interval
        {
            // Read by PrepareScale and PrepareLabels. NaN falls back to a tenth of the actual span
            // and zero to the whole span, so a 0 to 100 gauge left at the default gets a major
            // tick every 10, eleven in all.
            get
            {
                return (double)this.GetValue(IntervalProperty);
            }
            set
            {
                this.SetValue(IntervalProperty, value);
            }
        }

        internal const string IntervalPropertyName = "Interval";
        /// <summary>
        /// Default NaN. A negative interval produces no ticks, because PrepareScale only builds
        /// ticks for a positive interval. Intervals below a hundred-thousandth of the tick span are
        /// also rejected, which keeps the loop finite.
        /// </summary>
        public static readonly DependencyProperty IntervalProperty = DependencyProperty.Register(IntervalPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(Double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(IntervalPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the interval, in logical units, between data points that shouldn't display a tick mark.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The units for this property correspond to the gauge's underlying measure
        /// provided by the <see cref="MinimumValue"/> and <see cref="MaximumValue"/>.
        /// </para>
        /// </remarks>
        public double TicksPostInitial
        {
            get
            {
                return (double)this.GetValue(TicksPostInitialProperty);
            }
            set
            {
                this.SetValue(TicksPostInitialProperty, value);
            }
        }

        internal const string TicksPostInitialPropertyName = "TicksPostInitial";
        /// <summary>
        /// Default 0. Moves the first major tick up from ActualMinimumValue: with 0 to 100,
        /// interval 10 and an offset of 5, ticks land on 5, 15 and so on up to 95, since the next
        /// step, 105, passes the maximum.
        /// </summary>
        public static readonly DependencyProperty TicksPostInitialProperty = DependencyProperty.Register(TicksPostInitialPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.0, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(TicksPostInitialPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the interval, in logical units, between data points that shouldn't display a tick mark.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The units for this property correspond to the gauge's underlying measure
        /// provided by the <see cref="MinimumValue"/> and <see cref="MaximumValue"/>.
        /// </para>
        /// </remarks>
        public double TicksPreTerminal
        {
            get
            {
                return (double)this.GetValue(TicksPreTerminalProperty);
            }
            set
            {
                this.SetValue(TicksPreTerminalProperty, value);
            }
        }

        internal const string TicksPreTerminalPropertyName = "TicksPreTerminal";
        /// <summary>
        /// Default 0. Lowers the last allowed tick value below ActualMaximumValue: with 0 to 100,
        /// interval 10 and 15 here, the bound is 85, so ticks stop at 80.
        /// </summary>
        public static readonly DependencyProperty TicksPreTerminalProperty = DependencyProperty.Register(TicksPreTerminalPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.0, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(TicksPreTerminalPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the interval, in logical units, at which data points will be labeled.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The units for this property correspond to the gauge's underlying measure
        /// provided by the <see cref="MinimumValue"/> and <see cref="MaximumValue"/>.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(Double.NaN)]
        public double LabelInterval
        {
            get
            {
                return (double)this.GetValue(LabelIntervalProperty);
            }
            set
            {
                this.SetValue(LabelIntervalProperty, value);
            }
        }

        internal const string LabelIntervalPropertyName = "LabelInterval";
        /// <summary>
        /// Default NaN, which makes label spacing follow Interval after Interval's own NaN
        /// fallback. Zero means one step across the whole span, which puts labels on the minimum
        /// and maximum only.
        /// </summary>
        public static readonly DependencyProperty LabelIntervalProperty = DependencyProperty.Register(LabelIntervalPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(LabelIntervalPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the position of the labels across the breadth of the gauge.
        /// </summary>
        public double LabelExtent
        {
            get
            {
                return (double)this.GetValue(LabelExtentProperty);
            }
            set
            {
                this.SetValue(LabelExtentProperty, value);
            }
        }

        internal const string LabelExtentPropertyName = "LabelExtent";
        /// <summary>
        /// Default 0. RenderLabels anchors a vertical label at breadth × this value from the left,
        /// and a horizontal label at breadth × (1 − this value) from the top. With 0, horizontal
        /// labels are therefore anchored on the bottom edge of the viewport.
        /// </summary>
        public static readonly DependencyProperty LabelExtentProperty = DependencyProperty.Register(LabelExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.0, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(LabelExtentPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the interval, in logical units, between data points that shouldn't give off a visible label.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The units for this property correspond to the gauge's underlying measure
        /// provided by the <see cref="MinimumValue"/> and <see cref="MaximumValue"/>.
        /// </para>
        /// </remarks>
        public double LabelsPostInitial
        {
            get
            {
                return (double)this.GetValue(LabelsPostInitialProperty);
            }
            set
            {
                this.SetValue(LabelsPostInitialProperty, value);
            }
        }

        internal const string LabelsPostInitialPropertyName = "LabelsPostInitial";
        /// <summary>
        /// Default 0. Raises the first labelled value above ActualMinimumValue, just as
        /// TicksPostInitial does for ticks, but only for labels, so ticks and labels can start at
        /// different values.
        /// </summary>
        public static readonly DependencyProperty LabelsPostInitialProperty = DependencyProperty.Register(LabelsPostInitialPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.0, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(LabelsPostInitialPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the interval, in logical units, between data points that shouldn't give off a visible label.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The units for this property correspond to the gauge's underlying measure
        /// provided by the <see cref="MinimumValue"/> and <see cref="MaximumValue"/>.
        /// </para>
        /// </remarks>
        public double LabelsPreTerminal
        {
            get
            {
                return (double)this.GetValue(LabelsPreTerminalProperty);
            }
            set
            {
                this.SetValue(LabelsPreTerminalProperty, value);
            }
        }

        internal const string LabelsPreTerminalPropertyName = "LabelsPreTerminal";
        /// <summary>
        /// Default 0. Lowers the last labelled value below ActualMaximumValue, independently of
        /// TicksPreTerminal.
        /// </summary>
        public static readonly DependencyProperty LabelsPreTerminalProperty = DependencyProperty.Register(LabelsPreTerminalPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.0, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(LabelsPreTerminalPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the number of minor tick marks between each labeled data point.
        /// </summary>
        [WidgetDefaultNumber(4.0)]
        public double MinorTickCount
        {
            get
            {
                return (double)this.GetValue(MinorTickCountProperty);
            }
            set
            {
                this.SetValue(MinorTickCountProperty, value);
            }
        }

        internal const string MinorTickCountPropertyName = "MinorTickCount";
        /// <summary>
        /// Default 4. Minor ticks split each major interval into count + 1 parts, so interval 10
        /// with 4 gives minor ticks at +2, +4, +6 and +8 after every major tick. The loop compares
        /// an int index with this double, so a fractional 2.5 yields three ticks spaced interval /
        /// 3.5 apart.
        /// </summary>
        public static readonly DependencyProperty MinorTickCountProperty = DependencyProperty.Register(MinorTickCountPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata((double)4, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(MinorTickCountPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the starting edge of the major tickmarks.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The value of this property is expressed as an offset from the leading (top or left) end of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(0.05)]
        public double TickStartExtent
        {
            get
            {
                return (double)this.GetValue(TickStartExtentProperty);
            }
            set
            {
                this.SetValue(TickStartExtentProperty, value);
            }
        }

        internal const string TickStartExtentPropertyName = "TickStartExtent";
        /// <summary>
        /// Default 0.05. Horizontal ticks run from y = breadth × (1 − start) to breadth × (1 −
        /// end), so with breadth 100 the defaults 0.05 and 0.65 draw a line from y 95 up to y 35.
        /// Vertical ticks run from the scale viewport's left edge plus breadth × each extent.
        /// </summary>
        public static readonly DependencyProperty TickStartExtentProperty = DependencyProperty.Register(TickStartExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.05, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(TickStartExtentPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the ending edge of the major tickmarks.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The value of this property is expressed as an offset from the leading (top or left) end of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(0.65)]
        public double TickEndExtent
        {
            get
            {
                return (double)this.GetValue(TickEndExtentProperty);
            }
            set
            {
                this.SetValue(TickEndExtentProperty, value);
            }
        }

        internal const string TickEndExtentPropertyName = "TickEndExtent";
        /// <summary>
        /// Default 0.65. It sets the other end of every major tick line, in the same units as
        /// TickStartExtent.
        /// </summary>
        public static readonly DependencyProperty TickEndExtentProperty = DependencyProperty.Register(TickEndExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.65, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(TickEndExtentPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the stroke thickness of the major tickmarks.
        /// </summary>
		[WidgetDefaultNumber(2)]
        [TreatAsDP]
        public double TickStrokeThickness
        {
            get
            {
                return (double)this.GetValue(TickStrokeThicknessProperty);
            }
            set
            {
                this.SetValue(TickStrokeThicknessProperty, value);
            }
        }

        internal const string TickStrokeThicknessPropertyName = "TickStrokeThickness";
        /// <summary>
        /// Default 2. PrepareScale copies it into the scale frame, and RenderTicks applies it to
        /// every major tick path.
        /// </summary>
        public static readonly DependencyProperty TickStrokeThicknessProperty = DependencyProperty.Register(TickStrokeThicknessPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata((double)2, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(TickStrokeThicknessPropertyName, ev.OldValue, ev.NewValue)));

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
        /// <summary>
        /// Default null. It appears in both switches of OnPropertyChanged, so the view hears about
        /// the brush change and the gauge is also marked dirty. RenderTicks assigns it as the
        /// stroke of every major tick.
        /// </summary>
        public static readonly DependencyProperty TickBrushProperty = DependencyProperty.Register(TickBrushPropertyName, typeof(Brush), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(TickBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush used for painting all labels on the gauge.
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
        /// <summary>
        /// Default null. A change calls View.UpdateStyle before marking the gauge dirty.
        /// PrepareScale copies it into the scale frame, and RenderLabels applies it to each label
        /// through View.SetTextBrush.
        /// </summary>
        public static readonly DependencyProperty FontBrushProperty = DependencyProperty.Register(FontBrushPropertyName, typeof(Brush), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(FontBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the breadth of the needle.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The breadth of the needle is the distance from the center of the inner end 
        /// to the outer end of the needle's footprint.  For a standard needle, this spans
        /// the entire breadth of the linear gauge.  For a marker-type needle, this is the height
        /// of the marker across the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(6.0), TreatAsDP]
        public double NeedleBreadth
        {
            get
            {
                return (double)this.GetValue(NeedleBreadthProperty);
            }
            set
            {
                this.SetValue(NeedleBreadthProperty, value);
            }
        }

        internal const string NeedleBreadthPropertyName = "NeedleBreadth";
        /// <summary>
        /// Default 6. PrepareNeedleFrame turns it into a fraction of the scale breadth,
        /// NeedleBreadth × 0.5 / ScaleBreadth, so 6 on a 60-pixel scale gives a DefaultWidth of
        /// 0.05.
        /// </summary>
        public static readonly DependencyProperty NeedleBreadthProperty = DependencyProperty.Register(NeedleBreadthPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata((double)6, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleBreadthPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush used for painting the outline of the needle.
        /// </summary>
        public Brush NeedleOutline
        {
            get
            {
                return (Brush)this.GetValue(NeedleOutlineProperty);
            }
            set
            {
                this.SetValue(NeedleOutlineProperty, value);
            }
        }

        internal const string NeedleOutlinePropertyName = "NeedleOutline";
        /// <summary>
        /// Default null. Like NeedleBrush, it is faded to ActualHighlightValueOpacity on the main
        /// needle while a highlight is shown, and it is forwarded to View.OnBrushChanged when it
        /// changes.
        /// </summary>
        public static readonly DependencyProperty NeedleOutlineProperty = DependencyProperty.Register(NeedleOutlinePropertyName, typeof(Brush), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(NeedleOutlinePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the stroke thickness of the border of the needle.
        /// </summary>
        [WidgetDefaultNumber(1.0), TreatAsDP]
        public double NeedleStrokeThickness
        {
            get
            {
                return (double)this.GetValue(NeedleStrokeThicknessProperty);
            }
            set
            {
                this.SetValue(NeedleStrokeThicknessProperty, value);
            }
        }

        internal const string NeedleStrokeThicknessPropertyName = "NeedleStrokeThickness";
        /// <summary>
        /// Default 1. It is copied to both needles' frames with no highlight or opacity adjustment.
        /// </summary>
        public static readonly DependencyProperty NeedleStrokeThicknessProperty = DependencyProperty.Register(NeedleStrokeThicknessPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata((double)1, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(NeedleStrokeThicknessPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the starting edge of the minor tickmarks.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The value of this property is expressed as an offset from the leading (top or left) end of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(0.05)]
        public double MinorTickStartExtent
        {
            get
            {
                return (double)this.GetValue(MinorTickStartExtentProperty);
            }
            set
            {
                this.SetValue(MinorTickStartExtentProperty, value);
            }
        }

        internal const string MinorTickStartExtentPropertyName = "MinorTickStartExtent";
        /// <summary>
        /// Default 0.05. It places the start of each minor tick with the same formulas that
        /// TickStartExtent uses for major ticks.
        /// </summary>
        public static readonly DependencyProperty MinorTickStartExtentProperty = DependencyProperty.Register(MinorTickStartExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.05, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(MinorTickStartExtentPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the ending edge of the minor tickmarks.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The value of this property is expressed as an offset from the leading (top or left) end of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(0.35)]
        public double MinorTickEndExtent
        {
            get
            {
                return (double)this.GetValue(MinorTickEndExtentProperty);
            }
            set
            {
                this.SetValue(MinorTickEndExtentProperty, value);
            }
        }

        internal const string MinorTickEndExtentPropertyName = "MinorTickEndExtent";
        /// <summary>
        /// Default 0.35, shorter than the 0.65 major-tick default, so minor ticks cover less of the
        /// breadth.
        /// </summary>
        public static readonly DependencyProperty MinorTickEndExtentProperty = DependencyProperty.Register(MinorTickEndExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.35, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(MinorTickEndExtentPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the stroke thickness of the minor tickmarks.
        /// </summary>
        [WidgetDefaultNumber(1.0), TreatAsDP]
        public double MinorTickStrokeThickness
        {
            get
            {
                return (double)this.GetValue(MinorTickStrokeThicknessProperty);
            }
            set
            {
                this.SetValue(MinorTickStrokeThicknessProperty, value);
            }
        }

        internal const string MinorTickStrokeThicknessPropertyName = "MinorTickStrokeThickness";
        /// <summary>
        /// Default 1. PrepareScale copies it into the frame, and RenderTicks applies it to every
        /// minor tick path.
        /// </summary>
        public static readonly DependencyProperty MinorTickStrokeThicknessProperty = DependencyProperty.Register(MinorTickStrokeThicknessPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(1.0, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(MinorTickStrokeThicknessPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the brush used for painting the minor tick marks.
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
        /// <summary>
        /// Default null. It is forwarded to the view as a brush change and used as the stroke of
        /// each minor tick.
        /// </summary>
        public static readonly DependencyProperty MinorTickBrushProperty = DependencyProperty.Register(MinorTickBrushPropertyName, typeof(Brush), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(MinorTickBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets a Boolean value that indicates whether the values are inverted so, for example,
        /// the tick marks appear from top to bottom, and the needle moves downward to register
        /// increases in value.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool IsScaleInverted
        {
            get
            {
                return (bool)this.GetValue(IsScaleInvertedProperty);
            }
            set
            {
                this.SetValue(IsScaleInvertedProperty, value);
            }
        }

        internal const string IsScaleInvertedPropertyName = "IsScaleInverted";
        /// <summary>
        /// Default false. It belongs to the group that rebuilds the scaler: it is passed to
        /// LinearGraphScaler, and it makes ScaleStart and ScaleStartPoint use 1 − ScaleEndExtent.
        /// With extents 0.1 and 0.8, a horizontal scale then starts at 0.2 of the width instead of
        /// 0.1.
        /// </summary>
        public static readonly DependencyProperty IsScaleInvertedProperty = DependencyProperty.Register(IsScaleInvertedPropertyName, typeof(bool), typeof(XamLinearGauge), new PropertyMetadata(false, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(IsScaleInvertedPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush used for painting the backing of the gauge.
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
        /// <summary>
        /// Default null. It is forwarded to View.OnBrushChanged and copied into the backing frame
        /// by PrepareBacking.
        /// </summary>
        public static readonly DependencyProperty BackingBrushProperty = DependencyProperty.Register(BackingBrushPropertyName, typeof(Brush), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(BackingBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush used for painting the outline of the backing of the gauge.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The backing is the area in which the fixed ranges bands appear.
        /// </para>
        /// </remarks>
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
        /// <summary>
        /// Default null. It is forwarded to the view as a brush change and becomes the backing
        /// path's stroke through the backing frame.
        /// </summary>
        public static readonly DependencyProperty BackingOutlineProperty = DependencyProperty.Register(BackingOutlinePropertyName, typeof(Brush), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(BackingOutlinePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the stroke thickness of the backing of the gauge.
        /// </summary>
        [WidgetDefaultNumber(2), TreatAsDP]
        public double BackingStrokeThickness
        {
            get
            {
                return (double)this.GetValue(BackingStrokeThicknessProperty);
            }
            set
            {
                this.SetValue(BackingStrokeThicknessProperty, value);
            }
        }

        internal const string BackingStrokeThicknessPropertyName = "BackingStrokeThickness";
        /// <summary>
        /// Default 2. PrepareBacking copies it into the backing frame, and RenderBacking applies it
        /// to the backing path.
        /// </summary>
        public static readonly DependencyProperty BackingStrokeThicknessProperty = DependencyProperty.Register(BackingStrokeThicknessPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata((double)2, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(BackingStrokeThicknessPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the inner edge of the backing.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The value of this property is expressed as an offset from the leading (top or left) end of the gauge.
        /// </para>
        /// </remarks>
        public double BackingInnerExtent
        {
            get
            {
                return (double)this.GetValue(BackingInnerExtentProperty);
            }
            set
            {
                this.SetValue(BackingInnerExtentProperty, value);
            }
        }

        internal const string BackingInnerExtentPropertyName = "BackingInnerExtent";
        /// <summary>
        /// Default 0. It is copied into the backing frame together with BackingOuterExtent, and the
        /// frame uses both to build the backing geometry.
        /// </summary>
        public static readonly DependencyProperty BackingInnerExtentProperty = DependencyProperty.Register(BackingInnerExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata((double)0, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(BackingInnerExtentPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the outer edge of the backing.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The value of this property is expressed as an offset from the leading (top or left) end of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(1)]
        public double BackingOuterExtent
        {
            get
            {
                return (double)this.GetValue(BackingOuterExtentProperty);
            }
            set
            {
                this.SetValue(BackingOuterExtentProperty, value);
            }
        }

        internal const string BackingOuterExtentPropertyName = "BackingOuterExtent";
        /// <summary>
        /// Default 1. It is copied with the inner extent into the backing frame, whose
        /// GetPathGeometry receives the breadth and length of BackingViewport.
        /// </summary>
        public static readonly DependencyProperty BackingOuterExtentProperty = DependencyProperty.Register(BackingOuterExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata((double)1, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(BackingOuterExtentPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the starting edge of the scale.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The value of this property is expressed as an offset from the leading (top or left) end of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(0.05)]
        public double ScaleStartExtent
        {
            get
            {
                return (double)this.GetValue(ScaleStartExtentProperty);
            }
            set
            {
                this.SetValue(ScaleStartExtentProperty, value);
            }
        }

        internal const string ScaleStartExtentPropertyName = "ScaleStartExtent";
        /// <summary>
        /// Default 0.05, in the group that rebuilds the scaler. ScaleLength is the viewport length
        /// × (end − start), so a 400-pixel-wide horizontal gauge with 0.05 and 0.95 gets a
        /// 360-pixel scale that begins 20 pixels in.
        /// </summary>
        public static readonly DependencyProperty ScaleStartExtentProperty = DependencyProperty.Register(ScaleStartExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.05, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(ScaleStartExtentPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the ending edge of the scale.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The value of this property is expressed as an offset from the leading (top or left) end of the gauge.
        /// </para>
        /// </remarks>
        [WidgetDefaultNumber(0.95)]
        public double ScaleEndExtent
        {
            get
            {
                return (double)this.GetValue(ScaleEndExtentProperty);
            }
            set
            {
                this.SetValue(ScaleEndExtentProperty, value);
            }
        }

        internal const string ScaleEndExtentPropertyName = "ScaleEndExtent";
        /// <summary>
        /// Default 0.95. If it is smaller than ScaleStartExtent, ScaleLength becomes negative, and
        /// the scaler receives an end position before its start position.
        /// </summary>
        public static readonly DependencyProperty ScaleEndExtentProperty = DependencyProperty.Register(ScaleEndExtentPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.95, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(ScaleEndExtentPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets the brush used for painting the scale.
        /// </summary>
        public Brush ScaleBrush
        {
            get
            {
                return (Brush)this.GetValue(ScaleBrushProperty);
            }
            set
            {
                this.SetValue(ScaleBrushProperty, value);
            }
        }

        internal const string ScaleBrushPropertyName = "ScaleBrush";
        /// <summary>
        /// Default null. RenderScale reads this property directly rather than from a frame, so a
        /// new fill shows on the next render and is not blended between frames.
        /// </summary>
        public static readonly DependencyProperty ScaleBrushProperty = DependencyProperty.Register(ScaleBrushPropertyName, typeof(Brush), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(ScaleBrushPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the brush used for painting the outline of the scale.
        /// </summary>
        public Brush ScaleOutline
        {
            get
            {
                return (Brush)this.GetValue(ScaleOutlineProperty);
            }
            set
            {
                this.SetValue(ScaleOutlineProperty, value);
            }
        }

        internal const string ScaleOutlinePropertyName = "ScaleOutline";
        /// <summary>
        /// Default null. Like ScaleBrush, RenderScale reads it straight from the property when it
        /// draws the scale path.
        /// </summary>
        public static readonly DependencyProperty ScaleOutlineProperty = DependencyProperty.Register(ScaleOutlinePropertyName, typeof(Brush), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(ScaleOutlinePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the stroke thickness of the scale.
        /// </summary>
        [WidgetDefaultNumber(1.0)]
        [TreatAsDP]
        public double ScaleStrokeThickness
        {
            get
            {
                return (double)this.GetValue(ScaleStrokeThicknessProperty);
            }
            set
            {
                this.SetValue(ScaleStrokeThicknessProperty, value);
            }
        }

        internal const string ScaleStrokeThicknessPropertyName = "ScaleStrokeThickness";
        /// <summary>
        /// Default 1. RenderScale reads it directly for the scale path's stroke thickness.
        /// </summary>
        public static readonly DependencyProperty ScaleStrokeThicknessProperty = DependencyProperty.Register(ScaleStrokeThicknessPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(1.0, (o, ev) => ((XamLinearGauge)o).OnPropertyChanged(ScaleStrokeThicknessPropertyName, ev.OldValue, ev.NewValue)));

        /// <summary>
        /// Gets or sets a value indicating whether the viewport used for the backing of the gauge also includes the scale.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool MergeViewports
        {
            get
            {
                return (bool)this.GetValue(MergeViewportsProperty);
            }
            set
            {
                this.SetValue(MergeViewportsProperty, value);
            }
        }

        internal const string MergeViewportsPropertyName = "MergeViewports";
        /// <summary>
        /// Default false. When true, ScaleBreadth uses the full viewport breadth instead of the
        /// scale viewport that has had label room removed, and ScaleStartPoint starts from x 0
        /// instead of the scale viewport's left edge.
        /// </summary>
        public static readonly DependencyProperty MergeViewportsProperty = DependencyProperty.Register(MergeViewportsPropertyName, typeof(bool), typeof(XamLinearGauge), new PropertyMetadata(false, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(MergeViewportsPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets a value indicating whether to drag the default needle inside the linear gauge.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool IsNeedleDraggingEnabled
        {
            get
            {
                return (bool)this.GetValue(IsNeedleDraggingEnabledProperty);
            }
            set
            {
                this.SetValue(IsNeedleDraggingEnabledProperty, value);
            }
        }

        internal const string IsNeedleDraggingEnabledPropertyName = "IsNeedleDraggingEnabled";
        /// <summary>
        /// Default false. It is checked only in OnMouseDown, so turning it off in the middle of a
        /// drag does not end that drag; the drag lasts until OnMouseUp.
        /// </summary>
        public static readonly DependencyProperty IsNeedleDraggingEnabledProperty = DependencyProperty.Register(IsNeedleDraggingEnabledPropertyName, typeof(bool), typeof(XamLinearGauge), new PropertyMetadata(false, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(IsNeedleDraggingEnabledPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Tracks which needle, if any, the pointer is dragging. OnMouseDown sets it, OnMouseMove
        /// forwards points to DragNeedle while it is not None, and OnMouseUp resets it.
        /// </summary>
        NeedleBeingDragged _draggedNeedle = NeedleBeingDragged.None;

        /// <summary>
        /// Gets or sets a value indicating whether to drag the highlight needle inside the linear gauge.
        /// </summary>
        [WidgetDefaultBoolean(false)]
        public bool IsHighlightNeedleDraggingEnabled
        {
            get
            {
                return (bool)this.GetValue(IsHighlightNeedleDraggingEnabledProperty);
            }
            set
            {
                this.SetValue(IsHighlightNeedleDraggingEnabledProperty, value);
            }
        }

        internal const string IsHighlightNeedleDraggingEnabledPropertyName = "IsHighlightNeedleDraggingEnabled";
        /// <summary>
        /// Default false. OnMouseDown tests the highlight needle only when the main needle was not
        /// hit, so where the two needles overlap the main needle is the one that gets dragged.
        /// </summary>
        public static readonly DependencyProperty IsHighlightNeedleDraggingEnabledProperty = DependencyProperty.Register(IsHighlightNeedleDraggingEnabledPropertyName, typeof(bool), typeof(XamLinearGauge), new PropertyMetadata(false, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(IsHighlightNeedleDraggingEnabledPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets a string that controls how labels are formatted along the gauge.
        /// </summary>
        public string LabelFormat
        {
            get
            {
                return (string)this.GetValue(LabelFormatProperty);
            }
            set
            {
                this.SetValue(LabelFormatProperty, value);
            }
        }

        internal const string LabelFormatPropertyName = "LabelFormat";
        /// <summary>
        /// Default null. A non-null value makes OnPropertyChanged build a new BindingFormatter from
        /// this string and the current LabelFormatSpecifiers. Null removes the formatter, so labels
        /// fall back to the value's ToString.
        /// </summary>
        public static readonly DependencyProperty LabelFormatProperty = DependencyProperty.Register(LabelFormatPropertyName, typeof(string), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(LabelFormatPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// If used, the string format is applied to the value of each label, and
        /// each element of the array replaces the entry in the format that corresponds
        /// to the index of that element with a dollar-sign prefix.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// For instance, a format string might 'Page {0} of {1}' in which page 0 is the carousel index,
        /// and 1 is the actual data index.  It would then be given a two elements array with the
        /// current carousel index in the first element of the array, and the corresponding data item index
        /// in the second element of the array.
        /// </para>
		/// </remarks>
        [WidgetDefaultString("null")]
		[JsonAPITreatAsCollection("FormatSpecifier")]
        [JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
        [System.ComponentModel.Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Fensarix.Win.v25.1.Design, Version=25.1.20251.26, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public object[] LabelFormatSpecifiers
        {
            get
            {
                return (object[])this.GetValue(LabelFormatSpecifiersProperty);
            }
            set
            {
                this.SetValue(LabelFormatSpecifiersProperty, value);
            }
        }

        internal const string LabelFormatSpecifiersPropertyName = "LabelFormatSpecifiers";
        /// <summary>
        /// Default null. Changing it rebuilds the formatter with the current LabelFormat; while
        /// LabelFormat is null, the specifiers are not used.
        /// </summary>
        public static readonly DependencyProperty LabelFormatSpecifiersProperty = DependencyProperty.Register(LabelFormatSpecifiersPropertyName, typeof(object[]), typeof(XamLinearGauge), new PropertyMetadata(null, (sender, e) => ((XamLinearGauge)sender).OnPropertyChanged(LabelFormatSpecifiersPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Replaced, never modified, whenever either format property changes. When it is non-null,
        /// PrepareLabels uses it to turn each label value into text before FormatLabel handlers see
        /// that text.
        /// </summary>
        internal BindingFormatter BindingFormatter { get; set; }

        /// <summary>
        /// Gets or sets the number of milliseconds over which changes to the gauge are animated.
        /// </summary>
        public int TransitionDuration
        {
            get
            {
                return (int)this.GetValue(TransitionDurationProperty);
            }
            set
            {
                this.SetValue(TransitionDurationProperty, value);
            }
        }

        internal const string TransitionDurationPropertyName = "TransitionDuration";
        /// <summary>
        /// Default 0, which disables animation, because ShouldAnimate requires a positive duration.
        /// A change sets Animator.IntervalMilliseconds and schedules an arrange but does not mark
        /// the gauge dirty, so the new duration applies from the next real change onward.
        /// </summary>
        public static readonly DependencyProperty TransitionDurationProperty = DependencyProperty.Register(TransitionDurationPropertyName, typeof(int), typeof(XamLinearGauge), new PropertyMetadata(0, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(TransitionDurationPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the highlight value of the gauge, which is shown with a second needle.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(double.NaN), XamTwoWayProperty(true), TSTwoWayProperty(true, "HighLightValueChanged", "NewValue")]
        public double HighlightValue
        {
            get
            {
                return (double)this.GetValue(HighlightValueProperty);
            }
            set
            {
                this.SetValue(HighlightValueProperty, value);
            }
        }

        internal const string HighlightValuePropertyName = "HighlightValue";
        /// <summary>
        /// Default NaN. On change, HighlightValueChanged is raised first. The display mode is then
        /// recomputed, and if highlighting switched on or off, the highlight needle state becomes
        /// Initilizing or Finalizing for ArrangeGauge to act on.
        /// </summary>
        public static readonly DependencyProperty HighlightValueProperty = DependencyProperty.Register(HighlightValuePropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(double.NaN, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(HighlightValuePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Its initial 0.5 matches the HighlightValueOpacity default; only
        /// UpdateActualHighlightValueOpacity changes it.
        /// </summary>
        private double _actualHighlightValueOpacity = 0.5;
        /// <summary>
        /// Gets the opacity actually applied to the needle while a highlight value is shown.
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public double ActualHighlightValueOpacity
        {
            get
            {
                return this._actualHighlightValueOpacity;
            }
            private set
            {
                double old = this._actualHighlightValueOpacity;
                this._actualHighlightValueOpacity = value;
                // Notifies only on a real change, and the ActualHighlightValueOpacity case then
                // marks the gauge dirty. Setting HighlightValueOpacity from 1.5 to 2.0 therefore
                // causes no redraw, since both clamp to 1.
                if (old != this._actualHighlightValueOpacity)
                {
                    this.OnPropertyChanged(ActualHighlightValueOpacityPropertyName, old, value);
                }
            }
        }

        internal const string ActualHighlightValueOpacityPropertyName = "ActualHighlightValueOpacity";

        /// <summary>
        /// Gets or sets the opacity of the needle while a highlight value is shown.
        /// </summary>
        [WFWidgetCategory("Behavior")]
        [WidgetDefaultNumber(0.5)]
        public double HighlightValueOpacity
        {
            get
            {
                return (double)this.GetValue(HighlightValueOpacityProperty);
            }
            set
            {
                this.SetValue(HighlightValueOpacityProperty, value);
            }
        }

        internal const string HighlightValueOpacityPropertyName = "HighlightValueOpacity";
        /// <summary>
        /// Default 0.5. A change only recomputes the clamped actual opacity, which triggers the
        /// redraw if the result differs.
        /// </summary>
        public static readonly DependencyProperty HighlightValueOpacityProperty = DependencyProperty.Register(HighlightValueOpacityPropertyName, typeof(double), typeof(XamLinearGauge), new PropertyMetadata(0.5, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(HighlightValueOpacityPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// NaN falls back to 0.5, and other values are clamped to the range 0 to 1, so 1.4 gives 1
        /// and −0.2 gives 0. The result fades the main needle's fill and outline while a highlight
        /// needle is shown.
        /// </summary>
        protected internal virtual void UpdateActualHighlightValueOpacity()
        {
            this.ActualHighlightValueOpacity = double.IsNaN(this.HighlightValueOpacity) ? 0.5 : Math.Max(0, Math.Min(this.HighlightValueOpacity, 1));
        }

        /// <summary>
        /// Initially Hidden. It is recomputed whenever HighlightValue or HighlightValueDisplayMode
        /// changes, and its setter raises no notification.
        /// </summary>
        private HighlightedValueDisplayMode _actualHighlightValueDisplayMode = HighlightedValueDisplayMode.Hidden;
        /// <summary>
        /// Gets the display mode actually used for the highlight value.
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public HighlightedValueDisplayMode ActualHighlightValueDisplayMode
        {
            get
            {
                return this._actualHighlightValueDisplayMode;
            }
            private set
            {
                this._actualHighlightValueDisplayMode = value;
            }
        }

        /// <summary>
        /// Any requested mode other than Hidden, including the default Auto, becomes Highlighting
        /// when HighlightValue is finite. A NaN or infinite highlight value, or the Hidden mode,
        /// gives Hidden. Auto with 40 therefore highlights, and Auto with NaN does not.
        /// </summary>
        internal void UpdateActualHighlightValueDisplayMode()
        {
            if (this.HighlightValueDisplayMode != HighlightedValueDisplayMode.Hidden)
            {
                if (double.IsNaN(this.HighlightValue) || double.IsInfinity(this.HighlightValue))
                {
                    this.ActualHighlightValueDisplayMode = HighlightedValueDisplayMode.Hidden;
                    return;
                }
                this.ActualHighlightValueDisplayMode = HighlightedValueDisplayMode.Highlighting;
                return;
            }
            this.ActualHighlightValueDisplayMode = HighlightedValueDisplayMode.Hidden;
        }

        /// <summary>
        /// Gets or sets how the highlight value is displayed.
        /// </summary>
        [WidgetDefaultString("auto")]
        public HighlightedValueDisplayMode HighlightValueDisplayMode
        {
            get
            {
                return (HighlightedValueDisplayMode)this.GetValue(HighlightValueDisplayModeProperty);
            }
            set
            {
                this.SetValue(HighlightValueDisplayModeProperty, value);
            }
        }

        protected internal const string HighlightValueDisplayModePropertyName = "HighlightValueDisplayMode";
        /// <summary>
        /// Default Auto. Its change case mirrors the HighlightValue case: it compares the actual
        /// mode before and after recomputing it, and sets the highlight needle state when the mode
        /// switches.
        /// </summary>
        public static readonly DependencyProperty HighlightValueDisplayModeProperty = DependencyProperty.Register(HighlightValueDisplayModePropertyName, typeof(HighlightedValueDisplayMode), typeof(XamLinearGauge), new PropertyMetadata(HighlightedValueDisplayMode.Auto, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(HighlightValueDisplayModePropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Sequences the highlight needle. Default means none is drawn, and OnPropertyChanged sets
        /// Initilizing or Finalizing. ArrangeGauge advances these to Flooring or FinalFlooring, and
        /// the end of a transition turns Flooring into Highlighting and FinalFlooring back into
        /// Default.
        /// </summary>
        private HighlightState _highlightNeedleState = HighlightState.Default;

        /// <summary>
        /// Resets the state to Default and clears the path. RenderNeedle returns early for the
        /// highlight needle in that state, so the cleared path stays empty until highlighting
        /// starts again.
        /// </summary>
        private void HideHighlightNeedle()
        {
            this._highlightNeedleState = HighlightState.Default;
            this.View.GetHighlightNeedlePath().Data = null;
        }

        /// <summary>
        /// Gets or sets the delay, in milliseconds, before a tooltip is shown.
        /// </summary>
        [XamSuppressWidgetMember, UwpSuppressWidgetMember, WFSuppressWidgetMember]
        [WidgetDefaultNumber(500d)]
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
        public static readonly DependencyProperty ShowToolTipTimeoutProperty = DependencyProperty.Register(ShowToolTipTimeoutPropertyName, typeof(int), typeof(XamLinearGauge), new PropertyMetadata(500, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(ShowToolTipTimeoutPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets the tooltip content of the gauge.
        /// </summary>
        [SuppressWidgetMember, DontObfuscate]
        public object ToolTip
        {
            get
            {
                return this.GetValue(ToolTipProperty);
            }
            set
            {
                this.SetValue(ToolTipProperty, value);
            }
        }

        internal const string ToolTipPropertyName = "ToolTip";
        public static readonly DependencyProperty ToolTipProperty = DependencyProperty.Register(ToolTipPropertyName, typeof(object), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(ToolTipPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Gets or sets a value indicating whether tooltips are shown.
        /// </summary>
        [XamSuppressWidgetMember, UwpSuppressWidgetMember, WFSuppressWidgetMember]
        [WidgetDefaultBoolean(false)]
        public bool ShowToolTip { get; set; }

        /// <summary>
        /// Gets or sets the font used for the labels of the gauge.
        /// </summary>
        [WidgetFontProperty("", "text", "Verdana", 12d, false, false)]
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
        public static readonly DependencyProperty FontProperty = DependencyProperty.Register(FontPropertyName, typeof(string), typeof(XamLinearGauge), new PropertyMetadata(null, (o, e) => ((XamLinearGauge)o).OnPropertyChanged(FontPropertyName, e.OldValue, e.NewValue)));

        /// <summary>
        /// Pool of tick paths. RenderTicks takes both major and minor tick paths from this single
        /// pool. Its Activate, Deactivate, Destroy and Create callbacks are method groups on the
        /// view, assigned in the constructor.
        /// </summary>
        internal StackPool<Path> Ticks { get; set; }
        internal StackPool<Path> MinorTicks { get; set; }
        /// <summary>
        /// Pool of label text blocks that RenderLabels reuses across renders.
        /// </summary>
        internal StackPool<TextBlock> Labels { get; set; }
        internal StackPool<TextBlock> Titles { get; set; }
        /// <summary>
        /// Pool of range paths that RenderScale reuses across renders.
        /// </summary>
        internal StackPool<Path> RangeShapes { get; set; }

        /// <summary>
        /// Labels currently shown. Every RenderLabels call pushes all of them back into the pool
        /// and pops fresh ones, so this list always holds exactly the blocks of the last render.
        /// </summary>
        private List<TextBlock> _displayedLabels = new List<TextBlock>();
        private List<TextBlock> _displayedTitles = new List<TextBlock>();
        /// <summary>
        /// Major and minor tick paths from the last RenderTicks call, majors first.
        /// </summary>
        private List<Path> _displayedTicks = new List<Path>();
        /// <summary>
        /// Range paths from the last RenderScale call, in the same order as the frame's ranges.
        /// ShowTooltips reports a range's position in this list as its index.
        /// </summary>
        private List<Path> _displayedRanges = new List<Path>();
		#endregion
		#region Events
		/// <summary>
		/// An event that is fired when a label is about to get rendered.
		/// </summary>
		/// <remarks>
        /// <para class="body">
        /// Use event information to set a custom format on the label.
        /// </para>
        /// </remarks>
        public event FormatLinearGraphLabelHandler FormatLabel;

		/// <summary>
		/// An event that is fired when a label is about to get aligned.
		/// </summary>
		/// <remarks>
        /// <para class="body">
        /// Use event information to set a custom format on the label.
        /// </para>
        /// </remarks>
        public event AlignLinearGraphLabelHandler AlignLabel;

		/// <summary>
        /// An event that is fired when the value of the gauge is changed.
		/// </summary>
		/// <remarks>
        /// <para class="body">
        /// Use event information to save the value of the gauge, or to 
        /// adjust a linked control's view into range of the gauge.
        /// </para>
        /// </remarks>
        [WFSuppressWidgetMember]
        [WidgetHighFrequencyEvent]
        public event DoubleValueChangedEventHandler ValueChanged;
        #endregion
        #endregion
        #region instance
        #region Lifetime
        /// <summary>
        /// Order matters here: the view and the frames must exist before the first property
        /// assignment, because assigning Ranges runs OnPropertyChanged, which calls
        /// View.ScheduleArrange.
        /// </summary>
        public XamLinearGauge()
        {
            // These fields are set directly rather than through PixelScalingRatio. That setter
            // runs OnPropertyChanged, which would reach View.PixelScalingRatioChanged before View
            // exists.
            this._pixelScalingRatio = double.NaN;
            this._actualPixelScalingRatio = 1d;
            // The view is created and initialised before the pools, because each pool's callbacks
            // are method groups bound to this view instance.
            View = new XamLinearGaugeView(this);
            View.OnInit();

            // Empty rectangles make IsValid fail until a real size arrives, so no layout runs
            // before then.
            this._viewport = Rect.Empty;
            this._scaleViewport = Rect.Empty;
            this._backingViewport = Rect.Empty;

            // Three frames are kept and swapped by reference during arranges and transitions
            // rather than copied.
            this.PreviousFrame = new LinearGaugeFrame();
            this.NextFrame = new LinearGaugeFrame();
            this.CurrentFrame = new LinearGaugeFrame();
            
            // Assigning through the property subscribes to the collection's CollectionChanged and
            // marks the gauge dirty.
            this.Ranges = new LinearGraphRangeCollection( );

            // Ensures that the first ArrangeGauge to pass IsValid prepares and renders everything.
            this.IsDirty = true;

            // The animator runs from 0 to 1 over TransitionDuration, which is still its default 0
            // at this point; later changes are pushed into Animator.IntervalMilliseconds. The
            // animator's property changes become TransitionProgress updates.
            this.Animator = new DoubleAnimator(0, 1, this.TransitionDuration);
            this.Animator.PropertyChanged += Animator_PropertyChanged;

            this.DefaultStyleKey = typeof(XamLinearGauge);

            // Range paths get their own activation callbacks from the view, separate from the ones
            // the tick pools share.
            this.RangeShapes = new StackPool<Path>
            {
                Activate = View.RangePathActivate,
                Deactivate = View.RangePathDeactivate,
                Destroy = View.RangePathDestroy,
                Create = View.RangePathCreate,
            };

            this.Ticks = new StackPool<Path>
            {
                Activate = View.PathActivate,
                Deactivate = View.PathDeactivate,
                Destroy = View.PathDestroy,
                Create = View.PathCreate,
            };

            this.MinorTicks = new StackPool<Path>
            {
                Activate = View.PathActivate,
                Deactivate = View.PathDeactivate,
                Destroy = View.PathDestroy,
                Create = View.PathCreate,
            };

            this.Labels = new StackPool<TextBlock>
            {
                Activate = View.LabelActivate,
                Deactivate = View.LabelDeactivate,
                Destroy = View.LabelDestroy,
                Create = View.LabelCreate,
            };

            this.Titles = new StackPool<TextBlock>
            {
                Activate = View.TitleActivate,
                Deactivate = View.TitleDeactivate,
                Destroy = View.TitleDestroy,
                Create = View.TitleCreate,
            };
        }

        /// <summary>
        /// Drives transitions. Animating reports whether it is active, and its progress feeds
        /// TransitionProgress.
        /// </summary>
        protected internal DoubleAnimator Animator { get; set; }

        /// <summary>
        /// Runs for every property change the animator reports and copies its progress into
        /// TransitionProgress. That setter always notifies, so each animator tick ends in
        /// OnPropertyChanged rendering an interpolated frame.
        /// </summary>
        [Unowned]
        private void Animator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.TransitionProgress = this.Animator.TransitionProgress;
        }

        /// <summary>
        /// True while the animator is active. ArrangeGauge uses it to decide which frames to swap
        /// and whether to re-render the interpolated frame.
        /// </summary>
        [WFWidgetDesignTimeHidden]
        public bool Animating
        {
            get
            {
                return this.Animator.AnimationActive();
            }
        }

        [WFWidgetDesignTimeHidden]
        public double TransitionProgress
        {
            get { return this._transitionProgress; }
            private set
            {
                double old = this._transitionProgress;
                this._transitionProgress = value;
                // Notifies even when the value is unchanged, so a repeated progress value still
                // causes a render; only StartAnimation writes the field without notifying.
                this.OnPropertyChanged(TransitionProgressPropertyName, old, this._transitionProgress);
            }
        }

        /// <summary>
        /// Resets progress to 0 without a notification, then stops and restarts the animator, so a
        /// transition already under way begins again from 0.
        /// </summary>
        private void StartAnimation()
        {
            this._transitionProgress = 0;

            this.Animator.Stop();
            this.Animator.Start();
        }

        /// <summary>
        /// Animation happens only for a positive TransitionDuration; with 0 or a negative duration,
        /// ArrangeGauge renders NextFrame directly.
        /// </summary>
        private bool ShouldAnimate
        {
            get
            {
                return this.TransitionDuration > 0;
            }
        }
        #endregion

        #region internal properties
        /// <summary>
        /// PreviousFrame is where a transition starts and NextFrame is its target, the frame every
        /// Prepare method writes into. CurrentFrame is the scratch frame that Interpolate fills.
        /// </summary>
        protected LinearGaugeFrame PreviousFrame { get; set; }
        protected LinearGaugeFrame NextFrame { get; set; }
        protected LinearGaugeFrame CurrentFrame { get; set; }

        /// <summary>
        /// Maps gauge values to pixel positions along the length, and back through Unscale. It is
        /// rebuilt at the start of every ArrangeGauge that passes IsValid, and whenever a property
        /// in the range, orientation or scale-extent group changes.
        /// </summary>
        protected LinearGraphScaler Scaler { get; set; }

        #endregion

        #region events

        /// <summary>
        /// An event that is fired when the highlight value of the gauge is changed.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Use event information to save the value of the gauge, or to 
        /// adjust a linked control's view into range of the gauge.
        /// </para>
        /// </remarks>
        [WFSuppressWidgetMember]
        [WidgetHighFrequencyEvent]
        public event DoubleValueChangedEventHandler HighlightValueChanged;
        #endregion

        #region methods
        [DontObfuscate]
        internal void OnDetachedFromUI()
        {
            // Forwards the detach notification to the view.
            this.View.OnDetachedFromUI();
        }

        [DontObfuscate]
        internal void OnAttachedToUI()
        {
            // Forwards the attach notification to the view.
            this.View.OnAttachedToUI();
        }
        #endregion
        #region Layout

        /// <summary>
        /// The platform view that owns the actual shapes. Every render and measurement goes through
        /// it, and nearly every property change ends with its ScheduleArrange.
        /// </summary>
        [DontObfuscate]
        protected internal XamLinearGaugeView View { get; set; }

        private Rect _viewport;
        /// <summary>
        /// The available space for the linear gauge
        /// </summary>
        protected internal Rect Viewport
        {
            get
            {
                return this._viewport;
            }
            set
            {
                // Only a real change calls OnViewportChanged, which marks the gauge dirty and
                // schedules an arrange; assigning an equal rectangle does nothing.
                var old = this._viewport;
                this._viewport = value;
                if (!old.Equals(this._viewport))
                {
                    this.OnViewportChanged(old, this._viewport);
                }
            }
        }

        /// <summary>
        /// Area left for the scale after RefreshViewport reserves room for labels. It has no change
        /// notification and is recomputed on every dirty arrange, after PrepareLabels.
        /// </summary>
        private Rect _scaleViewport;
        /// <summary>
        /// The space after accounting for labels.
        /// </summary>
        protected internal Rect ScaleViewport
        {
            get
            {
                return this._scaleViewport;
            }
            set
            {
                this._scaleViewport = value;
            }
        }

        /// <summary>
        /// Area that RenderBacking draws into; depending on orientation, its width and height
        /// become the backing's breadth and length.
        /// </summary>
        private Rect _backingViewport;
        /// <summary>
        /// The space after accounting for needle.
        /// </summary>
        protected internal Rect BackingViewport
        {
            get
            {
                return this._backingViewport;
            }
            set
            {
                this._backingViewport = value;
            }
        }

        protected virtual bool IsValid()
        {
            // Layout needs finite actual bounds, a non-empty viewport and a ready view. Otherwise
            // ArrangeGauge returns without touching the frames or clearing IsDirty, so the pending
            // changes are applied by a later arrange.
            if (double.IsNaN(this.ActualMinimumValue) || double.IsNaN(this.ActualMaximumValue))
            {
                return false;
            }

            // the size must be valid
            if (this.Viewport.IsEmpty)
                return false;

            // Do not layout if the view is not ready.
            if (!this.View.Ready())
                return false;

            return true;
        }

        internal void ArrangeGauge()
        {
            // One arrange pass. When dirty, it rotates the frames, prepares a new NextFrame and
            // either starts a transition from PreviousFrame or renders NextFrame directly. When
            // not dirty but animating, it only re-renders the interpolated frame.
            if (!IsValid())
                return;

            double start = this.ScaleStart();

            // Rebuilt on every pass because the viewport may have changed since the scaler was
            // last built, and both ScaleStart and ScaleLength depend on it.
            this.Scaler = new LinearGraphScaler(this.ActualMinimumValue, this.ActualMaximumValue, start, start + this.ScaleLength(), this.IsScaleInverted);

            if (this.IsDirty)
            {
                // A change arrived mid-transition. After the flush, the partly interpolated
                // CurrentFrame becomes PreviousFrame, so the new transition starts from where the
                // needle is now instead of jumping back.
                if (this.Animating)
                {
                    // Flush is called only when the animator reports that it needs one.
                    if (this.Animator.NeedsFlush)
                        this.Animator.Flush();

                    var temp = this.PreviousFrame;
                    this.PreviousFrame = this.CurrentFrame;
                    this.CurrentFrame = temp;
                }
                else
                {
                    // No transition is running. The old NextFrame, which is what the screen shows,
                    // becomes PreviousFrame, and the former PreviousFrame is reused as NextFrame
                    // for the Prepare calls to overwrite.
                    var temp = this.PreviousFrame;
                    this.PreviousFrame = this.NextFrame;
                    this.NextFrame = temp;
                }
            }
            else if (this.Animating)
            {
                // interpolate the current frame between the previous and next
                this.CurrentFrame.Interpolate(this.TransitionProgress, this.PreviousFrame, this.NextFrame);

                // Ticks and labels are not re-rendered on this path; only the backing, the scale
                // and both needles follow the interpolated frame.
                this.RenderBacking(this.CurrentFrame);
                this.RenderScale(this.CurrentFrame);
                this.RenderNeedle(this.CurrentFrame, ((LinearGaugeScaleFrame)this.CurrentFrame.ScaleFrame).HighlightNeedle, true);
                this.RenderNeedle(this.CurrentFrame, ((LinearGaugeScaleFrame)this.CurrentFrame.ScaleFrame).Needle, false);
            }
            if (this.IsDirty)
            {
                // PrepareLabels must run before RefreshViewport, which sizes ScaleViewport from
                // the label sizes just stored in NextFrame. Both must run before PrepareNeedle,
                // whose needle width is divided by ScaleBreadth, which is taken from that
                // viewport.
                this.PrepareLabels();
                this.RefreshViewport();


                // Highlighting has just switched on. The highlight needle is placed at the main
                // Value in PreviousFrame, and PrepareNeedle below places it at HighlightValue in
                // NextFrame, so with animation it slides out from the main needle.
                if (this._highlightNeedleState == HighlightState.Initilizing)
                {
                    _highlightNeedleState = HighlightState.Flooring;
                    PrepareNeedleFrame(Scaler.Scale(this.Value), (LinearGaugeScaleFrame)this.PreviousFrame.ScaleFrame, false, true);
                }
                else if (this._highlightNeedleState == HighlightState.Finalizing)
                {
                    // Highlighting has just switched off. With a transition, the highlight
                    // needle's target in NextFrame is the main Value, so it slides back onto the
                    // main needle; PrepareNeedle then leaves it alone, because FinalFlooring does
                    // not count as highlighting. Without a transition, it is hidden at once.
                    if (this.TransitionDuration > 0)
                    {
                        _highlightNeedleState = HighlightState.FinalFlooring;
                        PrepareNeedleFrame(Scaler.Scale(this.Value), (LinearGaugeScaleFrame)this.NextFrame.ScaleFrame, false, true);
                    }
                    else
                    {
                        HideHighlightNeedle();
                    }
                   
                }

                // Needle, scale and backing are each prepared only from properties and the scaler;
                // none of them reads data the others write into the frame.
                this.PrepareNeedle();
                this.PrepareScale();
                this.PrepareBacking();
                 
            }

            // let's check out animation/transition
            if (this.IsDirty && this.ShouldAnimate)
            {
                // A fresh transition starts at progress 0, so the frame drawn right away is
                // interpolated at 0, ticks and labels included. Later frames come from the
                // TransitionProgress case in OnPropertyChanged.
                this.StartAnimation();

                this.CurrentFrame.Interpolate(this.TransitionProgress, this.PreviousFrame, this.NextFrame);

                this.RenderBacking(this.CurrentFrame);
                this.RenderScale(this.CurrentFrame); 
                this.RenderNeedle(this.CurrentFrame, ((LinearGaugeScaleFrame)this.CurrentFrame.ScaleFrame).HighlightNeedle, true); 
                this.RenderNeedle(this.CurrentFrame, ((LinearGaugeScaleFrame)this.CurrentFrame.ScaleFrame).Needle, false); 
                this.RenderTicks(this.CurrentFrame);
                this.RenderLabels(this.CurrentFrame); 
            }
            else if (this.IsDirty)
            {
                // Without animation, NextFrame is rendered directly, ticks and labels included.
                this.RenderBacking(this.NextFrame);
                this.RenderScale(this.NextFrame);
                this.RenderNeedle(this.NextFrame, ((LinearGaugeScaleFrame)this.NextFrame.ScaleFrame).HighlightNeedle, true);
                this.RenderNeedle(this.NextFrame, ((LinearGaugeScaleFrame)this.NextFrame.ScaleFrame).Needle, false);
                this.RenderTicks(this.NextFrame);
                this.RenderLabels(this.NextFrame);
            }

            // IsDirty is cleared only here, at the end of a valid pass, so changes that arrive
            // before the view is ready stay pending.
            this.IsDirty = false;
            // We need to let the view know when we are done scheduling updates.
            this.View.ArrangeComplete();
        }

        private void PrepareScale()
        {
            // Fills NextFrame.ScaleFrame with the scale extents, the visible ranges converted to
            // pixels, the tick styling, and the pixel positions of the major and minor ticks, all
            // from the current properties and Scaler.
            var next = this.NextFrame.ScaleFrame;
            var scaler = this.Scaler;
            double minor = this.MinorTickCount;

            // store in bucket
            next.ScaleStartExtent = this.ScaleStartExtent;
            next.ScaleEndExtent = this.ScaleEndExtent;
            next.ScaleInnerExtent = this.ScaleInnerExtent;
            next.ScaleOuterExtent = this.ScaleOuterExtent;

            // The frame's range list is rebuilt from scratch on every call, so ranges removed from
            // the collection disappear.
            next.Ranges.Clear();

            // Let's decide about the ranges: 
            for (var i = 0; i < this.Ranges.Count; i++)
            {
                var range = this.Ranges[i];

                // don't consider the ones which are completely out of sight
                if ((range.EndValue <= this.ActualMinimumValue || range.StartValue > this.ActualMaximumValue))
                    continue;

                // Partly visible ranges are clamped to the actual bounds: with 0 to 100, a range
                // from −10 to 30 becomes 0 to 30. A range that starts exactly at the maximum is
                // kept and clamped to zero length, while one that ends exactly at the minimum is
                // skipped.
                double start = range.StartValue;
                double end = range.EndValue;

                if (start < this.ActualMinimumValue)
                    start = this.ActualMinimumValue;
                if (end > this.ActualMaximumValue)
                    end = this.ActualMaximumValue;

                // Each visible range gets a new frame object. Its own brush and outline win;
                // otherwise the collection entry at its index in Ranges is used, cycling, so with
                // three range brushes the fourth range reuses the first. The index also counts
                // ranges that were skipped.
                var rangeBucket = new LinearGraphRectFrame();
                // Let's hook the brushes we've got to the frame
                rangeBucket.Brush = range.Brush != null ? range.Brush : this.GetBrushByIndex(i, this.RangeBrushes);
                rangeBucket.Outline = range.Outline != null ? range.Outline : this.GetBrushByIndex(i, this.RangeOutlines);
                rangeBucket.StrokeThickness = range.StrokeThickness;
                // Start and end are stored as pixel positions along the length, not as gauge
                // values.
                rangeBucket.StartValue = scaler.Scale(start);
                rangeBucket.EndValue = scaler.Scale(end);

                rangeBucket.StartInnerExtent = range.InnerStartExtent;
                rangeBucket.EndInnerExtent = range.InnerEndExtent;
                rangeBucket.StartOuterExtent = range.OuterStartExtent;
                rangeBucket.EndOuterExtent = range.OuterEndExtent;
                // Each NaN extent on the range falls back on its own to RangeInnerExtent or
                // RangeOuterExtent, so a range can override just one of its four extents.
                if (double.IsNaN(rangeBucket.StartInnerExtent))
                    rangeBucket.StartInnerExtent = this.RangeInnerExtent;

                rangeBucket.EndInnerExtent = range.InnerEndExtent;
                if (double.IsNaN(rangeBucket.EndInnerExtent))
                    rangeBucket.EndInnerExtent = this.RangeInnerExtent;

                rangeBucket.StartOuterExtent = range.OuterStartExtent;
                if (double.IsNaN(rangeBucket.StartOuterExtent))
                    rangeBucket.StartOuterExtent = this.RangeOuterExtent;

                rangeBucket.EndOuterExtent = range.OuterEndExtent;
                if (double.IsNaN(rangeBucket.EndOuterExtent))
                    rangeBucket.EndOuterExtent = this.RangeOuterExtent;

                next.Ranges.Add(rangeBucket);
            }


            next.FontBrush = this.FontBrush;
            next.TickBrush = this.TickBrush;
            next.TickStrokeThickness = this.TickStrokeThickness;
            next.TickStartExtent = this.TickStartExtent;
            next.TickEndExtent = this.TickEndExtent;
            next.MinorTickBrush = this.MinorTickBrush;
            next.MinorTickStrokeThickness = this.MinorTickStrokeThickness;
            next.MinorTickStartExtent = this.MinorTickStartExtent;
            next.MinorTickEndExtent = this.MinorTickEndExtent;

            // Ticks & Labels
            double interval = this.Interval;
            // A NaN interval falls back to a tenth of the span, and a zero interval becomes the
            // whole span, which gives one major tick at each end. With equal bounds both fallbacks
            // give 0, and no ticks are built.
            if (Double.IsNaN(interval))
                interval = (this.ActualMaximumValue - this.ActualMinimumValue) / 10;
            if (interval == 0)
                interval = this.ActualMaximumValue - this.ActualMinimumValue;

            // Tick positions are first gathered in pixels, then copied into the frame's arrays.
            List<double> ticks = new List<double>();
            List<double> minorTicks = new List<double>();

            if (interval > 0)
            {
                // The tick run is limited to the range from the minimum plus TicksPostInitial to
                // the maximum minus TicksPreTerminal.
                double actuaMin = (this.ActualMinimumValue + this.TicksPostInitial);
                double actuaMax = (this.ActualMaximumValue - this.TicksPreTerminal);

                // The threshold is a hundred-thousandth of the tick span: with a span of 100, any
                // interval below 0.001 leaves the gauge without ticks.
                var range = Math.Abs(actuaMax - actuaMin) / 100000;

                // To avoid infinite loops due to floating point rounding errors, don't allow
                // an interval that is too near zero.
                if (interval >= range)
                {
                    // The close-enough test admits a last tick that overshoots only through
                    // rounding. Stepping 0.1 from 0 three times gives 0.30000000000000004, which
                    // is above a maximum of 0.3 but within 0.1 / 10000 of it, so the tick at 0.3
                    // is still drawn.
                    for (double i = actuaMin; i <= actuaMax || ValueCloseEnough(i, actuaMax, interval); i += interval)
                    {
                        ticks.Add(scaler.Scale(i));

                        // Minor ticks follow every major tick, the last one included, until they
                        // pass the upper tick bound.
                        for (int j = 0; j < minor; j++)
                        {
                            var minorTickValue = interval / (minor + 1) * (j + 1);

                            // Stops at the first minor value past the upper bound, so with the
                            // last major tick at 100 and a maximum of 100, no minor ticks follow
                            // it.
                            if (minorTickValue + i > actuaMax) break;

                            minorTicks.Add(scaler.Scale(minorTickValue + i));
                        }
                    }
                }
            }

            // Both arrays are reallocated together when either count changes; otherwise the
            // existing arrays are overwritten in place.
            if (next.Ticks.Length != ticks.Count || next.MinorTicks.Length != minorTicks.Count)
            {
                next.Ticks = new double[ticks.Count];
                next.MinorTicks = new double[minorTicks.Count];
            }

            for (int i = 0; i < ticks.Count; i++)
                next.Ticks[i] = ticks[i];
            for (int i = 0; i < minorTicks.Count; i++)
                next.MinorTicks[i] = minorTicks[i];

        }

        private Size MeasureLabels()
        {
            // Ticks & Labels
            double interval = this.Interval;
            double labeledInterval = this.LabelInterval;
            if (Double.IsNaN(interval))
                interval = (this.ActualMaximumValue - this.ActualMinimumValue) / 10;
            if (Double.IsNaN(labeledInterval))
                labeledInterval = interval;
            if (labeledInterval == 0)
                labeledInterval = this.ActualMaximumValue - this.ActualMinimumValue;

            List<double> labels = new List<double>();

            if (labeledInterval > 0)
            {
                double actuaMin = (this.LabelsPostInitial + this.ActualMinimumValue);
                double actuaMax = (this.ActualMaximumValue - this.LabelsPreTerminal);

                var range = Math.Abs(actuaMax - actuaMin) / 100000;

                // To avoid infinite loops due to floating point rounding errors, don't allow
                // an interval that is too near zero.
                if (labeledInterval >= range)
                {
                    for (double i = actuaMin; i <= actuaMax || ValueCloseEnough(i, actuaMax, interval); i += labeledInterval)
                    {
                        labels.Add(i);
                    }                    
                }
            }

            double[] widths = new double[labels.Count];
            double[] heights = new double[labels.Count];
            for(var i = 0; i < labels.Count; i++)
            {
                var lab = labels[i];
                var text = lab.ToString();


                if (this.BindingFormatter != null)
                    text = this.BindingFormatter.Format(lab );

                FormatLinearGraphLabelEventArgs formatArgs = new FormatLinearGraphLabelEventArgs( );
                formatArgs.Value = lab;
                formatArgs.Label = text;
                if (this.FormatLabel != null)
                    this.FormatLabel(this, formatArgs);

                text = formatArgs.Label;

                var sz = this.View.GetLabelSize( new TextBlock() { Text = text } );

                widths[i] = sz.Width;
                heights[i] = sz.Height;
            }

            double width = 0;
            double height = 0;

            double endWidth = 1 - this.ScaleEndExtent + this.ScaleStartExtent;

            if (this.Orientation == LinearScaleOrientation.Horizontal)
            {
                // alignment is horizontal, so find the height as we're measuring the width
                for (int i = 0; i < heights.Length; i++)
                    height = Math.Max(height, heights[i]);

                // the horizontal length is the sum of the widths for each element
                for (int i = 0; i < widths.Length; i++)
                    width += widths[i];
                if (widths.Length > 0)
                    width += widths[0] / 2;
                if (widths.Length > 1)
                    width += widths[widths.Length - 1] / 2;

                if (widths.Length > 0)
                    width += (widths.Length - 1) * 5;

                // we also need to adjust the label to account for the scale end width
                // i.e. if your linear gauge only had .25 for the end width, you only
                // need .25 worth of horizontal room
                //
                if (endWidth > 0)
                    width /= Math.Abs(1 - endWidth);
            }
            else
            {
                // alignment is vertical so find the width as we're measuring the height
                for (int i = 0; i < widths.Length; i++)
                    width = Math.Max(width, widths[i]);

                // the vertical length is the sum of the heights for each element
                for (int i = 0; i < heights.Length; i++)
                    height += heights[i];
                if (heights.Length > 0)
                    height -= heights[0] / 2;
                if (heights.Length > 1)
                    height -= heights[heights.Length - 1] / 2;

                // we also need to adjust the label to account for the scale end width
                // i.e. if your linear gauge only had .25 for the end width, you only
                // need .25 worth of vertical room
                //
                if (endWidth > 0)
                    height /= Math.Abs(1 - endWidth);

                if (heights.Length > 0)
                    height += (heights.Length - 1)*5;
            }

            return new Size(width, height);
        }

        private void PrepareLabels()
        {
            // Works out the labelled values and formats their text, lets FormatLabel and
            // AlignLabel handlers adjust text, size and offsets, and stores everything in arrays
            // on NextFrame.ScaleFrame for RenderLabels and RefreshViewport.
            var next = this.NextFrame.ScaleFrame;
            var scaler = this.Scaler;
            double interval = this.Interval;
            double labeledInterval = this.LabelInterval;

            // Ticks & Labels
            if (Double.IsNaN(interval))
                interval = (this.ActualMaximumValue - this.ActualMinimumValue) / 10;
            // Label spacing falls back to Interval, which itself defaults to a tenth of the span,
            // so with defaults on a 0 to 100 gauge both ticks and labels fall on multiples of 10.
            if (Double.IsNaN(labeledInterval))
                labeledInterval = interval;
            if (labeledInterval == 0)
                labeledInterval = this.ActualMaximumValue - this.ActualMinimumValue;

            List<Tuple<double, double>> labels = new List<Tuple<double,double>>();

            if (labeledInterval > 0)
            {
                // Labels use their own bounds from LabelsPostInitial and LabelsPreTerminal, with
                // the same hundred-thousandth guard as the ticks.
                double actuaMin = (this.LabelsPostInitial + this.ActualMinimumValue );
                double actuaMax = (this.ActualMaximumValue - this.LabelsPreTerminal);

                var range = Math.Abs(actuaMax - actuaMin) / 100000;

                // To avoid infinite loops due to floating point rounding errors, don't allow
                // an interval that is too near zero.
                if (labeledInterval >= range)
                {
                    // Each entry pairs the raw value, used for text and events, with its pixel
                    // position, used for placement.
                    for (double i = actuaMin; i <= actuaMax || ValueCloseEnough(i, actuaMax, labeledInterval); i += labeledInterval)
                    {
                        labels.Add(new Tuple<double, double>(i, scaler.Scale(i)) );
                    }                    
                }
            }


            // All six arrays are replaced together when the label count changes, which keeps them
            // the same length.
            if (next.Labels.Length != labels.Count)
            {
                next.LabelValues = new double[labels.Count];
                next.Labels = new string[labels.Count];
                next.LabelWidths = new double[labels.Count];
                next.LabelHeights = new double[labels.Count];
                next.LabelXOffsets = new double[labels.Count];
                next.LabelYOffsets = new double[labels.Count];
            }

            next.LabelExtent = this.LabelExtent;
            // One args object of each kind is reused for every label, so a handler that keeps a
            // reference sees it overwritten by the next label; the actual bounds are set once,
            // before the loop.
            var labelFormatEventArgs = new FormatLinearGraphLabelEventArgs();
            labelFormatEventArgs.ActualMinimumValue = this.ActualMinimumValue;
            labelFormatEventArgs.ActualMaximumValue = this.ActualMaximumValue;

            var labelAlignEventArgs = new AlignLinearGraphLabelEventArgs();
            labelAlignEventArgs.ActualMinimumValue = this.ActualMinimumValue;
            labelAlignEventArgs.ActualMaximumValue = this.ActualMaximumValue;
            for (var i = 0; i < labels.Count; i++)
            {

                var lab = labels[i].Item1;
                // The default text is the double's ToString; a BindingFormatter, when present,
                // replaces it.
                var text = lab.ToString();

                if (this.BindingFormatter != null)
                    text = this.BindingFormatter.Format(lab );

                labelFormatEventArgs.Value = lab;
                labelAlignEventArgs.Value = lab;

                labelFormatEventArgs.Label = text;
                // Handlers may replace Label, and whatever they leave there is what gets measured
                // and shown.
                if (this.FormatLabel != null)
                    this.FormatLabel(this, labelFormatEventArgs);

                text = labelFormatEventArgs.Label; 

                labelAlignEventArgs.Label = text;

                // Measuring uses the final text, so the default offsets below centre the label
                // that is actually shown.
                var sz = this.View.GetLabelSize( new TextBlock() { Text = text } );
                labelAlignEventArgs.Width = sz.Width;
                labelAlignEventArgs.Height = sz.Height;

                // The default alignment is inconsistent so you'd need to manually adjust for it.
                //
                // By default the horizontal gauge should position the labels to the left of the tick.
                if ( this.Orientation == LinearScaleOrientation.Horizontal )
                {
                    // Horizontal default: the label is centred on its tick and sits just above the
                    // anchor point, so a 30 × 12 label gets offsets of −15 and −12.
                    labelAlignEventArgs.OffsetX = -1 * (sz.Width / 2);
                    labelAlignEventArgs.OffsetY = -1 * sz.Height;
                }
                else
                {
                    // The default vertical gauge should position the label on top of the tick
                    labelAlignEventArgs.OffsetX = -1* sz.Width;
                    // Vertical default: the label ends at the anchor and is centred vertically on
                    // it, so the same 30 × 12 label gets offsets of −30 and −6.
                    labelAlignEventArgs.OffsetY = -1* (sz.Height / 2);
                }
                
                
                // AlignLabel handlers may change width, height and offsets. The stored width and
                // height are what RefreshViewport later uses to reserve room for labels.
                if (this.AlignLabel != null)
                    this.AlignLabel(this, labelAlignEventArgs);

                next.LabelWidths[i] = labelAlignEventArgs.Width;
                next.LabelHeights[i] = labelAlignEventArgs.Height;
                next.LabelXOffsets[i] = labelAlignEventArgs.OffsetX;
                next.LabelYOffsets[i] = labelAlignEventArgs.OffsetY;

                next.Labels[i] = text;
                // LabelValues receives the pixel position from each pair, and RenderLabels places
                // labels from it directly.
                next.LabelValues[i] = labels[i].Item2;
            }
        }

        /// <summary>
        /// There are a number of places where we need to determine if the val1 is close
        /// enough to the val2 based on the specified interval. This avoids floating point
        /// errors for floats/doubles that are equal to about 17 digits of precision.
        /// </summary>
        /// <param name="val1">The first value</param>
        /// <param name="val2">The second value</param>
        /// <param name="interval">The interval</param>
        /// <returns>True if val1 is close enough to val2 based on the specified interval.</returns>
        private bool ValueCloseEnough(double val1, double val2, double interval)
        {
            // The tolerance is interval / 10000, so an interval of 10 accepts differences under
            // 0.001; a NaN interval falls back to 0.00001.
            double range = interval / 10000;

            if (Double.IsNaN(range))
                range = 0.00001;

            if (Math.Abs(val1 - val2) < range)
                return true;

            return false;
        }

        private void PrepareBacking()
        {
            // Copies the backing settings into NextFrame.BackingFrame; RenderBacking later turns
            // them into geometry.
            var next = this.NextFrame.BackingFrame;
            next.Brush = this.BackingBrush;
            next.Outline = this.BackingOutline;
            next.StrokeThickness = this.BackingStrokeThickness;
            next.InnerExtent = this.BackingInnerExtent;
            next.OuterExtent = this.BackingOuterExtent;
        }

        private void PrepareNeedle()
        {
            double value = this.Value;
            // A NaN Value leaves NextFrame's needles as they were from earlier preparation;
            // RenderNeedle hides them anyway, because it also checks Value.
            if (double.IsNaN(value))
                return;

            // The main needle is faded in every active highlight state except FinalFlooring, which
            // lets it return to full opacity while the highlight needle slides back onto it.
            bool isHighlighting = (this._highlightNeedleState != HighlightState.Default) && (this._highlightNeedleState != HighlightState.FinalFlooring);
            var next = (LinearGaugeScaleFrame)this.NextFrame.ScaleFrame;
            var scaler = this.Scaler;

            PrepareNeedleFrame(scaler.Scale(value), next, isHighlighting, false);

            var highlightValue = this.HighlightValue;
            // The highlight needle is prepared at HighlightValue only in highlighting states. In
            // FinalFlooring, its NextFrame target was already set by ArrangeGauge and is left
            // untouched.
            if (isHighlighting && (!double.IsNaN(highlightValue)))
                PrepareNeedleFrame(scaler.Scale(highlightValue), next, false, true);
        }

        private void PrepareNeedleFrame(double value, LinearGaugeScaleFrame frame, bool isHighlighting, bool isHighlightNeedle)
        {
            // Every call builds new parameter and needle frame objects from the current needle
            // properties, so the main and highlight needles share shape and extents and differ
            // only in position and opacity.
            LinearGraphNeedleParameters parms = new LinearGraphNeedleParameters();
            parms.NeedleShape = this.NeedleShape;
            parms.IsScaleInverted = this.IsScaleInverted;
            parms.ScaleOrientation = this.Orientation;
         
            parms.OuterExtent = this.NeedleOuterExtent;
            parms.InnerExtent = this.NeedleInnerExtent;

            parms.OuterPointExtent = this.NeedleOuterPointExtent;
            parms.InnerPointExtent = this.NeedleInnerPointExtent;

            parms.OuterBaseWidth = this.NeedleOuterBaseWidth;
            parms.InnerBaseWidth = this.NeedleInnerBaseWidth;

            parms.InnerPointWidth = this.NeedleInnerPointWidth;
            parms.OuterPointWidth = this.NeedleOuterPointWidth;

            // Half the needle breadth as a fraction of ScaleBreadth: a breadth of 6 on a 60-pixel
            // scale gives 0.05.
            parms.DefaultWidth = this.NeedleBreadth * 0.5 / this.ScaleBreadth();

            LinearGraphNeedleFrame needleFrame = new LinearGraphNeedleFrame();

            var fill = this.NeedleBrush;
            var outline = this.NeedleOutline;

            // Only the main needle is faded; the highlight needle is always prepared with
            // isHighlighting false and keeps full opacity.
            if (isHighlighting)
            {
                fill = BrushUtil.ModifyOpacity(fill, this.ActualHighlightValueOpacity);
                outline = BrushUtil.ModifyOpacity(outline, this.ActualHighlightValueOpacity);
            }
            needleFrame.NeedleBrush = fill;
            needleFrame.NeedleOutline = outline;
            needleFrame.NeedleStrokeThickness = this.NeedleStrokeThickness;

            LinearGraphNeedlePreparer npreparer = new LinearGraphNeedlePreparer();
            npreparer.Parameters = parms;
            // The preparer fills the needle frame from the parameters before the value and angle
            // are assigned.
            npreparer.PrepareNeedle(needleFrame);


            needleFrame.NeedleAngle = -90;
            needleFrame.NeedleValue = value;
            // The new frame replaces the previous needle object of that kind in the given scale
            // frame.
            if (isHighlightNeedle)
            {
                frame.HighlightNeedle = needleFrame;

            }
            else
            {
                frame.Needle = needleFrame;
            }
        }

        internal Brush GetBrushByIndex(int index, BrushCollection brushes)
        {
            // Cycles through the collection, so index 4 with three brushes returns brushes[1]; a
            // null or empty collection gives null.
            if (brushes != null && brushes.Count > 0)
                return brushes[index % brushes.Count];

            return null;
        }

        private void RenderTicks(LinearGraphFrame frame)
        {
            // Recycles every displayed tick path into the pool, then pops one path for each major
            // and minor tick location and rebuilds its line geometry, so the number of live tick
            // paths always matches the frame.
            var viewport = this.ScaleViewport;

            // Ticks
            var currentScale = frame.ScaleFrame;
            var ticks = this.Ticks;
            var tickLocations = currentScale.Ticks;
            double tickStartExtent = currentScale.TickStartExtent;
            double tickEndExtent = currentScale.TickEndExtent;
            Brush tickBrush = currentScale.TickBrush;
            double tickStrokeThickness = currentScale.TickStrokeThickness;

            var minorTickLocations = currentScale.MinorTicks;
            double minorTickStartExtent = currentScale.MinorTickStartExtent;
            double minorTickEndExtent = currentScale.MinorTickEndExtent;
            Brush minorTickBrush = currentScale.MinorTickBrush;
            double minorTickStrokeThickness = currentScale.MinorTickStrokeThickness;

            // DeferDisactivate stays true across the whole push-and-pop cycle and is switched back
            // off at the end.
            ticks.DeferDisactivate = true;

            // Move all shapes to pool
            for (int i = 0; i < this._displayedTicks.Count; i++)
            {
                ticks.Push(this._displayedTicks[i]);
            }
            this._displayedTicks.Clear();

            // Tick lines span the scale breadth, which depends on MergeViewports, while their
            // positions along the length are flipped against the full viewport length.
            var breadth = this.ScaleBreadth();
            var length = this.ViewportLength();

            for (var i = 0; i < tickLocations.Length; i++)
            {
                double x1;
                double y1;
                double x2;
                double y2;

                if (this.Orientation == LinearScaleOrientation.Vertical)
                {
                    x1 = viewport.Left + breadth * tickStartExtent;
                    // Vertical positions are flipped against the viewport length, so with a length
                    // of 300, a tick at 60 is drawn at y 240.
                    y1 = length - tickLocations[i];
                    x2 = viewport.Left + breadth * tickEndExtent;
                    y2 = y1;
                }
                else
                {
                    // Horizontal ticks are offset by the scale viewport's left edge, and their y
                    // runs from breadth × (1 − start) to breadth × (1 − end).
                    x1 = viewport.Left + tickLocations[i];
                    y1 = breadth*(1 - tickStartExtent);
                    x2 = x1;
                    y2 = breadth*(1 - tickEndExtent);
                }

                
                // Each path popped from the pool gets a fresh single-segment PathGeometry on every
                // render.
                var tickShape = ticks.Pop();
                PathGeometry tickPathGeometry = new PathGeometry();

                PathFigure pathFigure = new PathFigure();
                pathFigure.StartPoint = new Infragistics.Portable.Point(x1, y1);
                pathFigure.Segments.Add(new LineSegment { Point = new Infragistics.Portable.Point(x2, y2)});

                tickPathGeometry.Figures.Add(pathFigure);

                tickShape.Data = tickPathGeometry;
                tickShape.Stroke = tickBrush;
                tickShape.StrokeThickness = tickStrokeThickness;
                this._displayedTicks.Add( tickShape );
            }

            for (var i = 0; i < minorTickLocations.Length; i++)
            {
                double x1;
                double y1;
                double x2;
                double y2;

                if (this.Orientation == LinearScaleOrientation.Vertical)
                {
                    x1 = viewport.Left + breadth * minorTickStartExtent;
                    y1 = length - minorTickLocations[i];
                    x2 = viewport.Left + breadth * minorTickEndExtent;
                    y2 = y1;
                }
                else 
                {
                    x1 = minorTickLocations[i];
                    y1 = breadth*(1 - minorTickStartExtent);
                    x2 = x1;
                    y2 = breadth*(1 - minorTickEndExtent);
                }

                // Minor ticks come from the same Ticks pool and go into the same displayed list,
                // so they are recycled together with the major ticks on the next render.
                var tickShape = ticks.Pop();
                PathGeometry tickPathGeometryForMinorTicks = new PathGeometry();

                PathFigure pathFigureForMinorTics = new PathFigure();
                pathFigureForMinorTics.StartPoint = new Infragistics.Portable.Point(x1, y1);
                pathFigureForMinorTics.Segments.Add(new LineSegment { Point = new Infragistics.Portable.Point(x2, y2) });

                tickPathGeometryForMinorTicks.Figures.Add(pathFigureForMinorTics);


                tickShape.Data = tickPathGeometryForMinorTicks;
                tickShape.Stroke = minorTickBrush;
                tickShape.StrokeThickness = minorTickStrokeThickness;
                this._displayedTicks.Add( tickShape );
            }
            ticks.DeferDisactivate = false;
        }

        private void RenderLabels(LinearGraphFrame frame)
        {
            // Recycles the label blocks, then for each label in the frame pops a block, sets its
            // text and brush, and positions it at its anchor plus the offsets stored by
            // PrepareLabels.
            var viewport = this.ScaleViewport;

            // Labels
            var currentScale = frame.ScaleFrame;

            double[] labelLocations = currentScale.LabelValues;
            string[] labels = currentScale.Labels;
            double[] labelXOffsets = currentScale.LabelXOffsets;
            double[] labelYOffsets = currentScale.LabelYOffsets;

            var labelWidthMeasures = currentScale.LabelWidths;
            var labelHeightMeasures = currentScale.LabelHeights;

            double labelExtent = currentScale.LabelExtent;

            var controls = this.Labels;

            controls.DeferDisactivate = true;

            for (int i = 0; i < this._displayedLabels.Count; i++)
            {
                controls.Push(this._displayedLabels[i]);
            }
            this._displayedLabels.Clear();

            var fontBrush = currentScale.FontBrush;

            // Labels are placed against the full viewport breadth, not the scale breadth.
            var breadth = this.ViewportBreadth();
            var length = this.ViewportLength();

            for (var i = 0; i < labels.Length; i++)
            {
                double x1;
                double y1;
                // Horizontal anchors use x = scale left + position and y = top + breadth × (1 −
                // LabelExtent). With breadth 100, LabelExtent 0 and a 30 × 12 label at position
                // 200, the anchor is (200, 100) and the label is positioned at (185, 88).
                if (this.Orientation == LinearScaleOrientation.Vertical)
                {
                    x1 = viewport.Left + breadth * labelExtent;
                    y1 = viewport.Top + length - labelLocations[i];
                }
                else
                {
                    x1 = viewport.Left + labelLocations[i];
                    y1 = viewport.Top + breadth * (1 - labelExtent);
                }

                var control = controls.Pop();
                
                control.Text = labels[i];
                this.View.SetTextBrush(control, fontBrush);

                double sizex = labelWidthMeasures[i];
                double sizey = labelHeightMeasures[i];
                double offsetx = labelXOffsets[i];
                double offsety = labelYOffsets[i];

                this.View.PositionLabel(control, x1 + offsetx, y1 + offsety);

                this._displayedLabels.Add( control );
            }
            controls.DeferDisactivate = false;
        }

        private void RenderScale(LinearGraphFrame frame)
        {
            // Redraws the scale band and all range bands from the frame, recycling range paths
            // through RangeShapes, then asks the view to set the order of the range shapes.
            var currentScale = frame.ScaleFrame;

            var ranges = this.RangeShapes;
            ranges.DeferDisactivate = true;

            // Move all shapes to pool
            for (int i = 0; i < this._displayedRanges.Count; i++)
            {
                ranges.Push(this._displayedRanges[i]);
            }
            this._displayedRanges.Clear();

            double breadth = this.ScaleBreadth();
            double length = this.ViewportLength();
            // Shared origin for the scale and the ranges, computed from ScaleViewport,
            // MergeViewports, inversion and the scale start and end extents.
            Infragistics.Portable.Point startPoint = this.ScaleStartPoint();

            var scale = this.View.GetScalePath();

            // Any NaN among the four scale extents removes the scale shape entirely rather than
            // drawing part of it.
            if (double.IsNaN(currentScale.ScaleInnerExtent) ||
                double.IsNaN(currentScale.ScaleOuterExtent) ||
                double.IsNaN(currentScale.ScaleStartExtent) ||
                double.IsNaN(currentScale.ScaleEndExtent))
            {
                scale.Data = null;
            }
            else
            {
                // The scale band gets the scale length, while the ranges below get the full
                // viewport length; range positions were already converted to pixels by the scaler.
                scale.Data = currentScale.GetPathGeometry(startPoint, breadth, this.ScaleLength(), this.Orientation);
                // Fill, outline and thickness come straight from the properties, not from the
                // frame.
                scale.Fill = this.ScaleBrush;
                scale.Stroke = this.ScaleOutline;
                scale.StrokeThickness = this.ScaleStrokeThickness;
            }

            for (var i = 0; i < currentScale.Ranges.Count; i++)
            {
                var range = currentScale.Ranges[i];

                Path rangeShape = ranges.Pop();
                rangeShape.Data = range.GetPathGeometry(startPoint, breadth, length, this.Orientation);
                rangeShape.Fill = range.Brush;
                rangeShape.Stroke = range.Outline;
                rangeShape.StrokeThickness = range.StrokeThickness;
                this._displayedRanges.Add( rangeShape );
            }
            // Render order is set after all range paths are populated, following the order of the
            // displayed list.
            this.View.SetRangeRenderOrder( this._displayedRanges );
            ranges.DeferDisactivate = false;
        }

        private void RenderBacking(LinearGraphFrame frame)
        {
            var viewport = this.BackingViewport;
            var backing = this.View.GetBackingPath();
            var linearFrame = frame.BackingFrame;

            // Horizontal uses the backing viewport's height as breadth and its width as length, so
            // a 400 × 100 backing gives breadth 100 and length 400; vertical swaps them.
            double breadth = this.Orientation == LinearScaleOrientation.Horizontal ? viewport.Height : viewport.Width;
            double length = this.Orientation == LinearScaleOrientation.Horizontal ? viewport.Width : viewport.Height;

            backing.Data = linearFrame.GetPathGeometry(breadth, length, this.Orientation);
            backing.Fill = linearFrame.Brush;
            backing.Stroke = linearFrame.Outline;
            backing.StrokeThickness = linearFrame.StrokeThickness;
        }

        private List<Point> ToPointList(List<PointData> list)
        {
            // Copies PointData coordinates into Point values for the polygon tests and the
            // bounding box.
            List<Point> result = new List<Point>();
            for (int i = 0; i < list.Count; i++)
            {
                result.Add(new Point(list[i].X, list[i].Y));
            }
            return result;
        }

        private void RenderNeedle(LinearGraphFrame frame, LinearGraphNeedleFrame needleFrame, bool isHighlightNeedle)
        {
            // The stored bounding data for the needle being drawn is cleared first, so hit tests
            // find nothing whenever that needle ends up hidden. A highlight needle in the Default
            // state returns before its path is touched.
            if (isHighlightNeedle)
            {
                _highlightNeedleBoundingPoints = null;
                if (this._highlightNeedleState == HighlightState.Default)
                    return;
            }
            else
            {
                _needleBoundingPoints = null;
            }

            var needle = isHighlightNeedle ? this.View.GetHighlightNeedlePath() : this.View.GetNeedlePath();

            // data source doesn't return a value, there's nothing to show
            // The highlight needle is checked at HighlightValue, except while it slides back onto
            // the main needle.
            double value = isHighlightNeedle && this._highlightNeedleState != HighlightState.FinalFlooring ? this.HighlightValue : this.Value;

            if (double.IsNaN(value) || value < this.ActualMinimumValue || value > this.ActualMaximumValue)
            {
                needle.Data = null;
                return;
            }

            // draw the needle
            double breadth = this.ScaleBreadth();
            double length = this.ViewportLength();

            // Horizontal geometry gets the breadth, the needle's pixel position and 0. Vertical
            // geometry gets the breadth, the scale viewport's left edge and the position flipped
            // against the viewport length, for example 300 − 60 = 240.
            var x = needleFrame.NeedleValue;
            var y = 0.0;

            if (this.Orientation == LinearScaleOrientation.Vertical)
            {
                x = this.ScaleViewport.Left;
                y = length - needleFrame.NeedleValue;
            }
            needle.Data = needleFrame.GetPathGeometry(breadth, x, y);
            needle.Fill = needleFrame.NeedleBrush;
            needle.Stroke = needleFrame.NeedleOutline;
            needle.StrokeThickness = needleFrame.NeedleStrokeThickness;

            // calculate the bounding points under 'curr' frame
            PrimitiveVisualData pathVisualData = new PathVisualData("needle", needle);

            // Only the first figure's points are kept. They become the polygon for exact hit
            // tests, and their minimum and maximum form the rectangle used for finger hits.
            List<List<PointData>> pointCollectionCoordinates = pathVisualData.GetPoints(new GetPointsSettings());

            if (pointCollectionCoordinates.Count > 0)
            {
                List<Point> bp = ToPointList(pointCollectionCoordinates[0]);

                // The bounds start at opposite extremes, so the first point sets all four.
                double x1 = double.MaxValue, y1 = double.MaxValue, x2 = double.MinValue, y2 = double.MinValue;
                for (int i = 0; i < bp.Count; i++)
                {
                    x1 = bp[i].X < x1 ? bp[i].X : x1;
                    y1 = bp[i].Y < y1 ? bp[i].Y : y1;
                    x2 = bp[i].X > x2 ? bp[i].X : x2;
                    y2 = bp[i].Y > y2 ? bp[i].Y : y2;
                }
                var bb = new Rect(new Point(x1, y1), new Point(x2, y2));


                if (isHighlightNeedle)
                {
                    _highlightNeedleBoundingPoints = bp;
                    _highlightNeedleBoundingRect = bb;
                }
                else
                {
                    _needleBoundingPoints = bp;
                    _needleBoundingRect = bb;
                }
            }

        }

        /// <summary>
        /// Provides the size of the viewport for the entire control
        /// </summary>
        /// <param name="oldViewport">old Viewport</param>
        /// <param name="newViewport">new Viewport</param>
        private void OnViewportChanged(Rect oldViewport, Rect newViewport)
        {
            // Any viewport change forces full re-preparation, because label room, scale breadth
            // and the scaler all derive from the viewport.
            this.IsDirty = true;
            this.View.ScheduleArrange();
        }


        /// <summary>
        /// Provides notification of a necessary update of the gauge labels.
        /// </summary>
        /// <param name="oldViewport">Old viewport</param>
        /// <param name="newViewport">New viewport</param>
        private void OnLabelsViewportChanged(Rect oldViewport, Rect newViewport)
        {
            this.IsDirty = true;
            this.View.ScheduleArrange();
        }

        private double ScaleBreadth()
        {
            // Breadth is the cross-axis size: the full viewport's when MergeViewports is set,
            // otherwise the scale viewport's, which has label room removed.
            if (this.Orientation == LinearScaleOrientation.Horizontal)
                return this.MergeViewports ? this.Viewport.Height : this.ScaleViewport.Height;
            else
                return this.MergeViewports ? this.Viewport.Width : this.ScaleViewport.Width;
        }

        private double ScaleLength()
        {
            // Always based on the full viewport, not the scale viewport: a width of 400 with
            // extents 0.05 and 0.95 gives 360.
            if (this.Orientation == LinearScaleOrientation.Horizontal)
                return this.Viewport.Width * (this.ScaleEndExtent - this.ScaleStartExtent);
            else
                return this.Viewport.Height * (this.ScaleEndExtent - this.ScaleStartExtent);
        }

        private double ViewportBreadth()
        {
            // Cross-axis size of the full viewport, used for label placement.
            if (this.Orientation == LinearScaleOrientation.Horizontal)
                return this.Viewport.Height;
            else
                return this.Viewport.Width;
        }

        private double ViewportLength()
        {
            // Size of the full viewport along the axis; vertical positions are flipped against it.
            if (this.Orientation == LinearScaleOrientation.Horizontal)
                return this.Viewport.Width;
            else
                return this.Viewport.Height;
        }

        private double ScaleStart()
        {
            // Pixel at which the scaler's range begins. Inversion mirrors the start using 1 −
            // ScaleEndExtent: on a 400-wide viewport at left 0 with extents 0.1 and 0.8, the start
            // is 40 normally and 80 when inverted, and the scaler then spans ScaleLength from
            // there.
            double ext = this.ScaleStartExtent;

            if (this.Orientation == LinearScaleOrientation.Horizontal)
            {
                if (this.IsScaleInverted)
                    ext = 1 - this.ScaleEndExtent;

                return this.Viewport.Left + (this.Viewport.Width * ext);
            }
            else
            {
                if (this.IsScaleInverted)
                    ext = 1 - this.ScaleEndExtent;

                return this.Viewport.Top + (this.Viewport.Height * ext);
            }

        }

        private Infragistics.Portable.Point ScaleStartPoint()
        {
            // Origin passed to the scale and range geometry. It uses the scale viewport rather
            // than the full one, and for a vertical gauge the non-inverted case takes 1 −
            // ScaleEndExtent. With a height of 300 and extents 0.1 and 0.8, that gives y 60
            // normally and y 30 when inverted.
            double sleft = this.ScaleViewport.Left;
            if (this.MergeViewports)
                sleft = 0;

            double ext = this.ScaleStartExtent;

            if (this.Orientation == LinearScaleOrientation.Horizontal)
            {
                if (this.IsScaleInverted)
                    ext = 1 - this.ScaleEndExtent;

                return new Infragistics.Portable.Point( sleft + (this.ScaleViewport.Width * ext), this.ScaleViewport.Top);
            }
            else
            {
                if (!this.IsScaleInverted)
                    ext = 1 - this.ScaleEndExtent;

                return new Infragistics.Portable.Point( sleft, this.ScaleViewport.Top + (this.ScaleViewport.Height * ext) );
            }
        }

        private void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            // Two independent switches: the first forwards brush and pixel-ratio changes to the
            // view, and the second updates derived state and schedules arranges. A name can match
            // both, as the eight brush properties do, and then both effects happen.
            switch(propertyName)
            {
                case BackingBrushPropertyName:
                case BackingOutlinePropertyName:
                case ScaleBrushPropertyName:
                case ScaleOutlinePropertyName:
                case TickBrushPropertyName:
                case MinorTickBrushPropertyName:
                case NeedleBrushPropertyName:
                case NeedleOutlinePropertyName:
                    this.View.OnBrushChanged(propertyName, oldValue, newValue);
                    break;
                case RangeBrushesPropertyName:
                    this.View.OnRangeBrushesChanged((BrushCollection)oldValue, (BrushCollection)newValue);
                    break;
                case RangeOutlinesPropertyName:
                    this.View.OnRangeOutlinesChanged((BrushCollection)oldValue, (BrushCollection)newValue);
                    break;

                case PixelScalingRatioPropertyName:
                    // ClampPixelScalingRatio decides the usable range, and a NaN result falls back
                    // to 1. Setting ActualPixelScalingRatio re-enters this method under its own
                    // name, which notifies the view.
                    if (double.IsNaN(DeviceUtils.ClampPixelScalingRatio(PixelScalingRatio)))
                    {
                        // A NaN ratio falls back to a ratio of 1.
                        this.ActualPixelScalingRatio = 1.0;
                    }
                    else
                    {
                        // Clamp the set value from the public property to keep things within range.
                        this.ActualPixelScalingRatio = DeviceUtils.ClampPixelScalingRatio(PixelScalingRatio);
                    }
                    break;
                case ActualPixelScalingRatioPropertyName:
                    this.View.PixelScalingRatioChanged();
                    break;
            }

            switch (propertyName)
            {
                case OrientationPropertyName:
                case IsScaleInvertedPropertyName:
                case MinimumValuePropertyName:
                case MaximumValuePropertyName:
                case ScaleEndExtentPropertyName:
                case ScaleStartExtentPropertyName:
                    // Rebuilds the derived bounds and the scaler immediately, so GetValueForPoint
                    // uses the new mapping before the next arrange; Min 80 with Max 20 gives
                    // actual bounds of 20 to 80.
                    this.ActualMinimumValue = System.Math.Min(this.MinimumValue, this.MaximumValue);
                    this.ActualMaximumValue = System.Math.Max(this.MinimumValue, this.MaximumValue);

                    var start = this.ScaleStart();
                    this.Scaler = new LinearGraphScaler(this.ActualMinimumValue, this.ActualMaximumValue, start, start + this.ScaleLength(), this.IsScaleInverted);

                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
                case LabelFormatPropertyName:
                case LabelFormatSpecifiersPropertyName:
                    // A fresh formatter is built on every change of either property, and the
                    // specifiers are used only through it.
                    if (this.LabelFormat != null)
                    {
                        this.BindingFormatter = new BindingFormatter();
                        this.BindingFormatter.FormatString = this.LabelFormat;
                        this.BindingFormatter.FormatSpecifiers = this.LabelFormatSpecifiers;
                    }
                    else
                        this.BindingFormatter = null;

                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
                case ValuePropertyName:
                    // ValueChanged is raised synchronously, after the property already holds the
                    // new value, and only then is the redraw scheduled.
                    if (this.ValueChanged != null)
                        this.ValueChanged(this, new DoubleValueChangedEventArgs((double)oldValue, (double)newValue));

                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;

                case HighlightValuePropertyName:
                    if (this.HighlightValueChanged != null)
                        this.HighlightValueChanged(this, new DoubleValueChangedEventArgs((double)oldValue, (double)newValue));

                    // Compares the actual mode before and after recomputing it. Off to on starts
                    // the highlight sequence with Initilizing, and on to off starts the removal
                    // with Finalizing. With no switch the state is left as it was, so moving a
                    // highlight that is already visible only redraws.
                    bool wasHighlightingNeedleCurrently = (ActualHighlightValueDisplayMode == HighlightedValueDisplayMode.Highlighting);
                    this.UpdateActualHighlightValueDisplayMode();
                    bool isHighlightingNeedleCurrently = (ActualHighlightValueDisplayMode == HighlightedValueDisplayMode.Highlighting);

                    this.IsDirty = true;
                    if ((!wasHighlightingNeedleCurrently) && isHighlightingNeedleCurrently)
                    {
                        _highlightNeedleState = HighlightState.Initilizing;
                    }
                    else if (wasHighlightingNeedleCurrently && (!isHighlightingNeedleCurrently))
                    {
                        _highlightNeedleState = HighlightState.Finalizing;
                    }
                    this.View.ScheduleArrange();
                    break;
               
                case HighlightValueDisplayModePropertyName:
                    bool wasHighlightingNeedleCurrentlyA = (ActualHighlightValueDisplayMode == HighlightedValueDisplayMode.Highlighting);
                    this.UpdateActualHighlightValueDisplayMode();
                    bool isHighlightingNeedleCurrentlyA = (ActualHighlightValueDisplayMode == HighlightedValueDisplayMode.Highlighting);

                    this.IsDirty = true;
                    if ((!wasHighlightingNeedleCurrentlyA) && isHighlightingNeedleCurrentlyA)
                    {
                        _highlightNeedleState = HighlightState.Initilizing;
                    }
                    else if (wasHighlightingNeedleCurrentlyA && (!isHighlightingNeedleCurrentlyA))
                    {
                        _highlightNeedleState = HighlightState.Finalizing;
                    }

                    this.View.ScheduleArrange();
                    break;
                case HighlightValueOpacityPropertyName:
                    UpdateActualHighlightValueOpacity();
                    break;
                case ActualHighlightValueOpacityPropertyName:
                    // An opacity change goes through the dirty path, so PrepareNeedleFrame
                    // rebuilds the faded needle brushes.
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
               
                // these properties affect the way the gauge is transitioned between values
                case TransitionDurationPropertyName:
                    // Only the animator's duration changes here; IsDirty is left as it was.
                    this.Animator.IntervalMilliseconds = this.TransitionDuration;

                    this.View.ScheduleArrange();
                    break;
                case TransitionProgressPropertyName:
                    // End of a transition: stop the animator, make the target just reached the new
                    // PreviousFrame, prepare a new NextFrame from the current properties, and
                    // render it in full, ticks and labels included.
                    if (this.TransitionProgress >= 1)
                    {
                        this.Animator.Stop();

                        // stop the animation
                        // swap our two frames
                        var temp = this.NextFrame;
                        this.NextFrame = this.PreviousFrame;
                        this.PreviousFrame = temp;

                        // prepare the next frame
                        this.PrepareLabels();
                        // Unlike ArrangeGauge, this path does not call RefreshViewport between
                        // PrepareLabels and PrepareNeedle, so the scale viewport stays as the last
                        // arrange left it.
                        this.PrepareNeedle();
                        this.PrepareScale();
                        this.PrepareBacking();

                        // re-render all the elements that my have been in the middle of an animation
                        this.RenderBacking(this.NextFrame);
                        this.RenderScale(this.NextFrame);
                        this.RenderNeedle(this.NextFrame, ((LinearGaugeScaleFrame)this.NextFrame.ScaleFrame).HighlightNeedle, true);
                        this.RenderNeedle(this.NextFrame, ((LinearGaugeScaleFrame)this.NextFrame.ScaleFrame).Needle, false);
                        this.RenderTicks(this.NextFrame);
                        this.RenderLabels(this.NextFrame);

                        // The highlight needle has finished sliding back onto the main needle, so
                        // it is hidden and one more arrange is scheduled; the break skips the
                        // interpolated render below.
                        if (this._highlightNeedleState == HighlightState.FinalFlooring)
                        {
                            HideHighlightNeedle();
                            this.View.ScheduleArrange();
                            break;
                        }
                        else if (this._highlightNeedleState == HighlightState.Flooring)
                        {
                            this._highlightNeedleState = HighlightState.Highlighting;
                        }
                    }

                    // let's choose which frames to interpolate when layouting
                    this.CurrentFrame.Interpolate(this.TransitionProgress, this.PreviousFrame, this.NextFrame);

                    // Every animator tick renders the interpolated CurrentFrame in full and
                    // reports ArrangeComplete to the view.
                    this.RenderBacking(this.CurrentFrame);
                    this.RenderScale(this.CurrentFrame);
                    this.RenderNeedle(this.CurrentFrame, ((LinearGaugeScaleFrame)this.CurrentFrame.ScaleFrame).HighlightNeedle, true);
                    this.RenderNeedle(this.CurrentFrame, ((LinearGaugeScaleFrame)this.CurrentFrame.ScaleFrame).Needle, false);
                    this.RenderTicks(this.CurrentFrame);
                    this.RenderLabels(this.CurrentFrame);

                    this.View.ArrangeComplete();
                    break;

                case RangesPropertyName:
                    // Moves the collection subscription and the per-range PropertyChanged handlers
                    // of the ranges already held; later ranges get theirs through CollectionChanged.
                    var oldRanges = (LinearGraphRangeCollection)oldValue;
                    var newRanges = (LinearGraphRangeCollection)newValue;
                    if (oldRanges != null)
                    {
                        oldRanges.CollectionChanged -= Ranges_CollectionChanged;
                        foreach (XamLinearGraphRange range in oldRanges)
                            range.PropertyChanged -= new PropertyChangedEventHandler(Range_PropertyChanged);
                    }
                    if (newRanges != null)
                    {
                        newRanges.CollectionChanged += Ranges_CollectionChanged;
                        foreach (XamLinearGraphRange range in newRanges)
                            range.PropertyChanged += new PropertyChangedEventHandler(Range_PropertyChanged);
                    }

                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
                // Settings whose whole effect is captured by the next prepare and render pass only
                // mark the gauge dirty and schedule an arrange.
                case TicksPostInitialPropertyName:
                case TicksPreTerminalPropertyName:
                case LabelIntervalPropertyName:
                case LabelExtentPropertyName:
                case LabelsPostInitialPropertyName:
                case LabelsPreTerminalPropertyName:
                case MinorTickCountPropertyName:
                case TickStartExtentPropertyName:
                case TickEndExtentPropertyName:
                case TickStrokeThicknessPropertyName:
                case TickBrushPropertyName:
                case MinorTickStartExtentPropertyName:
                case MinorTickEndExtentPropertyName:
                case MinorTickStrokeThicknessPropertyName:
                case MinorTickBrushPropertyName:
                case NeedleBrushPropertyName:
                case NeedleNamePropertyName:
                case NeedleOutlinePropertyName:
                case NeedleInnerExtentPropertyName:
                case NeedleOuterExtentPropertyName:
                case NeedleInnerBaseWidthPropertyName:
                case NeedleOuterBaseWidthPropertyName:
                case NeedleInnerPointWidthPropertyName:
                case NeedleOuterPointWidthPropertyName:
                case NeedleInnerPointExtentPropertyName:
                case NeedleOuterPointExtentPropertyName:
                case NeedleBreadthPropertyName:
                case NeedleStrokeThicknessPropertyName:
                case IntervalPropertyName:
                case RangeInnerExtentPropertyName:
                case RangeOuterExtentPropertyName:
                case RangeBrushesPropertyName:
                case RangeOutlinesPropertyName:
                case ScaleInnerExtentPropertyName:
                case ScaleOuterExtentPropertyName:
                case ScaleBrushPropertyName:
                case ScaleOutlinePropertyName:
                
                case MergeViewportsPropertyName:
                case BackingBrushPropertyName:
                case BackingOutlinePropertyName:
                case BackingInnerExtentPropertyName:
                case BackingOuterExtentPropertyName:
                case BackingStrokeThicknessPropertyName:
                case ScaleStrokeThicknessPropertyName:

                case NeedleShapePropertyName:
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
                
                case FontBrushPropertyName:
                case FontPropertyName:
                    // Font and font brush changes restyle the view before the redraw is scheduled.
                    this.View.UpdateStyle();
                    this.IsDirty = true;
                    this.View.ScheduleArrange();
                    break;
            }
        }


        [WeakAttribute()]
        private void Ranges_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Keeps per-range handlers in step with membership: removed ranges are unhooked and
            // added ranges hooked, so later edits to a range's own properties trigger a redraw.
            // Any collection change also redraws.
            if (null != e.OldItems)
            {
                foreach (object item in e.OldItems)
                    ((XamLinearGraphRange)item).PropertyChanged -= new PropertyChangedEventHandler(Range_PropertyChanged);
            }
            if (null != e.NewItems)
            {
                foreach (object item in e.NewItems)
                    ((XamLinearGraphRange)item).PropertyChanged += new PropertyChangedEventHandler(Range_PropertyChanged);
            }

            this.IsDirty = true;
            this.View.ScheduleArrange();
        }

        [WeakAttribute()]
        private void Range_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A property change on any hooked range re-prepares the whole gauge.
            this.IsDirty = true;
            this.View.ScheduleArrange();
        }

        [WeakAttribute()]
        private void Needle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsDirty = true;
            this.View.ScheduleArrange();
        }



        /// <summary>
        /// Set by every change that needs new frames, and cleared only at the end of a valid
        /// ArrangeGauge; RefreshViewport does nothing while it is false.
        /// </summary>
        protected bool IsDirty { get; set; }

        /// <summary>
        /// Marks the gauge as dirty and schedules a new arrange.
        /// </summary>
        [DontObfuscate]
        internal void Refresh()
        {            
            // Public way to force a full re-preparation on the next arrange, even when no property
            // changed.
            this.IsDirty = true;
            this.View.ScheduleArrange();
        }

        internal FontInfo GetFontInfo()
        {
            // Converts the Font string on every call; nothing is cached.
            return FontUtil.ToFontInfo( this.Font );
        }
        #endregion
        #region Interaction

        #region public api methods

        public double GetValueForPoint(Point point)
        {
            // Inverse of the scaler. Horizontal points unscale their x directly, and vertical
            // points unscale viewport height − y, matching the flip used when drawing: with a
            // height of 300, a point at y 60 unscales 240. Scaler must already exist, which takes
            // a valid arrange or a change in the range, orientation or scale-extent group.
            double loc = 0;
            double val = point.X;
            if (this.Orientation == LinearScaleOrientation.Vertical)
            {
                loc = point.Y;
                val = this.Viewport.Height;
            }

            return this.Scaler.Unscale(val - loc);
        }
        
        #region internal

        /// <summary>
        /// Outline of the main needle from its last render, in drawing coordinates; null whenever
        /// the needle is hidden or has not yet been drawn.
        /// </summary>
        private List<Point> _needleBoundingPoints = null;
        /// <summary>
        /// Axis-aligned box around those points, used for finger hits.
        /// </summary>
        private Rect _needleBoundingRect;

        /// <summary>
        /// true if needle contains a point, only for exact (more demanding) checks, doesn't check the rectangle
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        [TSSuppressWidgetMember,DartSuppressWidgetMember]
        public bool NeedleContainsPoint(Point point)
        {
            // Exact polygon test against the last rendered outline; false when no outline is
            // stored.
            if (_needleBoundingPoints == null)
            {
                return false;
            }
            return PolygonUtil.PolygonContainsPoint(_needleBoundingPoints, point);
        }
        /// <summary>
        /// Outline of the highlight needle from its last render; null while it is in the Default
        /// state or hidden.
        /// </summary>
        private List<Point> _highlightNeedleBoundingPoints = null;
        private Rect _highlightNeedleBoundingRect;


        /// <summary>
        /// true if highlight needle contains a point, only for exact (more demanding) checks, doesn't check the rectangle
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        [TSSuppressWidgetMember, DartSuppressWidgetMember]
        public bool HighlightNeedleContainsPoint(Point point)
        {
            // Polygon test against the highlight needle's last outline; false when none is stored.
            if (_highlightNeedleBoundingPoints == null)
            {
                return false;
            }
            return PolygonUtil.PolygonContainsPoint(_highlightNeedleBoundingPoints, point);
        }

        /// <summary>
        /// True if needle contains a point.
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        [TSClientName("needleContainsPoint")]
        public bool NeedleContainsPoint(Point point, bool isFinger)
        {
            // Finger input is tested against the bounding rectangle, a looser target than the
            // polygon used for mouse input.
            if (_needleBoundingPoints == null)
            {
                return false;
            }

            if (!isFinger)
            {
                return PolygonUtil.PolygonContainsPoint(_needleBoundingPoints, point);
            }
            else
            {
                return _needleBoundingRect.Contains(point);
            }
        }

        /// <summary>
        /// True if highlight needle contains a point.
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        [TSClientName("highlightNeedleContainsPoint")]
        public bool HighlightNeedleContainsPoint(Point point, bool isFinger)
        {
            // Same split as for the main needle: polygon for mouse input, bounding rectangle for
            // finger input.
            if (_highlightNeedleBoundingPoints == null)
            {
                return false;
            }

            if (!isFinger)
            {
                return PolygonUtil.PolygonContainsPoint(_highlightNeedleBoundingPoints, point);
            }
            else
            {
                return _highlightNeedleBoundingRect.Contains(point);
            }
        }
        #endregion
        #endregion
        #region internal api methods

        protected void DragNeedle(Point point, bool isFinger)
        {
            // Maps the pointer to a value and clamps it to the actual bounds, so on a 0 to 100
            // gauge a point that maps to 130 sets 100.
            double actualValue = this.GetValueForPoint(point);

            actualValue = System.Math.Max(System.Math.Min(actualValue, this.ActualMaximumValue), this.ActualMinimumValue);

            // Writes only on a real change, so repeated moves over the same spot raise no extra
            // change events.
            if (this._draggedNeedle == NeedleBeingDragged.HighlightNeedle)
            {
                if (actualValue != this.HighlightValue)
                    this.HighlightValue = actualValue;
            }
            else
            {
                if (actualValue != this.Value)
                    this.Value = actualValue;
            }
        }
        #endregion

        #endregion
        #region JSON API

        /// <summary>
        /// Returns the visual data for this map element.
        /// </summary>
        /// <returns>Visual data that describes the visual elements of this component .</returns>
        [JAVASuppressWidgetMember, SwiftSuppressWidgetMember, KotlinSuppressWidgetMember, TSSuppressWidgetMember]
        public LinearGaugeVisualData ExportVisualData()
        {
            // Builds a visual snapshot with the viewport, empty label, tick and range lists and
            // both needle values, then lets the view add its shapes and tooltip data.
            LinearGaugeVisualData lgvd = new LinearGaugeVisualData();
            lgvd.Viewport = new Infragistics.Portable.VisualData.RectData(this.Viewport.Left, this.Viewport.Top, this.Viewport.Width, this.Viewport.Height);

            lgvd.ScaleLabels = new LinearGraphScaleLabelVisualDataList( );
            lgvd.ScaleTickmarks = new LinearGraphScaleTickmarkVisualDataList( );
            lgvd.Ranges = new LinearGraphRangeVisualDataList( );

            lgvd.Needle = new LinearNeedleVisualData() { Value = this.Value };
            lgvd.HighlightNeedle = new LinearNeedleVisualData() { Value = this.HighlightValue };

            // Runs before the tooltip lookup, which indexes into lgvd.Ranges.
            this.View.ExportViewShapes(lgvd);

            ToolTipInfo ti = this.View.GetToolTipInfo();
            if (ti != null)
            {
                ToolTipItemVisualData tvd = null;
                // A range tooltip picks the exported range at the tooltip's index, and a needle
                // tooltip picks the main needle. Any other type leaves Item null, while the brush,
                // outline and thickness are still copied.
                switch (ti.Type)
                {
                    case "range":
                        tvd = lgvd.Ranges[ti.Index];
                        break;
                    case "needle":
                        tvd = lgvd.Needle;
                        break;
                }

                lgvd.ToolTip = new LinearGraphToolTipVisualData()
                {
                    Item = tvd,
                    ItemBrush = AppearanceHelper.FromBrush(ti.DataContext.Brush),
                    Outline = AppearanceHelper.FromBrush(ti.DataContext.Outline),
                    Thickness = ti.DataContext.Thickness
                };
            }

            return lgvd;
        }

        #endregion
        #region Rendering

        [XamSuppressWidgetMember, UwpSuppressWidgetMember]
        public void Flush()
        {
            // Forwards to the view's own Flush.
            this.View.Flush();
        }

        /// <summary>
        /// This manages the release of the view. The Destroy method is provided on the main class instead
        /// of the IXamWrapperControlView interface because it is referenced by the users.
        /// </summary>
        [JAVASuppressWidgetMember, SwiftSuppressWidgetMember, KotlinSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, TSSuppressWidgetMember, DontObfuscate]
        public void Destroy()
        {
            // Destroying is the same as providing a null container, so the view's container
            // handling does the release.
            this.ProvideContainer(null);
        }

        /// <summary>
        /// This method is invoked by the view instances during construction so that the instance can initialize its view.
        /// </summary>
        /// <param name="container"></param>
        [JAVASuppressWidgetMember, SwiftSuppressWidgetMember, KotlinSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, DontObfuscate]
        public void ProvideContainer(object container)
        {
            // Hands the host container, or null, to the view.
            this.View.OnContainerProvided(container);
        }

        /// <summary>
        /// on mouse over handling
        /// </summary>
        /// <param name="point">point in gauge</param>
        /// <param name="onMouseMove">true if need to update tooltips</param>
        /// <param name="isFinger">true if interaction was finger</param>
        [DontObfuscate]
        internal virtual void OnMouseOver(Point point, bool onMouseMove, bool isFinger)
        {
            // While ShowToolTip is on, tooltips are hit-tested on every call.
            if (this.ShowToolTip)
            {
                this.ShowTooltips(point, null);
            }
        }

        /// <summary>
        /// on mouse leave handling
        /// </summary>
        [DontObfuscate]
        internal virtual void OnMouseLeave()
        {
            if (this.ShowToolTip)
            {
                // Passes a point far off the gauge, so that no needle or range contains it and
                // ShowTooltips ends by hiding the tooltip.
                this.ShowTooltips(new Point(-10000, -10000), null);
            }
        }

        /// <summary>
        /// on mouse mode handling
        /// </summary>
        /// <param name="point">point in gauge</param>
        /// <param name="isFinger">true if interaction was finger</param>
        [DontObfuscate]
        internal virtual void OnMouseMove(Point point, bool isFinger)
        {
            // Only an active drag is handled here; tooltips are driven by OnMouseOver.
            if (_draggedNeedle != NeedleBeingDragged.None)
            {
                DragNeedle(point, isFinger);
                return;
            }
        }
       
        /// <summary>
        /// on mouse down handling
        /// </summary>
        /// <param name="point">point in gauge</param>
        /// <param name="isFinger">true if interaction was finger</param>
        [DontObfuscate]
        internal virtual void OnMouseDown(Point point, bool isFinger)
        {
            // The main needle is tested first, and the highlight needle only if no drag has
            // started, so the main needle wins where they overlap. A press that hits neither
            // leaves the state at None.
            if (IsNeedleDraggingEnabled && _draggedNeedle == NeedleBeingDragged.None)
            {
                if (NeedleContainsPoint(point, isFinger))
                {
                    _draggedNeedle = NeedleBeingDragged.Needle;
                }
            }

            if (IsHighlightNeedleDraggingEnabled && _draggedNeedle == NeedleBeingDragged.None)
            {
                if (HighlightNeedleContainsPoint(point, isFinger))
                {
                    _draggedNeedle = NeedleBeingDragged.HighlightNeedle;
                }
            }
        }

        internal bool IsDragging
        {
            // True from a successful OnMouseDown hit until the next OnMouseUp.
            get { return _draggedNeedle != NeedleBeingDragged.None; }
        }
        


        /// <summary>
        /// on mouse up handling
        /// </summary>
        /// <param name="point">point in gauge</param>
        [DontObfuscate]
        internal virtual void OnMouseUp(Point point)
        {
            // Ends any drag wherever the pointer is released; the value set by the last move
            // stays.
            if (_draggedNeedle != NeedleBeingDragged.None)
            {
                _draggedNeedle = NeedleBeingDragged.None;
            }
        }
        #endregion
        #region Win API
        [JAVASuppressWidgetMember, SwiftSuppressWidgetMember, KotlinSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember, DontObfuscate]
        public void ContainerResized()
        {
            // Forwards a container resize to the view.
            this.View.OnContainerResized();
        }

        [JAVASuppressWidgetMember, SwiftSuppressWidgetMember, KotlinSuppressWidgetMember, XamSuppressWidgetMember, UwpSuppressWidgetMember]
        public void StyleUpdated()
        {
            // Forwards a style update to the view.
            this.View.StyleUpdated();
        }
		#endregion
		#region Private

		private void ShowTooltips(Point point, object data)
        {
            // Tests the main needle first, using its exact polygon, then the ranges in displayed
            // order, reporting the first range that contains the point by its index. If nothing is
            // hit, the tooltip is hidden.
            var needleBoundingPoints = this._needleBoundingPoints;

            if (needleBoundingPoints != null && needleBoundingPoints.Count > 0)
            {
                if (PolygonUtil.PolygonContainsPoint(needleBoundingPoints, point))
                {
                    View.ShowTooltip(point, data, -1, "needle"); 
                    return;
                }
            }

            for (var i = 0; i < this._displayedRanges.Count; i++)
            {
                // Range outlines are recomputed from each displayed path on every call rather than
                // cached.
                PathVisualData pathVisualData = new PathVisualData("range", this._displayedRanges[i]);

                List<List<PointData>> coords =  pathVisualData.GetPoints(new GetPointsSettings());
                if (coords.Count > 0 && PolygonUtil.PolygonContainsPoint(ToPointList(coords[0]), point))
                {
                    View.ShowTooltip(point, data, i, "range"); 
                    return;
                }
            }

            View.HideTooltip();
        }

        /// <summary>
        /// This method modifies the size of the scale region based upon the height/width of the labels.
        /// Since the viewport provided is larger than the actual scale when there are no/few labels shown
        /// we want to use that space for the scale. This way we don't have a moving scale value when
        /// the labels' data source changes.
        /// </summary>
        private void RefreshViewport()
        {
            // Acts only during a dirty arrange, after PrepareLabels has stored the label sizes.
            if (!this.IsDirty)
                return;

            var frame = this.NextFrame.ScaleFrame;

            // in the horizontal orientation, reserve vertical room for the labels
            if (this.Orientation == LinearScaleOrientation.Horizontal)
            {
                // Horizontal: the tallest label's height is taken from the bottom, so a 400 × 100
                // viewport with 12-pixel labels gives a scale viewport of (0, 0, 400, 88). Labels
                // taller than the viewport leave the full height.
                double my = 0;
                for (int i = 0; i < frame.LabelHeights.Length; i++)
                    my = Math.Max(my, frame.LabelHeights[i]);

                double scaleHeight = this.Viewport.Height >= my ? this.Viewport.Height - my : this.Viewport.Height;
                this.ScaleViewport = new Rect(0, 0, this.Viewport.Width, scaleHeight);
            }
            // in the vertical orientation, reserve horizontal room for the labels
            else
            {
                // Vertical: the widest label's width is reserved on the left, so a 200 × 300
                // viewport with 40-pixel labels gives (40, 0, 160, 300).
                double mx = 0;
                for (int i = 0; i < frame.LabelWidths.Length; i++)
                    mx = Math.Max(mx, frame.LabelWidths[i]);

                double scaleWidth = this.Viewport.Width >= mx ? this.Viewport.Width - mx : this.Viewport.Width;
                this.ScaleViewport = new Rect(mx, 0, scaleWidth, this.Viewport.Height);
            }
        }

        #endregion
        #endregion

        #region PixelScalingRatio

        /// <summary>
        /// Gets or sets the <see cref="PixelScalingRatio"/> of the <see cref="XamLinearGauge"/>. If <see cref="double.NaN"/>, a ratio of 1 is used. Default Value : <see cref="double.NaN"/>
        /// </summary>
        [WidgetDefaultNumber(double.NaN)]
        [XamWPSuppressWidgetMember, WFSuppressWidgetMember]
        public double PixelScalingRatio
        {
            get { return this._pixelScalingRatio; }
            set
            {
                // Always notifies, even for an equal value; OnPropertyChanged derives
                // ActualPixelScalingRatio from it through the clamp.
                double old = this._pixelScalingRatio;
                this._pixelScalingRatio = value;
                this.OnPropertyChanged(PixelScalingRatioPropertyName, old, this._pixelScalingRatio);
            }
        }
        /// <summary>
        /// Initial NaN, which the constructor also writes directly before the view exists.
        /// </summary>
        private double _pixelScalingRatio = double.NaN;
        internal const string PixelScalingRatioPropertyName = "PixelScalingRatio";



        /// <summary>
        /// Used to get the <see cref="PixelScalingRatio"/> the gauge is using to scale itself up to the screen.
        /// </summary>
        [WidgetDefaultNumber(1.0)]
        [WFSuppressWidgetMember]
        public double ActualPixelScalingRatio
        {
            get
            {
                return this._actualPixelScalingRatio;
            }
            internal set
            {
                // Setting this notifies under its own name, which tells the view through
                // PixelScalingRatioChanged; the constructor writes the field directly because the
                // view does not exist yet at that point.
                double old = this._actualPixelScalingRatio;
                this._actualPixelScalingRatio = value;
                this.OnPropertyChanged(ActualPixelScalingRatioPropertyName, old, this._actualPixelScalingRatio);
            }
        }
        private double _actualPixelScalingRatio = 1.0;
        internal const string ActualPixelScalingRatioPropertyName = "ActualPixelScalingRatio";

        #endregion //PixelScalingRatio
    }
}
