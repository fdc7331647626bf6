using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Drarivan.Common.Net;

namespace Drarivan.SmartZoneOCRSdk
{
    /// <summary>
    /// Component that provides SmartZone OCR.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(SmartZoneOCR), "SmartZoneOCR.ico")]
    [ToolboxItem(true)]
    public class SmartZoneOCR : System.ComponentModel.Component
    {
        protected const int USELESS_PARAM = 17;
        internal const string componentDLLName = "SmartZoneOCR4.Net";

        /// <summary>
        /// Licensing parameters (helper class)
        /// </summary>
        protected Licensing m_Licensing;

        /// <summary>
        /// Reader class. Coordinates all communication between top-level API calls and SmartZone.
        /// </summary>
        protected Reader m_Reader;

        /// <summary>
        /// PEG Library Handle ID.
        /// </summary>
        protected IntPtr PegLicenseId;

        /// <summary>
        /// Worker initialization
        /// </summary>
        [Browsable( false )]
        protected virtual void InitializeWorker() 
        {
            // Creates the components container that Dispose later frees.
            InitializeComponent(); //forms designer initialization, stub

            int ret = 0;

            //	load the worker DLL manually
            WorkerImports.LoadWorkerDllFromResource();

            //	Initialize SmartZoneOCR
            int designMode;
            // Note the mapping: 0 is passed to WorkerSetRunTime in design mode and 1 at run time.
            if( DesignMode ) 
                designMode = 0;
            else 
                designMode = 1;

            // ptrDesignRun is still null here because the delegate is created further down, so the
            // engine receives no design-run callback from this call.
            ret = WorkerImports.WorkerInitialize( out WorkspaceId, componentDLLName, 0, ptrDesignRun, IntPtr.Zero);

            if (ret != 0) 
            {
                ErrorHandler.HandleError(ret);
            }

            // SmartZoneId depends on the workspace from the previous call, so the order of these
            // calls matters.
            ret = WorkerImports.WorkerInitializeSmartZone( WorkspaceId, out SmartZoneId);

            if (ret != 0) 
            {
                ErrorHandler.HandleError(ret);
            }

            ret = WorkerImports.WorkerSetRunTime( SmartZoneId, designMode);

            if (ret != 0) 
            {
                ErrorHandler.HandleError(ret);
            }

            // Kept in a field so the delegate is not garbage collected while native code may hold
            // it.
            ptrDesignRun = new WorkerImports.DesignRunProc( this.OnDesignRun );

            ret = WorkerImports.WorkerInitialize2( WorkspaceId, out PegLicenseId);

            if (ret != 0) 
            {
                ErrorHandler.HandleError(ret);
            }

            m_Licensing = new Licensing( SmartZoneId);
            // Reader and Licensing share SmartZoneId but do not own it; DisposeWorker destroys it.
            m_Reader = new Reader( SmartZoneId);
        }
        
        /// <summary>
        /// Worker disposal
        /// </summary>
        /// <param name="disposing"></param>
        [Browsable( false )]
        protected virtual void DisposeWorker(bool disposing)
        {

            // Guards against repeated disposal; the ID is zeroed before error handling so a throw
            // cannot cause a second destroy.
            if (SmartZoneId != IntPtr.Zero)
            {
                int ret = 0;
                ret = WorkerImports.WorkerDestroySmartZone( SmartZoneId);
                SmartZoneId = IntPtr.Zero;

                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }

                // The workspace is destroyed after the SmartZone instance created from it, the
                // reverse of creation order.
                ret = WorkerImports.WorkerDestroyWorkspace( WorkspaceId);

                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }

            }

            // Runs even when no instance was created, so every constructed component calls unload
            // exactly once per Dispose.
            WorkerImports.UnloadWorkerDll();
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify this method
        /// with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        
        /// <summary>
        /// Grants access to the Reader component of SmartZoneSDK.
        /// </summary>
        /// <value>A Reader Class.</value>
        [Browsable(false)]
        public Reader Reader
        {
            get 
            { 
                return m_Reader;
            }
        }
        
