namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Implemented by a platform-neutral object that has a public wrapper (a control or event
    /// arguments) and hands that wrapper out.
    /// </summary>
    public interface IWidgetInternalObject
    {
        object ExternalObject { get; }
    }

    /// <summary>
    /// Implemented by a public wrapper and gives the platform-neutral object it stands for.
    /// </summary>
    public interface IWidgetExternalObject
    {
        object InternalObject { get; }
    }

    public static class WidgetUtilities
    {
        /// <summary>
        /// The wrapper of an internal object, or the object itself when it has none.
        /// </summary>
        public static object ToExternalObject(object internalObject)
        {
            IWidgetInternalObject inner = internalObject as IWidgetInternalObject;
            if (inner == null)
            {
                return internalObject;
            }
            object external = inner.ExternalObject;
            return external != null ? external : internalObject;
        }
    }
}
