namespace Infragistics.Portable
{
    /// <summary>
    /// Content a control shows in a popup such as a tooltip.
    /// </summary>
    public class CustomContent
    {
        public object Content { get; set; }
    }
}
