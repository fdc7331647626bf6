/*
 * Keeps a registry of connectors keyed case-insensitively by id, and runs their load, unload,
 * heartbeat, import, output and table-query actions. LoadAllDetails fills the registry with four
 * built-in connectors plus plug-ins found in one assembly per subfolder of a connectors folder.
 * Initialise must run before anything else, because it creates the dictionary that almost every
 * member reads. Each import or output method follows the same steps: find the connector, open a
 * ConnectorContext, load the connector on demand and find the action. It then builds connection
 * and action settings from a persisted store and invokes the action. Afterwards it writes settings
 * back only when they changed. Document references are converted between the SDK
 * DocumentReferences type and the application's IntegrationDocumentReferences type in both
 * directions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.Connectors;
using PriraTor.Connectors.Sdk;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings;
using PriraTor.Windows;
using GalmeVik.Common;
using GalmeVik.ProcessingInfo;
using GalmeVik.Settings;
using Newtonsoft.Json;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Integrations.Connectors
{
    using DialogFilter = PriraTor.Connectors.Sdk.Client.DialogFilter;
    using ActionResult = PriraTor.Connectors.Sdk.Client.ActionResult;
    using DocumentReferenceTypes = PriraTor.Connectors.Sdk.Core.DocumentReferenceTypes;
    /// <summary>
    /// Owns the Connector objects it registers, and unloads the loaded ones when disposed. It holds
    /// no lock, so callers must not change the registry while another thread enumerates it.
    /// </summary>
    internal class ConnectorsManager : IDisposable
    {
        /// <summary>
        /// AppContext stored by Initialise. Built-in registration, UnloadAll and SendHeartbeats use
        /// it to build their ConnectorContext. The other entry points use the context passed to
        /// them instead.
        /// </summary>
        private AppContext _context;
        /// <summary>
        /// Keyed by Connector.Id with InvariantCultureIgnoreCase, so "FTP" and "ftp" are the same
        /// key. Dictionary.Add throws on a duplicate id, which LoadAllDetails relies on its catch
        /// blocks to absorb.
        /// </summary>
        private Dictionary<string, Connector> _connectorsCollection;

        /// <summary>
        /// Replaces the collection with a new empty one, so a second call drops every registered
        /// connector from the registry. It does not call Unload on them.
        /// </summary>
        internal void Initialise(AppContext context)
        {
            // Kept for later ConnectorContext construction in methods that take no context
            // parameter.
            _context = context;
            _connectorsCollection = new Dictionary<string, Connector>(StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Throws NullReferenceException if Initialise has not run, as do most members below.
        /// </summary>
        internal int Count => _connectorsCollection.Count;
        internal void Clear() => _connectorsCollection.Clear();
        /// <summary>
        /// The empty-string guard matters because Dictionary.ContainsKey throws on a null key. A
        /// null or empty id simply reports false.
        /// </summary>
        internal bool ContainsId(string id) => !string.IsNullOrEmpty(id) && _connectorsCollection.ContainsKey(id);
        /// <summary>
        /// Display names are not keys, so this is a linear scan over all values with a
        /// case-insensitive comparison. Nothing here stops two connectors from sharing a display
        /// name.
        /// </summary>
        internal bool ContainsName(string name) => !string.IsNullOrEmpty(name) && _connectorsCollection.Any(kv => string.Equals(kv.Value.DisplayName, name, StringComparison.InvariantCultureIgnoreCase));

        /// <summary>
        /// Returns null for a null, empty or unknown id rather than throwing.
        /// </summary>
        internal Connector ItemById(string id) => !string.IsNullOrEmpty(id) && _connectorsCollection.TryGetValue(id, out var connector) ? connector : null;
        /// <summary>
        /// The position follows the dictionary's enumeration order, which Dictionary does not
        /// document as stable. An index equal to or past Count returns null instead of throwing.
        /// </summary>
        internal Connector ItemByIndex(int index) => index < _connectorsCollection.Count ? _connectorsCollection.ElementAt(index).Value : null;
        /// <summary>
        /// When there is no match, FirstOrDefault returns a default KeyValuePair whose Value is
        /// null, so an unknown name yields null. With duplicate display names, the first one in
        /// enumeration order wins.
        /// </summary>
        internal Connector ItemByName(string name) => string.IsNullOrEmpty(name) ? null : _connectorsCollection.FirstOrDefault(kv => string.Equals(kv.Value.DisplayName, name, StringComparison.InvariantCultureIgnoreCase)).Value;

        /// <summary>
        /// Returns an empty string, never null, when the name is unknown.
        /// </summary>
        internal string IdFromName(string name) => ItemByName(name)?.Id ?? "";
        /// <summary>
        /// Returns an empty string, never null, when the id is unknown.
        /// </summary>
        public  string NameFromId(string id) => ItemById(id)?.DisplayName ?? "";

        /// <summary>
        /// Lazy query, re-evaluated on every enumeration, so it reflects later additions or a
        /// Clear.
        /// </summary>
        internal IEnumerable<string> AllIds => _connectorsCollection.Select(kv => kv.Value.Id);
        /// <summary>
        /// Filters on IsLoaded at the moment of enumeration, not when the property is read.
        /// </summary>
        internal IEnumerable<string> LoadedIds => _connectorsCollection.Where(kv => kv.Value.IsLoaded).Select(kv => kv.Value.Id);
        internal IEnumerable<Connector> All => _connectorsCollection.Values;
        /// <summary>
        /// Unknown ids count as not loaded.
        /// </summary>
        internal bool IsLoaded(string id) => ItemById(id)?.IsLoaded ?? false;

        /// <summary>
        /// Returns true when the connector is null or already loaded, so true means "nothing left
        /// to do" rather than "a load happened". It returns false only when Load reports something
        /// other than Success, or when Load throws (the exception is logged).
        /// </summary>
        internal bool LoadConnector(Connector connector, ConnectorContext application_context)
        {
            try
            {
                if (connector != null && !connector.IsLoaded)
                    return connector.Load(application_context) == ActionResult.Success;
                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Same contract as the overload above, looked up by id. An unknown id returns true because
        /// ItemById gives null.
        /// </summary>
        internal bool LoadConnector(string id, ConnectorContext application_context)
        {
            try
            {
                var connector = ItemById(id);
                if (connector != null && !connector.IsLoaded)
                    return connector.Load(application_context) == ActionResult.Success;
                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Mirror of LoadConnector. Unknown or already-unloaded connectors return true, and false
        /// means Unload returned a non-Success result or threw.
        /// </summary>
        internal bool UnloadConnector(string id, ConnectorContext application_context)
        {
            try
            {
                var connector = ItemById(id);
                if (connector != null && connector.IsLoaded)
                    return connector.Unload(application_context) == ActionResult.Success;
                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Returns true when the Prototype.Connectors flag is set, or when the assembly's file name
        /// is in the list below. For example, a path ending in "Dropbox\Dropbox.dll" upper-cases to
        /// "DROPBOX.DLL" and is allowed even with the flag off.
        /// </summary>
        private static bool CanLoadAssembly(AppContext context, string assembly_path)
        {
            if (context.Prototype.Connectors == false)
            {
                // Only the file name is compared, upper-cased with the invariant culture, so the
                // folder part and the letter case do not matter. A null path gives a null switch
                // value and falls to default.
                switch (Path.GetFileName(assembly_path)?.ToUpperInvariant())
                {
                    case "ACONEX.DLL":
                    case "AUSTRALIAN BUSINESS REGISTER.DLL":
                    case "BOX.DLL":
                    case "IXLEVAN AUTHORITY.DLL":
                    case "IXLEVAN.AUTHORITY.PURCHASES.DLL":
                    case "CSV CREATOR.DLL":
                    case "DOCUSHARE.FLEX.DLL":
                    case "DOCUSHARE.DLL":
                    case "DOCUWARE.DLL":
                    case "DROPBOX.DLL":
                    case "EWA.DLL":
                    case "EWA TESTER.DLL":
                    case "PRIRATOR.SERVER.DLL":
                    case "PRIRATOR ARCHIVER.DLL":
                    case "FINANCIAL EDGE NXT.DLL":
                    case "FTP.DLL":
                    case "GOOGLE DRIVE.DLL":
                    case "HP RECORDS MANAGER.DLL":
                    case "IMANAGE WORK.DLL":
                    case "IMAP.DLL":
                    case "ITVISION.ALTUSECM.DLL":
                    case "LASERFICHE.DLL":
                    case "LDAP.DLL":
                    case "MELRIDEX.DLL":
                    case "MERCHANTWARRIOR.DLL":
                    case "MICROFOCUS.CONTENTMANAGER.DLL":
                    case "MICROSOFT.OFFICE365.OUTLOOK.DLL":
                    case "MICROSOFT.ONEDRIVE.DLL":
                    case "M-FILES.DLL":
                    case "MYOB ACCOUNTRIGHT.DLL":
                    case "OBJECTIVE WEBTALK.DLL":
                    case "ODBC.DLL":
                    case "ALRAVIA.CONTENTSERVER.DLL":
                    case "ALRAVIA.EDOCS.LEGACY.DLL":
                    case "ALRAVIA.EDOCS.REST.DLL":
                    case "PAPERSAVE.DLL":
                    case "PAYDOCK.DLL":
                    case "POP3.DLL":
                    case "RAISERS EDGE.DLL":
                    case "RAISERS EDGE NXT.DLL":
                    case "LORROTRAPM.DLL":
                    case "SAGE 200 2016.DLL":
                    case "SHAREPOINT 2013.DLL":
                    case "SHAREPOINT 2016.DLL":
                    case "MELVIRIA.DLL":
                    case "SFTP.DLL":
                    case "SMTP.DLL":
                    case "VELVINIX.ECM.DLL":
                    case "VELVINIX.FINANCIALS.CIA.DLL":
                    case "THEREFORE.DLL":
                    case "WEBDAV.DLL":
                    case "WORKSITE.DLL":
                    case "XERO.OAUTH2.DLL":
                    case "XERO.DLL":
                        return true;

                    default:
                        // Reached only when the flag is false, so any name not listed is refused.
                        return context.Prototype.Connectors;
                }
            }
            // Flag set: every assembly is allowed, listed or not.
            return context.Prototype.Connectors;
        }

        /// <summary>
        /// Registers the built-in connectors first, then scans folder_path for plug-ins. It returns
        /// true even when individual plug-in folders fail or are skipped, because those failures
        /// are caught and logged per folder. It returns false only when something outside the
        /// per-folder handling throws, such as a duplicate built-in id.
        /// </summary>
        internal bool LoadAllDetails(AppContext context, string folder_path)
        {
            try
            {
                //Scan built-in connectors
                MireTo.DebugMessage("Loading built-in connectors");
                // Built-in connectors are created directly rather than discovered. Only
                // SendToSecondViewerConnector receives the context parameter; the others take no
                // arguments.
                var test = new List<PriraTor.Connectors.Sdk.Client.IConnector>
                {
                    new RunCommandConnector(), 
                    new PrintDocumentConnector(),
                    new SendToSecondViewerConnector(context),
                    new ChecksumConnector()
                };

                foreach (var connector in test)
                {
                    // Wraps the SDK connector so it can be stored and queried like a plug-in.
                    var c = new Connector(connector);
                    // The context lives only for the RegisterActions call and is disposed
                    // immediately after. It is built from the stored _context, not the context
                    // parameter.
                    using (var application_context = new ConnectorContext(c, _context))
                    {
                        c.RegisterActions(application_context);
                    }

                    // A duplicate id throws here, which the outer catch turns into a false result,
                    // and no plug-ins are scanned.
                    _connectorsCollection.Add(c.Id, c);

                    MireTo.DebugMessage("Id: " + c.Id);
                    MireTo.DebugMessage("Display Name: " + c.DisplayName);
                }

                // A missing connectors folder is not an error: the built-ins stay registered and
                // the method reports success.
                if (!Directory.Exists(folder_path))
                {
                    MireTo.DebugMessage($"Connectors folder '{folder_path}' does not exist");
                    return true;
                }

                // Each immediate subfolder is treated as one plug-in. Nested folders are not
                // searched.
                var folders = Directory.GetDirectories(folder_path);
                foreach (var folder in folders)
                {
                    // The assembly must be named after its folder. For example, folder
                    // "...\Connectors\FTP" is expected to contain "...\Connectors\FTP\FTP.dll".
                    var assem_path = PathUtil.Combine(folder, Path.GetFileName(folder) + ".dll");
                    // Checked before File.Exists, so a disallowed plug-in logs the skip warning
                    // even when its dll is absent.
                    if (!CanLoadAssembly(context, assem_path))
                    {
                        MireTo.DebugMessage($"Skipping connector assembly '{assem_path}'. PrototypeConnectors command line argument is required to load this connector", MessageSeverity.WarnNormal);
                        continue;
                    }
                    if (File.Exists(assem_path))
                    {
                        try
                        {
                            MireTo.DebugMessage($"Attempting to load connector assembly '{assem_path}'");

                            // LoadFrom keeps the assembly loaded in the process for its lifetime;
                            // unloading a connector never unloads its assembly.
                            var assem = Assembly.LoadFrom(assem_path);

                            // The optional configuration file sits beside the dll with the same
                            // base name, for example "FTP.config".
                            var config_path = Path.ChangeExtension(assem_path, ".config");
                            ConnectorConfigurationFile file = null;
                            if (File.Exists(config_path))
                            {
                                MireTo.DebugMessage($"Reading configuration file '{config_path}'");

                                // The configuration is JSON read with Newtonsoft. A malformed file
                                // throws into the per-folder catch below, so none of that
                                // assembly's connectors are registered.
                                using (var reader = File.OpenText(config_path))
                                {
                                    using (var txt_reader = new JsonTextReader(reader))
                                    {
                                        var serialiser = new JsonSerializer();
                                        file = serialiser.Deserialize<ConnectorConfigurationFile>(txt_reader);
                                    }
                                }
                            }

                            // Find all classes in the assembly that implement IConnector
                            var interface_type = typeof(PriraTor.Connectors.Sdk.Client.IConnector);
                            // GetTypes can throw ReflectionTypeLoadException when some types in
                            // the plug-in cannot be resolved. That exception is handled separately
                            // below.
                            MireTo.DebugMessage("Finding types that implement " + interface_type.FullName, MessageSeverity.WarnNormal);
                            // Matches the interface by FullName rather than by Type identity, so a
                            // type still qualifies when its IConnector comes from a different
                            // loaded copy of the SDK assembly than typeof returns.
                            foreach (var type in assem.GetTypes().Where(type => type.GetInterfaces().Any(i => i.FullName == interface_type.FullName)))
                            {
                                // Abstract classes cannot be instantiated. Interfaces that extend
                                // IConnector also report IsAbstract, so they are skipped here too.
                                if (!type.IsAbstract)
                                {
                                    // Construction, action registration, configuration overrides
                                    // and the licence and name checks all happen inside
                                    // LoadConnectorFromType. Only a fully accepted connector is
                                    // returned as true.
                                    if (LoadConnectorFromType(assem, type, file, context, context.License, out Connector connector))
                                    {
                                        // A duplicate id from a plug-in throws into the per-folder
                                        // catch. Any remaining types in that same assembly are
                                        // then not examined.
                                        _connectorsCollection.Add(connector.Id, connector);

                                        MireTo.DebugMessage("Id: " + connector.Id);
                                        MireTo.DebugMessage("Display Name: " + connector.DisplayName);
                                        MireTo.DebugMessage($"Version: {connector.Version}");
                                        MireTo.DebugMessage($"Created By OI: {connector.CreatedByOI}", MessageSeverity.WarnNormal);
                                    }
                                }
                            }
                        }
                        catch (ReflectionTypeLoadException ex)
                        {
                            MireTo.DebugError(ex);
                            foreach (var load_ex in ex.LoaderExceptions.NonNull())
                                MireTo.DebugError(load_ex);
                        }
                        catch (Exception ex)
                        {
                            MireTo.DebugError(ex);
                        }
                    }
                    else
                    {
                        // A subfolder without the expected dll is logged and ignored, for example
                        // a folder whose dll has a different name.
                        MireTo.DebugMessage($"Ignoring missing library file '{assem_path}'", MessageSeverity.WarnNormal);
                    }
                }

                // Reached after every folder has been tried, regardless of how many succeeded.
                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Builds one Connector from a reflected type and decides whether to keep it. The checks
        /// run in order: configuration enabled flag, display-name override, reserved-name check,
        /// SupportsAny, then licence. The out parameter can be non-null even when false is
        /// returned, so callers must ignore it unless the result is true.
        /// </summary>
        private static bool LoadConnectorFromType(Assembly assembly, Type type, ConnectorConfigurationFile configuration_file, AppContext context, ApplicationLicense license, out Connector connector)
        {
            // Set first so every early return and the catch leave a defined out value.
            connector = null;

            try
            {
                // Instantiate a new instance of this class and get its details
                connector = new Connector(assembly, type, license);
                // The context is only needed while actions are registered and is disposed straight
                // afterwards.
                using (var application_context = new ConnectorContext(connector, context))
                {
                    connector.RegisterActions(application_context);
                }
                
                //Apply information from configuration file (if available)
                if (configuration_file != null && configuration_file.Connectors != null)
                {
                    // Only the first configuration entry whose Id matches is applied, because of
                    // the break below. Later duplicates for the same id are ignored.
                    foreach (var configuration in configuration_file.Connectors)
                    {
                        // The id is compared case-insensitively using the current culture, unlike
                        // the invariant comparison used by the registry keys.
                        if (string.Equals(configuration.Id, connector.Id, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!configuration.Enabled)
                            {
                                MireTo.DebugMessage($"Connector '{connector.Id}' is disabled and will be ignored", MessageSeverity.WarnNormal);
                                // A connector disabled in configuration is never registered, even
                                // if it is licensed and valid.
                                return false;
                            }

                            // An empty or null configured name keeps the connector's own
                            // DisplayName.
                            if (!string.IsNullOrEmpty(configuration.DisplayName))
                            {
                                MireTo.DebugMessage($"Overriding DisplayName with configuration value '{configuration.DisplayName}'", MessageSeverity.WarnNormal);
                                connector.DisplayName = configuration.DisplayName;
                            }

                            break;
                        }
                    }
                }

                // Runs after the configuration override, so a configured display name can either
                // trigger or avoid this rejection.
                if (ArrayUtil.Contains(IntegrationType.RESERVED_DESTINATION_NAMES, connector.DisplayName, StringComparison.InvariantCultureIgnoreCase))
                {
                    MireTo.DebugMessage($"Connector '{connector.Id}' uses the reserved name '{connector.DisplayName}'", MessageSeverity.ErrorSevere);
                    return false;
                }

                // A connector that exposes no supported capability is dropped rather than listed
                // with nothing to offer.
                if (!connector.SupportsAny)
                {
                    MireTo.DebugMessage($"Connector '{connector.Id}' does not provide any usable interface and will be ignored", MessageSeverity.ErrorSevere);
                    return false;
                }

                // Licence is checked last, so a disabled or misnamed connector is reported as such
                // rather than as unlicensed.
                if (!connector.IsLicensed)
                {
                    MireTo.DebugMessage($"Connector '{connector.Id}' is not licensed and will be ignored", MessageSeverity.WarnNormal);
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                // Any exception from the plug-in's constructor or RegisterActions is logged, and
                // the type is rejected.
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Calls Unload on every loaded connector and ignores each Unload result. The null check
        /// lets it run safely from Dispose even if Initialise never ran.
        /// </summary>
        internal void UnloadAll()
        {
            try
            {
                if (_connectorsCollection != null)
                {
                    // The try surrounds the whole loop, so an exception from one connector stops
                    // the remaining connectors from being unloaded.
                    foreach (var v in _connectorsCollection.Values)
                    {
                        if (v.IsLoaded)
                        {
                            using (var application_context = new ConnectorContext(v, _context))
                            {
                                v.Unload(application_context);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
        }

        /// <summary>
        /// Sends Heartbeat to each loaded connector through a short-lived context. It returns false
        /// if any heartbeat throws, and connectors later in the enumeration are then skipped for
        /// this round.
        /// </summary>
        public bool SendHeartbeats()
        {
            try
            {
                foreach (var v in _connectorsCollection.Values)
                {
                    if (v.IsLoaded)
                    {
                        using (var application_context = new ConnectorContext(v, _context))
                        {
                            v.Heartbeat(application_context);
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }



        /// <summary>
        /// Deferred query: MatchesFilter is re-evaluated each time the result is enumerated.
        /// </summary>
        internal IEnumerable<Connector> ConnectorsFiltered(ConnectorFilters filter)
        {
            return from connector in _connectorsCollection.Values where connector.MatchesFilter(filter) select connector;
        }

        /// <summary>
        /// An unknown name, or a connector that fails the filter, both give false.
        /// </summary>
        internal bool NameExistsFiltered(string name, ConnectorFilters filter)
        {
            var cxn = ItemByName(name);
            return cxn != null && cxn.MatchesFilter(filter);
        }

        /// <summary>
        /// An unknown id, or a connector that fails the filter, both give false.
        /// </summary>
        internal bool IdExistsFiltered(string id, ConnectorFilters filter)
        {
            var cxn = ItemById(id);
            return cxn != null && cxn.MatchesFilter(filter);
        }

        /// <summary>
        /// ToArray takes a snapshot, so later registry changes do not affect the returned array.
        /// </summary>
        internal string[] ConnectorNamesFiltered(ConnectorFilters filter) => NamesFiltered(filter).ToArray();

        /// <summary>
        /// Deferred, like ConnectorsFiltered.
        /// </summary>
        internal IEnumerable<string> NamesFiltered(ConnectorFilters filter)
        {
            return ConnectorsFiltered(filter).Select(connector => connector.DisplayName);
        }

        /// <summary>
        /// Snapshot of the filtered ids at call time.
        /// </summary>
        internal string[] ConnectorIdsFiltered(ConnectorFilters filter) => IdsFiltered(filter).ToArray();

        internal IEnumerable<string> IdsFiltered(ConnectorFilters filter)
        {
            return ConnectorsFiltered(filter).Select(connector => connector.Id);
        }

        /// <summary>
        /// Returns a ConnectorSettings filled with the connector's connection setting definitions,
        /// loading the connector first if needed. The result of that load is not checked. A null
        /// connector yields an empty settings object; an exception yields null.
        /// </summary>
        internal ConnectorSettings InitialiseConnectionSettings(Connector connector, ConnectorContext context)
        {
            try
            {
                var s = new ConnectorSettings();
                if (connector != null)
                {
                    if (!connector.IsLoaded)
                        LoadConnector(connector, context);

                    // The connector fills s with its definitions; callers then overlay persisted
                    // values with ConnectorsUtil.LoadSettings.
                    connector.ConnectionSettings(context, s);
                }

                return s;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return null;
        }

        /// <summary>
        /// Like InitialiseConnectionSettings, except the definitions come from the action provider
        /// rather than the connector. A null provider leaves the settings empty, and an exception
        /// yields null.
        /// </summary>
        internal ConnectorSettings InitialiseActionSettings(Connector connector, IActionProvider action_provider, ConnectorContext context)
        {
            try
            {
                var s = new ConnectorSettings();
                if (connector != null)
                {
                    if (!connector.IsLoaded)
                        LoadConnector(connector, context);

                    action_provider?.SettingDefinitions(context, s);
                }

                return s;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return null;
        }

        /// <summary>
        /// Runs a connector's IJobImportDocument action for a job and reports the outcome through
        /// the return value and two out strings. On UserAccepted, the references produced by the
        /// connector are appended to document_references. Connection and action settings changed by
        /// the connector during the call are persisted afterwards, whatever the result.
        /// </summary>
        internal ConnectorActionResult ImportFileFromConnector(AppContext context, Job job_settings, ImportConnectorProfile import_profile, string import_folder, ReplacePlaceholderSettings replace_settings, IWin32Window owner, IntegrationDocumentReferences document_references, out string returned_document_path, out string user_error_message)
        {
            // Every early return below reports Error unless the action has run and replaced this
            // value.
            var result = ConnectorActionResult.Error;
            returned_document_path = "";
            user_error_message = "";

            try
            {
                var connector = ItemById(import_profile.ConnectorId);
                if (connector == null)
                {
                    user_error_message = $"Import document from {import_profile.ConnectorId} failed - unable to load integration";
                    return result;
                }

                // The context carries placeholder replacement settings and the owner window for
                // any UI the connector shows. It is disposed when the method leaves this block,
                // including on the early returns.
                using (var application_context = new ConnectorContext(connector, context, replace_settings, owner))
                {
                    // The Load result is not checked; an unsuccessful load shows up later as a
                    // missing capability or action.
                    if (!connector.IsLoaded)
                        connector.Load(application_context);

                    // Capability check before any settings work, so unsupported connectors fail
                    // without touching stored settings.
                    if (!connector.SupportsImportDocument)
                    {
                        user_error_message = $"Import document from {connector.DisplayName} failed - integration does not support this action";
                        return result;
                    }

                    // Locate the import document action for the specified type
                    var action_id = import_profile.ConnectorActionId;
                    // action_id is passed by ref, so the error message below shows whatever value
                    // the lookup left in it rather than necessarily the profile's value.
                    var action_descriptor = connector.Actions.GetActionDescriptorByIdAllowingDefault<IJobImportDocument>(ref action_id);
                    if (action_descriptor == null)
                    {
                        user_error_message = $"Could not find action type '{action_id}' for integration '{connector.DisplayName}'";
                        MireTo.DebugError("ImportFileFromConnector() - " + user_error_message);
                        return ConnectorActionResult.Error;
                    }

                    // Get the connection settings - joblevel override any integration-level setting
                    var settings = import_profile.ConnectionSettingsLocation == ConnectionSettingsLocations.Integration &&
                                   string.Equals(connector.Id, context.Settings.UserSettings.EdrmsIntegrationType, StringComparison.CurrentCultureIgnoreCase)
                        ? context.Settings.UserSettings.ConnectorSettings
                        : import_profile.ConnectorSettings;

                    // Definitions come first and persisted values are overlaid second, so values
                    // missing from the store keep the connector's defaults.
                    var connection_settings = InitialiseConnectionSettings(connector, application_context);
                    ConnectorsUtil.LoadSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings);

                    var action = action_descriptor.CreateInstance<IJobImportDocument>();

                    // Action settings always live in the profile's store, even when connection
                    // settings come from the application-wide store. The category argument keeps
                    // the two sets apart within one store.
                    var action_settings_persist = import_profile.ConnectorSettings;
                    var action_settings = InitialiseActionSettings(connector, action, application_context);
                    ConnectorsUtil.LoadSettings(action_settings, connector.Id, ConnectorSettingCategories.ImportDocument, action_settings_persist);

                    // Null here means InitialiseConnectionSettings caught an exception.
                    if (connection_settings == null)
                    {
                        user_error_message = $"Import document from {connector.DisplayName} failed - unable to load settings";
                        return result;
                    }

                    // Filled by the connector during the call, then copied into
                    // document_references only on acceptance.
                    var document_references_out = new DocumentReferences();

                    // Call the connector's import document action
                    var files = job_settings.FilesToImport.NonNull().Split(new []{'|'}, StringSplitOptions.RemoveEmptyEntries);
                    var files_delete = job_settings.FilesToDelete.NonNull().Split(new []{'|'}, StringSplitOptions.RemoveEmptyEntries);
                    // ConvertActionResult maps the SDK's result onto ConnectorActionResult, which
                    // drives the switch below.
                    result = ConnectorsUtil.ConvertActionResult(action.ImportDocument(application_context, connection_settings, action_settings, files, files_delete, import_folder, out returned_document_path, document_references_out));
                    switch (result)
                    {
                        // Results other than UserAccepted and Error fall through with no
                        // references added and no user message set.
                        case ConnectorActionResult.UserAccepted:
                            // The returned file's attributes are cleared before the caller uses
                            // it.
                            FileUtil.ClearAttributes(returned_document_path);

                            // document_references is appended to, not cleared, so references
                            // already present on it are kept alongside the new ones.
                            document_references.IntegrationName = connector.DisplayName;
                            AppendIntegrationDocumentReferences(document_references_out, document_references);

                            document_references.WriteToDebugLog(MessageSeverity.InfoDetail);
                            break;

                        case ConnectorActionResult.Error:
                            var message = $"Failed to import document from {connector.DisplayName}";
                            // The context builds the user-facing text from the given message and
                            // whatever the connector recorded during the call.
                            user_error_message = application_context.GetUserErrorMessage(message);
                            break;
                    }

                    // Each category is compared with its store separately and saved only if it
                    // differs. This happens after the action regardless of its result, because the
                    // connector may alter the settings while running.
                    var settings_changed = false;
                    if (ConnectorsUtil.SettingsHaveChanged(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings))
                    {
                        MireTo.DebugMessage("Connection settings have changed. Saving changes", MessageSeverity.InfoDetail);
                        ConnectorsUtil.SaveSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings);
                        settings_changed = true;
                    }

                    if (ConnectorsUtil.SettingsHaveChanged(action_settings, connector.Id, ConnectorSettingCategories.ImportDocument, action_settings_persist))
                    {
                        MireTo.DebugMessage("ImportDocument settings have changed. Saving changes", MessageSeverity.InfoDetail);
                        ConnectorsUtil.SaveSettings(action_settings, connector.Id, ConnectorSettingCategories.ImportDocument, action_settings_persist);
                        settings_changed = true;
                    }

                    // Application settings are serialised once at most, even when both categories
                    // changed.
                    if (settings_changed)
                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from settings saving after a successful action, is
                // reported as Error with the exception message.
                MireTo.DebugError(e);
                user_error_message = $"Import document from {import_profile.ConnectorId} exception - {e.Message}";
                result = ConnectorActionResult.Error;
            }

            return result;
        }

        /// <summary>
        /// Passes OCR information to output connectors. The OCR flag is stored as the string "true"
        /// or "false" in DocumentProperties, and the OCR text lines are appended to OcrText.
        /// </summary>
        private static DocumentInfo GetOutputDocumentInfo(PriraTorDocument document)
        {
            var output_document_info = new DocumentInfo();

            output_document_info.DocumentProperties.Add("GalvelorOcrWasPerformed", document.GalvelorOcrWasPerformed ? "true" : "false");
            output_document_info.OcrText.AddRange(document.GalvelorOcrText.NonNull());

            return output_document_info;
        }

        /// <summary>
        /// Runs a connector's IJobOutputDocument action for a job, following the same steps as
        /// ImportFileFromConnector. The differences are that the owner arrives as a native window
        /// handle and the OCR details of the document are supplied. The previous references are
        /// also handed to the connector through the context.
        /// </summary>
        public ConnectorActionResult OutputToConnector(AppContext context, string connector_id, string document_path, PriraTorDocument document, Job current_job, ReplacePlaceholderSettings replace_settings, IntPtr owner_hwnd, IntegrationDocumentReferences previous_document_references, IntegrationDocumentReferences document_references, out string user_error_message)
        {
            var result = ConnectorActionResult.Error;
            user_error_message = "";

            try
            {
                var connector = ItemById(connector_id);
                if (connector == null)
                {
                    user_error_message = $"Output document from {connector_id} failed - unable to load integration";
                    return result;
                }

                // The raw HWND is wrapped so the connector gets an IWin32Window owner for its
                // dialogs.
                using (var application_context = new ConnectorContext(connector, context, replace_settings, SimpleNativeWindow.FromHandle(owner_hwnd)))
                {
                    if (!connector.IsLoaded)
                        connector.Load(application_context);

                    if (!connector.SupportsOutputDocument)
                    {
                        user_error_message = $"Output document to {connector.DisplayName} failed - integration does not support this action";
                        return result;
                    }

                    // Locate the output document action for the specified type
                    var action_id = current_job.ConnectorOutputActionId;
                    var action_descriptor = connector.Actions.GetActionDescriptorByIdAllowingDefault<IJobOutputDocument>(ref action_id);
                    if (action_descriptor == null)
                    {
                        user_error_message = $"Could not find action type '{action_id}' for integration '{connector.DisplayName}'";
                        MireTo.DebugError("OutputToConnector() - " + user_error_message);
                        return ConnectorActionResult.Error;
                    }

                    // Get the connection settings - joblevel override any integration-level setting
                    var settings = current_job.PluginUseGlobalConnection &&
                                   string.Equals(connector.Id, context.Settings.UserSettings.EdrmsIntegrationType, StringComparison.CurrentCultureIgnoreCase)
                        ? context.Settings.UserSettings.ConnectorSettings
                        : current_job.ConnectorSettings;

                    var connection_settings = InitialiseConnectionSettings(connector, application_context);
                    ConnectorsUtil.LoadSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings);

                    var action = action_descriptor.CreateInstance<IJobOutputDocument>();

                    // Action settings always come from the job's own store, even when connection
                    // settings are application-wide.
                    var action_settings_persist = current_job.ConnectorSettings;
                    var action_settings = InitialiseActionSettings(connector, action, application_context);
                    ConnectorsUtil.LoadSettings(action_settings, connector.Id, ConnectorSettingCategories.OutputDocument, action_settings_persist);

                    if (connection_settings == null)
                    {
                        user_error_message = $"Output document to {connector.DisplayName} failed - unable to load settings";
                        return result;
                    }

                    var document_references_out = new DocumentReferences();
                    var document_info_out = GetOutputDocumentInfo(document);
                    // A null previous_document_references becomes an empty DocumentReferences, so
                    // the connector always receives a list.
                    application_context.PreviousDocumentReferences = ConvertToDocumentReferences(previous_document_references);

                    // The null-conditional count logs 0 when no previous references were supplied.
                    MireTo.DebugMessage($"Outputting document to connector '{connector.Id}', previous document references count = '{previous_document_references?.Count ?? 0}'", MessageSeverity.WarnNormal);

                    // Call the connector's output document action
                    result = ConnectorsUtil.ConvertActionResult(action.OutputDocument(application_context, connection_settings, action_settings, document_path, document_references_out, document_info_out));
                    switch (result)
                    {
                        case ConnectorActionResult.UserAccepted:
                            // On acceptance the new references are appended after any already in
                            // document_references, with the integration name set to this
                            // connector's display name.
                            document_references.IntegrationName = connector.DisplayName;
                            AppendIntegrationDocumentReferences(document_references_out, document_references);

                            document_references.WriteToDebugLog(MessageSeverity.InfoDetail);
                            break;

                        case ConnectorActionResult.Error:
                            var message = $"Failed to import document from {connector.DisplayName}";
                            user_error_message = application_context.GetUserErrorMessage(message);
                            break;
                    }

                    // Connection and OutputDocument settings are compared and saved separately,
                    // then the application settings are serialised once if either changed.
                    var settings_changed = false;
                    if (ConnectorsUtil.SettingsHaveChanged(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings))
                    {
                        MireTo.DebugMessage("Connection settings have changed. Saving changes", MessageSeverity.InfoDetail);
                        ConnectorsUtil.SaveSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings);
                        settings_changed = true;
                    }

                    if (ConnectorsUtil.SettingsHaveChanged(action_settings, connector.Id, ConnectorSettingCategories.OutputDocument, action_settings_persist))
                    {
                        MireTo.DebugMessage("OutputDocument settings have changed. Saving changes", MessageSeverity.InfoDetail);
                        ConnectorsUtil.SaveSettings(action_settings, connector.Id, ConnectorSettingCategories.OutputDocument, action_settings_persist);
                        settings_changed = true;
                    }

                    if (settings_changed)
                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                user_error_message = $"Import document from {connector_id} exception - {e.Message}";
            }

            return result;
        }

        /// <summary>
        /// Runs a connector's IJobImportDocuments action (the multi-document variant) for a job. It
        /// has no references parameter, so only the result, the returned path and the error message
        /// reach the caller.
        /// </summary>
        internal ConnectorActionResult ImportDocumentsForJob(AppContext context, Job job, ImportConnectorProfile import_profile, string import_folder, ReplacePlaceholderSettings replace_settings, IWin32Window owner, out string returned_document_path, out string user_error_message)
        {
            var result = ConnectorActionResult.Error;
            returned_document_path = "";
            user_error_message = "";

            try
            {
                var connector = ItemById(import_profile.ConnectorId);
                if (connector == null)
                {
                    user_error_message = $"Import documents from {import_profile.ConnectorId} failed - unable to load integration";
                    return result;
                }

                // Disposed at the end of the block, including on the early returns.
                using (var application_context = new ConnectorContext(connector, context, replace_settings, owner))
                {
                    if (!connector.IsLoaded)
                        connector.Load(application_context);

                    // Checks SupportsImportDocuments, the multi-document capability, not
                    // SupportsImportDocument.
                    if (!connector.SupportsImportDocuments)
                    {
                        user_error_message = $"Import documents from {connector.DisplayName} failed - integration does not support this action";
                        return result;
                    }

                    // Locate the import document action for the specified type
                    var action_id = import_profile.ConnectorActionId;
                    var action_descriptor = connector.Actions.GetActionDescriptorByIdAllowingDefault<IJobImportDocuments>(ref action_id);
                    if (action_descriptor == null)
                    {
                        user_error_message = $"Could not find action type '{action_id}' for integration '{connector.DisplayName}'";
                        MireTo.DebugError("ImportDocumentsForJob() - " + user_error_message);
                        return ConnectorActionResult.Error;
                    }

                    // Get the connection settings - joblevel override any integration-level setting
                    var settings = (import_profile.ConnectionSettingsLocation == ConnectionSettingsLocations.Integration) &&
                                   (string.Equals(connector.Id, context.Settings.UserSettings.EdrmsIntegrationType, StringComparison.CurrentCultureIgnoreCase))
                        ? context.Settings.UserSettings.ConnectorSettings
                        : import_profile.ConnectorSettings;

                    var connection_settings = InitialiseConnectionSettings(connector, application_context);
                    ConnectorsUtil.LoadSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings);

                    var action = action_descriptor.CreateInstance<IJobImportDocuments>();

                    var action_settings_persist = import_profile.ConnectorSettings;
                    var action_settings = InitialiseActionSettings(connector, action, application_context);
                    // Uses the ImportDocuments category, separate from the single-document
                    // ImportDocument category.
                    ConnectorsUtil.LoadSettings(action_settings, connector.Id, ConnectorSettingCategories.ImportDocuments, action_settings_persist);

                    if (connection_settings == null)
                    {
                        user_error_message = $"Import documents from {connector.DisplayName} failed - unable to load settings";
                        return result;
                    }

                    var document_references_out = new DocumentReferences();

                    // Call the connector's import document action
                    var files = job.FilesToImport.NonNull().Split(new []{'|'}, StringSplitOptions.RemoveEmptyEntries);
                    var files_delete = job.FilesToDelete.NonNull().Split(new []{'|'}, StringSplitOptions.RemoveEmptyEntries);
                    result = ConnectorsUtil.ConvertActionResult(action.ImportDocuments(application_context, connection_settings, action_settings, files, files_delete, import_folder, out returned_document_path, document_references_out));
                    switch (result)
                    {
                        case ConnectorActionResult.UserAccepted:
                            if (document_references_out.Count > 0)
                                document_references_out.FirstItemByType(DocumentReferenceTypes.DocumentId);
                            break;

                        case ConnectorActionResult.Error:
                            var message = $"Failed to import documents from {connector.DisplayName}";
                            user_error_message = application_context.GetUserErrorMessage(message);
                            break;
                    }

                    // Settings are persisted after the action whatever its result, then the
                    // application settings are serialised once if either category changed.
                    var settings_changed = false;
                    if (ConnectorsUtil.SettingsHaveChanged(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings))
                    {
                        MireTo.DebugMessage("Connection settings have changed. Saving changes", MessageSeverity.InfoDetail);
                        ConnectorsUtil.SaveSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings);
                        settings_changed = true;
                    }

                    if (ConnectorsUtil.SettingsHaveChanged(action_settings, connector.Id, ConnectorSettingCategories.ImportDocuments, action_settings_persist))
                    {
                        MireTo.DebugMessage("ImportDocuments settings have changed. Saving changes", MessageSeverity.InfoDetail);
                        ConnectorsUtil.SaveSettings(action_settings, connector.Id, ConnectorSettingCategories.ImportDocuments, action_settings_persist);
                        settings_changed = true;
                    }

                    if (settings_changed)
                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                user_error_message = $"Import document from {import_profile.ConnectorId} exception - {e.Message}";
                result = ConnectorActionResult.Error;
            }

            return result;
        }

        /// <summary>
        /// Route counterpart of ImportDocumentsForJob, running an IRoutingImportDocuments action.
        /// Unlike the job variants, it has no capability check before the lookup, so an unsupported
        /// connector fails at the action lookup with "Could not find action type".
        /// </summary>
        internal ConnectorActionResult ImportDocumentsForRoute(AppContext context, Route route, ImportConnectorProfile import_profile, string import_folder, ReplacePlaceholderSettings replace_settings, IWin32Window owner, out string returned_document_path, out string user_error_message)
        {
            var result = ConnectorActionResult.Error;
            returned_document_path = "";
            user_error_message = "";

            try
            {
                var connector = ItemById(import_profile.ConnectorId);
                if (connector == null)
                {
                    user_error_message = $"Import documents from {import_profile.ConnectorId} failed - unable to load integration";
                    return result;
                }

                // This context is built with DialogFilter.None and an extra true argument, unlike
                // the job methods, which use the shorter constructor.
                using (var application_context = new ConnectorContext(connector, context, replace_settings, owner, DialogFilter.None, true))
                {
                    if (!connector.IsLoaded)
                        connector.Load(application_context);

                    // Locate the import document action for the specified type
                    var action_id = import_profile.ConnectorActionId;
                    // action_id is passed by ref, so the message below shows the value left by the
                    // lookup.
                    var action_descriptor = connector.Actions.GetActionDescriptorByIdAllowingDefault<IRoutingImportDocuments>(ref action_id);
                    if (action_descriptor == null)
                    {
                        user_error_message = $"Could not find action type '{action_id}' for integration '{connector.DisplayName}'";
                        MireTo.DebugError("ImportDocumentsForRoute() - " + user_error_message);
                        return ConnectorActionResult.Error;
                    }

                    // Get the connection settings - job-level override any integration-level setting
                    var settings = import_profile.ConnectionSettingsLocation == ConnectionSettingsLocations.Integration &&
                                   string.Equals(connector.Id, context.Settings.UserSettings.EdrmsIntegrationType, StringComparison.CurrentCultureIgnoreCase)
                        ? context.Settings.UserSettings.ConnectorSettings
                        : import_profile.ConnectorSettings;

                    var connection_settings = InitialiseConnectionSettings(connector, application_context);
                    ConnectorsUtil.LoadSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings);

                    var action = action_descriptor.CreateInstance<IRoutingImportDocuments>();

                    var action_settings_persist = import_profile.ConnectorSettings;
                    var action_settings = InitialiseActionSettings(connector, action, application_context);
                    // Stored under the ImportDocuments category, the same one the job variant
                    // uses.
                    ConnectorsUtil.LoadSettings(action_settings, connector.Id, ConnectorSettingCategories.ImportDocuments, action_settings_persist);

                    if (connection_settings == null)
                    {
                        user_error_message = $"Import documents from {connector.DisplayName} failed - unable to load settings";
                        return result;
                    }

                    var document_references_out = new DocumentReferences();

                    // Call the connector's import document action
                    var files = route.FilesToImport.NonNull().Split(new[]{'|'}, StringSplitOptions.RemoveEmptyEntries);
                    var files_delete = route.FilesToDelete.NonNull().Split(new[]{'|'}, StringSplitOptions.RemoveEmptyEntries);
                    result = ConnectorsUtil.ConvertActionResult(action.ImportDocuments(application_context, connection_settings, action_settings, files, files_delete, import_folder, out returned_document_path, document_references_out));
                    switch (result)
                    {
                        case ConnectorActionResult.UserAccepted:
                            if (document_references_out.Count > 0)
                                document_references_out.FirstItemByType(DocumentReferenceTypes.DocumentId);
                            break;

                        case ConnectorActionResult.Error:
                            var message = $"Failed to import documents from {connector.DisplayName}";
                            user_error_message = application_context.GetUserErrorMessage(message);
                            break;
                    }

                    // Changed settings are saved per category after the action, and the
                    // application settings are serialised once if anything changed.
                    var settings_changed = false;
                    if (ConnectorsUtil.SettingsHaveChanged(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings))
                    {
                        MireTo.DebugMessage("Connection settings have changed. Saving changes", MessageSeverity.InfoDetail);
                        ConnectorsUtil.SaveSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings);
                        settings_changed = true;
                    }

                    if (ConnectorsUtil.SettingsHaveChanged(action_settings, connector.Id, ConnectorSettingCategories.ImportDocuments, action_settings_persist))
                    {
                        MireTo.DebugMessage("ImportDocuments settings have changed. Saving changes", MessageSeverity.InfoDetail);
                        ConnectorsUtil.SaveSettings(action_settings, connector.Id, ConnectorSettingCategories.ImportDocuments, action_settings_persist);
                        settings_changed = true;
                    }

                    if (settings_changed)
                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                user_error_message = $"Import document from {import_profile.ConnectorId} exception - {e.Message}";
                result = ConnectorActionResult.Error;
            }

            return result;
        }

        /// <summary>
        /// Route counterpart of OutputToConnector for an IRoutingOutputDocument action. Extended
        /// system parameters are passed through the context. No OCR information or previous
        /// references are supplied, and there is no capability check before the action lookup.
        /// </summary>
        internal ConnectorActionResult OutputDocumentForRoute(AppContext context, OutputConnectorProfile output_profile, string document_path, ReplacePlaceholderSettings replace_settings, IWin32Window owner, ExtendedParameters system_parameters, out string user_error_message)
        {
            var result = ConnectorActionResult.Error;
            user_error_message = "";

            try
            {
                var connector = ItemById(output_profile.ConnectorId);
                if (connector == null)
                {
                    user_error_message = $"Output document to {output_profile.ConnectorId} failed - unable to load integration";
                    return result;
                }

                // Built with DialogFilter.None and the extra true argument, as in
                // ImportDocumentsForRoute.
                using (var application_context = new ConnectorContext(connector, context, replace_settings, owner, DialogFilter.None, true))
                {
                    if (!connector.IsLoaded)
                        connector.Load(application_context);

                    // Locate the output document action for the specified type
                    var action_id = output_profile.ConnectorActionId;
                    // action_id is passed by ref, so the message below reports the value left by
                    // the lookup.
                    var action_descriptor = connector.Actions.GetActionDescriptorByIdAllowingDefault<IRoutingOutputDocument>(ref action_id);
                    if (action_descriptor == null)
                    {
                        user_error_message = $"Could not find action type '{action_id}' for integration '{connector.DisplayName}'";
                        MireTo.DebugError("OutputDocumentForRoute() - " + user_error_message);
                        return ConnectorActionResult.Error;
                    }

                    // Get the connection settings - joblevel override any integration-level setting
                    var settings = output_profile.ConnectionSettingsLocation == ConnectionSettingsLocations.Integration &&
                                   string.Equals(connector.Id, context.Settings.UserSettings.EdrmsIntegrationType, StringComparison.CurrentCultureIgnoreCase)
                        ? context.Settings.UserSettings.ConnectorSettings
                        : output_profile.ConnectorSettings;

                    var connection_settings = InitialiseConnectionSettings(connector, application_context);
                    ConnectorsUtil.LoadSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings);

                    var action = action_descriptor.CreateInstance<IRoutingOutputDocument>();

                    var action_settings_persist = output_profile.ConnectorSettings;
                    var action_settings = InitialiseActionSettings(connector, action, application_context);
                    ConnectorsUtil.LoadSettings(action_settings, connector.Id, ConnectorSettingCategories.OutputDocument, action_settings_persist);

                    if (connection_settings == null)
                    {
                        user_error_message = $"Output document to {connector.DisplayName} failed - unable to load settings";
                        return result;
                    }

                    var document_references_out = new DocumentReferences();
                    // An empty DocumentInfo is passed, so routed output carries no OCR properties
                    // or text.
                    var document_info_out = new DocumentInfo();
                    // Set before the action runs so the connector can read the parameters during
                    // OutputDocument.
                    application_context.SystemParameters = system_parameters;

                    // Call the connector's output document action
                    result = ConnectorsUtil.ConvertActionResult(action.OutputDocument(application_context, connection_settings, action_settings, document_path, document_references_out, document_info_out));
                    switch (result)
                    {
                        case ConnectorActionResult.UserAccepted:
                            if (document_references_out.Count > 0)
                                document_references_out.FirstItemByType(DocumentReferenceTypes.DocumentId);
                            break;

                        case ConnectorActionResult.Error:
                            var message = $"Failed to Output document to {connector.DisplayName}";
                            user_error_message = application_context.GetUserErrorMessage(message);
                            break;
                    }

                    // Both categories are compared with their stores after the action, and the
                    // application settings are saved at most once.
                    var settings_changed = false;
                    if (ConnectorsUtil.SettingsHaveChanged(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings))
                    {
                        MireTo.DebugMessage("Connection settings have changed. Saving changes", MessageSeverity.InfoDetail);
                        ConnectorsUtil.SaveSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, settings);
                        settings_changed = true;
                    }

                    if (ConnectorsUtil.SettingsHaveChanged(action_settings, connector.Id, ConnectorSettingCategories.OutputDocument, action_settings_persist))
                    {
                        MireTo.DebugMessage("OutputDocument settings have changed. Saving changes", MessageSeverity.InfoDetail);
                        ConnectorsUtil.SaveSettings(action_settings, connector.Id, ConnectorSettingCategories.OutputDocument, action_settings_persist);
                        settings_changed = true;
                    }

                    if (settings_changed)
                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                }
            }
            catch (Exception e)
            {
                // The exception is logged, and the caller receives Error with the exception
                // message.
                MireTo.DebugError(e);
                user_error_message = $"Output document to {output_profile.ConnectorId} exception - {e.Message}";
                result = ConnectorActionResult.Error;
            }

            return result;
        }

        /// <summary>
        /// Resolves the connector and table-query action, builds connection and query settings from
        /// the two stores, runs the query, then persists any settings the query changed. There is
        /// no try/catch, so exceptions from settings loading, the query or saving reach the
        /// caller's awaited task. Missing connectors or actions return TableQueryResult.Error
        /// instead.
        /// </summary>
        public async Task<TableQueryResult> ExecuteTableQueryAsync(string connector_id, string action_id, PriraTor.Models.ConnectorSettings connection_settings_store, PriraTor.Models.ConnectorSettings action_settings_store, ReplacePlaceholderSettings replace_settings, AppContext app_context, IWin32Window owner, CancellationToken cancellation_token)
        {
            var connector = ItemById(connector_id);
            if (connector == null)
            {
                MireTo.DebugMessage($"ExecuteTableQueryAsync() - could not find connector '{connector_id}'", MessageSeverity.ErrorSevere);
                return TableQueryResult.Error($"Could not find integration '{connector_id}'");
            }

            // The descriptor is found before any context exists, so a missing action returns
            // without creating a context or loading the connector.
            var action_descriptor = connector.Actions.GetActionDescriptorByIdAllowingDefault<ITableQuery>(ref action_id);
            if (action_descriptor == null)
            {
                MireTo.DebugMessage($"ExecuteTableQueryAsync() - could not find table query action '{action_id}'", MessageSeverity.ErrorSevere);
                return TableQueryResult.Error($"Could not find table query action '{action_id}'");
            }

            var action = action_descriptor.CreateInstance<ITableQuery>();

            // The connector is loaded inside InitialiseConnectionSettings if needed; there is no
            // separate Load call in this method.
            using (var application_context = new ConnectorContext(connector, app_context, replace_settings, owner))
            {
                var connection_settings = InitialiseConnectionSettings(connector, application_context);
                ConnectorsUtil.LoadSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, connection_settings_store);

                var query_settings = InitialiseActionSettings(connector, action, application_context);
                ConnectorsUtil.LoadSettings(query_settings, connector.Id, ConnectorSettingCategories.TableQuery, action_settings_store);

                // ConfigureAwait(false) means the code after the await, including the settings
                // save and the context disposal, may run on a thread-pool thread rather than the
                // caller's thread.
                var result = await ExecuteTableQueryAsync(application_context, action_descriptor, action, connection_settings, query_settings, cancellation_token).ConfigureAwait(false);

                var settings_changed = false;
                // Changes are saved whether the query succeeded or not, because the comparison
                // runs after the query completes.
                if (ConnectorsUtil.SettingsHaveChanged(connection_settings, connector.Id, ConnectorSettingCategories.Connection, connection_settings_store))
                {
                    MireTo.DebugMessage("Connection settings have changed. Saving changes", MessageSeverity.InfoDetail);
                    ConnectorsUtil.SaveSettings(connection_settings, connector.Id, ConnectorSettingCategories.Connection, connection_settings_store);
                    settings_changed = true;
                }

                if (ConnectorsUtil.SettingsHaveChanged(query_settings, connector.Id, ConnectorSettingCategories.TableQuery, action_settings_store))
                {
                    MireTo.DebugMessage("Action settings have changed. Saving changes", MessageSeverity.InfoDetail);
                    ConnectorsUtil.SaveSettings(query_settings, connector.Id, ConnectorSettingCategories.TableQuery, action_settings_store);
                    settings_changed = true;
                }

                // Serialises the application settings once, only if either store changed.
                if (settings_changed)
                    SettingsUtil.SerialiseAndSaveAppSettings(app_context);

                return result;
            }
        }

        /// <summary>
        /// Runs the query on the thread pool and returns the unwrapped
        /// Task&lt;TableQueryResult&gt;. The token passed to Task.Run only prevents the work from
        /// starting; once started, cancellation depends on the provider observing the same token.
        /// </summary>
        public Task<TableQueryResult> ExecuteTableQueryAsync(ConnectorContext context, IActionDescriptor action_descriptor, ITableQuery action_provider, ConnectorSettings connection_settings, ConnectorSettings action_settings, CancellationToken cancellation_token)
        {
            MireTo.DebugMessage($"Executing table query: ActionId='{action_descriptor.Id}'", MessageSeverity.InfoDetail);

            return Task.Run(() => action_provider.ExecuteQueryAsync(context, connection_settings, action_settings, cancellation_token), cancellation_token);
        }

        /// <summary>
        /// DocumentId and DocumentUri references keep their type. Every other type becomes Custom,
        /// so that detail is lost on a round trip.
        /// </summary>
        private static IntegrationDocumentReferenceTypes ConvertToIntegrationDocumentReferenceType(DocumentReferenceTypes reference_type)
        {
            switch (reference_type)
            {
                case DocumentReferenceTypes.DocumentId:
                    return IntegrationDocumentReferenceTypes.DocumentId;

                case DocumentReferenceTypes.DocumentUri:
                    return IntegrationDocumentReferenceTypes.DocumentUri;

                default:
                    return IntegrationDocumentReferenceTypes.Custom;
            }
        }

        /// <summary>
        /// Copies each SDK reference into a new IntegrationDocumentReference appended to
        /// target_references. Existing entries are kept, and reference types other than DocumentId
        /// and DocumentUri become Custom.
        /// </summary>
        internal static void AppendIntegrationDocumentReferences(DocumentReferences source_references, IntegrationDocumentReferences target_references)
        {
            foreach (var item in source_references)
            {
                target_references.Add(new IntegrationDocumentReference
                {
                    Name = item.Name,
                    ReferenceType = ConvertToIntegrationDocumentReferenceType(item.ReferenceType),
                    InternalValue = item.InternalValue,
                    BarcodeValue = item.BarcodeValue,
                    UserDisplayName = item.UserDisplayName,
                    UserDisplayValue = item.UserDisplayValue
                });
            }
        }

        /// <summary>
        /// Reverse of ConvertToIntegrationDocumentReferenceType. Any type other than DocumentId or
        /// DocumentUri maps to Custom.
        /// </summary>
        private static DocumentReferenceTypes ConvertToDocumentReferenceType(IntegrationDocumentReferenceTypes reference_type)
        {
            switch (reference_type)
            {
                case IntegrationDocumentReferenceTypes.DocumentId:
                    return DocumentReferenceTypes.DocumentId;

                case IntegrationDocumentReferenceTypes.DocumentUri:
                    return DocumentReferenceTypes.DocumentUri;

                default:
                    return DocumentReferenceTypes.Custom;
            }
        }

        /// <summary>
        /// Builds an SDK DocumentReferences from the application's list for handing to a connector.
        /// A null source gives an empty list rather than null.
        /// </summary>
        private static DocumentReferences ConvertToDocumentReferences(IntegrationDocumentReferences source)
        {
            var target = new DocumentReferences();

            if (source != null)
            {
                foreach(var item in source.Items)
                    target.Add(item.Name, item.UserDisplayName, item.UserDisplayValue, item.InternalValue, item.BarcodeValue, ConvertToDocumentReferenceType(item.ReferenceType));
            }

            return target;
        }

        /// <summary>
        /// Case-insensitive using the current culture, so "ldap" and "Ldap" are exempt too. Every
        /// other id returns false.
        /// </summary>
        internal static bool ConnectorIsExemptFromLicensing(string connector_id) => string.Equals(connector_id, "LDAP", StringComparison.CurrentCultureIgnoreCase);

        #region IDisposable Support

        /// <summary>
        /// Ensures the unload work in Dispose runs at most once however many times Dispose is
        /// called.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Only the disposing path unloads connectors. With disposing false, the flag is set and
        /// nothing else happens.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    UnloadAll();
                }

                _isDisposed = true;
            }
        }

        /// <summary>
        /// Unloads all loaded connectors once. The registry itself is not cleared.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
