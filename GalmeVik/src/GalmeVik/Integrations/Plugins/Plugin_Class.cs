/*
 * Wraps one plugin DLL, which is either a .NET assembly or a COM type library, through a two-stage
 * life cycle. LoadDetails inspects the DLL without creating anything. It tries reflection first
 * and then the COM type library, and records the id, name, version and connection class. An
 * optional .config JSON file may override the name, reserved names are rejected, and the licence
 * flags are computed. LoadPlugin needs the path, kind and class name that LoadDetails stored: it
 * creates the IConnection instance, initialises it with the settings and logger, and derives
 * AvailableInterfaces from the handlers it returns. UnloadPlugin disconnects, releases a COM
 * instance and clears every reference.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using PriraTor.Interfaces;
using PriraTor.Integrations;
using GalmeVik.Common;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PriraTor.Models;
using GalmeVik.Plugins;

namespace GalmeVik.Integrations.Plugins
{
    public class Plugin_Class
    {
        #region Constructors

        /// <summary>
        /// The settings handler and the logger created here are passed to the plugin's Initialise
        /// in LoadPlugin.
        /// </summary>
        internal Plugin_Class(PluginSettings settings_handler)
        {
            _settingsHandler = settings_handler;
            _logHandler = new PluginLogger();
        }

        #endregion

        #region PublicProperties

        public string Id
        {
            get { return _pluginId; }
        }

        public string Name
        {
            get { return _pluginName; }
        }

        public string Version
        {
            get { return _pluginVersion; }
        }

        public string DllPath
        {
            get { return _dllPath; }
        }

        public string DocumentationPath
        {
            get { return _documentationPath; }
        }

        public bool IsExternal
        {
            get { return _isExternal; }
        }
        
        public bool IsLoaded
        {
            get { return _isLoaded; }
        }

        public IConnection ConnectionInterface
        {
            get { return _connectionInterface; }
        }

        public IImport ImportInterface
        {
            get { return _importInterface; }
        }

        public IOutput OutputInterface
        {
            get { return _outputInterface; }
        }

        public IKFI KfiInterface
        {
            get { return _kfiInterface; }
        }

        public IUpload UploadInterface => _uploadInterface;

        /// <summary>
        /// Import is granted by the output licence. Any value other than the four listed cases,
        /// including None, returns true.
        /// </summary>
        public bool CheckLicense(PluginInterfaceFlags plugin_interface)
        {
            switch (plugin_interface)
            {
                case PluginInterfaceFlags.Import:
                case PluginInterfaceFlags.Output:
                    return _licensedForOutput;

                case PluginInterfaceFlags.KFI:
                    return _licensedForKFI;

                case PluginInterfaceFlags.Upload:
                    return _licensedForUpload;

                default:
                    return true;
            }
        }
       
        public PluginLoggerInterface LogHandler
        {
            get { return _logHandler; }
        }

        internal PluginSettings SettingsHandler
        {
            get { return _settingsHandler; }
        }

        /// <summary>
        /// Set by LoadPlugin from the handlers found, or directly by PluginManager from cached
        /// settings without loading the plugin.
        /// </summary>
        public PluginInterfaceFlags AvailableInterfaces
        {
            get { return _supportedInterfaces; }
            set { _supportedInterfaces = value; }
        }

        #endregion

        #region PublicMethods

        /// <summary>
        /// Load plugin name, version & connection class
        /// </summary>
        public bool LoadDetails(ApplicationLicense license, string plugin_dll_path, bool is_external)
        {
            var result = true;

            try
            {
                // Path and external flag are stored before detection, so they are kept even when
                // detection fails.
                _dllPath = plugin_dll_path;
                _isExternal = is_external;
                _documentationPath = GetDocumentationPath(plugin_dll_path);
                
                // The COM type library is only tried when reflection finds no non-abstract class
                // implementing IConnection. This includes a native DLL, for which
                // Assembly.LoadFrom throws and the exception is swallowed.
                if (TryLoadDetailsFromAssembly(plugin_dll_path))
                {
                    _isDotNet = true;
                }
                else if(TryLoadDetailsFromTypeLibrary(plugin_dll_path))
                {
                    _isDotNet = false;
                }
                else
                {
                    MireTo.DebugMessage($"Plugin: {plugin_dll_path} does not provide the mandatory IConnection interface", MessageSeverity.ErrorSevere);
                    result = false;
                }

                if(result)
                {
                    // The config file sits beside the DLL with the same base name, for example
                    // Foo.dll and Foo.config.
                    var properties_file_path = Path.ChangeExtension(_dllPath, ".config");

                    if (File.Exists(properties_file_path))
                    {
                        LoadPropertiesFromJson(properties_file_path);
                    }

                    // The check runs after the config file may have replaced the name, so an
                    // overridden name is also checked. The licence flags below are still computed
                    // when the result has become false.
                    if (Plugins_Code.IsReservedDestinationName(_pluginId) ||
                        Plugins_Code.IsReservedDestinationName(_pluginName))
                    {
                        MireTo.DebugMessage($"Plugin: {plugin_dll_path} uses a reserved name and therefore can't be loaded.", MessageSeverity.WarnNormal);
                        result = false;
                    }

                    // Each licence check is keyed on the DLL path.
                    _licensedForOutput = IntegrationLicenseUtil.IsLicensedToRunOutput(license.License, plugin_dll_path);
                    _licensedForKFI = IntegrationLicenseUtil.IsLicensedToRunKfi(license.License, plugin_dll_path);
                    _licensedForUpload = IntegrationLicenseUtil.IsLicensedToRunUpload(license.License, plugin_dll_path);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Relies on a successful LoadDetails: _isDotNet, _dllPath, _connectionClass and _pluginId
        /// all come from it.
        /// </summary>
        public bool LoadPlugin()
        {
            var result = true;

            try
            {
                //Create instance
                if (_isDotNet)
                {
                    MireTo.DebugMessage("Loading .Net plugin", MessageSeverity.InfoDetail);
                    // Creates the connection class by its full name through its parameterless
                    // constructor.
                    var pi_assembly = Assembly.LoadFrom(_dllPath);
                    _connectionInterface = (IConnection)pi_assembly.CreateInstance(_connectionClass);
                }
                else
                {
                    MireTo.DebugMessage("Loading COM plugin", MessageSeverity.InfoDetail);
                    // A COM plugin is created from a ProgID built as library name plus "." plus
                    // class name. It uses _pluginId, which the config file cannot replace, so
                    // a renamed COM plugin still looks up its library ProgID.
                    var type = Type.GetTypeFromProgID(_pluginId + "." + _connectionClass);
                    _connectionInterface = (IConnection)Activator.CreateInstance(type);
                }

                //Initialise
                _logHandler.Initialise(_pluginName);
                // ref arguments need variables of the exact parameter type, so the settings
                // handler and logger are first copied into locals typed as the interfaces.
                ISystemSettings system_settings = _settingsHandler;
                ILogging logging = _logHandler;
                // When Initialise returns false, no handlers are collected and _isLoaded stays
                // false, but the instance stays in _connectionInterface until UnloadPlugin.
                result = _connectionInterface.Initialise(ref system_settings, ref logging);

                if (result)
                {
                    MireTo.DebugMessage(string.Format("Id: {0}", _pluginId), MessageSeverity.InfoDetail);
                    MireTo.DebugMessage(string.Format("Name: {0}", _pluginName), MessageSeverity.InfoDetail);
                    MireTo.DebugMessage(string.Format("Version: {0}", _pluginVersion), MessageSeverity.InfoDetail);
                    MireTo.DebugMessage(string.Format("Connection Interface: {0}", _connectionClass), MessageSeverity.InfoDetail);
                    MireTo.DebugMessage(string.Format("Path: {0}", _dllPath), MessageSeverity.InfoDetail);
                    MireTo.DebugMessage(string.Format(".Net: {0}", _isDotNet), MessageSeverity.InfoDetail);

                    //Load interfaces
                    _importInterface = _connectionInterface.ImportHandler;
                    _outputInterface = _connectionInterface.OutputHandler;
                    _kfiInterface = _connectionInterface.KFIHandler;
                    _uploadInterface = _connectionInterface.UploadHandler;

                    //Check which are supported
                    _supportedInterfaces = PluginInterfaceFlags.None;

                    // The flags start at None and gain one bit per non-null handler. For example,
                    // import and KFI handlers alone give Import | KFI.
                    if (_importInterface != null)
                    {
                        _supportedInterfaces |= PluginInterfaceFlags.Import;
                    }

                    if (_outputInterface != null)
                    {
                        _supportedInterfaces |= PluginInterfaceFlags.Output;
                    }

                    if (_kfiInterface != null)
                    {
                        _supportedInterfaces |= PluginInterfaceFlags.KFI;
                    }

                    if (_uploadInterface != null)
                    {
                        _supportedInterfaces |= PluginInterfaceFlags.Upload;
                    }

                    _isLoaded = true;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Safe to call when nothing is loaded: each reference is simply cleared.
        /// </summary>
        public bool UnloadPlugin()
        {
            var result = true;

            try
            {
                MireTo.DebugMessage(String.Format("Unloading plugin: {0}", _pluginName), MessageSeverity.InfoDetail);

                if (_connectionInterface != null)
                {
                    try
                    {
                        // A Disconnect failure is logged quietly so the COM release and the
                        // clearing of references still happen.
                        _connectionInterface.Disconnect(true);
                    }
                    catch (Exception ex1)
                    {
                        // log the exception but continue on, in order to unload any interfaces
                        MireTo.DebugQuietError(ex1);
                    }

                    if (!_isDotNet)
                    {
                        MireTo.DebugMessage("Releasing COM object", MessageSeverity.InfoDetail);
                        // FinalReleaseComObject drops every runtime-callable-wrapper reference to
                        // the object. The handler references taken from it are cleared just below.
                        Marshal.FinalReleaseComObject(_connectionInterface);
                    }
                }

                _connectionInterface = null;
                _importInterface = null;
                _outputInterface = null;
                _kfiInterface = null;
                _uploadInterface = null;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                result = false;
            }
            finally
            {
                // In finally, so IsLoaded is false even when unloading throws.
                _isLoaded = false;
            }

            return result;
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// Only a "Name" key is read, matched case-insensitively. A blank value leaves the name
        /// unchanged, and the id is never changed. LoadDetails ignores the returned result.
        /// </summary>
        private bool LoadPropertiesFromJson(string json_file_path)
        {
            var result = true;

            try
            {
                MireTo.DebugMessage(string.Format("Loading properties from JSON file: {0}", json_file_path), MessageSeverity.InfoDetail);

                using (JsonReader reader = new JsonTextReader(File.OpenText(json_file_path)))
                {
                    JObject json_file = JObject.Load(reader);

                    if (json_file.TryGetValue("Name", StringComparison.CurrentCultureIgnoreCase, out var value))
                    {
                        var str_value = value.Value<string>();

                        if (!string.IsNullOrWhiteSpace(str_value))
                        {
                            MireTo.DebugMessage(string.Format("Name: {0}", str_value), MessageSeverity.InfoDetail);
                            _pluginName = str_value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Matches the interface by its full name string, not by type identity. The first
        /// non-abstract match in GetTypes order wins, and the id and name both become the
        /// assembly's simple name.
        /// </summary>
        private bool TryLoadDetailsFromAssembly(string plugin_dll_path)
        {

            try
            {
                //Load details
                var pi_assembly = Assembly.LoadFrom(plugin_dll_path);

                //Look in all classes for IConnection (in case it's from the same DLL)
                foreach (var pi_connection_class in pi_assembly.GetTypes())
                {
                    //Check all interfaces inherited by this class
                    foreach (var pi_connection_class_interface in pi_connection_class.GetInterfaces())
                    {
                        if (pi_connection_class_interface.FullName == "PriraTor.Interfaces.IConnection" &&
                            pi_connection_class.IsAbstract == false)
                        {
                            _pluginId = pi_assembly.GetName().Name;
                            _pluginName = pi_assembly.GetName().Name;
                            _pluginVersion = pi_assembly.GetName().Version.ToString();
                            _connectionClass = pi_connection_class.FullName;

                            return true;
                        }
                    }
                }
            }
            catch (ReflectionTypeLoadException ex)
            {
                // Logs each loader exception message, then falls through to return false so the
                // COM path is tried next.
                MireTo.DebugQuietError(ex);
                foreach (var load_exception in ex.LoaderExceptions)
                {
                    MireTo.DebugMessage("LoadException: " + load_exception.Message, MessageSeverity.InfoDetail);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugQuietError(ex);
            }
            return false;
        }

        /// <summary>
        /// REGKIND_NONE loads the type library without registering it. Any COM failure, including a
        /// file that is not a type library, is logged quietly and returns false.
        /// </summary>
        private bool TryLoadDetailsFromTypeLibrary(string plugin_dll_path)
        {
            try
            {
                //Try COM components
                ITypeLib type_lib;
                LoadTypeLibEx(plugin_dll_path, REGKIND.REGKIND_NONE, out type_lib);
                // Index -1 asks for the library itself. Its name becomes the plugin id and is
                // later used as the first part of the COM ProgID.
                type_lib.GetDocumentation(-1, out var library_name, out var library_description, out var library_help_context, out var library_help_file_name);

                //Get GUID and version
                var lib_attr_ptr = IntPtr.Zero;
                // The attribute struct is copied into managed memory before the native pointer is
                // released.
                type_lib.GetLibAttr(out lib_attr_ptr);
                var lib_attr = (System.Runtime.InteropServices.ComTypes.TYPELIBATTR)Marshal.PtrToStructure(lib_attr_ptr, typeof(System.Runtime.InteropServices.ComTypes.TYPELIBATTR));
                type_lib.ReleaseTLibAttr(lib_attr_ptr);

                //Check all type
                var type_count = type_lib.GetTypeInfoCount();

                // Only coclasses are checked, because interfaces and other type kinds cannot be
                // created.
                foreach (var type_index in Enumerable.Range(0, type_count)
                    .Where(i => IsClass(type_lib, i)))
                {
                    ITypeInfo class_info;
                    type_lib.GetTypeInfo(type_index, out class_info);
                    var class_attr_ptr = IntPtr.Zero;
                    class_info.GetTypeAttr(out class_attr_ptr);
                    // The struct is copied before ReleaseTypeAttr frees the native memory;
                    // cImplTypes is read from the copy.
                    var class_attr = (System.Runtime.InteropServices.ComTypes.TYPEATTR)Marshal.PtrToStructure(class_attr_ptr, typeof(System.Runtime.InteropServices.ComTypes.TYPEATTR));
                    class_info.ReleaseTypeAttr(class_attr_ptr);

                    //Find IConnection interface?
                    var impl_type_count = class_attr.cImplTypes;
                    // Leading underscores are trimmed and the comparison ignores case, so
                    // "_IConnection" and "iconnection" both match. The first matching coclass
                    // wins.
                    if (Enumerable.Range(0, impl_type_count)
                                .Select(i => GetInterfaceInfo(class_info, i))
                        .FirstOrDefault(ii => GetTypeInfoName(ii).TrimStart('_').Equals("IConnection", StringComparison.InvariantCultureIgnoreCase)) != null)
                    {
                        type_lib.GetDocumentation(type_index, out var type_name, out library_description, out library_help_context, out library_help_file_name);

                        _pluginId = library_name;
                        _pluginName = library_name;
                        // COM versions have only major and minor parts, for example 1 and 3 give
                        // "1.3".
                        _pluginVersion = string.Format("{0}.{1}", lib_attr.wMajorVerNum, lib_attr.wMinorVerNum);
                        // The coclass name becomes the second part of the ProgID that LoadPlugin
                        // builds.
                        _connectionClass = GetTypeInfoName(class_info);

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugQuietError(ex);
            }

            return false;
        }

        /// <summary>
        /// True only for coclass entries in the type library.
        /// </summary>
        private static bool IsClass(ITypeLib type_lib, int item_index)
        {
            type_lib.GetTypeInfoType(item_index, out var type_kind);
            return type_kind == System.Runtime.InteropServices.ComTypes.TYPEKIND.TKIND_COCLASS;
        }

        /// <summary>
        /// Resolves the interface implemented at a given index through its reference handle.
        /// </summary>
        private static ITypeInfo GetInterfaceInfo(ITypeInfo class_info, int interface_index)
        {
            class_info.GetRefTypeOfImplType(interface_index, out var interface_reference);
            class_info.GetRefTypeInfo(interface_reference, out var interface_info);
            return interface_info;
        }

        /// <summary>
        /// Index -1 returns the documentation of the type itself, and only its name is kept.
        /// </summary>
        private static string GetTypeInfoName(ITypeInfo type_info)
        {
            string name;
            int help_context;
            string help_file_name;

            type_info.GetDocumentation(-1, out name, out string _, out help_context, out help_file_name);
            return name;
        }

        /// <summary>
        /// Picks the first PDF anywhere in the DLL's folder, not one named after the DLL. It yields
        /// null when there is none and "" when the search throws.
        /// </summary>
        private static string GetDocumentationPath(string plugin_dll_path)
        {
            try
            {
                return FileSystemUtil.GetFilesMatchingWildcard(Path.GetDirectoryName(plugin_dll_path), "*.pdf").FirstOrDefault();
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region PrivateData

        private string _pluginId;
        private string _pluginName;
        private string _pluginVersion;
        private string _dllPath;
        private string _documentationPath;
        private bool _isExternal;
        private bool _isLoaded;
        private bool _isDotNet;
        private string _connectionClass;

        private IConnection _connectionInterface;
        private IImport _importInterface;
        private IOutput _outputInterface;
        private IKFI _kfiInterface;
        private IUpload _uploadInterface;

        private PluginSettings _settingsHandler;
        private PluginLoggerInterface _logHandler;

        /// <summary>
        /// Bit flags combined from the handlers; see LoadPlugin.
        /// </summary>
        private PluginInterfaceFlags _supportedInterfaces;
        private bool _licensedForOutput = false;
        private bool _licensedForKFI = false;
        private bool _licensedForUpload = false;

        #endregion

        #region PrivateTypes

        //ITypeLib detail
        [DllImport("oleaut32.dll", CharSet = CharSet.Unicode, PreserveSig = false)]
        private static extern void LoadTypeLibEx(string strTypeLibName, REGKIND regKind, out ITypeLib TypeLib);
        /// <summary>
        /// Mirrors the native REGKIND values; only REGKIND_NONE is used, which loads the type
        /// library without registering it.
        /// </summary>
        private enum REGKIND
        {
            REGKIND_DEFAULT = 0,
            REGKIND_REGISTER = 1,
            REGKIND_NONE = 2
        }

        #endregion
    }
}
