// Stands in for the driver file of the stand-in embosser (winspool's GetPrinterDriver names it):
// WBPrinterDriver reads the driver version from its file version resource.
using System.Reflection;

[assembly: AssemblyTitle("Stand-in embosser driver")]
[assembly: AssemblyFileVersion("4.0.0.0")]
[assembly: AssemblyInformationalVersion("4.0.0")]
