/*
 * Runs process start-up and shutdown. Start parses the command line and picks an execution mode:
 * tool, service install or uninstall, Windows service or debug server, client, or barcode
 * printing. It then initialises settings and the application, loads the licence and hands off to
 * the matching runner. Tools and maintenance return from their own helpers, and a non-prototype
 * client starts a separate client executable and returns its exit code. The remaining modes run
 * inside a using block for an application mutex and then call Terminate, which tears down in a
 * fixed order. All paths share the static Context, AppService and ExitResultCode.
 */
using PriraTor.Environment.CommandLine;
using PriraTor.Environment.Windows;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Settings;
using PriraTor.Settings.Serialisers;
using PriraTor.Windows;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.IntegrationServices;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.Recognition;
using GalmeVik.Routing;
using GalmeVik.Server;
using GalmeVik.Settings;
using GalmeVik.Testing;
using GalmeVik.UI;
using Serilog.Events;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.StartupAndExit
{
    /// <summary>
    /// All state is static and shared by Start, its helpers and Terminate.
    /// </summary>
    public static class ApplicationMain
    {
        /// <summary>
        /// Set by the service and debug-server branches of Start, and disposed through CloseService
        /// during Terminate.
        /// </summary>
        internal static AppServiceBase AppService;
        /// <summary>
        /// Shared by every mode and helper; it is created once with the class and disposed near the
        /// end of Terminate.
        /// </summary>
        private static readonly AppContext Context = new AppContext();
        /// <summary>
        /// Holds the hidden form created for a service run or a render-file tool run.
        /// </summary>
        private static Hidden_Form _mainForm = null;
        /// <summary>
        /// Starts at 0; failing branches and RunService set it to 1, and Start and StartTool return
        /// it.
        /// </summary>
        internal static int ExitResultCode = 0;
        /// <summary>
        /// Holds an event only while Start waits for the service thread; it is null before that
        /// wait and after it.
        /// </summary>
        internal static ManualResetEvent ServiceStarted = null;
        /// <summary>
        /// Assigned by the using statement in Start and disposed when that block ends, before
        /// Terminate runs.
        /// </summary>
        internal static PriraTorMutex AppMutex = null;

        /// <summary>
        /// Set at the top of Start from Application.ExecutablePath; AppFolder and ExeName are
        /// derived from it.
        /// </summary>
        internal static string ExePath { get; private set; }

        internal static string AppFolder { get; private set; }

        internal static string ExeName { get; private set; }

        /// <summary>
        /// This property and TestMode both give false whenever Context or Startup is null.
        /// </summary>
        internal static bool CloseOnCompletion => Context?.Startup?.CloseOnCompletion == true;

        internal static bool TestMode => Context?.Startup?.TestMode == true;

        public static int Start(string[] args, string code, bool has_console)
        {
            try
            {
                Context.HasConsole = has_console;       // used for non windows forms applications like Install and Uninstall
                // These paths are set first because the settings file, licence, service install
                // and client launch steps all read them.
                ExePath = Application.ExecutablePath;
                ExeName = Path.GetFileNameWithoutExtension(ExePath);
                AppFolder = Path.GetDirectoryName(ExePath);
                ApplicationInstance.SetApplicationInfo(
                    "PriraTor",
                    "Contoso Software",
                    StartupUtil.MajorAndMinorVersion,
                    StartupUtil.RevisionAndBuildVersion,
                    new FileInfo(ExePath).CreationTime,
                    Debugger.IsAttached);

                // Every argument group is built on this one parser, so the single Parse call below
                // serves all of them.
                var commandLine = new ArgumentParser("General Options", false);
                var windowsFormArguments = new WinFormsArgumentsBase(commandLine, "-");     // -01 -avb etc... not prefixed with '/' or '-' specifically (unfortunately multiple turn ons without '-' 0 is ok but not 11 or 01) 
                var commandLineOnlyArguments = new CommandLineOnlyArguments(commandLine);
                var serverOnlyArguments = new ServerCommandLineOnlyArguments(commandLine);
                var sharedArguments = new SharedArguments(commandLine);
                var toolArguments = new ToolCommandArguments(commandLine);

                // The checks short-circuit in order: a parse failure stops before any group
                // applies its actions. Any false result exits with 1 before settings are
                // initialised.
                if (!commandLine.Parse(args).Succeeded || !windowsFormArguments.ApplyActions() || !commandLineOnlyArguments.Apply() ||
                    !StartupUtil.ProcessSharedCommandLineArguments(sharedArguments, Context) ||
                    !toolArguments.ApplyToContext(Context.Startup.Tools))
                {
                    return 1;
                }

                // This MUST occur after analysing the arguments however it is necessary to allow SetToolsApplicationName to override the
                // AppID when in tool mode to vary the mutex name with respect to the main application
                // ReSharper disable once ConvertIfStatementToSwitchStatement
                if (Context.Startup.Tools.Action != ToolActions.None)
                {
                    // Tool mode takes precedence over every other switch; for example, a tool
                    // action together with -Service still runs the tool.
                    Context.Startup.Mode = ExecutionMode.Tools;
                    // Disambiguate the mutex et cetera from the main application.
                    ApplicationInstance.SetToolsApplicationName();
                }
                else if (serverOnlyArguments.Install.Provided || serverOnlyArguments.Uninstall.Provided)
                {
                    // Install and uninstall share Maintenance mode; ServerMaintenance decides
                    // later which of them runs.
                    Context.Startup.Mode = ExecutionMode.Maintenance;
                }
                else if (serverOnlyArguments.Service.Provided || serverOnlyArguments.DebugServer.Provided)
                {
                    // Both -Service and DebugServer read the type from the Service argument's
                    // values, so with no values the type falls back to Routing.
                    Context.Startup.ServiceType = DetermineServiceType(serverOnlyArguments.Service, "Run Service");
                    if (Context.Startup.ServiceType == AppServiceType.Unknown)
                    {
                        return 1;
                    }

                    Context.Startup.Mode = ExecutionMode.Server;
                    // The server application name is set after ServiceType, because
                    // ServiceBaseName reads that type to choose between the routing and
                    // integration names.
                    ApplicationInstance.RunningAsService = true;
                    ApplicationInstance.SetServerApplicationName(ServiceBaseName());
                }
                else if (!windowsFormArguments.HelpArgument.Provided && !windowsFormArguments.VersionArgument.Provided)
                {
                    // When help or version was requested, no mode is assigned here.
                    Context.Startup.Mode = ExecutionMode.Client;
                }

                // Dialogs are suppressed only for a real service run; DebugServer and every other
                // mode keep them.
                ApplicationInstance.SuppressDialogs = serverOnlyArguments.Service.Provided;

                // Early returns from this point skip Terminate and go straight to the finally
                // block.
                if (!StartupUtil.InitialiseSettingsFile(code, ExePath, ApplicationInstance.InstanceNumber))
                {
                    return 1;
                }

                // The local code is cleared once the settings file has used it; nothing later in
                // Start reads it.
                code = null;
                Context.DebugTarget = DebugTargets.None;

                // Application initialisation runs for every mode, including tools and maintenance,
                // before any of them is dispatched.
                if (!StartupUtil.InitialiseApplication(ExePath, Context, false))
                {
                    return 1;
                }

                if (Context.Startup.Mode == ExecutionMode.Tools)
                {
                    // Tools end with Terminate(false), so user settings are not saved after a tool
                    // run, and the tool's own result becomes the exit code.
                    int toolsResult = StartTool();
                    Terminate(false);
                    return toolsResult;
                }

                if (Context.Startup.Mode == ExecutionMode.Maintenance)
                {
                    // Maintenance returns straight away, without calling Terminate and before the
                    // licence is loaded.
                    return ServerMaintenance(serverOnlyArguments, commandLineOnlyArguments);
                }

                // The licence file is read from the common data folder for every start that
                // reaches this point.
                var loadLicenseResult = LicenseUtil.LoadLicense(
                        PathUtil.Combine(Context.CommonDataFolder, "PriraTor.lic"),
                        ApplicationInstance.ApplicationPath,
                        ApplicationInstance.ApplicationName,
                        ExeName,
                        ApplicationInstance.InstanceNumber,
                        null,
                        null);

                Context.License.ApplyLicenseLoadResult(loadLicenseResult);

                if (!serverOnlyArguments.Service.Provided)
                {
                    // Visual styles are enabled for every start except a Windows service run, and
                    // they must be set before the first form below is created.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                }

                // Instance selection is offered only when all of these hold: client mode, not test
                // mode, a valid licence allowing more than one executable instance, and no
                // -instance argument. For example, ExeInstances 3 with no -instance shows the
                // dialog, while a start with -instance 2 skips it.
                if (Context.Startup.Mode == ExecutionMode.Client && !Context.Startup.TestMode && Context.License != null && Context.License.IsValid && Context.License.ExeInstances > 1 && !commandLineOnlyArguments.Instance.Provided)
                {
                    using (var selectInstance = new SelectInstance_Dialog(Context.License.ExeInstances))
                    {
                        Application.Run(selectInstance);

                        // Choosing instance 1 with OK falls through and this process carries on; a
                        // choice above 1 starts a second process and returns.
                        if (selectInstance.DialogResult == DialogResult.OK)
                        {
                            if (selectInstance.SelectedInstance > 1)
                            {
                                using (var process = new Process())
                                {
                                    process.StartInfo.WorkingDirectory = Environment.CurrentDirectory;
                                    if (Context.Prototype.Client)
                                    {
                                        // A prototype client relaunches the current executable;
                                        // otherwise the separate client executable beside ExePath
                                        // is started.
                                        process.StartInfo.FileName = Application.ExecutablePath;
                                    }
                                    else
                                    {
                                        string folder = Path.GetDirectoryName(ExePath);
                                        process.StartInfo.FileName = PathUtil.Combine(folder, "eclient.exe");
                                    }

                                    // The chosen instance is placed before the original argument
                                    // string. For example, instance 2 gives "-instance 2 "
                                    // followed by the original arguments, so the new process skips
                                    // this dialog because -instance is now provided.
                                    process.StartInfo.Arguments = $"-instance {selectInstance.SelectedInstance} {WindowsEnvironment.GetArgumentString()}";
                                    // This process does not wait for the new one. A false start
                                    // result returns 1 and otherwise ExitResultCode is returned;
                                    // Terminate is called on neither path.
                                    bool success = process.Start();
                                    if (!success)
                                    {
                                        return 1;
                                    }
                                    else
                                    {
                                        return ExitResultCode;
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Cancelling the dialog ends the start with ExitResultCode, again
                            // without Terminate.
                            return ExitResultCode;
                        }
                    }
                }

                // Barcode printing replaces client mode only after instance selection, so a
                // barcode licence with several instances still offers the instance choice first.
                if (Context.Startup.Mode == ExecutionMode.Client && Context.License != null && Context.License.IsValid && Context.License.IsBarcodePrinting)
                {
                    Context.Startup.Mode = ExecutionMode.BarcodePrinting;
                }   

                // A non-prototype client hands the whole session to the client executable, waits
                // for it and returns its exit code; the mutex block and Terminate below are
                // skipped.
                if (Context.Startup.Mode == ExecutionMode.Client && !Context.Prototype.Client)
                {
                    using (var process = new Process())
                    {
                        string folder = System.IO.Path.GetDirectoryName(ExePath);
                        process.StartInfo.FileName = PathUtil.Combine(folder, "eclient.exe");
                        process.StartInfo.Arguments = WindowsEnvironment.GetArgumentString();
                        process.EnableRaisingEvents = true;
                        process.Start();
                        process.WaitForExit();

                        return process.ExitCode;
                    }
                }
                else
                {
                    // Every start that reaches this block creates the mutex, which is disposed
                    // when the block ends.
                    using (AppMutex = new PriraTorMutex())
                    {
                        if (Context.Startup.Mode == ExecutionMode.BarcodePrinting)
                        {
                            // Initialise receives the mutex; a false result sets the exit code to
                            // 1 and the form is never shown.
                            if (StartupUtil.Initialise(ApplicationInstance.InstanceNumber, AppMutex, Context, ExeName))
                            {
                                MireTo.DebugMessage($"Barcode Printing Mode", MessageSeverity.InfoDetail);
                                GalmeVik.Dialogs.BarcodePrinting_Form printDialog = new GalmeVik.Dialogs.BarcodePrinting_Form();
                                using (printDialog)
                                {
                                    // The form runs its own message loop only when standalone
                                    // setup succeeds; otherwise the exit code becomes 1.
                                    if (printDialog.SetupStandaloneMode(Context))
                                    {
                                        Application.Run(printDialog);
                                    }
                                    else
                                    {
                                        ExitResultCode = 1;
                                    }
                                }
                            }
                            else
                            {
                                ExitResultCode = 1;
                            }
                        }
                        else if (serverOnlyArguments.Service.Provided)
                        {
                            // The hidden form is kept in _mainForm and handed to the service host,
                            // and AppService is created before Initialise runs.
                            _mainForm = new Hidden_Form();
                            var apiService = new AppServiceHost(Context, true, _mainForm);
                            AppService = AppServiceUtil.CreateInstance(Context, apiService, Context.Startup.ServiceType);
                            if (StartupUtil.Initialise(ApplicationInstance.InstanceNumber, AppMutex, Context, ExeName))
                            {
                                MireTo.DebugMessage($"Running as Service", MessageSeverity.InfoDetail);

                                // ServiceBase.Run blocks its thread, so it runs on this separate
                                // background thread while the main thread goes on to RunService.
                                // Because it is a background thread, it does not keep the process
                                // alive once Start returns.
                                var thread = new Thread(ServiceStart)
                                {
                                    Name = "PriraTor Server Start",
                                    IsBackground = true
                                };
                                thread.SetApartmentState(ApartmentState.STA);   //printing requires STA Thread ref 5720
                                using (ServiceStarted = new ManualResetEvent(false))
                                {
                                    thread.Start();
                                    // The main thread waits at most 5000 ms for ServiceStarted to
                                    // be set, then disposes it and clears the field. RunService
                                    // runs whether or not the signal arrived in time.
                                    ServiceStarted.WaitOne(5000);
                                }

                                ServiceStarted = null;
                                RunService();
                            }
                            else
                            {
                                ExitResultCode = 1;
                            }
                        }
                        else if (serverOnlyArguments.DebugServer.Provided)
                        {
                            // The debug form takes the place of the hidden form as the host's
                            // window, and Application.Run returns when that form closes.
                            Context.Startup.DebugServer = true;

                            using (var form = new RoutingDebug_Form() { Context = Context })
                            {
                                var apiService = new AppServiceHost(Context, false, form);
                                AppService = AppServiceUtil.CreateInstance(Context, apiService, Context.Startup.ServiceType);
                                Application.Run(form);
                            }
                        }
                        else if (Context.Prototype.Client)
                        {
                            // Reached for any start not matched above that has
                            // Context.Prototype.Client set; with the flag clear, nothing runs in
                            // this block.
                            RunPrototype();
                        }
                    }
                }

                // Settings are saved only when ExitResultCode is still 0; for example, a failed
                // Initialise leaves 1 and terminates without saving.
                Terminate(ExitResultCode == 0);
                return ExitResultCode;
            }
            catch (Exception exception)
            {
                // Any exception thrown in Start ends with exit code 1 and skips Terminate; the
                // message shown includes the stack trace.
                MireTo.LogWarningAndShowUser("Fatal error during application start: " + exception.Message + "\n" + "\tStack trace: " + exception.StackTrace);
                return 1;
            }
            finally
            {
                // Runs on every return from Start, including the early returns and the exception
                // path.
                MireTo.DisplayFallbackErrors();
            }
        }

        // The WPF prototype stands in its own method, so that a start without WPF (Mono) never loads it.
        private static void RunPrototype()
        {
            //Prototype
            System.Windows.Application app = new System.Windows.Application();
            // The presenter is bound to the shared Context and then attached to this view before
            // the view's events are wired.
            var view = new PriraTor.UI.Wpf.Views.MainView();

            var presenter = new PriraTor.UI.Wpf.Presenters.MainPresenter(Context);
            presenter.AttachView(view);
            presenter.AttachToViewEvents();

            // Run blocks until the view closes; control then returns to Start, which calls
            // Terminate.
            app.Run(view);
        }

        /// <summary>
        /// Entry point of the service thread started in Start; ServiceBase.Run blocks this thread
        /// while the service runs.
        /// </summary>
        private static void ServiceStart()
        {
            ServiceBase.Run(new ServiceShell());
        }
        /// <summary>
        /// Starts the tool specified in the context.
        /// </summary>
        /// <returns>An exit code which can be used to denote an error to the caller (such as an auto image ready script).</returns>
        private static int StartTool()
        {
            // Null is passed in place of the application mutex, so no mutex is taken for a tool
            // run.
            if (!StartupUtil.Initialise(ApplicationInstance.InstanceNumber, null, Context, ExeName))
            {
                return 1;
            }

            // When a parent log path is supplied, messages of the four listed severities are also
            // written to that file under the logger key "tool". The finally block below disables
            // that key again.
            if (!String.IsNullOrEmpty(Context.Startup.Tools.ParentLogPath))
            {
                var fileLogger = new Logging.RawFileLogger();
                fileLogger.FilePath = Context.Startup.Tools.ParentLogPath;
                MireTo.Instance.AttachLogger("tool", fileLogger, MessageSeverity.InfoDetail | MessageSeverity.ErrorSevere | MessageSeverity.InfoNormal | MessageSeverity.WarnNormal,
                    true, true);
            }

            try
            {
                // Every failing case shows a message box and returns 1; a successful case, or an
                // action with no case, returns ExitResultCode.
                switch (Context.Startup.Tools.Action)
                {
                    case ToolActions.MergePdfs:
                        var mergePdfs = Context.Startup.Tools.MergePdfs;
                        // Placeholders in the output path are replaced with system-only values
                        // before combining. Sources are deleted only after a successful merge with
                        // DeleteSourcePdfs set.
                        bool result = GalmeVik.PDF.Pdf.CombinePdfFiles(mergePdfs.FilePaths, 
                            KfiUtil.ReplacePlaceholders(mergePdfs.OutputFilePath, KfiUtil.GetSystemOnlyReplaceSettings(Context)), mergePdfs.InsertSeparators);

                        if (result)
                        {
                            if (mergePdfs.DeleteSourcePdfs)
                            {
                                FileUtil.SafeDeleteFiles(mergePdfs.FilePaths);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Merge PDFs failed");
                            return 1;
                        }
                        break;
                    case ToolActions.MergeTiffs:
                        var mergeTiffs = Context.Startup.Tools.MergeTiffs;
                        // Same pattern as the PDF merge, with DeleteSourceTiffs deciding whether
                        // the inputs are removed.
                        var mergeTiffResult = ImageUtil.CombineTifFiles(mergeTiffs.FilePaths,  
                            KfiUtil.ReplacePlaceholders(mergeTiffs.OutputFilePath, KfiUtil.GetSystemOnlyReplaceSettings(Context)));
                        if (mergeTiffResult)
                        {
                            if (mergeTiffs.DeleteSourceTiffs)
                            {
                                FileUtil.SafeDeleteFiles(mergeTiffs.FilePaths);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Merge TIFs failed");
                            return 1;
                        }
 
                        break;
                    case ToolActions.MergeOxis:
                        var mergeOxis = Context.Startup.Tools.MergeOxis;
                        // OXI merges write to an output folder rather than a file and never delete
                        // their sources.
                        var mergeOxiResult = ImageUtil.CombineOxiFiles(mergeOxis.FilePaths,  
                            KfiUtil.ReplacePlaceholders(mergeOxis.OutputFolderPath, KfiUtil.GetSystemOnlyReplaceSettings(Context)));
                        if (!mergeOxiResult)
                        {
                            MessageBox.Show("Merge OXIs failed");
                            return 1;
                        }
                        break;
                    case ToolActions.SplitPdfs:
                        var splitPdfs = Context.Startup.Tools.SplitPdfs;   
                        // The input is split by FileSize into OutputFolder, and the remaining
                        // flags are passed straight through for the source PDF and the TXT and CSV
                        // files.
                        if (GalmeVik.PDF.Pdf.SplitPdfsBasedOnSize(splitPdfs.InputFilePath, splitPdfs.OutputFolder, splitPdfs.FileSize, splitPdfs.Type, 
                            splitPdfs.DeleteSourcePdf, splitPdfs.SplitTxt, splitPdfs.DeleteSourceTxt, splitPdfs.SplitCsv, splitPdfs.DeleteSourceCsv))
                        {
                            // All Okay nothing more to do
                        }else
                        {
                            MessageBox.Show("Split PDFs failed");
                            return 1;
                        }
                        break;
                    case ToolActions.RenderFile:
                        _mainForm = new Hidden_Form();  // opens secret dialog required for Core Render Print functionality
                        RenderFileArguments renderFile = Context.Startup.Tools.RenderFile;
                        // A fresh arguments object is built from the parsed values and rendered
                        // with Headless set on the progress manager.
                        if (!ImageUtil.RenderFileToTargetType(
                            new RenderFileArguments
                            {
                                SourceFile = renderFile.SourceFile,
                                TargetFile = renderFile.TargetFile,
                                RenderType = renderFile.RenderType,
                                MinResolution = renderFile.MinResolution,
                                MaxResolution = renderFile.MaxResolution,
                                MinBitDepth = renderFile.MinBitDepth,
                                MaxBitDepth = renderFile.MaxBitDepth
                            }, Context, new ProgressManager { Headless = true}, _mainForm))
                        {
                            MessageBox.Show("Render File failed");
                            return 1;
                        }
                        break;
                    case ToolActions.UploadTask:
                        var uploadTask = Context.Startup.Tools.UploadTask;

                        // The factory may return null, which ends the tool with 1 before Execute
                        // is tried.
                        IUploadCommand command = UploadCommandFactory.Create(Context, Context.Integrations, uploadTask.Command);

                        if (command == null)
                        {
                            MessageBox.Show("Create upload command failed");
                            return 1;
                        }

                        // Execute takes the integration id and both file paths from the parsed
                        // task.
                        if (!command.Execute(uploadTask.IntegrationId, uploadTask.InputFile, uploadTask.OutputFile))
                        {
                            MessageBox.Show("Execute upload command failed");
                            return 1;
                        }

                        break;
                    case ToolActions.LargeOcr:

                        if (!CommandLineOcr.OcrFile(Context.Startup.Tools.LargeOcr.ConfigPath))
                        {
                            // MessageBox appears in the OcrFile function
                            return 1;
                        }
                        break;
                    case ToolActions.LargeRotateOcr:

                        // The rotate variant reads the same LargeOcr config path and passes true
                        // as the extra argument.
                        if (!CommandLineOcr.OcrFile(Context.Startup.Tools.LargeOcr.ConfigPath, true))
                        {
                            // MessageBox appears in the OcrFile function
                            return 1;
                        }
                        break;
                    case ToolActions.ExtractPdfWords:
                        // No result is checked here, so this case ends with ExitResultCode.
                        PdfUtil.ExtractPageTextToJson(Context.Startup.Tools.ExtractPdfWords.SourcePath, Context.Startup.Tools.ExtractPdfWords.SourcePage, 
                            Context.Startup.Tools.ExtractPdfWords.Dpi, Context.Startup.Tools.ExtractPdfWords.TargetPath);
                        break;
                }

            }
            finally
            {
                // Runs on each return, including the failure returns inside the switch, and also
                // when no "tool" logger was attached above.
                MireTo.Instance.SetLoggerEnabled("tool", false);
            }

            return ExitResultCode;
        }

        /// <summary>
        /// Install or Uninstall the server.
        /// </summary>
        /// <returns>The exit code to use.</returns>
        private static int ServerMaintenance(ServerCommandLineOnlyArguments server_command_line_only, CommandLineOnlyArguments command_line_only)
        {
            try
            {
                // Without admin rights the process restarts elevated and returns that call's
                // result. A start that provides the Elevating argument skips the restart even
                // without admin rights.
                if (!WindowsEnvironment.UserHasAdminRights() && !command_line_only.Elevating.Provided)
                {
                    return StartupUtil.RestartElevated();
                }

                // Loggers are activated only after the elevation check has passed.
                StartupUtil.ActivateEnabledLoggers(Context);

                // Install is checked first, so a start that asks for both install and uninstall
                // installs and returns.
                if (server_command_line_only.Install.Provided)
                {
                    // The type comes from the Install argument's own values; for example,
                    // "Integration" selects the integration service.
                    Context.Startup.ServiceType = DetermineServiceType(server_command_line_only.Install, "Service Install");
                    if (Context.Startup.ServiceType == AppServiceType.Unknown)
                    {
                        return 1;
                    }

                    string serviceBaseName = ServiceBaseName();
                    MireTo.DebugMessage($"Installing {serviceBaseName} (instance #{ApplicationInstance.InstanceNumber})",
                        MessageSeverity.InfoDetail);

                    // The event source is registered only after a successful install. The result
                    // goes to the console when one is attached, otherwise to a message box.
                    if (InstallService(ExePath))
                    {
                        RegisterEventSource();
                        string message = $"{serviceBaseName} (instance #{ApplicationInstance.InstanceNumber}) Installed";
                        MireTo.DebugMessage(message, MessageSeverity.InfoDetail);
                        if (Context.HasConsole)
                        {
                            Console.WriteLine(message);
                        }
                        else
                        {
                            MessageBox.Show(message, "Service Install Succeeded");
                        }

                        return 0;
                    }

                    string downMessage =
                        $"{serviceBaseName} (instance #{ApplicationInstance.InstanceNumber}) Service Install Failed";
                    MireTo.DebugMessage(downMessage, MessageSeverity.WarnNormal);
                    if (Context.HasConsole)
                    {
                        Console.WriteLine(downMessage);
                    }
                    else
                    {
                        MessageBox.Show(downMessage, "Service Install Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return 1;
                }

                // Mirrors the install path, but no event source step follows a successful
                // uninstall.
                if (server_command_line_only.Uninstall.Provided)
                {
                    Context.Startup.ServiceType = DetermineServiceType(server_command_line_only.Uninstall, "Service Uninstall");
                    if (Context.Startup.ServiceType == AppServiceType.Unknown)
                    {
                        return 1;
                    }

                    string serviceBaseName = ServiceBaseName();
                    MireTo.DebugMessage($"Uninstalling {serviceBaseName} (instance #{ApplicationInstance.InstanceNumber})",
                        MessageSeverity.InfoDetail);

                    if (UninstallService())
                    {
                        string message = $"{serviceBaseName} (instance #{ApplicationInstance.InstanceNumber}) Uninstalled";
                        MireTo.DebugMessage(message, MessageSeverity.InfoDetail);
                        if (Context.HasConsole)
                        {
                            Console.WriteLine(message);
                        }
                        else
                        {
                            MessageBox.Show(message, "Service Uninstall Succeeded");
                        }

                        return 0;
                    }

                    string downMessage =
                        $"{serviceBaseName} (instance #{ApplicationInstance.InstanceNumber}) Service Uninstall Failed";
                    MireTo.DebugMessage(downMessage, MessageSeverity.WarnNormal);
                    if (Context.HasConsole)
                    {
                        Console.WriteLine(downMessage);
                    }
                    else
                    {
                        MessageBox.Show(downMessage, "Service Uninstall Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return 1;
                }
            }
            catch (Exception exp)
            {
                MireTo.DebugError(exp);
            }

            // Reached after an exception, or when neither install nor uninstall was provided.
            return 1;
        }

        private static AppServiceType DetermineServiceType(ArgumentDetails server_argument, string operation_name)
        {
            // No value means routing, as with a bare -Service. A value is matched
            // case-insensitively, so "INTEGRATION" selects integration; anything else is reported
            // and gives Unknown, which every caller turns into exit code 1.
            if (server_argument.Values.Count == 0)
            {
                return AppServiceType.Routing;
            }

            string value = server_argument.Values.FirstOrDefault();

            switch (value.ToLowerInvariant())
            {
                case "routing":
                    return AppServiceType.Routing;
                case "integration":
                    return AppServiceType.Integration;
                default:
                    string message = $"Invalid Service Type: {value}";
                    MireTo.DebugMessage(message, MessageSeverity.WarnNormal);
                    if (Context.HasConsole)
                    {
                        Console.WriteLine(message);
                    }
                    else
                    {
                        MessageBox.Show(message, operation_name + " Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    return AppServiceType.Unknown;
            }
        }

        private static bool InstallService(string exe_path)
        {
            string name = ServiceName();
            // The service command line quotes the executable and adds -Service, then the type for
            // integration and the instance number from instance 2 upward. For example, integration
            // instance 2 gives "<exe>" -Service "Integration" -Instance 2, while routing instance
            // 1 gives just "<exe>" -Service.
            string binaryPathName = "\"" + exe_path + "\" -Service";

            if (Context.Startup.ServiceType == AppServiceType.Integration)
            {
                binaryPathName += " \"Integration\"";
            }

            if (ApplicationInstance.InstanceNumber > 1)
            {
                binaryPathName += string.Format(" -Instance {0}", ApplicationInstance.InstanceNumber);
            }

            var legacyName = LegacyServiceName();

            string description = "Provides background rendering, routing and uploading of documents to line of business systems";
            if (Context.Startup.ServiceType == AppServiceType.Integration)
            {
                description = "Provides an API for searching and uploading documents to line of business systems";
            }

            // A service already installed under the current name is updated in place. For routing
            // only, a service under the legacy name is updated with the current name; otherwise a
            // new service is installed.
            if (ServiceManager.IsInstalled(name))
            {
                return ServiceManager.Update(name, name, description, binaryPathName);
            }
            if (Context.Startup.ServiceType == AppServiceType.Routing && ServiceManager.IsInstalled(legacyName))
            {
                return ServiceManager.Update(legacyName, name, description, binaryPathName);
            }

            return ServiceManager.Install(name, name, description, binaryPathName);
        }

        private static bool UninstallService()
        {
            string name = ServiceName();
            string legacyName = LegacyServiceName();

            // Legacy handling applies to routing only. An installed current-name service is
            // removed first, and a failure there returns false before the legacy one is touched;
            // when neither exists, only a note is logged and the result is true.
            bool uninstallLegacy = Context.Startup.ServiceType == AppServiceType.Routing && ServiceManager.IsInstalled(legacyName);

            if (ServiceManager.IsInstalled(name))
            {
                MireTo.DebugMessage("Uninstalling Service '" + name + "'", MessageSeverity.InfoDetail);

                if (!ServiceManager.Uninstall(name))
                {
                    return false;
                }
            }
            else if (!uninstallLegacy)
            {
                MireTo.DebugMessage("Service '" + name + "' is not installed.", MessageSeverity.InfoNormal);
            }

            if (uninstallLegacy)
            {
                MireTo.DebugMessage("Uninstalling Service '" + legacyName + "'", MessageSeverity.InfoDetail);

                return ServiceManager.Uninstall(legacyName);
            }

            return true;
        }

        private static void RegisterEventSource()
        {
            string name = ServiceName();
            // The source is created in the Application log only when no source of that name
            // exists, so repeated installs do not create it twice.
            if (!EventLog.SourceExists(name))
            {
                EventLog.CreateEventSource(name, "Application");
            }
        }

        private static string ServiceBaseName()
        {
            // Any type other than integration, including Unknown, yields the routing name.
            switch (Context.Startup.ServiceType)
            {
                case AppServiceType.Routing:
                    return "PriraTor Server";
                case AppServiceType.Integration:
                    return "PriraTor Integration Server";
            }
            return "PriraTor Server";
        }

        /// <summary>
        /// Instance 1 uses the base name as it is. For example, instance 2 becomes "PriraTor Server
        /// 2", with a space before the number.
        /// </summary>
        internal static string ServiceName()
        {
            string name = ServiceBaseName();
            // Instance numbers of 1 or less keep the base name unchanged.
            if (ApplicationInstance.InstanceNumber > 1)
            {
                name = $"{name} {ApplicationInstance.InstanceNumber}";
            }

            return name;
        }

        /// <summary>
        /// The legacy name has no space before the number. For example, instance 2 becomes
        /// "PriraTor_Routing2".
        /// </summary>
        internal static string LegacyServiceName()
        {
            string name = "PriraTor_Routing";
            // As with ServiceName, instance numbers of 1 or less keep the bare legacy name.
            if (ApplicationInstance.InstanceNumber > 1)
            {
                name = $"{name}{ApplicationInstance.InstanceNumber}";
            }

            return name;
        }

        internal static void RunService()
        {
            try
            {
                MireTo.DebugMessage("Starting Service", MessageSeverity.InfoDetail);
                bool sigKill;
                // A true sigKill from Run, or any exception, sets the exit code to 1, so Terminate
                // in Start then skips saving settings.
                AppService.Run(out sigKill);
                if (sigKill)
                {
                    ExitResultCode = 1;
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                ExitResultCode = 1;
            }
        }

        internal static void Terminate(bool save_settings)
        {
            // Teardown order: lookups are disposed, settings are saved and pending saves awaited,
            // the service is closed, and the concurrent licence is released. Temp folders are then
            // deleted and the common data lock released, and the context is disposed before the
            // application instance closes.
            Context?.Lookups?.Dispose();
            if (save_settings)
            {
                MireTo.SaveScreenLoggerSettings();

                if (Context?.Settings?.UserSettings != null)
                {
                    SettingsUtil.SerialiseAndSaveAppSettings(Context);
                    // Waiting here lets the save finish before the context is disposed below.
                    Context.WaitForPendingSaves();
                }
            }

            CloseService();

            // The concurrent licence is not released in server mode; every other mode releases it
            // here.
            if (Context?.ConcurrentLicense?.HasLicense == true && Context?.Startup.Mode != ExecutionMode.Server)
            {
                Context.ConcurrentLicense.ReleaseLicense();
            }

            ExitUtil.DeleteTempFolders(Context);

            Context?.Startup?.CommonDataLock.ReleaseLock();

            Context?.Dispose();

            ApplicationInstance.Close();

        }

        /// <summary>
        /// Returns false when handler registration fails, when Load fails, or on any exception,
        /// which is logged.
        /// </summary>
        internal static bool LoadTestProcessor(bool is_service)
        {
            try
            {
                ApplicationInstance.InitialiseTestProcessor();

                var testContainer = new TestContainer()
                {
                    ProgressManager = new ProgressManager(),
                    Context = Context,
                    IsService = is_service
                };

                if (TestUtil.RegisterTestStepHandlers(ApplicationInstance.TestProcessor))
                {
                    return ApplicationInstance.TestProcessor.Load(Context.Startup.TestModePath, testContainer);
                }
            }
            catch (Exception excp)
            {
                MireTo.DebugError(excp);
            }
            return false;
        }

        internal static bool ContinueTesting(IWin32Window owner)
        {
            try
            {
                // Completed returns true and shows a notification only when an owner window
                // exists. Failed shows a notification only outside service runs, and every status
                // other than Completed returns false.
                var result = ApplicationInstance.TestProcessor.ContinueTesting();
                if (result == TestStatuses.Completed)
                {
                    if(owner != null)
                    { 
                        FadingNotification.ShowDialog("Testing Completed", owner, 2000, 50, false);
                    }
                    return true;
                }
                else if(result == TestStatuses.Failed && !ApplicationInstance.RunningAsService)
                {
                     FadingNotification.ShowDialog("Testing Failed", owner, 2000, 50, true);
                }
            }
            catch (Exception excp)
            {
                // An unhandled error is both logged and shown to the user, and testing reports
                // false.
                MireTo.DebugError(excp);
                MireTo.LogWarningAndShowUser("Testing halted due to unhandled error: " + excp.Message, ApplicationInstance.ApplicationName + " Testing Failed");
            }
            return false;
        }

        private static void CloseService()
        {
            try
            {
                // Disposal errors are swallowed so Terminate carries on with its remaining steps;
                // AppService is cleared only after a successful Dispose.
                if (AppService != null && !AppService.IsDisposed)
                {
                    AppService.Dispose();
                    AppService = null;
                }
            }
            catch
            {
            }
        }

    }
}
