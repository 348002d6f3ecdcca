using System;
using System.Collections.Generic;
using System.Globalization;
using Infragistics.Portable.Components.UI.Controls;

namespace Infragistics.Portable
{
    public static class FontUtil
    {
        /// <summary>
        /// Line height of a font, as a multiple of its size.
        /// </summary>
        private const double LineHeightRatio = 1.2;

        /// <summary>
        /// Reads the "Key;Value;Key;Value" form of a font (keys FontFamily, FontSize, FontStyle
        /// and FontWeight, in any case). Null or blank gives null; a missing size stays NaN.
        /// </summary>
        public static FontInfo ToFontInfo(string font)
        {
            if (string.IsNullOrWhiteSpace(font))
            {
                return null;
            }
            FontInfo info = new FontInfo();
            string[] parts = font.Split(';');
            for (int i = 0; i + 1 < parts.Length; i += 2)
            {
                string value = parts[i + 1].Trim();
                switch (parts[i].Trim().ToLowerInvariant())
                {
                    case "fontfamily":
                        info.FontFamily = value;
                        break;
                    case "fontsize":
                        double size;
                        if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out size))
                        {
                            info.FontSize = size;
                        }
                        break;
                    case "fontstyle":
                        info.FontStyle = value;
                        break;
                    case "fontweight":
                        info.FontWeight = value;
                        break;
                }
            }
            return info;
        }

        /// <summary>
        /// The string form ToFontInfo reads; parts that are not set are left out. Null gives null.
        /// </summary>
        public static string ToFontString(FontInfo font)
        {
            if (font == null)
            {
                return null;
            }
            List<string> parts = new List<string>();
            if (font.FontFamily != null)
            {
                parts.Add("FontFamily;" + font.FontFamily);
            }
            if (!double.IsNaN(font.FontSize))
            {
                parts.Add("FontSize;" + font.FontSize.ToString(CultureInfo.InvariantCulture));
            }
            if (font.FontStyle != null)
            {
                parts.Add("FontStyle;" + font.FontStyle);
            }
            if (font.FontWeight != null)
            {
                parts.Add("FontWeight;" + font.FontWeight);
            }
            return string.Join(";", parts);
        }

        /// <summary>
        /// The font of the host the container stands for.
        /// </summary>
        public static FontInfo GetFont(ComponentContainer container)
        {
            return container.Font;
        }

        /// <summary>
        /// The height of one line of text in the font, in pixels.
        /// </summary>
        public static double GetCurrentFontHeight(FontInfo font)
        {
            double size = font == null || double.IsNaN(font.FontSize) ? Controls.FontDefaults.GaugesFontSize : font.FontSize;
            return Math.Ceiling(size * LineHeightRatio);
        }

        /// <summary>
        /// The font a text element carries (in its DataContext), else the fallback.
        /// </summary>
        public static FontInfo GetFontInfo(TextBlock textBlock, FontInfo fallback)
        {
            FontInfo own = textBlock == null ? null : textBlock.DataContext as FontInfo;
            return own ?? fallback;
        }

        /// <summary>
        /// Writes into dest the font p of the way from min to max: the size blends, and family,
        /// style and weight switch at the half-way point. A null side takes the other's place.
        /// </summary>
        public static void InterpolateFont(FontInfo dest, double p, FontInfo min, FontInfo max)
        {
            min = min ?? max;
            max = max ?? min;
            if (min == null)
            {
                return;
            }
            FontInfo nearer = p < 0.5 ? min : max;
            dest.FontFamily = nearer.FontFamily;
            dest.FontStyle = nearer.FontStyle;
            dest.FontWeight = nearer.FontWeight;
            dest.FontSize = double.IsNaN(min.FontSize) || double.IsNaN(max.FontSize) ? nearer.FontSize : min.FontSize + ((max.FontSize - min.FontSize) * p);
        }
    }
}
