using System.Collections.ObjectModel;
using System.ComponentModel;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// A coloured band of a linear graph between StartValue and EndValue. A NaN extent means
    /// the graph's default range extent; a null Brush or Outline means the graph's palette entry.
    /// Every change raises PropertyChanged so the graph can redraw.
    /// </summary>
    public class XamLinearGraphRange : INotifyPropertyChanged
    {
        private string _name;
        private double _startValue;
        private double _endValue;
        private Brush _brush;
        private Brush _outline;
        private double _strokeThickness = 1.0;
        private double _innerStartExtent = double.NaN;
        private double _innerEndExtent = double.NaN;
        private double _outerStartExtent = double.NaN;
        private double _outerEndExtent = double.NaN;

        /// <summary>
        /// Raised when a property of the range changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the name of the range.
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set { this._name = value; this.OnPropertyChanged("Name"); }
        }

        /// <summary>
        /// Gets or sets the value at which the range starts.
        /// </summary>
        public double StartValue
        {
            get { return this._startValue; }
            set { this._startValue = value; this.OnPropertyChanged("StartValue"); }
        }

        /// <summary>
        /// Gets or sets the value at which the range ends.
        /// </summary>
        public double EndValue
        {
            get { return this._endValue; }
            set { this._endValue = value; this.OnPropertyChanged("EndValue"); }
        }

        /// <summary>
        /// Gets or sets the fill of the range.
        /// </summary>
        public Brush Brush
        {
            get { return this._brush; }
            set { this._brush = value; this.OnPropertyChanged("Brush"); }
        }

        /// <summary>
        /// Gets or sets the outline of the range.
        /// </summary>
        public Brush Outline
        {
            get { return this._outline; }
            set { this._outline = value; this.OnPropertyChanged("Outline"); }
        }

        /// <summary>
        /// Gets or sets the thickness of the outline.
        /// </summary>
        public double StrokeThickness
        {
            get { return this._strokeThickness; }
            set { this._strokeThickness = value; this.OnPropertyChanged("StrokeThickness"); }
        }

        /// <summary>
        /// Gets or sets the inner extent at the start of the range, as a fraction of the breadth.
        /// </summary>
        public double InnerStartExtent
        {
            get { return this._innerStartExtent; }
            set { this._innerStartExtent = value; this.OnPropertyChanged("InnerStartExtent"); }
        }

        /// <summary>
        /// Gets or sets the inner extent at the end of the range, as a fraction of the breadth.
        /// </summary>
        public double InnerEndExtent
        {
            get { return this._innerEndExtent; }
            set { this._innerEndExtent = value; this.OnPropertyChanged("InnerEndExtent"); }
        }

        /// <summary>
        /// Gets or sets the outer extent at the start of the range, as a fraction of the breadth.
        /// </summary>
        public double OuterStartExtent
        {
            get { return this._outerStartExtent; }
            set { this._outerStartExtent = value; this.OnPropertyChanged("OuterStartExtent"); }
        }

        /// <summary>
        /// Gets or sets the outer extent at the end of the range, as a fraction of the breadth.
        /// </summary>
        public double OuterEndExtent
        {
            get { return this._outerEndExtent; }
            set { this._outerEndExtent = value; this.OnPropertyChanged("OuterEndExtent"); }
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// The ranges of a linear graph; raises CollectionChanged on every edit.
    /// </summary>
    public class LinearGraphRangeCollection : ObservableCollection<XamLinearGraphRange>
    {
    }
}
