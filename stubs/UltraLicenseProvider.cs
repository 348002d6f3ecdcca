// Stands in for the maker's licensing, which does not ship here. It grants no licence, so the
// controls' licence check always refuses them.
using System;
using System.ComponentModel;

namespace Infragistics.Win
{
    /// <summary>
    /// The licence provider of the controls. It grants nothing: GetLicense returns null, so
    /// LicenseManager.Validate throws LicenseException from each control's constructor.
    /// </summary>
    public sealed class UltraLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }
    }
}
