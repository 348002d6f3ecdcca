using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A property or event description given by its resource key; no resources ship, so the key
    /// itself is the text.
    /// </summary>
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key)
            : base(key)
        {
        }
    }

    /// <summary>
    /// A designer category given by its resource key; no resources ship, so the key itself is the
    /// category name.
    /// </summary>
    public sealed class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(string key)
            : base(key)
        {
        }
    }
}
