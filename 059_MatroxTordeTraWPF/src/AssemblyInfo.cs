using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Resources;
using System.Windows;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("MILWPF.NETCore")]
[assembly: AssemblyDescription("TordeTra WPF, Target frmwrk .Net 5.0")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Matrox Electronic Systems Ltd.")]
[assembly: AssemblyProduct("TordeTra")]
[assembly: AssemblyCopyright("Copyright © Matrox Electronic Systems Ltd. 2020-2021")]
[assembly: AssemblyTrademark("Matrox")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible
// to COM components.  If you need to access a type in this assembly from
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("5cd95164-a209-480d-841d-2988be910097")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("10.60.776.10123")]
[assembly: AssemblyFileVersion("10.60.776.10123")]

[assembly: ThemeInfo(
    ResourceDictionaryLocation.None, //where theme specific resource dictionaries are located
                                     //(used if a resource is not found in the page,
                                     // or application resource dictionaries)
    ResourceDictionaryLocation.SourceAssembly //where the generic resource dictionary is located
                                              //(used if a resource is not found in the page,
                                              // app, or any theme specific resource dictionaries)
)]
