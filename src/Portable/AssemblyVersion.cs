namespace Infragistics.Shared
{
    public static class AssemblyVersion
    {
        /// <summary>
        /// The version the designer and editor type names in attributes refer to.
        /// </summary>
        public const string Current = "25.1.20251.26";
    }
}
