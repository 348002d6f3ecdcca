using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A coloured band of the linear gauge's scale, from StartValue to EndValue. Without a Brush
    /// or Outline of its own it takes the gauge's RangeBrushes or RangeOutlines colour at its
    /// index; NaN extents fall back to the gauge's RangeInnerExtent and RangeOuterExtent.
    /// </summary>
    public class LinearGraphRange
    {
        private Brush _brush;
        private Brush _outline;

        public LinearGraphRange()
        {
            this.Range = new Infragistics.Controls.Gauges.XamLinearGraphRange();
        }

        /// <summary>
        /// The implementation's range this one edits.
        /// </summary>
        internal Infragistics.Controls.Gauges.XamLinearGraphRange Range { get; private set; }

        public string Name { get { return this.Range.Name; } set { this.Range.Name = value; } }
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
    /// The linear gauge's ranges: each range added, replaced or removed here is added, replaced or
    /// removed in the implementation's range collection.
    /// </summary>
    public class LinearGraphRangeCollection : Collection<LinearGraphRange>
    {
        private readonly Infragistics.Controls.Gauges.LinearGraphRangeCollection _target;

        internal LinearGraphRangeCollection(Infragistics.Controls.Gauges.LinearGraphRangeCollection target)
        {
            this._target = target;
        }

        protected override void InsertItem(int index, LinearGraphRange item)
        {
            this._target.Insert(index, item.Range);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, LinearGraphRange item)
        {
            this._target[index] = item.Range;
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this._target.RemoveAt(index);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            this._target.Clear();
            base.ClearItems();
        }
    }
}
