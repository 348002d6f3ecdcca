using System;
using System.Globalization;

namespace Infragistics.Portable.Graphics
{
    /// <summary>
    /// A colour as alpha, red, green and blue bytes, read from and written as the strings brushes
    /// carry: "#RGB", "#RRGGBB", "#AARRGGBB" or a named colour.
    /// </summary>
    public struct ColorInfo
    {
        public ColorInfo(byte a, byte r, byte g, byte b)
            : this()
        {
            this.A = a;
            this.R = r;
            this.G = g;
            this.B = b;
        }

        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        /// <summary>
        /// Parses a colour string. Names are those System.Drawing knows ("transparent", "black",
        /// "white" and so on) in any case. Throws FormatException for anything else.
        /// </summary>
        public static ColorInfo Parse(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            string text = value.Trim();
            if (text.StartsWith("#"))
            {
                string hex = text.Substring(1);
                if (hex.Length == 3)
                {
                    hex = new string(new[] { hex[0], hex[0], hex[1], hex[1], hex[2], hex[2] });
                }
                if (hex.Length == 6)
                {
                    hex = "FF" + hex;
                }
                uint argb;
                if (hex.Length != 8 || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
                {
                    throw new FormatException("Not a colour: " + value);
                }
                return new ColorInfo((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
            }
            System.Drawing.Color named = System.Drawing.Color.FromName(text);
            if (!named.IsKnownColor)
            {
                throw new FormatException("Not a colour: " + value);
            }
            return new ColorInfo(named.A, named.R, named.G, named.B);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}{3:X2}", this.A, this.R, this.G, this.B);
        }
    }
}
