using System;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Gauges
{
    public delegate void FormatRadialGaugeLabelHandler(object sender, FormatRadialGaugeLabelEventArgs e);

    public delegate void AlignRadialGaugeLabelHandler(object sender, AlignRadialGaugeLabelEventArgs e);

    public delegate void FormatLinearGraphLabelHandler(object sender, FormatLinearGraphLabelEventArgs e);

    public delegate void AlignLinearGraphLabelHandler(object sender, AlignLinearGraphLabelEventArgs e);

    /// <summary>
    /// A radial gauge label about to be drawn: handlers may change its text.
    /// </summary>
    public class FormatRadialGaugeLabelEventArgs : EventArgs, IWidgetInternalObject
    {
        private object _externalObject;

        /// <summary>
        /// The value the label stands for.
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// The angle of the label, in degrees.
        /// </summary>
        public double Angle { get; set; }

        public string Label { get; set; }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this._externalObject ?? (this._externalObject = new Infragistics.Win.DataVisualization.FormatRadialGaugeLabelEventArgs(this)); }
        }
    }

    /// <summary>
    /// A formatted radial gauge label about to be placed: handlers may change its angle, extent,
    /// size, offsets, text, font size and brush.
    /// </summary>
    public class AlignRadialGaugeLabelEventArgs : FormatRadialGaugeLabelEventArgs, IWidgetInternalObject
    {
        private object _externalObject;

        /// <summary>
        /// Where the label sits from the centre, as a fraction of the radius.
        /// </summary>
        public double Extent { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double OffsetX { get; set; }
        public double OffsetY { get; set; }
        public double FontSize { get; set; }
        public Brush Brush { get; set; }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this._externalObject ?? (this._externalObject = new Infragistics.Win.DataVisualization.AlignRadialGaugeLabelEventArgs(this)); }
        }
    }

    /// <summary>
    /// A linear gauge label about to be drawn: handlers may change its text.
    /// </summary>
    public class FormatLinearGraphLabelEventArgs : EventArgs, IWidgetInternalObject
    {
        private object _externalObject;

        public double Value { get; set; }
        public string Label { get; set; }
        public double ActualMinimumValue { get; set; }
        public double ActualMaximumValue { get; set; }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this._externalObject ?? (this._externalObject = new Infragistics.Win.DataVisualization.FormatLinearGraphLabelEventArgs(this)); }
        }
    }

    /// <summary>
    /// A formatted linear gauge label about to be placed: handlers may change its size and its
    /// offsets from the label's position on the scale.
    /// </summary>
    public class AlignLinearGraphLabelEventArgs : FormatLinearGraphLabelEventArgs, IWidgetInternalObject
    {
        private object _externalObject;

        public double Width { get; set; }
        public double Height { get; set; }
        public double OffsetX { get; set; }
        public double OffsetY { get; set; }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this._externalObject ?? (this._externalObject = new Infragistics.Win.DataVisualization.AlignLinearGraphLabelEventArgs(this)); }
        }
    }
}
