using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Interop.DRAVOLIN")]
[assembly: AssemblyProduct("Interop.DRAVOLIN")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
