using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("FenveTor")]
[assembly: AssemblyDescription("Gestion de cabinet dentaire")]
[assembly: AssemblyProduct("FenveTor")]
[assembly: AssemblyCompany("OK SOFT")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("FenveTor.Tests")]
