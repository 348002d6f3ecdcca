using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI.Controls
{
    /// <summary>
    /// A line of text drawn with its top-left corner at (CanvasLeft, CanvasTop). DataContext may
    /// hold the FontInfo it is drawn in.
    /// </summary>
    public class TextBlock
    {
        public string Text { get; set; }
        public Brush Fill { get; set; }
        public double CanvasLeft { get; set; }
        public double CanvasTop { get; set; }
        public Visibility Visibility { get; set; }
        public object DataContext { get; set; }
    }
}
