using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("ZalmeLia")]
[assembly: AssemblyDescription("Analysis for Light Weight Deflectometer City Test XYZ files")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Example Pavement Tools")]
[assembly: AssemblyProduct("ZalmeLia")]
[assembly: AssemblyCopyright("Copyright © 2025 Example Pavement Tools")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: Guid("219e6284-2dcb-4281-b35c-d910c641e17d")]
[assembly: AssemblyVersion("4.12.0.0")]
[assembly: AssemblyFileVersion("4.12.0.0")]
