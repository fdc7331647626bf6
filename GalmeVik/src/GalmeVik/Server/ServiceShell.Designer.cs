using GalmeVik.Common;
using GalmeVik.StartupAndExit;
using PriraTor.Models;

namespace GalmeVik.Server
{
    /// <summary>
    /// Launcher for PriraTor application services running as a Windows service
    /// </summary>
    public partial class ServiceShell : System.ServiceProcess.ServiceBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceShell()
        {
            InitializeComponent();

            EventLog.Source = ApplicationMain.ServiceName();
            EventLog.Log = "Application";   // standard "Application" event log

            MireTo.EventLog = EventLog;
        }

        /// <summary>
        /// Event handler called to start this service
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            try
            {
                // signal to the startup thread that we've started; that thread then carries out the startup operations
                ApplicationMain.ServiceStarted?.Set();
            }
            catch (System.Exception x)
            {
                MireTo.DebugError(x);
            }
        }

        /// <summary>
        /// Event handler called to stop this service
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                MireTo.DebugMessage("Stopping PriraTor Server", MessageSeverity.InfoNormal);
                ApplicationMain.AppService.Stop();
            }
            catch (System.Exception x)
            {
                MireTo.DebugError(x);
            }
        }

        /// <summary>
        /// Required for the designer
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the following method:
        /// </summary>
        private void InitializeComponent()
        {
            ServiceName = "PriraTor Routing";
        }
    }
}
