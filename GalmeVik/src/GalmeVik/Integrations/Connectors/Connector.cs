/*
 * Wraps one connector plugin object and records its identity, version, assembly location,
 * documentation file and per-feature license flags, all fixed when it is constructed. One
 * constructor adopts an existing instance and grants every license. The other activates a type
 * from an assembly and derives each license flag from the application license. Load and Unload
 * call the plugin and track IsLoaded, so a successful Load is not repeated until Unload. The
 * Supports properties query Actions, which the plugin receives in RegisterActions. MatchesFilter
 * combines those answers with CheckLicense to decide whether the connector satisfies a
 * ConnectorFilters value.
 */
using System;
using System.Reflection;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Integrations;
using PriraTor.IO;
using GalmeVik.Common;
using MessageSeverity = PriraTor.Models.MessageSeverity;

namespace GalmeVik.Integrations.Connectors
{
  internal class Connector
  {
    /// <summary>
    /// Per-feature license flags, set only in the constructors and read by CheckLicense and
    /// IsLicensed.
    /// </summary>
    private bool _isLicensed;
    private bool _licensedForBulkImport;
    private bool _licensedForOutput;
    private bool _licensedForKFI;
    private bool _licensedForUpload;
    private bool _licensedForRouting;

    /// <summary>
    /// Adopts an already created plugin without consulting any license: every flag ends up true and
    /// CreatedByOI is set.
    /// </summary>
    public Connector(IConnector instance)
    {
      if (instance == null)
      {
        throw new ArgumentNullException(nameof(instance));
      }

      var type = instance.GetType();
      MireTo.DebugMessage($"Loading details from type: {type.FullName}", MessageSeverity.InfoDetail);

      Instance = instance;
      Id = Instance.Id;
      // The version is taken from the assembly that defines the instance's runtime type, not from
      // the plugin's own properties.
      Version = type.Assembly.GetName().Version;
      DisplayName = Instance.DisplayName;
      Descrpition = Instance.Description;
      // CodeBase is a file URI string, so Uri.LocalPath turns it into a file-system path; the
      // documentation lookup then works from that path's directory.
      AssemblyPath = new Uri(type.Assembly.CodeBase).LocalPath;
      DocumentationPath = GetDocumentationPath(Instance, AssemblyPath);
      CreatedByOI = true;
      Actions = new ConnectorActions();
      _licensedForBulkImport = true;
      _licensedForOutput = true;
      _licensedForKFI = true; 
      _licensedForUpload = true;
      _licensedForRouting = true;
      _isLicensed = true;
    }

    /// <summary>
    /// Creates the plugin through the type's public parameterless constructor and derives the
    /// license flags from the license's License value and the assembly path.
    /// </summary>
    public Connector(Assembly assembly, Type type, ApplicationLicense license)
    {
      if (assembly == null)
      {
        throw new ArgumentNullException(nameof(assembly));
      }

      if (type == null)
      {
        throw new ArgumentNullException(nameof(type));
      }

      if (license == null)
      {
        throw new ArgumentNullException(nameof(license));
      }

      MireTo.DebugMessage($"Loading details from type: {type.FullName}", MessageSeverity.InfoDetail);

      // If the type does not implement IConnector, the as cast yields null and reading Id on the
      // next line throws NullReferenceException.
      Instance = Activator.CreateInstance(type) as IConnector;
      Id = Instance.Id;
      Version = assembly.GetName().Version;
      DisplayName = Instance.DisplayName;
      Descrpition = Instance.Description;
      AssemblyPath = new Uri(assembly.CodeBase).LocalPath;
      DocumentationPath = GetDocumentationPath(Instance, AssemblyPath);
      CreatedByOI = IntegrationLicenseUtil.IsDevelopedByFenbeVo(AssemblyPath);
      Actions = new ConnectorActions();
      _licensedForBulkImport = IntegrationLicenseUtil.IsLicensedForBulkImport(license.License, AssemblyPath);
      _licensedForOutput = IntegrationLicenseUtil.IsLicensedToRunOutput(license.License, AssemblyPath);
      // The KFI flag is also true when the manager exempts this connector Id, whatever the license
      // says.
      _licensedForKFI = IntegrationLicenseUtil.IsLicensedToRunKfi(license.License, AssemblyPath) || ConnectorsManager.ConnectorIsExemptFromLicensing(Id);
      _licensedForUpload = IntegrationLicenseUtil.IsLicensedToRunUpload(license.License, AssemblyPath);
      // Routing needs at least one of output, KFI or upload plus the license's own routing flag;
      // bulk import alone does not count. Example: output false, KFI true, upload false and
      // LicensedForRouting true give true.
      _licensedForRouting = (_licensedForOutput || _licensedForKFI || _licensedForUpload) && license.LicensedForRouting;
      // True as soon as any single feature is licensed.
      _isLicensed = _licensedForBulkImport || _licensedForOutput || _licensedForKFI || _licensedForUpload||_licensedForRouting;
    }

