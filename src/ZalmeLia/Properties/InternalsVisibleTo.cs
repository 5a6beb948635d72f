using System.Runtime.CompilerServices;

// The tests read and restore the program's settings.
[assembly: InternalsVisibleTo("ZalmeLia.Tests")]
