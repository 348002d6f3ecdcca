using System.Collections.ObjectModel;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls
{
    /// <summary>
    /// An ordered palette of brushes, such as the gauges' range brushes.
    /// </summary>
    public class BrushCollection : ObservableCollection<Brush>
    {
    }
}
