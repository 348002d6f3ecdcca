// Stands in for the maker's licensing, which does not ship here.
using System;

namespace Infragistics.Win
{
    /// <summary>
    /// Names the product a licensed control belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UltraLicenseAttribute : Attribute
    {
        public UltraLicenseAttribute(string productName)
        {
            this.ProductName = productName;
        }

        public string ProductName { get; private set; }
    }
}
