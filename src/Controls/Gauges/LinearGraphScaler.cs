namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// Maps the values of a linear graph onto pixel positions along its length, from
    /// StartPixel for the minimum to EndPixel for the maximum, or the other way round when the
    /// scale is inverted; Unscale maps a position back to a value.
    /// </summary>
    internal class LinearGraphScaler
    {
        public LinearGraphScaler(double minimumValue, double maximumValue, double startPixel, double endPixel, bool isInverted)
        {
            this.MinimumValue = minimumValue;
            this.MaximumValue = maximumValue;
            this.StartPixel = startPixel;
            this.EndPixel = endPixel;
            this.IsInverted = isInverted;
        }

        public double MinimumValue { get; private set; }

        public double MaximumValue { get; private set; }

        public double StartPixel { get; private set; }

        public double EndPixel { get; private set; }

        public bool IsInverted { get; private set; }

        /// <summary>
        /// The pixel position of a value.
        /// </summary>
        public double Scale(double value)
        {
            double fraction = (value - this.MinimumValue) / (this.MaximumValue - this.MinimumValue);
            if (this.IsInverted)
            {
                fraction = 1 - fraction;
            }
            return this.StartPixel + (fraction * (this.EndPixel - this.StartPixel));
        }

        /// <summary>
        /// The value at a pixel position.
        /// </summary>
        public double Unscale(double pixel)
        {
            double fraction = (pixel - this.StartPixel) / (this.EndPixel - this.StartPixel);
            if (this.IsInverted)
            {
                fraction = 1 - fraction;
            }
            return this.MinimumValue + (fraction * (this.MaximumValue - this.MinimumValue));
        }
    }
}
