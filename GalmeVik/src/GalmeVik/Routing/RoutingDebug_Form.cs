/*
 * Holds two classes. The COM-visible RoutingUtil_Class passes ShowRoutingForm to RoutingUtil,
 * turning the main viewer into its legacy interface and the raw owner handle into a window.
 * RoutingDebug_Form runs the application service on a thread-pool task, with buttons to start,
 * stop and exit. On Load it calls startup initialisation and closes itself if that fails; in test
 * mode a timer then hands the form to the test processor.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Server;
using GalmeVik.StartupAndExit;
using static GalmeVik.Common.ApplicationInstance;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Routing
{
    /// <summary>
    /// The Guid is fixed, and ClassInterfaceType.None means COM clients reach this class only
    /// through RoutingUtilInterface.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("135A57AA-C94E-4156-B80D-395FD20D58B9")]
    public class RoutingUtil_Class : RoutingUtilInterface
    {
        /// <summary>
        /// An explicit implementation, so it can be called only through the interface.
        /// </summary>
        void RoutingUtilInterface.ShowRoutingForm(bool restricted_mode, AppContext app_context, IMainViewer main_viewer, System.IntPtr owner_handle)
        {
            RoutingUtil.ShowRoutingForm(restricted_mode, app_context, main_viewer.LegacyViewerInterface, SimpleNativeWindow.FromHandle(owner_handle));
        }
    }

    public partial class RoutingDebug_Form : Form
    {
        /// <summary>
        /// The ampersand marks the keyboard mnemonic letter in each caption.
        /// </summary>
        private const string START_CAPTION = "&Start Service";
        private const string STOP_CAPTION = "&Stop Service";
        private const string STOPPING_CAPTION = "&Stopping Service";

        private AppServiceBase _appService;
        /// <summary>
        /// While this is non-null and not completed, the service counts as running; both button
        /// handlers test it.
        /// </summary>
        private Task _runTask;
        private CancellationTokenSource _cts;

        internal AppContext Context { get; set; }

        public RoutingDebug_Form()
        {
            InitializeComponent();

            StartStop_Button.Text = START_CAPTION;
        }

        /// <summary>
        /// Before closing, a running service is stopped, its token cancelled and the task given up
        /// to 5 seconds. Any exception is swallowed so the form still closes.
        /// </summary>
        private void Exit_Button_Click(object sender, EventArgs e)
        {
            if ((_runTask != null) && (_runTask.IsCompleted == false))
            {
                try
                {
                    _appService.Stop();
                    // Task.Run's token only stops a task that has not started yet; the service
                    // itself is ended by the Stop call above.
                    _cts.Cancel();
                    _runTask.Wait(5000);
                }
                catch { }
            }

            Close();
        }

        private void StartStop_Button_Click(object sender, EventArgs e)
        {
            if ((_runTask != null) && (_runTask.IsCompleted == false))
            {
                StopService();
            }
            else
            {
                RunService();
            }
        }

        /// <summary>
        /// Awaiting keeps the UI responsive while Run blocks on a pool thread. An exception from
        /// Run surfaces at the await and is shown in a message box, and the finally block restores
        /// both buttons however Run ends.
        /// </summary>
        private async void RunService()
        {
            FormUtil.SetWaitCursor(this);
            Exit_Button.Enabled = false;
            StartStop_Button.Text = STOP_CAPTION;
            try
            {
                _appService = ApplicationMain.AppService;
                _cts = new CancellationTokenSource();
                // The out value from Run is discarded.
                _runTask = Task.Run(() => { _appService.Run(out _); }, _cts.Token);
                await _runTask;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                StartStop_Button.Text = START_CAPTION;
                StartStop_Button.Enabled = true;
                Exit_Button.Enabled = true;
                FormUtil.SetDefaultCursor(this);
            }
        }

        /// <summary>
        /// Only asks the service to stop; the button stays disabled until RunService's finally
        /// block runs after the task completes.
        /// </summary>
        private void StopService()
        {
            _appService.Stop();
            StartStop_Button.Text = STOPPING_CAPTION;
            StartStop_Button.Enabled = false;
        }

        private void RoutingDebug_Form_Load(object sender, EventArgs e)
        {
            if (StartupUtil.Initialise(ApplicationInstance.InstanceNumber, ApplicationMain.AppMutex, Context, ApplicationMain.ExeName) == false)
            {
                // Close is posted with BeginInvoke so that it runs after Load returns; the exit
                // code 1 marks the failed start-up.
                this.BeginInvoke(new MethodInvoker(Close));
                ApplicationMain.ExitResultCode = 1;
                return;
            }

            FormUtil.SetupPriraTorForm(this);

            // Exit stays disabled while tests run. Stopping and then starting the timer restarts
            // its interval.
            if (ApplicationMain.TestMode == true)
            {
                this.Exit_Button.Enabled = false;
                ApplicationMain.LoadTestProcessor(RunningAsService);
                this.Testing_Timer.Stop();
                this.Testing_Timer.Start();
            }
        }

        private void Testing_Timer_Tick(object sender, EventArgs e)
        {
            // Waits for the window handle. Stopping the timer first makes ContinueTesting run only
            // once; a failed run sets exit code 1, and the form closes only on success with
            // CloseOnCompletion set.
            if (this.IsHandleCreated)
            {
                this.Testing_Timer.Stop();
                var result = ApplicationMain.ContinueTesting(this);
                if (!result) ApplicationMain.ExitResultCode = 1;
                if (result == true && ApplicationMain.CloseOnCompletion == true)
                {
                    this.Close();
                }
                else
                {
                    this.Exit_Button.Enabled = true;
                }
            }
        }
    }
}