    public string Id { get; }

    public Version Version { get; }

    public string DisplayName { get; set; }

    public string Descrpition { get; set; }

    public string AssemblyPath { get; }

    public string DocumentationPath { get; }

    public bool CreatedByOI { get; }

    public bool IsLicensed => _isLicensed;

    /// <summary>
    /// Changed only by Load and Unload.
    /// </summary>
    public bool IsLoaded { get; private set; }

    private IConnector Instance { get; }

    public ConnectorActions Actions { get; }

    /// <summary>
    /// The plugin fills Actions during this call. Any exception it throws is reported and not
    /// rethrown, so callers cannot tell a failed registration from a successful one.
    /// </summary>
    public void RegisterActions(IContext context)
    {
      try
      {
      Instance.RegisterActions(context, Actions);
      }
      catch (Exception e)
      {
        MireTo.DebugError(e);
      }
    }

    /// <summary>
    /// Returns Failure without calling the plugin when already loaded. IsLoaded becomes true only
    /// on Success, so a failed load can be retried.
    /// </summary>
    public ActionResult Load(IContext context)
    {
      var result = ActionResult.Failure;

      if (IsLoaded)
      {
        return result;
      }

      result = Instance.Load(context);
      if (result == ActionResult.Success)
      {
        IsLoaded = true;
      }

      return result;
    }

    /// <summary>
    /// Returns Failure without calling the plugin when not loaded. Otherwise IsLoaded is cleared
    /// whatever the plugin returns, unless Unload throws, in which case it stays true.
    /// </summary>
    public ActionResult Unload(IContext context)
    {
      var result = ActionResult.Failure;

      if (!IsLoaded)
      {
        return result;
      }

      result = Instance.Unload(context);
      IsLoaded = false;

      return result;
    }

    public bool ConnectionSettings(IContext context, ISettings connection_settings)
    {
      return Instance.SettingDefinitions(context, connection_settings);
    }

    public ActionResult Heartbeat(IContext context)
    {
      return Instance.Heartbeat(context);
    }

    /// <summary>
    /// Ignores licensing and does not consider routing or table-query actions.
    /// </summary>
    public bool SupportsAny => SupportsImportDocument ||
                               SupportsImportDocuments ||
                               SupportsKfiBrowsing ||
                               SupportsValidation ||
                               SupportsOutputDocument ||
                               SupportsUploadDocument;

    public bool SupportsImportDocument => Actions.SupportActionType<IJobImportDocument>();

    public bool SupportsImportDocuments => Actions.SupportActionType<IJobImportDocuments>();

    public bool SupportsKfiBrowsing => Actions.SupportActionType<IKfiBrowse>();

    public bool SupportsValidation => Actions.SupportActionType<IValidation>();

    public bool SupportsOutputDocument => Actions.SupportActionType<IJobOutputDocument>();

