using System;

namespace Infragistics.Win.DataVisualization
{
    public delegate void FormatRadialGaugeLabelHandler(object sender, FormatRadialGaugeLabelEventArgs e);

    public delegate void AlignRadialGaugeLabelHandler(object sender, AlignRadialGaugeLabelEventArgs e);

    public delegate void FormatLinearGraphLabelHandler(object sender, FormatLinearGraphLabelEventArgs e);

    public delegate void AlignLinearGraphLabelHandler(object sender, AlignLinearGraphLabelEventArgs e);

    /// <summary>
    /// A radial gauge label about to be drawn: set Label to change its text.
    /// </summary>
    public class FormatRadialGaugeLabelEventArgs : EventArgs
    {
        internal FormatRadialGaugeLabelEventArgs(Infragistics.Controls.Gauges.FormatRadialGaugeLabelEventArgs args)
        {
            this.Args = args;
        }

        internal Infragistics.Controls.Gauges.FormatRadialGaugeLabelEventArgs Args { get; private set; }

        /// <summary>
        /// The value the label stands for.
        /// </summary>
        public double Value { get { return this.Args.Value; } set { this.Args.Value = value; } }

        /// <summary>
        /// The angle of the label, in degrees.
        /// </summary>
        public double Angle { get { return this.Args.Angle; } set { this.Args.Angle = value; } }

        public string Label { get { return this.Args.Label; } set { this.Args.Label = value; } }
    }

    /// <summary>
    /// A formatted radial gauge label about to be placed: its angle, extent, size, offsets, text
    /// and font size may be changed.
    /// </summary>
    public class AlignRadialGaugeLabelEventArgs : FormatRadialGaugeLabelEventArgs
    {
        internal AlignRadialGaugeLabelEventArgs(Infragistics.Controls.Gauges.AlignRadialGaugeLabelEventArgs args)
            : base(args)
        {
            this.AlignArgs = args;
        }

        internal Infragistics.Controls.Gauges.AlignRadialGaugeLabelEventArgs AlignArgs { get; private set; }

        /// <summary>
        /// Where the label sits from the centre, as a fraction of the radius.
        /// </summary>
        public double Extent { get { return this.AlignArgs.Extent; } set { this.AlignArgs.Extent = value; } }
        public double Width { get { return this.AlignArgs.Width; } set { this.AlignArgs.Width = value; } }
        public double Height { get { return this.AlignArgs.Height; } set { this.AlignArgs.Height = value; } }
        public double OffsetX { get { return this.AlignArgs.OffsetX; } set { this.AlignArgs.OffsetX = value; } }
        public double OffsetY { get { return this.AlignArgs.OffsetY; } set { this.AlignArgs.OffsetY = value; } }
        public double FontSize { get { return this.AlignArgs.FontSize; } set { this.AlignArgs.FontSize = value; } }
    }

    /// <summary>
    /// A linear gauge label about to be drawn: set Label to change its text.
    /// </summary>
    public class FormatLinearGraphLabelEventArgs : EventArgs
    {
        internal FormatLinearGraphLabelEventArgs(Infragistics.Controls.Gauges.FormatLinearGraphLabelEventArgs args)
        {
            this.Args = args;
        }

        internal Infragistics.Controls.Gauges.FormatLinearGraphLabelEventArgs Args { get; private set; }

        public double Value { get { return this.Args.Value; } set { this.Args.Value = value; } }
        public string Label { get { return this.Args.Label; } set { this.Args.Label = value; } }
        public double ActualMinimumValue { get { return this.Args.ActualMinimumValue; } set { this.Args.ActualMinimumValue = value; } }
        public double ActualMaximumValue { get { return this.Args.ActualMaximumValue; } set { this.Args.ActualMaximumValue = value; } }
    }

    /// <summary>
    /// A formatted linear gauge label about to be placed: its size and offsets may be changed.
    /// </summary>
    public class AlignLinearGraphLabelEventArgs : FormatLinearGraphLabelEventArgs
    {
        internal AlignLinearGraphLabelEventArgs(Infragistics.Controls.Gauges.AlignLinearGraphLabelEventArgs args)
            : base(args)
        {
            this.AlignArgs = args;
        }

        internal Infragistics.Controls.Gauges.AlignLinearGraphLabelEventArgs AlignArgs { get; private set; }

        public double Width { get { return this.AlignArgs.Width; } set { this.AlignArgs.Width = value; } }
        public double Height { get { return this.AlignArgs.Height; } set { this.AlignArgs.Height = value; } }
        public double OffsetX { get { return this.AlignArgs.OffsetX; } set { this.AlignArgs.OffsetX = value; } }
        public double OffsetY { get { return this.AlignArgs.OffsetY; } set { this.AlignArgs.OffsetY = value; } }
    }
}