        /// <summary>
        /// Displays the product version in a dialog.
        /// </summary>
        public void AboutBox()
        {
            AboutBox aboutBox = new AboutBox();

            aboutBox.ShowDialog();
        }

        /// <summary>
        /// Gets or sets the debug parameter for SmartZone.
        /// </summary>
        /// <value>Bool.</value>
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public bool Debug
        {
            get
            {
                int ret = 0;
                int debug = 0;
                ret = WorkerImports.WorkerGetDebug( SmartZoneId, out debug);
                
                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }

                // Any nonzero engine value reads as true.
                return Convert.ToBoolean(debug);
            }
            set
            {
                int ret = 0;
                ret = WorkerImports.WorkerSetDebug( SmartZoneId, Convert.ToInt32(value));

                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }
            }
        }

        /// <summary>
        /// Gets or sets the debug log file parameter for SmartZone.
        /// </summary>
        /// <value>The string of the debug log filename.</value>
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public String DebugLogFile
        {
            get
            {
                int ret = 0;
                String debugLogFile = "";
                IntPtr str;

                ret = WorkerImports.WorkerGetDebugLogFile( SmartZoneId, out str);
                
                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }

                debugLogFile = Marshal.PtrToStringUni( str);

                return debugLogFile;
            }
            set
            {
                int ret = 0;
                ret = WorkerImports.WorkerSetDebugLogFile( SmartZoneId, value);

                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }
            }
        }

        /// <summary>
        /// Gets or sets the error level parameter for SmartZone.
        /// </summary>
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public ErrorLevelInfo ErrorLevel
        {
            get
            {
                int ret = 0;

                int errorLevel = 0;

                ret = WorkerImports.WorkerGetErrorLevel( SmartZoneId, out errorLevel);
                
                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }

                return (ErrorLevelInfo)errorLevel;
            }
            set
            {
                int ret = 0;
                ret = WorkerImports.WorkerSetErrorLevel( SmartZoneId, (int)value);

                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }
            }
        }
        
        /// <summary>
        /// Reads the configuration from a file.
        /// </summary>
        /// <param name="stream">The configuration file containing all the settings for SmartZone.</param>
        public void ReadFromStream(string stream)
        {
            int ret = 0;

            // The parameter is named stream but holds the configuration text, the same format
            // WriteToStream returns.
            ret = WorkerImports.WorkerReadFromStream( SmartZoneId, stream);

            if (ret != 0) 
            {
                ErrorHandler.HandleError(ret);
            }

            // The cached segmentation and character set objects are refreshed, or the next
            // analysis would write their old values back over the loaded ones.
            m_Reader.ReadParameters();
        }
        
        /// <summary>
        /// Writes the objects configuration to a file.
        /// </summary>
        /// <returns>The configuration file used by SmartZone.</returns>
        public string WriteToStream()
        {
            // Pending local changes are flushed first so the saved configuration includes them.
            m_Reader.WriteParameters();

            int ret = 0;

            String fileContents = "";
            IntPtr str;

            ret = WorkerImports.WorkerWriteToStream( SmartZoneId, out str);

            if (ret != 0) 
            {
                ErrorHandler.HandleError(ret);
            }
            
            // Returns null rather than an empty string if the engine gives a zero pointer.
            fileContents = Marshal.PtrToStringUni( str);

            return fileContents;
        }

        /// <summary>
        /// Gives public access to the Licensing parameters (helper class)
        /// </summary>
        /// <value>A Licensing Class</value>
        [Browsable(false)]
        public Licensing Licensing
        {
            get 
            {
                return m_Licensing;
            }
        }
        
        /// <summary>
        /// Method simply returns true if in design mode, otherwise false. No real purpose but to keep
        /// consistent with other products in the SDK.
        /// </summary>
        /// <param name="pWorker">IntPtr to the SmartZone object.</param>
        /// <returns>Bool value depending on whether or not in design mode.</returns>
        protected bool OnDesignRun(IntPtr pWorker)
        {
            if (DesignMode)
                return true;
            else
                return false;
        }

        protected System.ComponentModel.Container components;

        /// <summary>
        /// Pointer to the Workspace or shared area holding the pointers to the Static Data Tables.
        /// </summary>
        protected IntPtr WorkspaceId = IntPtr.Zero;

        /// <summary>
        /// Main instance pointer to the SmartZone object. Used on all calls that accept a smartzone ID value.
        /// </summary>
        protected IntPtr SmartZoneId = IntPtr.Zero;

        /// <summary>
        /// Default constructor for SmartZoneOCR.
        /// </summary>
        public SmartZoneOCR()
        {
            InitializeWorker();
            // Loading depends on SmartZoneId, so it must follow InitializeWorker.
            tocrLoader = new TocrLoader();
            tocrLoader.LoadTocrFromResource(SmartZoneId);
        }

        /// <summary>
        /// Disposal procedure for SmartZoneOCR.
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // The worker is torn down even when disposing is false, since native handles must be
            // freed on the finalizer path as well.
            DisposeWorker( disposing);

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            if (tocrLoader != null)
            {
                // fastLoad decides whether files TocrLoader wrote are kept for the next load or
                // removed.
                tocrLoader.TocrLoaderTerminate(fastLoad);
            }

            base.Dispose(disposing);
        }

        private WorkerImports.DesignRunProc ptrDesignRun;

        private TocrLoader tocrLoader;
        private bool fastLoad;

        /// <summary>
        /// Sets whether files written by TocrLoader are deleted or stay to be used during the next load.
        /// </summary>
        /// <value>false by default.</value>
        [Browsable(true)]
        [Category("Optimization")]
        [Description("Indicates if SmartZone will not remove the OCR data files that it writes to disk so subsequent SmartZone objects will have a faster load time.")]
        public bool FastLoading
        {
            get
            {
                return fastLoad;
            }
            set
            {
                fastLoad = value;
            }
        }
    }

    /// <summary>
    /// Handles all SmartZone exceptions.
    /// </summary>
    [Serializable()]
    [EditorBrowsable( EditorBrowsableState.Never)]
    public class SmartZoneException : System.ApplicationException
    {
        /// <summary>
        /// Holds the error number passed into the constructor that is thrown.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        protected int localErrorNumber;

        /// <summary>
        /// Default constructor that does nothing.
        /// </summary>
        protected SmartZoneException()
        {

        }

        /// <summary>
        /// Constructor for the SmartZoneException
        /// </summary>
        /// <param name="errorNumber">The SmartZone error number from ErrorHandler.cs</param>
        protected SmartZoneException( int errorNumber) : base()
        {
            // Number reports 0 for instances built by constructors that take no error number.
            localErrorNumber = errorNumber;
        }

        /// <summary>
        /// Constructor for the SmartZoneException
        /// </summary>
        /// <param name="message">The SmartZone error message.</param>
        protected SmartZoneException( String message) : base( message)
        {

        }
        /// <summary>
        /// Constructor for the SmartZoneExceptin
        /// </summary>
        /// <param name="errorNumber">The error number from ErrorHandler.cs</param>
        /// <param name="message">The error message.</param>
        protected SmartZoneException( int errorNumber, String message) : base( message)
        {
            localErrorNumber = errorNumber;
        }

        /// <summary>
        /// Constructor for the SmartZoneException.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <param name="innerException">The exception that caused this one.</param>
        protected SmartZoneException( String message, Exception innerException) : base( message, innerException)
        {
        }

        /// <summary>
        /// Constructor for the SmartZoneException.
        /// </summary>
        /// <param name="info">Serialization data.</param>
        /// <param name="context">Serialization context.</param>
        protected SmartZoneException( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base( info, context)
        {
        }

        /// <summary>
        /// Read-only method to access an error number. Used primarily in derived classes.
        /// </summary>
        /// <value>Integer value of the current exception.</value>
        internal virtual int Number 
        { 
            get
            {
                return localErrorNumber;
            }
        }
    }
}
