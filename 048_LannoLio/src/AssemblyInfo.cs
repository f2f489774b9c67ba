using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly : AssemblyTitle("LannoLio")]
[assembly : AssemblyDescription("")]
[assembly : AssemblyConfiguration("")]
[assembly : AssemblyCompany("Northwind Software")]
[assembly : AssemblyProduct("LannoLio")]
[assembly : AssemblyCopyright("Northwind Software")]
[assembly : AssemblyTrademark("")]
[assembly : AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible 
// to COM components.  If you need to access a type in this assembly from 
// COM, set the ComVisible attribute to true on that type.
[assembly : ComVisible(false)]

// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly : Guid("6c1428ac-0b8a-420b-b1f9-285ab9cdde3e")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly : AssemblyVersion("11.0.210.1")]
[assembly : AssemblyFileVersion("11.0.210.1")]
