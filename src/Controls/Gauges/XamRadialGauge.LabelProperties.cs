using System;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Controls.Gauges;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;
using FontInfo = Infragistics.Portable.FontInfo;
using ColorInfo = Infragistics.Portable.Graphics.ColorInfo;
namespace Infragistics.Controls.Gauges
{
	internal partial class XamRadialGauge : Control, IWidgetInternalObject
	{
		// TitleDisplaysValue
		/// <summary>
		/// Returns or sets a value indicating if the title shows the current numeric value.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT: </b>
		/// Title Displays Value() API Group.
		/// </para>
		/// </remarks>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultBoolean(false)]
		public bool TitleDisplaysValue
		{
			get
			{
				// The stored value is unboxed straight to bool, so the property store must hold a
				// bool here; any other type throws InvalidCastException on read.
				return (bool)this.GetValue(XamRadialGauge.TitleDisplaysValueProperty);
			}
			set
			{
				this.SetValue(XamRadialGauge.TitleDisplaysValueProperty, value);
			}
		}

		// SubtitleDisplaysValue
		/// <summary>
		/// Returns or sets a value indicating if the subtitle shows the current numeric value.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT: </b>
		/// Subtitle Displays Value() API Group.
		/// </para>
		/// </remarks>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultBoolean(false)]
		public bool SubtitleDisplaysValue
		{
			get
			{
				// The stored value is unboxed straight to bool, so a value of another type in the
				// store throws on read.
				return (bool)this.GetValue(XamRadialGauge.SubtitleDisplaysValueProperty);
			}
			set
			{
				this.SetValue(XamRadialGauge.SubtitleDisplaysValueProperty, value);
			}
		}

		// TitleSnapsToNeedlePivot
		/// <summary>
		/// Returns or sets a value indicating whether the title will rotate (snap) to match the angle of a needle
		/// that is set via its PivotShape.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT: </b>
		/// Title Snaps to Needle Pivot() API Group.
		/// </para>
		/// </remarks>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultBoolean(false)]
		public bool TitleSnapsToNeedlePivot
		{
			get
			{
				// The stored value is unboxed straight to bool, so the store must hold a bool.
				return (bool)this.GetValue(XamRadialGauge.TitleSnapsToNeedlePivotProperty);
			}
			set
			{
				this.SetValue(XamRadialGauge.TitleSnapsToNeedlePivotProperty, value);
			}
		}

		// SubtitleSnapsToNeedlePivot
		/// <summary>
		/// Returns or sets a value indicating whether the subtitle will rotate (snap) to match the angle of a needle
		/// that is set via its PivotShape.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT: </b>
		/// Subtitle Snaps to Needle Pivot() API Group.
		/// </para>
		/// </remarks>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultBoolean(false)]
		public bool SubtitleSnapsToNeedlePivot
		{
			get
			{
				// The stored value is unboxed straight to bool, so the store must hold a bool.
				return (bool)this.GetValue(XamRadialGauge.SubtitleSnapsToNeedlePivotProperty);
			}
			set
			{
				this.SetValue(XamRadialGauge.SubtitleSnapsToNeedlePivotProperty, value);
			}
		}

		// SubtitleFormat
		/// <summary>
		/// Gets or sets a string to set how the subtitle is output when bound to a data source with that field defined.
		/// /// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT:  Format Property</b>
		/// Binding Options
		/// </para>
		/// <para class="body">
		/// The <b><see cref="SubtitleFormat"/> </b> API sets the Gauge element to a valid string which controls the format that values are display with. This API is typically used for Labels, and TickMarks where users most directly interact with the data.   
		/// <b><see cref="SubtitleFormatSpecifiers"/> </b> API is an automaticaly generated list of applicable string values for <b> SubtitleFormat </b> .
		/// </para>
		/// <para class="body">
		/// Typical formats for decimal numbers such as "0.00" follow .NET Core's formatted numeric string documentation. 
		/// </para>
		/// <para class="body">
		/// <a href="https://docs.microsoft.com/en-us/dotnet/standard/base-types/formatting-types#BasicFormats" target="_blank">Standard Numeric String Formats</a> on MSDN
		/// </para>
		/// <para class="body">
		/// <b>Date Time Formatting</b> uses .Net Core's supported formats below.
		/// </para>
		/// <para class="body">
		///	<a href="https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-date-and-time-format-strings" target="_blank">Standard DateTime Time Formats</a> on MSDN
		///	</para>
		/// </remarks>
		public string SubtitleFormat
		{
			// A reference cast, so an unset value comes back as null instead of throwing.
			get { return (string)this.GetValue(XamRadialGauge.SubtitleFormatProperty); }
			set {
				this.SetValue(XamRadialGauge.SubtitleFormatProperty, value);
			}
		}

