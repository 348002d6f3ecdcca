// Namespaces the gauge sources import without using a type from them: each is declared here so
// that those using directives resolve.
namespace Infragistics.Controls.Primitives { }
namespace Infragistics.Controls.Gauges.Primitives { }
namespace Infragistics.Portable.Component { }
namespace Infragistics.Portable.Components.Events { }
namespace Infragistics.Portable.Components.Input { }
namespace Infragistics.Portable.Components.Layouts { }
namespace Infragistics.Portable.Components.UI.Collections { }
namespace Infragistics.Portable.Core { }
namespace Infragistics.Portable.Data.Sorting { }
namespace Infragistics.Portable.Framework.Annotations { }
namespace Infragistics.Portable.Interop { }
namespace Infragistics.Portable.Translation { }
