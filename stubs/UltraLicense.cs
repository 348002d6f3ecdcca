// Stands in for the maker's licensing, which does not ship here. No instance is ever made.
using System.ComponentModel;

namespace Infragistics.Win
{
    /// <summary>
    /// The licence a control would hold. Nothing can create one, so the controls hold none.
    /// </summary>
    public sealed class UltraLicense : License
    {
        private UltraLicense()
        {
        }

        public override string LicenseKey
        {
            get { return null; }
        }

        public override void Dispose()
        {
        }
    }
}
