using System.Drawing;
using Infragistics.Portable;
using Infragistics.Win.DataVisualization;

namespace Infragistics
{
    /// <summary>
    /// Reads and writes the family, size and style of a font in its string form
    /// ("FontFamily;Verdana;FontSize;12;FontStyle;italic;FontWeight;bold"), as the gauges' Font
    /// carries it. Each Set returns the new string; a null string reads as the defaults given.
    /// </summary>
    internal static class APIConverters
    {
        public static string GetFontFamily(string font, string defaultFamily)
        {
            return DVAPIConverters.GetFontFamily(FontUtil.ToFontInfo(font), defaultFamily);
        }

        public static string SetFontFamily(string font, string family, double defaultSize, FontStyle defaultStyle)
        {
            return FontUtil.ToFontString(DVAPIConverters.SetFontFamily(FontUtil.ToFontInfo(font), family, defaultSize, defaultStyle));
        }

        public static double GetFontSize(string font, double defaultSize)
        {
            return DVAPIConverters.GetFontSize(FontUtil.ToFontInfo(font), defaultSize);
        }

        public static string SetFontSize(string font, double size, string defaultFamily, FontStyle defaultStyle)
        {
            return FontUtil.ToFontString(DVAPIConverters.SetFontSize(FontUtil.ToFontInfo(font), size, defaultFamily, defaultStyle));
        }

        public static FontStyle GetFontStyle(string font, FontStyle defaultStyle)
        {
            return DVAPIConverters.GetFontStyle(FontUtil.ToFontInfo(font), defaultStyle);
        }

        public static string SetFontStyle(string font, FontStyle style, string defaultFamily, double defaultSize)
        {
            return FontUtil.ToFontString(DVAPIConverters.SetFontStyle(FontUtil.ToFontInfo(font), style, defaultFamily, defaultSize));
        }
    }
}
