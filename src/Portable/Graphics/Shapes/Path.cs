using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
    /// <summary>
    /// A shape to draw: its geometry filled with Fill and outlined with Stroke, after
    /// RenderTransform. A path without Data draws nothing.
    /// </summary>
    public class Path
    {
        public PathGeometry Data { get; set; }
        public Brush Fill { get; set; }
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }
        public Visibility Visibility { get; set; }
        public Transform RenderTransform { get; set; }
    }
}
