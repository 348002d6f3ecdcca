// Stands in for the maker's licensing, which does not ship here.
namespace Infragistics.Win
{
    /// <summary>
    /// A control that holds the licence its check returned (null when it holds none).
    /// </summary>
    public interface IUltraLicensedComponent
    {
        UltraLicense License { get; }
    }
}
