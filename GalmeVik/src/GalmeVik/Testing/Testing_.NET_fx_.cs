/*
 * Runs scripted tests: TestProcessor reads a JSON config from a local path or an http address,
 * builds a TestCase from each element of its 'tests' array, and each case builds its TestSteps
 * from its own 'steps' array. The caller invokes ContinueTesting repeatedly. It walks the cases by
 * CaseIndex, each case walks its steps by StepIndex, and a step that reports InProgress makes both
 * return InProgress so the caller can call again later. Step handlers implement ITestStepHandler
 * and are keyed by StepId, ignoring case; they are either added with AddHandler or created by
 * RegisterHandlerUse from a class named after the step id. Handlers work on shared state: the
 * processor's OpenForms stack and the settings in the container's AppContext, which the SetCurrent
 * steps change. Load sets the container and the case list that the later calls use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Threading;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.KFI;
using GalmeVik.ProcessingInfo;
using GalmeVik.Routing;
using GalmeVik.Settings;
using Newtonsoft.Json.Linq;

namespace GalmeVik.Testing
{
    /// <summary>
    /// Closes the topmost open form after a delay, spread over two calls so the test run can wait
    /// while the form closes.
    /// </summary>
    internal class CloseForm_TestStep : ITestStepHandler
    {
        /// <summary>
        /// The id that test configs use to pick this handler; the processor's lookup of it ignores
        /// case.
        /// </summary>
        public string StepId
        {
            get { return "CloseForm"; }
        }

        public TestStatuses ContinueTest(TestStep test_step)
        {
            // The first call schedules the close and returns InProgress, which makes TestCase hand
            // control back to its caller; the next call marks the step Completed. A call in any
            // other status changes nothing and returns that status.
            if (test_step.Status == TestStatuses.NotStarted)
            {
                // The 'delay' parameter is in milliseconds, with 500 passed as the fallback value;
                // for example, a delay of "2000" closes the form two seconds after this call.
                int delay = test_step.Param("delay", "").ForceConvertToInt32(500);

                // The form to close is taken from the top of the processor's OpenForms stack now,
                // not when the timer fires; Stack.Peek throws if the stack is empty.
                OIForm form = test_step.Processor.OpenForms.Peek();
                test_step.Status = TestStatuses.InProgress;

                // Both labels share one body, so every form name is closed the same way.
                switch (form.Name)
                {
                    case "About_Form":
                    default:
                    {
                        // This is a one-shot System.Threading.Timer: with period Timeout.Infinite,
                        // the callback runs once on a thread-pool thread after delay ms. The
                        // finally block disposes the timer whether or not Close throws. t is
                        // declared before it is assigned so the lambda can capture it.
                        Timer t = null;
                        t = new Timer(obj =>
                        {
                            try
                            {
                                form.Close();
                            }
                            finally
                            {
                                t.Dispose();
                            }
                        }, null, delay, Timeout.Infinite);
                    }
                        break;
                }
            }
            else if (test_step.Status == TestStatuses.InProgress)
            {
                test_step.Status = TestStatuses.Completed;
            }

            return test_step.Status;
        }
    }
}
namespace GalmeVik.Testing
{
    /// <summary>
    /// Copies one file into a folder, expanding placeholder prefixes on both the source and the
    /// destination path first.
    /// </summary>
    internal class CopyFile_TestStep : ITestStepHandler
    {
        /// <summary>
        /// These are destination prefixes: [INPUT] becomes the current job's input folder and
        /// [ROUTEINPUT] becomes the current route's source path.
        /// </summary>
        private const string JOB_INPUT_DIR = "[INPUT]";
        private const string ROUTING_INPUT_DIR = "[ROUTEINPUT]";

        /// <summary>
        /// These are source prefixes: [DATA] becomes the context's common data folder and [SAMPLES]
        /// becomes the application's samples folder.
        /// </summary>
        private const string DATA_DIR = "[DATA]";
        private const string SAMPLES_DIR = "[SAMPLES]";

        public string StepId
        {
            get { return "CopyFile"; }
        }

        public TestStatuses ContinueTest(TestStep test_step)
        {
            string source = test_step.Param("source", null);
            string destination = test_step.Param("dest", null);
            // Creating a missing destination is on unless 'createmissingdest' is given as
            // something other than "yes" (any case); for example, "no" and "true" both turn it
            // off.
            bool createMissingDestMode = String.Equals(test_step.Param("createmissingdest", "yes"), "yes", StringComparison.CurrentCultureIgnoreCase);

            // Forward slashes become backslashes before the placeholder checks, so
            // "[SAMPLES]/a/b.pdf" turns into "[SAMPLES]\a\b.pdf" and then into the samples folder
            // followed by "\a\b.pdf".
            source = source.Replace("/", @"\");
            destination = destination.Replace("/", @"\");

            // Placeholders
            if (source.StartsWith(DATA_DIR))
            {
                // Only a leading placeholder triggers expansion, but Replace then swaps every
                // occurrence of that placeholder in the path.
                source = source.Replace(DATA_DIR, test_step.Container.Context.CommonDataFolder);
            }
            else if (source.StartsWith(SAMPLES_DIR))
            {
                source = source.Replace(SAMPLES_DIR, ApplicationInstance.SamplesFolder);
            }

            // Convert to Absolute path
            if (!Path.IsPathRooted(source))
            {
                // A relative source is resolved against the folder that holds the test config
                // file. For example, config C:\tests\run.json with source "pdf\a.pdf" gives
                // C:\tests\pdf\a.pdf. The destination gets no such conversion.
                source = Path.Combine(Directory.GetParent(test_step.Processor.ConfigPath).FullName, source);
            }

            // Get the Job object for determining the workflow's current input folder
            Job job = SettingsUtil.CurrentJob(test_step.Container.Context);

            // The placeholder settings carry the current job, so folder values that themselves
            // contain placeholders are resolved against that job.
            var replacePlaceholderSettings = new ReplacePlaceholderSettings(test_step.Container.Context) { Job = job };

            // Both folders are resolved before the destination is examined, so the current job and
            // the current route are looked up even when the destination uses neither prefix.
            var jobInputFolder = job.GetDefInputDirectoryOrDefault(test_step.Container.Context).ReplacePlaceholders(replacePlaceholderSettings);

            var routeInputFolder = SettingsUtil.CurrentRoute(test_step.Container.Context).SourcePath.NonNull().ReplacePlaceholders(replacePlaceholderSettings);
            // Convert ROUTEINPUT and INPUT into actual paths
            if (destination.StartsWith(JOB_INPUT_DIR))
            {
                destination = destination.Replace(JOB_INPUT_DIR, jobInputFolder);
            }else if (destination.StartsWith(ROUTING_INPUT_DIR))
            {
                destination = destination.Replace(ROUTING_INPUT_DIR, routeInputFolder);

            }

            if (File.Exists(source))
            {
                // The destination is usable if it already exists or, in create mode, if
                // DirectoryUtil.Create reports Success. The || short-circuits, so no creation is
                // attempted for an existing folder.
                if (Directory.Exists(destination) || (createMissingDestMode && DirectoryUtil.Create(destination) == FileSystemResult.Success))
                {
                    MireTo.DebugMessage($"CopyFile: Copying from '{source}' to '{destination}'", MessageSeverity.InfoDetail);
                    // The copy keeps the source file name and overwrites any file of that name
                    // already in the destination folder.
                    File.Copy(source, Path.Combine(destination, new FileInfo(source).Name), true);
                    return (TestStatuses.Completed);
                }
                else
                {
                    MireTo.DebugMessage($"CopyFile: destination directory does not exist: '{destination}'", MessageSeverity.ErrorSevere);
                    return (TestStatuses.Failed);
                }
            }
            else
            {
                MireTo.DebugMessage($"CopyFile: source file does not exist: '{source}'", MessageSeverity.ErrorSevere);
                return (TestStatuses.Failed);
            }
        }

    }
}
namespace GalmeVik.Testing
{
    /// <summary>
    /// Checks the output file extension a route rule would give for a file. It builds a one-page
    /// document batch and asks a newly created route processor, then compares the answer with the
    /// expected 'extension' parameter.
    /// </summary>
    internal class CheckRuleOutputFileExtension_TestStep : ITestStepHandler
    {
        public string StepId
        {
            get { return "CheckRuleOutputFileExtension"; }
        }

        public TestStatuses ContinueTest(TestStep test_step)
        {
            string routeName = test_step.Param("routeName", "");
            string ruleName = test_step.Param("ruleName", "");
            string originalFile = test_step.Param("originalFile", "");
            string workingFile = test_step.Param("workingFile", "");
            // bool.Parse accepts only "true" or "false", ignoring case, so forceOriginal must be
            // given as one of those.
            bool forceOriginal = bool.Parse(test_step.Param("forceOriginal", ""));
            string extension = test_step.Param("extension", "");

            if (string.IsNullOrEmpty(routeName))
            {
                MireTo.DebugError("RouteName param cannot be blank");
                return TestStatuses.Failed;
            }

            if (string.IsNullOrEmpty(ruleName))
            {
                MireTo.DebugError("RuleName param cannot be blank");
                return TestStatuses.Failed;
            }

            // The route and the rule are looked up by name, and a null result for either fails the
            // step with a logged error before any batch is built.
            Route route = test_step.Container.Context.Settings.UserSettings.Routes[routeName];

            if (route == null)
            {
                MireTo.DebugError("Could not find Route: " + routeName);
                return TestStatuses.Failed;
            }

            RouteRule rule = route.RoutingRules.ItemOrNullByName(ruleName);

            if (rule == null)
            {
                MireTo.DebugError("Could not find Rule: " + ruleName);
                return TestStatuses.Failed;
            }

            MireTo.DebugMessage($"Creating DocumentBatch with params: WorkflowFile='{workingFile}'; OriginalFile'{originalFile}'");
            // The batch has one source document whose path and name are both originalFile, and one
            // imported page taken from that document; workingFile is set separately as the
            // workflow file path.
            DocumentBatch batch = new DocumentBatch();
            batch.InitialSource = DocumentSources.ImportedDocument;
            batch.WorkflowFilePath = workingFile;
            batch.SourceDocuments.AddNew(originalFile, originalFile);
            batch.AppendPage(DocumentSources.ImportedDocument, batch.SourceDocuments[0], null);

            MireTo.DebugMessage($"Creating RouteImageOptions with params: ForceOutputOriginalFile='{forceOriginal}'");
            RouteImageOptions imageOptions = new RouteImageOptions();
            imageOptions.ForceOutputOriginalFile = forceOriginal;
            // FileAction is copied from the route's setting for unsupported imported files.
            imageOptions.FileAction = route.ImportUnsupportedFileAction;

            // The route server is disposed when the using block ends, which is after the result
            // has been compared.
            using (RouteServer server = TestUtil.CreateRouteServer(test_step.Container))
            {
                var routeProcessor = TestUtil.CreateRouteProcessor(server, test_step.Container);

                MireTo.DebugMessage($"Executing GetRuleOutputFileExtension");
                // imageOptions is passed by ref, so the processor may change or replace it. The
                // returned extension is compared ignoring case, so "PDF" matches "pdf".
                string result = routeProcessor.GetRuleOutputFileExtension(workingFile, route, rule,
                    ref imageOptions, batch);

                MireTo.DebugMessage($"Result is '{result}', expected '{extension}");
                return string.Equals(result, extension, StringComparison.CurrentCultureIgnoreCase) ? TestStatuses.Completed : TestStatuses.Failed;
            }

        }
    }
}
namespace GalmeVik.Testing
{
    /// <summary>
    /// Makes a named job the current one and then checks the names that job refers to against the
    /// user settings; an unknown name fails the step and leaves the current job unchanged.
    /// </summary>
    internal class SetCurrentJob_TestStep : ITestStepHandler
    {
        public string StepId
        {
            get { return "SetCurrentJob"; }
        }

        public TestStatuses ContinueTest(TestStep test_step)
        {
            string job_name = test_step.Params["name"];
            var job = test_step.Container.Context.Settings.UserSettings.Jobs.ItemOrNullByName(job_name);
            if (job != null)
            {
                MireTo.DebugMessage($"Setting current job to '{job_name}'");
                test_step.Container.Context.Settings.UserSettings.CurrentJobName = job_name;
                SettingsUtil.ValidateNameReferencesOnJob(test_step.Container.Context.Settings.UserSettings, job);
                return (TestStatuses.Completed);
            }
            else
            {
                MireTo.DebugMessage($"Can't set current job to '{job_name}' because it doesn't exist", MessageSeverity.ErrorSevere);
                return (TestStatuses.Failed);
            }
        }
    }
}
namespace GalmeVik.Testing
{
    /// <summary>
    /// Works the same way as the job step, but for the current kfi, with kfi reference validation
    /// after the switch.
    /// </summary>
    internal class SetCurrentKfi_TestStep : ITestStepHandler
    {
        public string StepId
        {
            get { return "SetCurrentKfi"; }
        }

        public TestStatuses ContinueTest(TestStep test_step)
        {
            string kfi_name = test_step.Params["name"];
            var kfi = test_step.Container.Context.Settings.UserSettings.Kfis.ItemOrNullByName(kfi_name);
            if (kfi != null)
            {
                MireTo.DebugMessage($"Setting current kfi to '{kfi_name}'");
                test_step.Container.Context.Settings.UserSettings.CurrentKfiName = kfi_name;
                SettingsUtil.ValidateNameReferencesOnKfi(test_step.Container.Context.Settings.UserSettings, kfi);
                return (TestStatuses.Completed);
            }
            else
            {
                MireTo.DebugMessage($"Can't set current kfi to '{kfi_name}' because it doesn't exist", MessageSeverity.ErrorSevere);
                return (TestStatuses.Failed);
            }
        }
    }
}
namespace GalmeVik.Testing
{
    /// <summary>
    /// Works the same way as the job step, but for the current upload, validating the upload's name
    /// references after the switch.
    /// </summary>
    internal class SetCurrentUpload_TestStep : ITestStepHandler
    {
        public string StepId
        {
            get { return "SetCurrentUpload"; }
        }

        public TestStatuses ContinueTest(TestStep test_step)
        {
            string upload_name = test_step.Params["name"];
            var upload = test_step.Container.Context.Settings.UserSettings.Uploads.ItemOrNullByName(upload_name);
            if (upload != null)
            {
                MireTo.DebugMessage($"Setting current upload to '{upload_name}'");
                test_step.Container.Context.Settings.UserSettings.CurrentUploadName = upload_name;
                SettingsUtil.ValidateNameReferencesOnUpload(test_step.Container.Context.Settings.UserSettings, upload);
                return (TestStatuses.Completed);
            }
            else
            {
                MireTo.DebugMessage($"Can't set current upload to '{upload_name}' because it doesn't exist", MessageSeverity.ErrorSevere);
                return (TestStatuses.Failed);
            }
        }
    }
}
namespace GalmeVik.Testing
{
    /// <summary>
    /// Works the same way as the job step, but for the current route, which is stored as
    /// CurrentRoutingName.
    /// </summary>
    internal class SetCurrentRoute_TestStep : ITestStepHandler
    {
        public string StepId
        {
            get { return "SetCurrentRoute"; }
        }

        public TestStatuses ContinueTest(TestStep test_step)
        {
            string route_name = test_step.Params["name"];
            var route = test_step.Container.Context.Settings.UserSettings.Routes.ItemOrNullByName(route_name);
            if (route != null)
            {
                MireTo.DebugMessage($"Setting current route to '{route_name}'");
                test_step.Container.Context.Settings.UserSettings.CurrentRoutingName = route_name;
                SettingsUtil.ValidateNameReferencesOnRoute(test_step.Container.Context.Settings.UserSettings, route);
                return (TestStatuses.Completed);
            }
            else
            {
                MireTo.DebugMessage($"Can't set current route to '{route_name}' because it doesn't exist", MessageSeverity.ErrorSevere);
                return (TestStatuses.Failed);
            }
        }
    }
}
namespace GalmeVik.Testing
{
    /// <summary>
    /// Works the same way as the job step, but for the current report, validating the report's name
    /// references after the switch.
    /// </summary>
    internal class SetCurrentReport_TestStep : ITestStepHandler
    {
        public string StepId
        {
            get { return "SetCurrentReport"; }
        }

        public TestStatuses ContinueTest(TestStep test_step)
        {
            string report_name = test_step.Params["name"];
            var report = test_step.Container.Context.Settings.UserSettings.Reports.ItemOrNullByName(report_name);
            if (report != null)
            {
                MireTo.DebugMessage($"Setting current report to '{report_name}'");
                test_step.Container.Context.Settings.UserSettings.CurrentReportName = report_name;
                SettingsUtil.ValidateNameReferencesOnReport(test_step.Container.Context.Settings.UserSettings, report);
                return (TestStatuses.Completed);
            }
            else
            {
                MireTo.DebugMessage($"Can't set current report to '{report_name}' because it doesn't exist", MessageSeverity.ErrorSevere);
                return (TestStatuses.Failed);
            }
        }
    }
}
namespace GalmeVik.Testing
{
    /// <summary>
    /// Unlike the job, kfi, upload, route and report steps, this one only checks that the name
    /// exists and runs no reference validation afterwards.
    /// </summary>
    internal class SetCurrentBarcode_TestStep : ITestStepHandler
    {
        public string StepId
        {
            get { return "SetCurrentBarcode"; }
        }

        public TestStatuses ContinueTest(TestStep test_step)
        {
            string barcode_name = test_step.Params["name"];
            if (test_step.Container.Context.Settings.UserSettings.Barcodes.ContainsName(barcode_name))
            {
                MireTo.DebugMessage($"Setting current barcode to '{barcode_name}'");
                test_step.Container.Context.Settings.UserSettings.CurrentBarcodeName = barcode_name;
                return (TestStatuses.Completed);
            }
            else
            {
                MireTo.DebugMessage($"Can't set current barcode to '{barcode_name}' because it doesn't exist", MessageSeverity.ErrorSevere);
                return (TestStatuses.Failed);
            }
        }
    }
}
namespace GalmeVik.Testing
{
    /// <summary>
    /// Opens a sub-form from the form on top of OpenForms, choosing which one by the 'name'
    /// parameter, compared ignoring case.
    /// </summary>
    internal class ShowForm_TestStep : ITestStepHandler
    {
        public string StepId
        {
            get { return "ShowForm"; }
        }

        public TestStatuses ContinueTest(TestStep test_step)
        {
            if (test_step.Status == TestStatuses.InProgress)
            {
                test_step.Status = TestStatuses.Completed;
            }
            else if (test_step.Status == TestStatuses.NotStarted)
            {
                // The status moves to InProgress before the form call, so a status changed during
                // that call can be told apart afterwards.
                test_step.Status = TestStatuses.InProgress;

                string form_name = test_step.Param("name", null);
                if (!string.IsNullOrEmpty(form_name))
                {
                    switch (form_name.ToLowerInvariant())
                    {
                        case "kfifield":
                            {
                                // The as-cast yields null when the top form is of another type,
                                // and then nothing is shown.
                                KFI_Form form = test_step.Processor.OpenForms.Peek() as KFI_Form;
                                if (form != null)
                                {
                                    form.ShowKFIFieldForm();
                                }
                            }
                            break;
                        case "moredetails":
                            {
                                About_Form form = test_step.Processor.OpenForms.Peek() as About_Form;
                                if (form != null)
                                {
                                    form.ShowMoreDetails();
                                }
                            }
                            break;
                        default:
                            MireTo.DebugMessage($"Test Step '{test_step.StepType}' failed due to no handler defined for opening a form called '{form_name}'", MessageSeverity.ErrorSevere);
                            break;
                    }
                    // A step whose status is still InProgress after the switch is marked Failed.
                    // This covers an unknown name and any form call that leaves the status
                    // untouched.
                    if (test_step.Status == TestStatuses.InProgress)
                    {
                        test_step.Status = TestStatuses.Failed;
                    }
                }
                else
                {
                    MireTo.DebugMessage($"Test Step '{test_step.StepType}' is missing a 'name' parameter", MessageSeverity.ErrorSevere);
                }
            }

            return test_step.Status;
        }
    }
}
namespace GalmeVik.Testing
{
    /// <summary>
    /// A plain holder for what steps reach through test_step.Container: the progress manager, the
    /// application context whose settings the steps read and change, and whether the run is a
    /// service.
    /// </summary>
    [ComVisible(false)]
    internal class TestContainer : ITestContainer
   {
        public ProgressManager ProgressManager { get; set; }
        public GalmeVik.Common.AppContext Context { get; set; }

        public bool IsService { get; set; }
    }
}
namespace GalmeVik.Testing
{
    /// <summary>
    /// A named, ordered list of steps that ContinueTest runs one after another, resuming where it
    /// left off when a step reports InProgress. It is COM-visible with a fixed GUID and no class
    /// interface, so COM clients use it through TestCaseInterface.
    /// </summary>
    [Guid("4657344F-E259-45EF-9D2F-34D0F643D204"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class TestCase : TestCaseInterface
    {
        public string Name { get; private set; }
        public TestProcessor Processor { get; private set; }
        /// <summary>
        /// TestProcessor reads this flag: a failed case with it set stops the whole run, not just
        /// this case.
        /// </summary>
        public bool HaltOnFailure { get; set; } = true;
        public List<TestStep> TestSteps { get; private set; } = new List<TestStep>();

        public TestCase(string name, TestProcessor processor)
        {
            Name = name;
            Processor = processor;
        }

        /// <summary>
        /// Index into TestSteps of the step being run; ContinueTest only ever moves it forward, one
        /// step at a time.
        /// </summary>
        public int StepIndex { get; private set; }
        public TestStep CurrentStep
        {
            // Throws for an index outside TestSteps, so ContinueTest reads it only after checking
            // the count.
            get { return TestSteps[StepIndex]; }
        }

        public TestStatuses Status { get; private set; }
        /// <summary>
        /// TestProcessor sets this once the case reaches a final status, so later passes skip the
        /// case.
        /// </summary>
        internal bool Finished { get; set; }

        public TestStatuses ContinueTest()
        {
            // An empty case, or one whose index is past the end, completes at once; for example,
            // zero steps gives 0 >= 0 and Completed.
            if (StepIndex >= TestSteps.Count)
            {
                Status = TestStatuses.Completed;
            }

            // A case that is already Completed or Failed returns its stored status unchanged, so
            // calling again after the end has no effect.
            if (!TestProcessor.NeedsProcessingStatus(Status))
            {
                return Status;
            }

            if (Status == TestStatuses.NotStarted)
            {
                Status = TestStatuses.InProgress;
            }

            // The loop keeps running steps until the case leaves InProgress or a step asks to
            // wait.
            do
            {
                TestStep step = CurrentStep;
                int current_step_index = StepIndex;
                // Timing and the before-snapshot of event statistics are taken only on a step's
                // first call, so a step resumed after InProgress keeps its original start time and
                // baseline.
                if (step.Status == TestStatuses.NotStarted)
                {
                    MireTo.DebugMessage($"    Starting Step {current_step_index + 1} '{step.StepType}'");
                    step.EventStatisticsBefore = MireTo.Statistics.Clone();
                    step.StartTiming();
                }
                if (!step.Finished)
                {
                    // Hands the step to its handler; the status is read right after this call to
                    // decide what happens next.
                    step.ContinueTest();
                    if (!step.Finished)
                    {
                        // The finish-time checks run only once the step has left InProgress.
                        if (step.Status != TestStatuses.InProgress)
                        {
                            step.StopTiming();
                            step.EventStatisticsAfter = MireTo.Statistics.Clone();
                            if (step.Status == TestStatuses.Completed)
                            {
                                // A step that reports Completed is still failed if it logged new
                                // messages of a level it is set to fail on. The checks go errors
                                // first, then severe warnings, then normal warnings, and only the
                                // first hit is reported. For example, with FailOnError, ErrorCount
                                // 3 before and 5 after fails the step and reports 2 errors.
                                if (step.FailOnError && step.EventStatisticsBefore.ErrorCount != step.EventStatisticsAfter.ErrorCount)
                                {
                                    step.Status = TestStatuses.Failed;
                                    MireTo.DebugMessage($"    Failing step {current_step_index + 1} '{step.StepType}' as it generated {step.EventStatisticsAfter.ErrorCount - step.EventStatisticsBefore.ErrorCount} errors", MessageSeverity.WarnNormal);
                                }
                                else if (step.FailOnWarnSevere && step.EventStatisticsBefore.SevereWarningCount != step.EventStatisticsAfter.SevereWarningCount)
                                {
                                    step.Status = TestStatuses.Failed;
                                    MireTo.DebugMessage($"    Failing step {current_step_index + 1} '{step.StepType}' as it generated {step.EventStatisticsAfter.SevereWarningCount - step.EventStatisticsBefore.SevereWarningCount} severe warnings", MessageSeverity.WarnNormal);
                                }
                                else if (step.FailOnWarnNormal && step.EventStatisticsBefore.NormalWarningCount != step.EventStatisticsAfter.NormalWarningCount)
                                {
                                    step.Status = TestStatuses.Failed;
                                    MireTo.DebugMessage($"    Failing step {current_step_index + 1} '{step.StepType}' as it generated {step.EventStatisticsAfter.NormalWarningCount - step.EventStatisticsBefore.NormalWarningCount} normal warnings", MessageSeverity.WarnNormal);
                                }
                            }
                        }
                        if (step.Status == TestStatuses.Completed)
                        {
                            MireTo.DebugMessage($"    Step {current_step_index + 1} '{step.StepType}' Succeeded in {step.ElapsedMilliseconds()} msec");
                        }
                        else if (step.Status == TestStatuses.Failed && !step.HaltOnFailure)
                        {
                            MireTo.DebugMessage($"    Step {current_step_index + 1} '{step.StepType}' Failed after {step.ElapsedMilliseconds()} msec - continuing with next step", MessageSeverity.WarnNormal);
                        }

                        // Failed with HaltOnFailure ends the case as Failed, which also ends the
                        // loop; Failed without it falls through and advances like a success.
                        if (step.Status == TestStatuses.Failed && step.HaltOnFailure)
                        {
                            MireTo.DebugMessage($"    Step {current_step_index + 1} '{step.StepType}' Failed after {step.ElapsedMilliseconds()} msec - halting testing of case '{step.TestCase.Name}'", MessageSeverity.ErrorSevere);
                            Status = TestStatuses.Failed;
                        }
                        else
                        {
                            // halt the processing if a step is asking for a delay
                            if (step.Status == TestStatuses.InProgress)
                            {
                                MireTo.DebugMessage($"    Step {current_step_index + 1} in-progress: '{step.StepType}'");
                                // Returning here skips setting Finished, so the next call
                                // re-enters this same step at the same index.
                                return (Status);
                            }

                            // Advance the index, but not if we are at the end of the list of testcases
                            if (current_step_index >= TestSteps.Count - 1)
                            {
                                // At the last step the case completes instead of advancing; for
                                // example, with 3 steps, index 2 completes the case while index 0
                                // moves on to 1.
                                Status = TestStatuses.Completed;
                            }
                            else
                            {
                                StepIndex++;
                            }
                        }

                        // Marking the step finished keeps later calls from running its handler
                        // again.
                        step.Finished = true;
                    }
                }
                else
                {
                    // Advance the index, but not if we are at the end of the list of testcases
                    if (current_step_index >= TestSteps.Count - 1)
                    {
                        // A step that finished on an earlier call is passed over here without
                        // calling its handler again.
                        Status = TestStatuses.Completed;
                    }
                    else
                    {
                        StepIndex++;
                    }
                }
            } while (Status == TestStatuses.InProgress);

            return Status;
        }

        /// <summary>
        /// Builds a case from a JSON object with a 'name', an optional 'halt' or 'continue', and a
        /// 'steps' array whose elements are each built by TestStep.FromJSON.
        /// </summary>
        internal static TestCase FromJSON(TestProcessor processor, JToken testcase_json)
        {
            TestCase test_case = new TestCase((string)testcase_json["name"], processor);

            // 'halt' wins when it is present and non-empty: only "true" (any case) keeps halting
            // on, so "yes" turns it off. Otherwise 'continue' set to "true" turns halting off, and
            // with neither key the default of true stays.
            string halt = (string)testcase_json["halt"];
            if (!string.IsNullOrEmpty(halt))
            {
                test_case.HaltOnFailure = string.Equals(halt, "true", StringComparison.InvariantCultureIgnoreCase);
            }
            else
            {
                string _continue = (string)testcase_json["continue"];
                if (!string.IsNullOrEmpty(_continue))
                {
                    test_case.HaltOnFailure = !string.Equals(_continue, "true", StringComparison.InvariantCultureIgnoreCase);
                }
            }

            // A missing 'steps' key leaves the case empty, and ContinueTest treats an empty case
            // as completed.
            if (testcase_json["steps"] != null)
            {
                foreach (var step_json in testcase_json["steps"])
                {
                    var step = TestStep.FromJSON(test_case, step_json);
                    test_case.TestSteps.Add(step);
                }
            }

            return test_case;
        }
    }

}
namespace GalmeVik.Testing
{
    /// <summary>
    /// Loads test cases from a JSON config and runs them in order through repeated calls to
    /// ContinueTesting. It also keeps the step handler registry and the stack of open forms that
    /// the steps act on.
    /// </summary>
    [Guid("BFA2F8F0-2D11-415F-B31C-49BD67272C44"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class TestProcessor : TestProcessorInterface
    {
        /// <summary>
        /// Keys compare ignoring case with the invariant culture, so "copyfile" and "CopyFile" name
        /// the same handler, and adding either after the other throws.
        /// </summary>
        private Dictionary<string, ITestStepHandler> _stepHandlers = new Dictionary<string, ITestStepHandler>(StringComparer.InvariantCultureIgnoreCase);

        private string _configText;
        public string ConfigPath { get; private set; }
        internal ITestContainer Container { get; private set; }
        /// <summary>
        /// Steps Peek this stack to reach the form that is currently on top.
        /// </summary>
        internal Stack<OIForm> OpenForms { get; } = new Stack<OIForm>();
        internal List<TestCase> TestCases { get; private set; } = new List<TestCase>();

        /// <summary>
        /// Index of the case being run; like StepIndex, it only ever moves forward.
        /// </summary>
        internal int CaseIndex { get; private set; }
        public TestCase CurrentCase
        {
            get { return TestCases[CaseIndex]; }
        }

        /// <summary>
        /// Once this is set, every later ContinueTesting call returns Failed without running
        /// anything.
        /// </summary>
        internal bool Halted { get; private set; }

        /// <summary>
        /// The path and container are stored first, so they are set even when reading fails. On a
        /// read failure TestCases keeps its previous list and false is returned, while invalid JSON
        /// throws from JObject.Parse out of this method.
        /// </summary>
        public bool Load(string config_path, ITestContainer container)
        {
            bool retVal = false;

            ConfigPath = config_path;
            Container = container;
            if (ReadConfig(ConfigPath, ref _configText))
            {
                TestCases = ParseJSONConfig(_configText);
                retVal = true;
            }

            return (retVal);
        }
        /// <summary>
        /// Attempts to read the contents of the text configuration file.
        /// The file might be specified as a URL.
        /// </summary>
        private bool ReadConfig(string config_path, ref string config)
        {
            bool retVal = false;

            // Any path whose first four letters are "http" in any case is downloaded, which
            // includes https addresses; everything else is read as a local file.
            if (config_path.Substring(0, 4).ToLowerInvariant() == "http")
            {
                // Check if path is a URL and try to download it
                try
                {
                    using (var web_client = new System.Net.WebClient())
                    {
                        MireTo.DebugMessage("Downloading TestMode config from " + config_path, MessageSeverity.InfoDetail);
                        // Download failures are caught below and end in a false return, leaving
                        // config unchanged.
                        config = web_client.DownloadString(config_path);
                        retVal = true;
                    }
                }
                catch (Exception ex)
                {
                    MireTo.DebugMessage("Failed to download TestMode config.", MessageSeverity.ErrorSevere);
                    MireTo.DebugError(ex);
                }
            }
            else if (System.IO.File.Exists(config_path))
            {
                // Try to read it as a local file
                try
                {
                    config = System.IO.File.ReadAllText(config_path);
                    retVal = true;
                }
                catch (Exception ex)
                {
                    MireTo.DebugMessage("Failed to read TestMode config file.", MessageSeverity.ErrorSevere);
                    MireTo.DebugError(ex);
                }
            }
            else
            {
                MireTo.DebugMessage($"Could not find TestMode file '{config_path}'", MessageSeverity.ErrorSevere);
            }

            return retVal;
        }

        private List<TestCase> ParseJSONConfig(string config_json)
        {
            List<TestCase> test_cases = new List<TestCase>();

            // Only a top-level 'tests' array is read. Its order becomes the run order, and a
            // config without it yields no cases.
            JObject config_js = JObject.Parse(config_json);

            if (config_js["tests"] != null)
            {
                foreach (var test_json in config_js["tests"])
                {
                    test_cases.Add(TestCase.FromJSON(this, test_json));
                }
            }
            return (test_cases);
        }

        public void AddHandler(ITestStepHandler step_handler)
        {
            // Dictionary.Add throws ArgumentException when a handler with the same StepId,
            // ignoring case, is already registered.
            _stepHandlers.Add(step_handler.StepId, step_handler);
        }

        public bool ContainsHandler(string step_id)
        {
            return (_stepHandlers.ContainsKey(step_id));
        }

        public ITestStepHandler GetHandler(string step_id)
        {
            // The indexer throws KeyNotFoundException for an unknown id, so check first with
            // ContainsHandler or RegisterHandlerUse.
            return (_stepHandlers[step_id]);
        }

        public void RemoveHandler(string step_id)
        {
            _stepHandlers.Remove(step_id);
        }

        /// <summary>
        /// Finds a handler by convention when none is registered. Step ID "CopyFile" becomes the
        /// class GalmeVik.Testing.CopyFile_TestStep, created once with its parameterless constructor
        /// and cached.
        /// </summary>
        internal bool RegisterHandlerUse(string step_id)
        {
            // A handler that is already registered is reused, whether it came from AddHandler or
            // from an earlier call here.
            if (_stepHandlers.ContainsKey(step_id))
            {
                return true;
            }

            string className = $"GalmeVik.Testing.{step_id}_TestStep";
            try
            {
                // A null assembly name makes Activator search the executing assembly, and the type
                // name is built from step_id exactly as given.
                ObjectHandle handle = Activator.CreateInstance(null, className);
                // Only a missing type is caught below. A class that does not implement
                // ITestStepHandler, or whose constructor throws, raises its exception to the
                // caller.
                ITestStepHandler step = (ITestStepHandler)handle.Unwrap();
                _stepHandlers.Add(step_id, step);
                return true;
            }
            catch (TypeLoadException)
            {
                MireTo.DebugError(
                    $"Test step '{step_id}' does not have a valid handler registered and class '{className}' does not exist");
                return false;
            }
        }

        /// <summary>
        /// Runs cases from CaseIndex onward until one asks to wait, one fails with HaltOnFailure,
        /// or the list ends. It returns InProgress in the first case so the caller calls again
        /// later, and Failed in the second.
        /// </summary>
        public TestStatuses ContinueTesting()
        {
            if (Halted)
            {
                return (TestStatuses.Failed);
            }

            // This starts as Completed, so an empty case list goes straight to the finished
            // message.
            TestStatuses overall_status = TestStatuses.Completed;

            bool continue_test = CaseIndex < TestCases.Count;
            while (continue_test)
            {
                TestCase testCase = CurrentCase;
                int current_case_index = CaseIndex;

                // Just for debugging messags - rprints the index number for this test
                if (testCase.Status == TestStatuses.NotStarted)
                {
                    MireTo.DebugMessage($"Running test {current_case_index + 1}: '{CurrentCase.Name}'", MessageSeverity.InfoDetail);
                }

                if (!testCase.Finished)
                {
                    // Call the main processing of the steps in the current TestCase
                    overall_status = testCase.ContinueTest();

                    if (!testCase.Finished)
                    {
                        // A case still NotStarted or InProgress has asked to wait; only a case
                        // with a final status is marked and reported.
                        if (!NeedsProcessingStatus(testCase.Status))
                        {
                            // Mark the case's Finished flag, so it isn't run through its steps again
                            testCase.Finished = true;

                            // Report the outcome of the TestCase
                            switch (testCase.Status)
                            {
                                case TestStatuses.Completed:
                                    MireTo.DebugMessage($"Test {current_case_index + 1}: '{testCase.Name}' Succeeded", MessageSeverity.InfoDetail);
                                    break;
                                case TestStatuses.Failed:
                                    MireTo.DebugMessage($"Test {current_case_index + 1}: '{testCase.Name}' Failed", MessageSeverity.InfoDetail);
                                    if (testCase.HaltOnFailure)
                                    {
                                        // Halted is set before returning so every later call fails
                                        // at once, and CaseIndex stays on the failed case.
                                        Halted = true;
                                        return (TestStatuses.Failed);
                                    }
                                    break;
                            }
                        }

                        // Advance the index, but not if we are at the end of the list of testcases,
                        // and not if there is an awaited delay from the teststeps
                        continue_test = (overall_status != TestStatuses.InProgress) && (CaseIndex < TestCases.Count - 1);
                    }

                    // When the case is waiting or the last case is done, continue_test is false
                    // and the index stays put, so a waiting case resumes on the next call.
                    if (continue_test) CaseIndex++;
                }
                else
                {
                    // Advance the index, but not if we are at the end of the list of testcases
                    continue_test = CaseIndex < TestCases.Count - 1;
                    // A finished case reached here ran on an earlier call; at the last index this
                    // returns Completed directly, without the finished message.
                    if (continue_test)
                    {
                        CaseIndex++;
                    }
                    else
                    {
                        return (TestStatuses.Completed);
                    }
                }
            }

            // Any result other than InProgress, including Failed from a last case that does not
            // halt, is reported as Completed.
            if (overall_status != TestStatuses.InProgress)
            {
                MireTo.DebugMessage("Testing Finished", MessageSeverity.InfoDetail);
                overall_status = TestStatuses.Completed;
            }

            return (overall_status);
        }

        public void Unload()
        {
            // Only the container reference is dropped; the loaded cases, handlers and indexes stay
            // as they were.
            Container = null;
        }

        // Separated out to internal so the status can be changed voluntarily and promptly from TestStep implementations
        internal static bool NeedsProcessingStatus(TestStatuses status)
        {
            // Any status other than NotStarted or InProgress counts as final.
            return status == TestStatuses.NotStarted || status == TestStatuses.InProgress;
        }

    }
}
