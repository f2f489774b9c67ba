using System.Runtime.CompilerServices;

// The WPF display control library (059) uses the display surface of the wrapper.
[assembly: InternalsVisibleTo("Matrox.TordeTra.WPF")]
