using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The base of the data visualization controls: a double-buffered control, redrawn when it
    /// is resized, whose GDIComponentProxy hosts the platform-neutral implementation.
    /// </summary>
    public class DVBaseControl : Control
    {
        public DVBaseControl()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Hands the control's paint, size and mouse events to the implementation.
        /// </summary>
        protected internal GDIComponentProxy Proxy { get; set; }

        protected override Size DefaultSize
        {
            get { return this.GetDefaultSize(); }
        }

        protected virtual Size GetDefaultSize()
        {
            return new Size(200, 200);
        }
    }
}
