using System.Reflection;
using System.Runtime.CompilerServices;

// Information about this assembly is defined by the following attributes.

[assembly: AssemblyTitle("Interop.DRAVOLIN")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyProduct("Interop.DRAVOLIN")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// The assembly version has the format "{Major}.{Minor}.{Build}.{Revision}".

[assembly: AssemblyVersion("1.0.0.0")]
