using System.Runtime.CompilerServices;

// The project's InternalsVisibleTo item is not written while GenerateAssemblyInfo is off, so the
// tests, which host the internal gauges themselves, are named here.
[assembly: InternalsVisibleTo("Gauges.Tests")]