    public bool SupportsUploadDocument => Actions.SupportActionType<IUploadDocument>();

    public bool SupportsRoutingImport => Actions.SupportActionType<IRoutingImportDocuments>();

    public bool SupportsRoutingOutput => Actions.SupportActionType<IRoutingOutputDocument>();

    public bool SupportsTableQuery => Actions.SupportActionType<ITableQuery>();

    /// <summary>
    /// Maps a single filter flag to the license flag that governs it. Several flags share one
    /// license: KFI browsing, value validation and table query use the KFI flag, import documents
    /// and routing import use bulk import, and single-document import uses the output flag. Any
    /// other value, including SupportsNone, SupportsAll or a combination of flags, falls to the
    /// default and returns true.
    /// </summary>
    public bool CheckLicense(ConnectorFilters connector_action)
    {
      switch (connector_action)
      {
        case ConnectorFilters.SupportsImportDocument:
          return _licensedForOutput;
        case ConnectorFilters.SupportsImportDocuments:
          return _licensedForBulkImport;
        case ConnectorFilters.SupportsKfiBrowsing:
          return _licensedForKFI;
        case ConnectorFilters.SupportsOutputDocument:
          return _licensedForOutput;
        case ConnectorFilters.SupportsRoutingImport:
          return _licensedForBulkImport;
        case ConnectorFilters.SupportsRoutingOutput:
          return _licensedForRouting;
        case ConnectorFilters.SupportsUploadDocument:
          return _licensedForUpload;
        case ConnectorFilters.SupportsValidateValues:
          return _licensedForKFI;
        case ConnectorFilters.SupportsTableQuery:
          return _licensedForKFI;
        default:
          return true;
      }
    }
        /// <summary>
        /// SupportsNone and SupportsAll are not bit tests. They ask whether at least one action is
        /// both supported and licensed: SupportsAll wants yes and SupportsNone wants no. Any other
        /// filter requires every flag it contains to pass. Example: ImportDocuments | KfiBrowsing
        /// fails if either action is unsupported or unlicensed.
        /// </summary>
        public bool MatchesFilter(ConnectorFilters filter)
    {
      if (filter == ConnectorFilters.SupportsNone || filter == ConnectorFilters.SupportsAll)
      {
        var allow =
          (SupportsImportDocument && CheckLicense(ConnectorFilters.SupportsImportDocument)) ||
          (SupportsImportDocuments && CheckLicense(ConnectorFilters.SupportsImportDocuments)) ||
          (SupportsOutputDocument && CheckLicense(ConnectorFilters.SupportsOutputDocument)) ||
          (SupportsKfiBrowsing && CheckLicense(ConnectorFilters.SupportsKfiBrowsing)) ||
          (SupportsValidation && CheckLicense(ConnectorFilters.SupportsValidateValues)) ||
          (SupportsUploadDocument && CheckLicense(ConnectorFilters.SupportsUploadDocument)) ||
          (SupportsRoutingImport && CheckLicense(ConnectorFilters.SupportsRoutingImport)) ||
          (SupportsRoutingOutput && CheckLicense(ConnectorFilters.SupportsRoutingOutput))||
          (SupportsTableQuery && CheckLicense(ConnectorFilters.SupportsTableQuery));
        if (filter == ConnectorFilters.SupportsNone)
        {
          return !allow;
        }

        if (filter == ConnectorFilters.SupportsAll)
        {
          return allow;
        }
      }
      else
      {
        // The filter may carry several flags, so each one is tested by masking; the first flag
        // that fails returns false.
        if ((filter & ConnectorFilters.SupportsImportDocument) == ConnectorFilters.SupportsImportDocument)
        {
          if (!SupportsImportDocument || !CheckLicense(ConnectorFilters.SupportsImportDocument))
          {
            return false;
          }
        }

        if ((filter & ConnectorFilters.SupportsImportDocuments) == ConnectorFilters.SupportsImportDocuments)
        {
          if (!SupportsImportDocuments || !CheckLicense(ConnectorFilters.SupportsImportDocuments))
          {
            return false;
          }
        }

        if ((filter & ConnectorFilters.SupportsOutputDocument) == ConnectorFilters.SupportsOutputDocument)
        {
          if (!SupportsOutputDocument || !CheckLicense(ConnectorFilters.SupportsOutputDocument))
          {
            return false;
          }
        }

        if ((filter & ConnectorFilters.SupportsKfiBrowsing) == ConnectorFilters.SupportsKfiBrowsing)
        {
          if (!SupportsKfiBrowsing || !CheckLicense(ConnectorFilters.SupportsKfiBrowsing))
          {
            return false;
          }
        }

        // The validate-values flag is checked against SupportsValidation.
        if ((filter & ConnectorFilters.SupportsValidateValues) == ConnectorFilters.SupportsValidateValues)
        {
          if (!SupportsValidation || !CheckLicense(ConnectorFilters.SupportsValidateValues))
          {
            return false;
          }
        }

        if ((filter & ConnectorFilters.SupportsUploadDocument) == ConnectorFilters.SupportsUploadDocument)
        {
          if (!SupportsUploadDocument || !CheckLicense(ConnectorFilters.SupportsUploadDocument))
          {
            return false;
          }
        }

        if ((filter & ConnectorFilters.SupportsRoutingImport) == ConnectorFilters.SupportsRoutingImport)
        {
          if (!SupportsRoutingImport || !CheckLicense(ConnectorFilters.SupportsRoutingImport))
          {
            return false;
          }
        }

        if ((filter & ConnectorFilters.SupportsRoutingOutput) == ConnectorFilters.SupportsRoutingOutput)
        {
          if (!SupportsRoutingOutput || !CheckLicense(ConnectorFilters.SupportsRoutingOutput))
          {
            return false;
          }
        }

        if ((filter & ConnectorFilters.SupportsTableQuery) == ConnectorFilters.SupportsTableQuery)
        {
          if (!SupportsTableQuery || !CheckLicense(ConnectorFilters.SupportsTableQuery))
          {
            return false;
          }
        }
      }

      // Reached only from the else branch: every requested flag passed, or the filter contained
      // none of the tested flags.
      return true;
    }

