namespace Infragistics.Portable
{
    /// <summary>
    /// A font: family, size in pixels, style ("normal" or "italic") and weight ("normal" or
    /// "bold"). Its string form, which FontUtil reads and writes, is
    /// "FontFamily;Verdana;FontSize;12;FontStyle;italic;FontWeight;bold".
    /// </summary>
    public class FontInfo
    {
        public FontInfo()
        {
            this.FontSize = double.NaN;
        }

        public string FontFamily { get; set; }
        public double FontSize { get; set; }
        public string FontStyle { get; set; }
        public string FontWeight { get; set; }

        public FontInfo CopyFontInfo()
        {
            return (FontInfo)this.MemberwiseClone();
        }

        /// <summary>
        /// Sets the size (a NaN size leaves it as it is) and returns this same object.
        /// </summary>
        public FontInfo UpdateSize(double size)
        {
            if (!double.IsNaN(size))
            {
                this.FontSize = size;
            }
            return this;
        }
    }
}
