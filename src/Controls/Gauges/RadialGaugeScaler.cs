using System;
using System.ComponentModel;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Gauges
{
    /// <summary>
    /// Maps values of a radial gauge to angles. StartAngle and EndAngle are in radians, clockwise
    /// on the screen, with EndAngle above StartAngle (equal angles given in degrees make a full
    /// turn); a clockwise scale puts the minimum at StartAngle, a counterclockwise one puts it at
    /// EndAngle.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class RadialGaugeScaler
    {
        public RadialGaugeScaler(double minimumValue, double maximumValue, double startAngleDegrees, double endAngleDegrees, SweepDirection sweepDirection)
        {
            this.MinimumValue = minimumValue;
            this.MaximumValue = maximumValue;
            this.SweepDirection = sweepDirection;
            double start = startAngleDegrees * Math.PI / 180.0;
            double end = endAngleDegrees * Math.PI / 180.0;
            if (sweepDirection == SweepDirection.Counterclockwise)
            {
                double temp = start;
                start = end;
                end = temp;
            }
            while (end <= start)
            {
                end += 2 * Math.PI;
            }
            this.StartAngle = start;
            this.EndAngle = end;
        }

        public double MinimumValue { get; private set; }
        public double MaximumValue { get; private set; }
        public SweepDirection SweepDirection { get; private set; }
        public double StartAngle { get; private set; }
        public double EndAngle { get; private set; }

        /// <summary>
        /// The angle, in radians, of a value; values outside the range go on past the ends.
        /// </summary>
        public double Scale(double value)
        {
            double fraction = this.MaximumValue == this.MinimumValue ? 0 : (value - this.MinimumValue) / (this.MaximumValue - this.MinimumValue);
            return this.SweepDirection == SweepDirection.Clockwise
                ? this.StartAngle + ((this.EndAngle - this.StartAngle) * fraction)
                : this.EndAngle - ((this.EndAngle - this.StartAngle) * fraction);
        }

        /// <summary>
        /// The value at an angle in radians: the inverse of Scale, with no wrapping of the angle.
        /// </summary>
        public double Unscale(double angle)
        {
            double fraction = (angle - this.StartAngle) / (this.EndAngle - this.StartAngle);
            if (this.SweepDirection == SweepDirection.Counterclockwise)
            {
                fraction = 1 - fraction;
            }
            return this.MinimumValue + ((this.MaximumValue - this.MinimumValue) * fraction);
        }

        /// <summary>
        /// Orders the angles of two values (the smaller value's first) so that the first is the
        /// lower angle: a counterclockwise scale runs its values the other way.
        /// </summary>
        public static Tuple<double, double> NormalizeAngles(double startAngle, double endAngle, SweepDirection sweepDirection)
        {
            return sweepDirection == SweepDirection.Clockwise ? Tuple.Create(startAngle, endAngle) : Tuple.Create(endAngle, startAngle);
        }
    }
}