    /// <summary>
    /// Looks for the guide in this order: the connector's own path, then
    /// "PriraTor_&lt;Id&gt;_User_Guide.pdf", then "&lt;Id&gt;.pdf", the last two beside the
    /// assembly. Returns "" when none exists or a lookup throws.
    /// </summary>
    private string GetDocumentationPath(IConnector details, string connector_path)
    {
      try
      {
        // The assembly's folder serves as the base for relative paths and both fallback names.
        var directory = System.IO.Path.GetDirectoryName(connector_path);
        var documentation_path = details.DocumentationPath;

        if (!string.IsNullOrEmpty(documentation_path))
        {
          // A relative path from the plugin is resolved against the assembly folder; a rooted path
          // is used as given.
          if (!PathUtil.IsPathRooted(documentation_path))
          {
            documentation_path = PathUtil.Combine(directory, documentation_path);
          }

          // If the plugin's path points to a missing file, the two fallback names are still tried.
          if (System.IO.File.Exists(documentation_path))
          {
            return documentation_path;
          }
        }

        // Example: an Id of "Abc" gives "PriraTor_Abc_User_Guide.pdf" in the assembly folder.
        documentation_path = PathUtil.Combine(directory, $"PriraTor_{details.Id}_User_Guide.pdf");
        if (System.IO.File.Exists(documentation_path))
        {
          return documentation_path;
        }

        documentation_path = PathUtil.Combine(directory, $"{details.Id}.pdf");
        if (System.IO.File.Exists(documentation_path))
        {
          return documentation_path;
        }
      }
      catch (Exception e)
      {
        MireTo.DebugError(e);
      }

      return "";
    }
  }
}
