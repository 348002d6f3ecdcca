using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A coloured band of the radial gauge's scale, from StartValue to EndValue. Without a Brush
    /// or Outline of its own it takes the gauge's RangeBrushes or RangeOutlines colour at its
    /// index; NaN extents fall back to the scale's extents.
    /// </summary>
    public class RadialGaugeRange
    {
        private Brush _brush;
        private Brush _outline;

        public RadialGaugeRange()
        {
            this.Range = new Infragistics.Controls.Gauges.XamRadialGaugeRange();
        }

        /// <summary>
        /// The implementation's range this one edits.
        /// </summary>
        internal Infragistics.Controls.Gauges.XamRadialGaugeRange Range { get; private set; }

        public double StartValue { get { return this.Range.StartValue; } set { this.Range.StartValue = value; } }
        public double EndValue { get { return this.Range.EndValue; } set { this.Range.EndValue = value; } }
        public double StrokeThickness { get { return this.Range.StrokeThickness; } set { this.Range.StrokeThickness = value; } }
        public double InnerStartExtent { get { return this.Range.InnerStartExtent; } set { this.Range.InnerStartExtent = value; } }
        public double InnerEndExtent { get { return this.Range.InnerEndExtent; } set { this.Range.InnerEndExtent = value; } }
        public double OuterStartExtent { get { return this.Range.OuterStartExtent; } set { this.Range.OuterStartExtent = value; } }
        public double OuterEndExtent { get { return this.Range.OuterEndExtent; } set { this.Range.OuterEndExtent = value; } }

        public Brush Brush
        {
            get { return this._brush; }
            set { this._brush = value; this.Range.Brush = Brush.ToBrush(value); }
        }

        public Brush Outline
        {
            get { return this._outline; }
            set { this._outline = value; this.Range.Outline = Brush.ToBrush(value); }
        }
    }

    /// <summary>
    /// The radial gauge's ranges: each range added, replaced or removed here is added, replaced or
    /// removed in the gauge's own range collection.
    /// </summary>
    public class RadialGaugeRangeCollection : Collection<RadialGaugeRange>
    {
        private readonly Infragistics.Controls.Gauges.XamRadialGauge _gauge;

        internal RadialGaugeRangeCollection(Infragistics.Controls.Gauges.XamRadialGauge gauge)
        {
            this._gauge = gauge;
        }

        protected override void InsertItem(int index, RadialGaugeRange item)
        {
            this._gauge.Ranges.Insert(index, item.Range);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, RadialGaugeRange item)
        {
            this._gauge.Ranges[index] = item.Range;
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this._gauge.Ranges.RemoveAt(index);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            this._gauge.Ranges.Clear();
            base.ClearItems();
        }
    }
}
