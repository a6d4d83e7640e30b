using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Kölcsön ügylet kezelő")]
[assembly: AssemblyDescription("Kölcsönzés (bérlet ügylet) kezelő program")]
[assembly: AssemblyProduct("Leasing")]
[assembly: AssemblyCopyright("Copyright © 2024")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
