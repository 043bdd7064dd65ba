using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("iDimension Desktop Wedge")]
[assembly: AssemblyDescription("Shows and saves each dimensioner scan and types its readings on a hotkey")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Renriren")]
[assembly: AssemblyProduct("iDimension Desktop Wedge")]
[assembly: AssemblyCopyright("Copyright © Renriren 2026")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("iDimensionDesktopWedge.Tests")]
