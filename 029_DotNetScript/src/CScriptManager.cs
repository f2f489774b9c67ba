using System;
using System.Collections.Concurrent;
using System.IO;
using System.Security.Policy;
using System.Reflection;

/// <summary>
/// Process-wide singleton owning the FuncID-to-script map and the extra reference assemblies loaded
/// from disk, served back through AssemblyResolve.
/// </summary>
public class CScriptManager
{
    //
    // Singleton encapsulation
    //
    private static readonly CScriptManager _Instance = new CScriptManager();
    public static CScriptManager Instance
    {
        get { return _Instance; }
    }
    //
    // Map we will use to handle the FuncID <-> ScriptContainer
    //
    public ConcurrentDictionary<long, DotNetScript> ScriptMap;
    //
    // Reference assemblies loaded
    //
    private ConcurrentDictionary<string, Assembly> LoadedReferences;
    //
    private ResolveEventHandler AssemblyLoadHandler; // keep the event handler, so we can remove it on close
    //
    public void AddReferenceIfNeeded(string RefPath)
    {
        if (LoadedReferences != null && File.Exists(RefPath) == true)
        {
            string RefName = System.IO.Path.GetFileNameWithoutExtension(RefPath);
            if (LoadedReferences.ContainsKey(RefName) == false)
            {
                // LoadFrom places the assembly in the load-from context; the resolve handler
                // returns it when the runtime later asks for it by name.
                Assembly LoadedAssembly = System.Reflection.Assembly.LoadFrom(RefPath);
                LoadedReferences[RefName] = LoadedAssembly;
            } // if need to load assembly
            // else assembly, already loaded
            GC.KeepAlive(this);
            return;
        } // if Loaded references valid
        // else no references loaded or file does not exist
        GC.KeepAlive(this);
        return;
    } // AddReferenceIfNeeded
    //
    // Private constructor for singleton
    //
    private CScriptManager()
    {
        ScriptMap = new ConcurrentDictionary<long, DotNetScript>();
        LoadedReferences = new ConcurrentDictionary<string, Assembly>();
        //
        AssemblyLoadHandler = new ResolveEventHandler(OnAssemblyResolve);
        // Registered for the lifetime of the singleton; only OnFinalize removes it.
        AppDomain.CurrentDomain.AssemblyResolve += AssemblyLoadHandler; // keep it to be called when we control need it
        GC.KeepAlive(this);
    } // CScriptManager
    //
    // Helper routines
    // 
    private void OnFinalize()
    {
        AppDomain.CurrentDomain.AssemblyResolve -= AssemblyLoadHandler;
        ScriptMap.Clear();
        LoadedReferences.Clear();
        ScriptMap = null;
        LoadedReferences = null;
        AssemblyLoadHandler = null;
    } // dispose
    //
    // Custom assembly load handler, so we can resolve the reference assemblies that we loaded on our own
    //
    private Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
    {
        if (LoadedReferences == null) return null;
        Assembly TheAssembly = null;
        // The full name is "Name, Version=..., Culture=..."; only the simple name before the first
        // comma is matched, so version and culture are ignored.
        string[] AssemblyParts = args.Name.Split(new char[] { ',' });
        if (LoadedReferences.TryGetValue(AssemblyParts[0], out TheAssembly) == true)
        {
            GC.KeepAlive(this);
            return TheAssembly;
        } // if found in the list of assemblies we loaded on our own
        // else we did not load this one
        return null;
    } // OnAssemblyResolve
    //
    // Standard IDispose stuff
    //
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (!disposing)
        {
            // Finalizer
            OnFinalize();
        }
    }
    // IDispose
} // class CScriptManager