		/// <summary>
		/// Built from SubtitleFormat and SubtitleFormatSpecifiers whenever either changes; null
		/// while SubtitleFormat is null.
		/// </summary>
		internal BindingFormatter SubtitleFormatter { get; set; }

		// SubtitleFormatSpecifiers
		/// <summary>
		/// Returns or sets a collection of FormatSpecifier objects used to format a numeric string value of the Subtitle displays value.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT:</b> Binding Options
		/// </para>
		/// <para class="body">
		///	The <b><see cref="SubtitleFormat"/> </b> API controls the format that values are display with according to standard .NET formatting rules.
		/// </para>
		/// <para class="body">
		/// The <b>SubtitleFormatSpecifiers </b> API automatically populates itself based on the possible values for <b>SubtitleFormat </b>, and should not be set in code during initialization or at runtime.
		/// </para>
		/// </remarks>
		[System.ComponentModel.Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Fensarix.Win.v25.1.Design, Version=25.1.20251.26, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[WidgetDefaultString("null")]
		[JsonAPITreatAsCollection("FormatSpecifier")]
		[JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
		public object[] SubtitleFormatSpecifiers
		{
			get
			{
				// The cast to object[] returns null when nothing is stored, which matches the
				// declared default of null.
				return (object[])this.GetValue(XamRadialGauge.SubtitleFormatSpecifiersProperty);
			}
			set
			{
				this.SetValue(XamRadialGauge.SubtitleFormatSpecifiersProperty, value);
			}
		}

		// TitleFormat
		/// <summary>
		/// Gets or sets a string to set how the title is output when bound to a data source with that field defined.
		/// /// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT:  Format Property</b>
		/// Binding Options
		/// </para>
		/// <para class="body">
		/// The <b><see cref="TitleFormat"/> </b> API sets the Gauge element to a valid string which controls the format that values are display with. This API is typically used for Labels, and TickMarks where users most directly interact with the data.   
		/// <b><see cref="TitleFormatSpecifiers"/> </b> API is an automaticaly generated list of applicable string values for <b> TitleFormat </b> .
		/// </para>
		/// <para class="body">
		/// Typical formats for decimal numbers such as "0.00" follow .NET Core's formatted numeric string documentation. 
		/// </para>
		/// <para class="body">
		/// <a href="https://docs.microsoft.com/en-us/dotnet/standard/base-types/formatting-types#BasicFormats" target="_blank">Standard Numeric String Formats</a> on MSDN
		/// </para>
		/// <para class="body">
		/// <b>Date Time Formatting</b> uses .Net Core's supported formats below.
		/// </para>
		/// <para class="body">
		///	<a href="https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-date-and-time-format-strings" target="_blank">Standard DateTime Time Formats</a> on MSDN
		///	</para>
		/// </remarks>
		public string TitleFormat
		{
			// A reference cast, so an unset value comes back as null instead of throwing.
			get { return (string)this.GetValue(XamRadialGauge.TitleFormatProperty); }
			set {
				this.SetValue(XamRadialGauge.TitleFormatProperty, value);
			}
		}

		/// <summary>
		/// Built from TitleFormat and TitleFormatSpecifiers whenever either changes; null while
		/// TitleFormat is null.
		/// </summary>
		internal BindingFormatter TitleFormatter { get; set; }

		// TitleFormatSpecifiers
		/// <summary>
		/// Returns or sets a collection of FormatSpecifier objects used to format a numeric string value of the Title displays value.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT:</b> Binding Options
		/// </para>
		/// <para class="body">
		///	The <b><see cref="TitleFormat"/> </b> API controls the format that values are display with according to standard .NET formatting rules.
		/// </para>
		/// <para class="body">
		/// The <b>TitleFormatSpecifiers </b> API automatically populates itself based on the possible values for <b>TitleFormat </b>, and should not be set in code during initialization or at runtime.
		/// </para>
		/// </remarks>
		[System.ComponentModel.Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Fensarix.Win.v25.1.Design, Version=25.1.20251.26, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[WidgetDefaultString("null")]
		[JsonAPITreatAsCollection("FormatSpecifier")]
		[JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
		public object[] TitleFormatSpecifiers
		{
			get
			{
				// The cast to object[] returns null when nothing is stored, which matches the
				// declared default of null.
				return (object[])this.GetValue(XamRadialGauge.TitleFormatSpecifiersProperty);
			}
			set
			{
				this.SetValue(XamRadialGauge.TitleFormatSpecifiersProperty, value);
			}
		}

		// HighlightLabelText
		/// <summary>
		/// Returns or sets the highlight's label text. <see cref="HighlightLabelFormat"/> and <see cref="HighlightLabelFormatSpecifiers"/>
		/// allow a custom string to be displayed when bound to a data source with that field defined.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT: </b>
		/// Highlight Label Text() API Group.
		/// </para>
		/// </remarks>
		[WFWidgetCategory("Behavior")]
		public string HighlightLabelText
		{
			get
			{
				// A reference cast, so an unset value comes back as null instead of throwing.
				return (string)this.GetValue(XamRadialGauge.HighlightLabelTextProperty);
			}
			set
			{
				this.SetValue(XamRadialGauge.HighlightLabelTextProperty, value);
			}
		}

		// HighlightLabelAngle
		/// <summary>
		/// Returns or sets the angle of the highlight label.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT: </b>
		/// Highlight Label Angle() API Group.
		/// </para>
		/// </remarks>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultNumber(90)]
		public double HighlightLabelAngle
		{
			get
			{
				// The value is unboxed straight to double, so the store must hold a double; a
				// boxed int or float would throw InvalidCastException.
				return (double)this.GetValue(XamRadialGauge.HighlightLabelAngleProperty);
			}
			set
			{
				// The value is stored as given, with no normalisation to a fixed range of degrees.
				this.SetValue(XamRadialGauge.HighlightLabelAngleProperty, value);
			}
		}

		// HighlightLabelExtent
		/// <summary>
		/// Returns or sets the radius extent of the label text. The label extent should be between 0.0 and 1.0.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT: </b>
		/// Highlight Label Extent() API Group.
		/// </para>
		/// </remarks>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultNumber(0.2)]
		public double HighlightLabelExtent
		{
			get
			{
				// The value is unboxed straight to double. The documented range is 0.0 to 1.0, but
				// the setter does not clamp or check it.
				return (double)this.GetValue(XamRadialGauge.HighlightLabelExtentProperty);
			}
			set
			{
				// The value is stored as given, with no range check.
				this.SetValue(XamRadialGauge.HighlightLabelExtentProperty, value);
			}
		}

		// HighlightLabelBrush
		/// <summary>
		/// Returns or sets the brush used to draw the HighlightLabel. When <see cref="HighlightLabelDisplaysValue"/> is True, 
		/// the color of the brush changes dynamically to correspond with the range it is being displayed over.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT: </b>
		/// Highlight Label Brush() API Group.
		/// </para>
		/// </remarks>
		[WFWidgetCategory("Appearance")]
		public Infragistics.Portable.Graphics.Media.Brush HighlightLabelBrush
		{
			get
			{
				// The stored object must be a Brush or null; any other type throws on read.
				return (Infragistics.Portable.Graphics.Media.Brush)this.GetValue(XamRadialGauge.HighlightLabelBrushProperty);
			}
			set
			{
				this.SetValue(XamRadialGauge.HighlightLabelBrushProperty, value);
			}
		}

		// HighlightLabelDisplaysValue
		/// <summary>
		/// Returns or sets a value indicating if the HighlightLabel shows the current numeric value.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT: </b>
		/// Highlight Label Displays Value() API Group.
		/// </para>
		/// </remarks>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultBoolean(false)]
		public bool HighlightLabelDisplaysValue
		{
			get
			{
				// The stored value is unboxed straight to bool, so the store must hold a bool.
				return (bool)this.GetValue(XamRadialGauge.HighlightLabelDisplaysValueProperty);
			}
			set
			{
				this.SetValue(XamRadialGauge.HighlightLabelDisplaysValueProperty, value);
			}
		}

		// HighlightLabelSnapsToNeedlePivot
		/// <summary>
		/// Returns or sets a value indicating whether the HighlightLabel will rotate (snap) to match the angle of a needle
		/// that is set via its PivotShape.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT: </b>
		/// Highlight Label Snaps to Needle Pivot() API Group.
		/// </para>
		/// </remarks>
		[WFWidgetCategory("Behavior")]
		[WidgetDefaultBoolean(false)]
		public bool HighlightLabelSnapsToNeedlePivot
		{
			get
			{
				// The stored value is unboxed straight to bool, so the store must hold a bool.
				return (bool)this.GetValue(XamRadialGauge.HighlightLabelSnapsToNeedlePivotProperty);
			}
			set
			{
				this.SetValue(XamRadialGauge.HighlightLabelSnapsToNeedlePivotProperty, value);
			}
		}

		// HighlightLabelFormat
		/// <summary>
		/// Gets or sets a string to set how the highlightLabel is output when bound to a data source with that field defined.
		/// /// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT:  Format Property</b>
		/// Binding Options
		/// </para>
		/// <para class="body">
		/// The <b><see cref="HighlightLabelFormat"/> </b> API sets the Gauge element to a valid string which controls the format that values are display with. This API is typically used for Labels, and TickMarks where users most directly interact with the data.   
		/// <b><see cref="HighlightLabelFormatSpecifiers"/> </b> API is an automaticaly generated list of applicable string values for <b> HighlightLabelFormat </b> .
		/// </para>
		/// <para class="body">
		/// Typical formats for decimal numbers such as "0.00" follow .NET Core's formatted numeric string documentation. 
		/// </para>
		/// <para class="body">
		/// <a href="https://docs.microsoft.com/en-us/dotnet/standard/base-types/formatting-types#BasicFormats" target="_blank">Standard Numeric String Formats</a> on MSDN
		/// </para>
		/// <para class="body">
		/// <b>Date Time Formatting</b> uses .Net Core's supported formats below.
		/// </para>
		/// <para class="body">
		///	<a href="https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-date-and-time-format-strings" target="_blank">Standard DateTime Time Formats</a> on MSDN
		///	</para>
		/// </remarks>
		public string HighlightLabelFormat
		{
			// A reference cast, so an unset value comes back as null instead of throwing.
			get { return (string)this.GetValue(XamRadialGauge.HighlightLabelFormatProperty); }
			set {
				this.SetValue(XamRadialGauge.HighlightLabelFormatProperty, value);
			}
		}

		/// <summary>
		/// Built from HighlightLabelFormat and HighlightLabelFormatSpecifiers whenever either
		/// changes; null while HighlightLabelFormat is null.
		/// </summary>
		internal BindingFormatter HighlightLabelFormatter { get; set; }

		// HighlightLabelFormatSpecifiers
		/// <summary>
		/// Returns or sets a collection of FormatSpecifier objects used to format a numeric string value of the Highlight Label.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// <b>AUTO GENERATED META TEXT:</b> Binding Options
		/// </para>
		/// <para class="body">
		///	The <b><see cref="HighlightLabelFormat"/> </b> API controls the format that values are display with according to standard .NET formatting rules.
		/// </para>
		/// <para class="body">
		/// The <b>HighlightLabelFormatSpecifiers </b> API automatically populates itself based on the possible values for <b>HighlightLabelFormat </b>, and should not be set in code during initialization or at runtime.
		/// </para>
		/// </remarks>
		[System.ComponentModel.Editor("Infragistics.Win.DataVisualization.FormatSpecifiersCollectionEditor, Fensarix.Win.v25.1.Design, Version=25.1.20251.26, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[WidgetDefaultString("null")]
		[JsonAPITreatAsCollection("FormatSpecifier")]
		[JsonAPIMustSetInCodePlatforms("WebComponents;Blazor;React;WPF;Angular")]
		public object[] HighlightLabelFormatSpecifiers
		{
			get
			{
				// The cast to object[] returns null when nothing is stored, which matches the
				// declared default of null.
				return (object[])this.GetValue(XamRadialGauge.HighlightLabelFormatSpecifiersProperty);
			}
			set
			{
				this.SetValue(XamRadialGauge.HighlightLabelFormatSpecifiersProperty, value);
			}
		}

		// HighlightLabelTextStyle
		/// <summary>
		/// Gets or sets the FontInfo that determines the font Appearance usedby highlightLabel text.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("HighlightLabel", "highlightLabel text", "Verdana", 24, false, false)]
		public FontInfo HighlightLabelTextStyle
		{
			// Unlike the other settings here, the three text styles live in plain fields rather
			// than the GetValue and SetValue store, so change notification depends entirely on the
			// setter below.
			get { return this._HighlightLabelTextStyle; }
			set
			{
				// The old value is captured before the field is overwritten, because it is both
				// the comparison operand and the old argument passed to OnPropertyChanged.
				var oldValue = this._HighlightLabelTextStyle;
				this._HighlightLabelTextStyle = value;
				// The change notification fires only when the new FontInfo differs from the old
				// one by the != operator, so assigning an equal value raises no event. The field
				// is written first, so a handler reading HighlightLabelTextStyle already sees the
				// new value.
				if (oldValue != this._HighlightLabelTextStyle)
				{
					this.OnPropertyChanged(HighlightLabelTextStylePropertyName, oldValue, value);

				}
			}
		}

		// SubtitleTextStyle
		/// <summary>
		/// Gets or sets the FontInfo that determines the font Appearance usedby subtitle text.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("Subtitle", "subtitle text", "Verdana", 24, false, false)]
		public FontInfo SubtitleTextStyle
		{
			// The value is kept in a plain field, so only the setter below raises a change
			// notification for it.
			get { return this._SubtitleTextStyle; }
			set
			{
				// The old value must be read before the assignment, or the comparison and the
				// event would both see the new value.
				var oldValue = this._SubtitleTextStyle;
				this._SubtitleTextStyle = value;
				// The event is raised only when != reports a difference, and the field already
				// holds the new value before it fires, the same as for the highlight label style.
				if (oldValue != this._SubtitleTextStyle)
				{
					this.OnPropertyChanged(SubtitleTextStylePropertyName, oldValue, value);

				}
			}
		}

		// TitleTextStyle
		/// <summary>
		/// Gets or sets the FontInfo that determines the font Appearance usedby title text.
		/// </summary>
		[WFWidgetCategory("Appearance")]
		[WidgetFontProperty("Title", "title text", "Verdana", 24, false, false)]
		public FontInfo TitleTextStyle
		{
			// The value is kept in a plain field, so only the setter below raises a change
			// notification for it.
			get { return this._TitleTextStyle; }
			set
			{
				// The old value must be read before the assignment, or the comparison and the
				// event would both see the new value.
				var oldValue = this._TitleTextStyle;
				this._TitleTextStyle = value;
				// The event is raised only when != reports a difference, and the field already
				// holds the new value before it fires, the same as for the other two text styles.
				if (oldValue != this._TitleTextStyle)
				{
					this.OnPropertyChanged(TitleTextStylePropertyName, oldValue, value);

				}
			}
		}
	}
}
