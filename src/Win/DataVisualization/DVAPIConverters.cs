using System;
using System.Drawing;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Reads and writes the family, size and style of the implementation's fonts (FontInfo) for
    /// the controls' FontFamily, FontSize and FontStyle properties, and converts points. A null
    /// font reads as the defaults given; each Set returns a new FontInfo, so the implementation
    /// sees a change.
    /// </summary>
    internal static class DVAPIConverters
    {
        public static string GetFontFamily(FontInfo font, string defaultFamily)
        {
            return font == null || font.FontFamily == null ? defaultFamily : font.FontFamily;
        }

        public static FontInfo SetFontFamily(FontInfo font, string family, double defaultSize, FontStyle defaultStyle)
        {
            FontInfo result = Copy(font, null, defaultSize, defaultStyle);
            result.FontFamily = family;
            return result;
        }

        public static double GetFontSize(FontInfo font, double defaultSize)
        {
            return font == null || double.IsNaN(font.FontSize) ? defaultSize : font.FontSize;
        }

        public static FontInfo SetFontSize(FontInfo font, double size, string defaultFamily, FontStyle defaultStyle)
        {
            FontInfo result = Copy(font, defaultFamily, double.NaN, defaultStyle);
            result.FontSize = size;
            return result;
        }

        /// <summary>
        /// Italic from the font's style, bold from its weight; a font with neither set reads as
        /// the default.
        /// </summary>
        public static FontStyle GetFontStyle(FontInfo font, FontStyle defaultStyle)
        {
            if (font == null || (font.FontStyle == null && font.FontWeight == null))
            {
                return defaultStyle;
            }
            FontStyle style = FontStyle.Regular;
            if (string.Equals(font.FontStyle, "italic", StringComparison.OrdinalIgnoreCase))
            {
                style |= FontStyle.Italic;
            }
            if (string.Equals(font.FontWeight, "bold", StringComparison.OrdinalIgnoreCase))
            {
                style |= FontStyle.Bold;
            }
            return style;
        }

        /// <summary>
        /// Writes italic and bold; a FontInfo has no place for underline or strikeout.
        /// </summary>
        public static FontInfo SetFontStyle(FontInfo font, FontStyle style, string defaultFamily, double defaultSize)
        {
            FontInfo result = Copy(font, defaultFamily, defaultSize, null);
            WriteStyle(result, style);
            return result;
        }

        public static Infragistics.Portable.Point ConvertPoint(System.Drawing.Point point)
        {
            return new Infragistics.Portable.Point(point.X, point.Y);
        }

        public static System.Drawing.Point ConvertPoint(Infragistics.Portable.Point point)
        {
            return new System.Drawing.Point((int)Math.Round(point.X), (int)Math.Round(point.Y));
        }

        /// <summary>
        /// A copy of font, or for a null font a new one of the defaults given (a null default is
        /// left unset).
        /// </summary>
        private static FontInfo Copy(FontInfo font, string defaultFamily, double defaultSize, FontStyle? defaultStyle)
        {
            if (font != null)
            {
                return font.CopyFontInfo();
            }
            FontInfo result = new FontInfo { FontFamily = defaultFamily, FontSize = defaultSize };
            if (defaultStyle.HasValue)
            {
                WriteStyle(result, defaultStyle.Value);
            }
            return result;
        }

        private static void WriteStyle(FontInfo font, FontStyle style)
        {
            font.FontStyle = (style & FontStyle.Italic) != 0 ? "italic" : "normal";
            font.FontWeight = (style & FontStyle.Bold) != 0 ? "bold" : "normal";
        }
    }
}
