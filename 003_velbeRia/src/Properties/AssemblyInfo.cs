using System.Reflection;
using System.Runtime.InteropServices;

// FormMain.setApplicationTitle shows the title and the description; WBGlobalSettings.ApplicationVersion
// is the assembly version that the upgrade check compares.
[assembly: AssemblyTitle("VelbeRia")]
[assembly: AssemblyDescription("Braille Editor")]
[assembly: AssemblyProduct("VelbeRia")]
[assembly: AssemblyCopyright("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("5.0.0.0")]
[assembly: AssemblyFileVersion("5.0.0.0")]
