/*
 * Wraps one plug-in library found on disk. LoadDetails loads the assembly by reflection, creates
 * the first type that implements IConnectorDetails, rejects reserved display names for third-party
 * libraries, and records which licences cover it. Once LoadDetails has returned true,
 * LoadConnector and UnloadConnector forward to that instance and track the loaded flag. The
 * Supports properties and MatchesFilter answer capability questions from the same instance. Every
 * member that forwards to the details object checks it for null first, so a Connector whose
 * library failed to load reports an empty name, no capabilities and an Error result instead of
 * throwing.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using ZenviVia;
using PriraTor;
using PriraTor.Connectors;
using GalmeVik.Connectors;
using GalmeVik.Common;
using GalmeVik.Extensions;


namespace GalmeVik.Connectors
{
    /// <summary>
    /// Built with the default constructor and filled only by LoadDetails, so Id, Details and the
    /// licence flags stay unset until that method runs.
    /// </summary>
    internal class Connector
    {
        /// <summary>
        /// Set only when the plug-in's LoadConnector reports Ok, and cleared by UnloadConnector
        /// whatever the plug-in returns.
        /// </summary>
        private bool _isLoaded;
        /// <summary>
        /// The instance created from the library. It stays null until LoadDll succeeds, and every
        /// null check in this class keys off it.
        /// </summary>
        private IConnectorDetails _connectorDetails;
        /// <summary>
        /// The assembly version and the implementing type name are kept only for the debug log
        /// written in LoadDetails.
        /// </summary>
        private string _connectorVersion;
        private string _detailsClassName;
        /// <summary>
        /// Holds the path as passed to LoadDetails. It is stored before the ref call to
        /// IsPriraTorPlugin, so the licence checks use this value rather than whatever that call
        /// leaves in the parameter.
        /// </summary>
        private string _dllPath;
        /// <summary>
        /// The assembly's simple name, which ConnectorsManager uses as its dictionary key.
        /// </summary>
        private string _connectorId;
        /// <summary>
        /// Filled in LoadDetails from the licence object; isLicensed is true when any one of the
        /// four flags is set.
        /// </summary>
        private bool _licensedForOutput;
        private bool _licensedForKFI;
        private bool _licensedForUpload;
        private bool _licensedForRouting;
        private string _documentationPath;
        private bool _createdByOI;

        // Properties
        public bool isLicensed { get { return (_licensedForOutput | _licensedForKFI | _licensedForUpload | _licensedForRouting); } }
        public bool IsLoaded { get { return _isLoaded; } }
        public string Id { get { return _connectorId; } }
        public IConnectorDetails Details { get { return _connectorDetails; } }
        public IConnectorActions Actions { get { return _connectorDetails == null ? null : _connectorDetails.ActionHandler; } }

        // Methods
        public ActionResult LoadConnector(ApplicationContext application_context)
        {
            // Defaults to Error, so a connector without a details object reports failure without
            // calling into the plug-in.
            ActionResult result = ActionResult.Error;
            if (_connectorDetails != null)
            {
                result = _connectorDetails.LoadConnector(application_context);
                // Only Ok marks the connector loaded. Cancel or Error leave IsLoaded false, so a
                // later load request tries again.
                if (result == ActionResult.Ok) { _isLoaded = true; }
            }
            return result;
        }

        public ActionResult UnloadConnector(ApplicationContext application_context)
        {
            ActionResult result = ActionResult.Error;
            if (_connectorDetails != null)
            {
                result = _connectorDetails.UnloadConnector(application_context);
                // The flag is cleared even when the plug-in's unload fails, so the manager never
                // retries an unload on this connector.
                _isLoaded = false;
            }
            return result;
        }

        // Properties that are provided by the connector
        public string DisplayName
        {
            get
            {
                if (_connectorDetails == null)
                { return ""; }
                else
                {
                    // Falls back to the assembly name when the plug-in gives a null or empty
                    // display name; for example, a library Foo.dll with no display name shows as
                    // Foo.
                    return string.IsNullOrEmpty(_connectorDetails.DisplayName) ? _connectorId.NonNull() : _connectorDetails.DisplayName.NonNull();
                }
            }
        }

        public string Descrpition { get { return _connectorDetails == null ? "" : _connectorDetails.Description.NonNull(); } }
        public bool SupportsBarcodeBrowsing { get { return _connectorDetails == null ? false : _connectorDetails.SupportsBarcodeBrowsing; } }
        public bool SupportsImportDocument { get { return _connectorDetails == null ? false : _connectorDetails.SupportsImportDocument; } }
        public bool SupportsImportDocuments { get { return _connectorDetails == null ? false : _connectorDetails.SupportsImportDocuments; } }
        public bool SupportsKfiBrowsing { get { return _connectorDetails == null ? false : _connectorDetails.SupportsKfiBrowsing; } }
        public bool SupportsOutputDocument { get { return _connectorDetails == null ? false : _connectorDetails.SupportsOutputDocument; } }
        public bool SupportsUploadDocument { get { return _connectorDetails == null ? false : _connectorDetails.SupportsUploadDocument; } }
        public bool SupportsRoutingImport { get { return _connectorDetails == null ? false : _connectorDetails.SupportsRoutingImport; } }
        public bool SupportsRoutingOutput { get { return _connectorDetails == null ? false : _connectorDetails.SupportsRoutingOutput; } }
        /// <summary>
        /// True when at least one capability the plug-in supports also has its flag set in filter.
        /// Each nested test falls through to the next flag, and the innermost test returns the
        /// routing-output result. A filter of zero, or a null details object, gives false. For
        /// example, a plug-in that supports only OutputDocument matches SupportsOutputDocument |
        /// SupportsKfiBrowsing but not SupportsKfiBrowsing alone.
        /// </summary>
        public bool MatchesFilter(ConnectorFilters filter)
        {
            if (this._connectorDetails == null)
            {
                return false;
            }
            if (!(this._connectorDetails.SupportsImportDocument && (filter & ConnectorFilters.SupportsImportDocument) == ConnectorFilters.SupportsImportDocument))
            {
                if (!(this._connectorDetails.SupportsImportDocuments && (filter & ConnectorFilters.SupportsImportDocuments) == ConnectorFilters.SupportsImportDocuments))
                {
                    if (!(this._connectorDetails.SupportsOutputDocument && (filter & ConnectorFilters.SupportsOutputDocument) == ConnectorFilters.SupportsOutputDocument))
                    {
                        if (!(this._connectorDetails.SupportsKfiBrowsing && (filter & ConnectorFilters.SupportsKfiBrowsing) == ConnectorFilters.SupportsKfiBrowsing))
                        {
                            if (!(this._connectorDetails.SupportsUploadDocument && (filter & ConnectorFilters.SupportsUploadDocument) == ConnectorFilters.SupportsUploadDocument))
                            {
                                if (!(this._connectorDetails.SupportsBarcodeBrowsing && (filter & ConnectorFilters.SupportsBarcodeBrowsing) == ConnectorFilters.SupportsBarcodeBrowsing))
                                {
                                    if (!(this._connectorDetails.SupportsRoutingImport && (filter & ConnectorFilters.SupportsRoutingImport) == ConnectorFilters.SupportsRoutingImport))
                                    {
                                        return (this._connectorDetails.SupportsRoutingOutput && (filter & ConnectorFilters.SupportsRoutingOutput) == ConnectorFilters.SupportsRoutingOutput);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        public string DocumentationPath { get { return _documentationPath; } }
        public bool CreatedByOI { get { return _createdByOI; } }

        /// <summary>
        /// Returns true only when the library loads, passes the reserved-name check and holds at
        /// least one licence. Every other outcome, including any exception, logs a message and
        /// returns false, and ConnectorsManager then does not register this instance.
        /// </summary>
        public bool LoadDetails(string connector_dll_path, License_Class license)
        {
            try
            {
                if (LoadDll(connector_dll_path))
                {
                    _dllPath = connector_dll_path;

                    // Determine the Connector's documentation file
                    _documentationPath = GetDocumentationPath(connector_dll_path);

                    // Determine Connector's origin (created by OI or third-party)
                    _createdByOI = license.IsPriraTorPlugin(ref connector_dll_path);

                    // DisplayName needs the details object that LoadDll has just created. Reserved
                    // names are compared case-insensitively and block only libraries that the
                    // licence does not identify as its own plug-ins.
                    if (ArrayUtil.Contains(IntegrationType.RESERVED_DESTINATION_NAMES, this.DisplayName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (_createdByOI)
                        {
                            MireTo.DebugMessage(string.Format("Connector: '{0}' uses the reserved name '{1}'", _connectorId, this.DisplayName), CydaRix.MessageSeverity.InfoNormal);
                        }
                        else
                        {
                            MireTo.LogWarningAndShowUser(string.Format("Connector: '{0}' uses the reserved name '{1}' and therefore can't be loaded.", _connectorId, this.DisplayName), "Invalid Plugin Name", CydaRix.MessageSeverity.ErrorSevere);
                            return false;
                        }
                    }

                    // Only these six document and browsing capabilities count here, so a library
                    // that supports nothing but routing is logged as offering no usable interface
                    // and returns false.
                    if (this.SupportsBarcodeBrowsing || this.SupportsImportDocument || this.SupportsImportDocuments || this.SupportsKfiBrowsing || this.SupportsOutputDocument || this.SupportsUploadDocument)
                    {
                        //// Check that the license applies to this version of the connector
                        _licensedForOutput = license.isLicensedToRunOutputPlugin(_dllPath, _connectorId);
                        _licensedForKFI = license.isLicensedToRunKFIPlugin(_dllPath, _connectorId);
                        _licensedForUpload = license.isLicensedToRunUploadPlugin(_dllPath, _connectorId);
                        // Routing needs both the routing licence and at least one of the three
                        // plug-in licences.
                        _licensedForRouting = (_licensedForOutput || _licensedForKFI || _licensedForUpload) && license.LicensedForRouting;

                        if (this.isLicensed)
                        {
                            // log details
                            MireTo.DebugMessage("Id: " + _connectorId);
                            MireTo.DebugMessage("Display Name: " + this.DisplayName);
                            if (_createdByOI)
                            {
                                MireTo.DebugMessage("Version: OI " + _connectorVersion);
                            }
                            else
                            {
                                MireTo.DebugMessage("Version: " + _connectorVersion);
                            }
                            MireTo.DebugMessage("Details Class: " + _detailsClassName);
                            MireTo.DebugMessage("Path: " + _dllPath);
                            return true;
                        }
                        else
                        {
                            MireTo.DebugMessage("Connector: " + _connectorId + " is not licensed and will be ignored");
                        }
                    }
                    else
                    {
                        MireTo.DebugMessage("Connector: " + _connectorId + " does not provide any usable interface  and will be ignored", CydaRix.MessageSeverity.InfoNormal);
                    }
                }
                else
                {
                    MireTo.DebugMessage("Connector: " + connector_dll_path + " failed to load or does not provide the mandatory IConnectorDetails interface", CydaRix.MessageSeverity.InfoNormal);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        private bool LoadDll(string dll_path)
        {
            try
            {
                // LoadFrom loads the library into the process. Any failure, including a type that
                // cannot be loaded while GetTypes enumerates them, lands in the catch and gives
                // false.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(dll_path);
                foreach (Type type in assembly.GetTypes())
                {
                    foreach (Type iface in type.GetInterfaces())
                    {
                        // The interface is matched by its full name, and the first type found
                        // wins; any later types that implement it are ignored.
                        if (iface.FullName == "PriraTor.Connectors.IConnectorDetails")
                        {
                            _connectorId = assembly.GetName().Name;
                            _connectorVersion = assembly.GetName().Version.ToString();
                            _detailsClassName = type.FullName;
                            // Needs a public parameterless constructor. If this throws, the id,
                            // version and class name are already set, but the details object stays
                            // null.
                            _connectorDetails = (PriraTor.Connectors.IConnectorDetails)Activator.CreateInstance(type);
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Prefers "PriraTor &lt;library name&gt; User Guide.pdf" beside the library. For example,
        /// "C:\X\Foo\Foo.dll" gives "C:\X\Foo\PriraTor Foo User Guide.pdf". Otherwise it takes any
        /// PDF in that folder, and returns "" when there is none or on error.
        /// </summary>
        private string GetDocumentationPath(string connector_path)
        {
            try
            {
                string folder_path = System.IO.Path.GetDirectoryName(connector_path);
                string doc_path = FileSystemUtil.SafePathCombine(folder_path, "PriraTor " + System.IO.Path.GetFileNameWithoutExtension(connector_path) + " User Guide.pdf");
                if (System.IO.File.Exists(doc_path))
                {
                    return doc_path;
                }
                else
                {
                    // Directory.GetFiles returns files in no guaranteed order, so when several
                    // PDFs are present the one chosen is not fixed.
                    return (System.IO.Directory.GetFiles(folder_path, "*.pdf").FirstOrDefault()).NonNull();
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return "";
        }
    }
}
