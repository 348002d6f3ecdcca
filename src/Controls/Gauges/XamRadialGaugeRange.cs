/*
 * Holds one band's values, brushes and extents, and raises PropertyChanged for one property only
 * when its value actually changes; every setter goes through Set. RadialGaugeRangeCollection adds
 * nothing to ObservableCollection, so adding, removing or moving a range is reported through
 * CollectionChanged, apart from the per-range PropertyChanged.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// A coloured band of a radial gauge between two values. NaN extents take the scale's own.
    /// Each change is told through PropertyChanged, so the gauge redraws.
    /// </summary>
    internal class XamRadialGaugeRange : INotifyPropertyChanged
    {
        /// <summary>
        /// Computed once when the type initializes, from what DeviceUtils.ToPixelUnits returns for
        /// 1; new ranges start at this thickness.
        /// </summary>
        internal static readonly double StrokeThicknessDefaultValue = DeviceUtils.ToPixelUnits(1);

        /// <summary>
        /// Start and end both default to 0, and nothing keeps StartValue below EndValue.
        /// </summary>
        private double _startValue;
        private double _endValue;
        private Brush _brush;
        private Brush _outline;
        private double _strokeThickness = StrokeThicknessDefaultValue;
        private double _innerStartExtent = double.NaN;
        private double _innerEndExtent = double.NaN;
        private double _outerStartExtent = double.NaN;
        private double _outerEndExtent = double.NaN;

        public event PropertyChangedEventHandler PropertyChanged;

        public double StartValue { get { return this._startValue; } set { this.Set(ref this._startValue, value, "StartValue"); } }
        public double EndValue { get { return this._endValue; } set { this.Set(ref this._endValue, value, "EndValue"); } }
        public Brush Brush { get { return this._brush; } set { this.Set(ref this._brush, value, "Brush"); } }
        public Brush Outline { get { return this._outline; } set { this.Set(ref this._outline, value, "Outline"); } }
        public double StrokeThickness { get { return this._strokeThickness; } set { this.Set(ref this._strokeThickness, value, "StrokeThickness"); } }
        public double InnerStartExtent { get { return this._innerStartExtent; } set { this.Set(ref this._innerStartExtent, value, "InnerStartExtent"); } }
        public double InnerEndExtent { get { return this._innerEndExtent; } set { this.Set(ref this._innerEndExtent, value, "InnerEndExtent"); } }
        public double OuterStartExtent { get { return this._outerStartExtent; } set { this.Set(ref this._outerStartExtent, value, "OuterStartExtent"); } }
        public double OuterEndExtent { get { return this._outerEndExtent; } set { this.Set(ref this._outerEndExtent, value, "OuterEndExtent"); } }

        private void Set<T>(ref T field, T value, string propertyName)
        {
            // object.Equals compares the boxed values with Equals, and double.Equals treats NaN as
            // equal to NaN, unlike ==. So setting NaN on an extent that is already NaN raises
            // nothing, and setting 0.0 on a fresh StartValue raises nothing either.
            if (object.Equals(field, value))
            {
                return;
            }
            // The field is written before the event, so a handler that reads the property sees the
            // new value.
            field = value;
            // Copying the handler to a local means an unsubscribe between the null check and the
            // call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The ranges of a radial gauge, in drawing order.
    /// </summary>
    internal class RadialGaugeRangeCollection : ObservableCollection<XamRadialGaugeRange>
    {
    }
}
