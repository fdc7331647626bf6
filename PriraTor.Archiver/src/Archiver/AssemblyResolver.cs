using System;
using System.IO;
using System.Reflection;

namespace PriraTor.Archiver
{
    class AssemblyResolver
    {
        // Specifies the folder location of where to look for the assemblies that the 
        // client application will request to be loaded.
        internal string AssemblyFolder
        {
            get;
            set;
        }

        // Constructor takes the path of the plugin folder to look for
        internal AssemblyResolver(string assembly_folder)
        {
            this.AssemblyFolder = assembly_folder;
        }

        // Event handler to override when app domain can't find the assembly.
        internal Assembly Resolve(object sender, System.ResolveEventArgs args)
        {
            if (String.IsNullOrEmpty(this.AssemblyFolder))
            {
                MireTo.DebugMessage(String.Format("Unable to resolve assembly {0}. Assembly folder is not set", args.Name),
                    CydaRix.MessageSeverity.WarnNormal);
                return null;
            }

            MireTo.DebugMessage(String.Format("Resolving Assembly = {0}", args.Name),
                CydaRix.MessageSeverity.InfoDetail);

            // derive the dll name from the asssembly in the caller.
            int comma_pos = args.Name.IndexOf(",");
            // "Foo, Version=..., Culture=..." gives "Foo.dll"; the version and culture are not
            // checked.
            string dll_name = (comma_pos >= 0 ? args.Name.Substring(0, comma_pos) : args.Name) + ".dll";

            // Construct the assembly path from the assembly folder and the dll name
            // This expects the requested dll to be located in the assembly folder.
            string assembly_path = Path.Combine(AssemblyFolder, dll_name);

            // Verify that the dll exists before we attempt a load. Return result of the load.
            if (File.Exists(assembly_path))
                return Assembly.LoadFile(assembly_path); 

            // ... or if it doesn't already exist.
            MireTo.DebugMessage(String.Format("Unable to resolve assembly {0} in folder '{1}'", args.Name, this.AssemblyFolder), 
                CydaRix.MessageSeverity.WarnNormal);

            // Can't find it, give up.
            return null;
        }
    }
}
