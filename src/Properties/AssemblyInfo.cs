using System.Runtime.CompilerServices;

// The tests host the internal gauges themselves.
[assembly: InternalsVisibleTo("Gauges.Tests")]
