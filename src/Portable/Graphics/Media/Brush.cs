using Infragistics.Portable.Graphics;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A solid brush whose colour is given as a string (see ColorInfo).
    /// </summary>
    public class Brush
    {
        public string Fill { get; set; }

        /// <summary>
        /// The parsed Fill; a brush without a fill is transparent.
        /// </summary>
        public ColorInfo Color
        {
            get { return this.Fill == null ? new ColorInfo(0, 0, 0, 0) : ColorInfo.Parse(this.Fill); }
        }
    }
}
