namespace Infragistics.Portable.Controls
{
    public static class FontDefaults
    {
        /// <summary>
        /// The gauges' label font size, in pixels.
        /// </summary>
        public const double GaugesFontSize = 12;
    }
}
