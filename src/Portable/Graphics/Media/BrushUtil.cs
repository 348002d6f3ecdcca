using System;
using Infragistics.Portable.Graphics;

namespace Infragistics.Portable.Graphics.Media
{
    public static class BrushUtil
    {
        /// <summary>
        /// The brush p of the way from min to max, channel by channel (p = 0 gives min's colour,
        /// 1 gives max's). A null side stands for the other side's colour made transparent, so a
        /// brush fades in or out; both null give null.
        /// </summary>
        public static Brush GetInterpolation(Brush min, double p, Brush max)
        {
            if (min == null && max == null)
            {
                return null;
            }
            ColorInfo from = min != null ? min.Color : Transparent(max.Color);
            ColorInfo to = max != null ? max.Color : Transparent(min.Color);
            ColorInfo mixed = new ColorInfo(Mix(from.A, to.A, p), Mix(from.R, to.R, p), Mix(from.G, to.G, p), Mix(from.B, to.B, p));
            return new Brush { Fill = mixed.ToString() };
        }

        /// <summary>
        /// A new brush with the alpha of the given one multiplied by opacity (clamped to 0..1).
        /// Null stays null.
        /// </summary>
        public static Brush ModifyOpacity(Brush brush, double opacity)
        {
            if (brush == null)
            {
                return null;
            }
            ColorInfo color = brush.Color;
            double factor = double.IsNaN(opacity) ? 1 : Math.Max(0, Math.Min(1, opacity));
            color.A = (byte)Math.Round(color.A * factor);
            return new Brush { Fill = color.ToString() };
        }

        private static ColorInfo Transparent(ColorInfo color)
        {
            color.A = 0;
            return color;
        }

        private static byte Mix(byte from, byte to, double p)
        {
            return (byte)Math.Max(0, Math.Min(255, Math.Round(from + ((to - from) * p))));
        }
    }
}
