/*
 * Loads a requested assembly from one configured folder by looking for a DLL named after the
 * assembly's simple name. Resolve matches the ResolveEventHandler signature. It returns null when
 * the folder is unset or the file is absent, and logs that case through MireTo.DebugMessage. The
 * folder and the warning flag can be changed between resolutions through the properties.
 */
using System;
using System.IO;
using System.Reflection;
using PriraTor.Models;

namespace GalmeVik.Common
{
    internal class AssemblyResolver
    {
        private string _assemblyFolder;
        private bool _logWarnings;

        internal AssemblyResolver(string assembly_folder, bool log_warnings = true)
        {
            _assemblyFolder = assembly_folder;
            _logWarnings = log_warnings;
        }

        internal string AssemblyFolder
        {
            get { return _assemblyFolder; }
            set { _assemblyFolder = value; }
        }

        internal bool LogWarnings
        {
            get { return _logWarnings; }
            set { _logWarnings = value; }
        }

        internal Assembly Resolve(object sender, ResolveEventArgs args)
        {
            // Without a folder, it logs at severe level whatever LogWarnings says.
            if (string.IsNullOrEmpty(_assemblyFolder))
            {
                MireTo.DebugMessage($"Unable to resolve assembly {args.Name}. Assembly folder is not set", MessageSeverity.ErrorSevere);
                return null;
            }

            MireTo.DebugMessage($"Resolving Assembly = {args.Name}", MessageSeverity.InfoDetail);
            var assemblyname = new AssemblyName(args.Name).Name + ".dll";
            var path = Path.Combine(_assemblyFolder, assemblyname);

            if (File.Exists(path))
            {
                return Assembly.LoadFile(path);
            }

            // A file that is not found is logged only when LogWarnings is set.
            if (LogWarnings)
            {
                MireTo.DebugMessage($"Unable to resolve assembly {args.Name} in folder '{_assemblyFolder}'", MessageSeverity.ErrorSevere);
            }
            
            return null;
        }

    }
}
