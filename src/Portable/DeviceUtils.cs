using System;

namespace Infragistics.Portable
{
    public static class DeviceUtils
    {
        /// <summary>
        /// Lengths are given in device-independent pixels, which are the drawing units here.
        /// </summary>
        public static double ToPixelUnits(double value)
        {
            return value;
        }

        /// <summary>
        /// A usable pixel scaling ratio: NaN, infinite or not positive gives NaN (no ratio);
        /// others are kept within 1 to 4.
        /// </summary>
        public static double ClampPixelScalingRatio(double ratio)
        {
            if (double.IsNaN(ratio) || double.IsInfinity(ratio) || ratio <= 0)
            {
                return double.NaN;
            }
            return Math.Max(1, Math.Min(4, ratio));
        }
    }
}
