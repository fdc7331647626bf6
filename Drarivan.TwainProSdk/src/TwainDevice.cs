/*
 * Wraps one native worker instance for TWAIN scanning. The constructor creates the worker handle
 * under a process-wide lock, configures it and registers a callback. Every later property, session
 * call and capability call passes that handle to a worker import and sends any error code to
 * ErrorHandler. Capabilities work in two steps: a capability is first selected on the worker, and
 * the get or set calls that follow act on that selection. Session calls send the requested Data
 * Source Manager version and store the version the worker reports back, while the callback raises
 * the scan events and serves a cached font handle.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Resources;
using System.Runtime.InteropServices;
using static Drarivan.TwainProSdk.WorkerImports;
using System.Windows.Forms;
using System.Drawing;

namespace Drarivan.TwainProSdk
{
    /// <summary>
    /// TwainPro TWAIN Device class.
    /// </summary>
    public class TwainDevice : IDisposable
    {
        #region TWAIN Message Constants for Events
        /// <summary>
        /// WM_USER is the Windows base for application-defined messages. The three scan messages
        /// below sit at fixed offsets from it, 1224, 1225 and 1226, and NotifyProcCallback compares
        /// the worker's message number against them.
        /// </summary>
        private const int WM_USER = 0x0400;
        private const int WM_PRESCAN = WM_USER + 200;
        private const int WM_POSTSCAN = WM_USER + 201;
        private const int WM_CLOSEDSREQ = WM_USER + 202;
        /// <summary>
        /// WM_GETFONT is the standard Windows message that asks for a window's font. The worker
        /// sends it through the notify callback, and the reply is an HFONT built from Caption.Font.
        /// </summary>
        private const int WM_GETFONT = 0x0031;
        /// <summary>
        /// Used only as the worker index returned for capability code 4365 in
        /// GetWorkerValueForCapability, between indices 16 and 18 in that sequence.
        /// </summary>
        private const int USELESS_PARAM = 17;

        #endregion

        #region Events

        /// <summary>
        /// Raised from the WM_POSTSCAN notification with a ScannedImage built on the worker handle.
        /// If a handler sets Cancel, the callback returns 1 to the worker.
        /// </summary>
        public event ScannedEventHandler Scanned;

        /// <summary>
        /// Raised from the WM_PRESCAN notification with the pending transfer count and a
        /// ScannedImageData. If a handler sets Cancel, the callback returns 1 to the worker.
        /// </summary>
        public event ScanningEventHandler Scanning;

        #endregion
        /// <summary>
        /// Native worker handle. Initialize fills it, and every worker import, ApplicationIdentity
        /// and Caption receive it. It is zero before Initialize and is reset to zero in Dispose
        /// after the worker is destroyed, so a second destroy never happens.
        /// </summary>
        private IntPtr twainDeviceId = IntPtr.Zero;
        /// <summary>
        /// Requested Data Source Manager version. Only the DataSourceManagerVersion setter changes
        /// it, and only after the worker accepts the value. Every session call sends it.
        /// </summary>
        private DataSourceManagerVersion dsmVersion;
        /// <summary>
        /// Version the worker reports as actually in use. It stays None until a session call or the
        /// version setter returns one, and DataSourceManagerVersionInUse queries it lazily while it
        /// is still None.
        /// </summary>
        private DataSourceManagerVersion dsmVersionInUse = DataSourceManagerVersion.None;
        private ApplicationIdentity myAppId = null;
        private Caption myCaption = null;
        /// <summary>
        /// Holds the delegate passed to WorkerSetNotify so that it stays reachable for as long as
        /// this object does. If only native code referred to the delegate, the garbage collector
        /// could collect it while the worker can still call it.
        /// </summary>
        NOTIFYPROC notifyProcCallback = null;

        /// <summary>
        /// Font handle returned for WM_GETFONT and the Caption font it was created from. It is
        /// created again only when that font changes, and deleted in Dispose.
        /// </summary>
        private IntPtr fontHandle = IntPtr.Zero;
        private Font fontHandleFont = null;

        /// <summary>
        /// DeleteObject from the Windows GDI library frees the HFONT that Font.ToHfont creates. The
        /// garbage collector does not release that handle by itself.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Creates a new TwainPro TWAIN Device.
        /// </summary>
        /// <param name="workspace">A TWAIN Workspace in which to create the TWAIN Device.</param>
        public TwainDevice(TwainPro workspace)
        {
            // Initialize must run first because it fills twainDeviceId, and both objects built
            // next take that handle.
            Initialize(workspace);
            myAppId = new ApplicationIdentity(twainDeviceId);
            myCaption = new Caption(twainDeviceId);
        }

        /// <summary>
        /// Releases resources.
        /// </summary>
        ~TwainDevice()
        {
            // Runs only when Dispose was never called. Dispose() suppresses this finalizer, so the
            // release steps are not run by both paths.
            Dispose(false);
        }

        /// <summary>
        /// Initializes the TwainPro TWAIN Device for use.
        /// </summary>
        /// <param name="workspace">A TWAIN Workspace in which to perform the initialization.</param>
        private void Initialize(TwainPro workspace)
        {
            int errorCode = 0;
            // The lock is on the TwainDevice type, so constructors running on different threads
            // create and configure their worker handles one at a time across the whole process,
            // not per instance.
            lock (typeof(TwainDevice))
            {
                errorCode = 0;
                // Creates this device's worker inside the workspace's worker and writes the new
                // handle to twainDeviceId. A failure is reported with whatever handle was written
                // back.
                errorCode = WorkerImports.WorkerInitializeTwainPro(workspace.Worker, out twainDeviceId);
                if (errorCode != 0)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
                // Passes the workspace's mode value to the worker unchanged. This call and the
                // next two all configure the handle created just above.
                errorCode = WorkerImports.WorkerSetRunTime(twainDeviceId, workspace.GetDRMode());
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
                // Hands the workspace's parent window handle to the worker as its application
                // window.
                errorCode = WorkerImports.WorkerSetAppWindow(twainDeviceId, workspace.ParentWindowHandle);
                if (errorCode != 0)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }

                // The delegate is stored in the field before registration, so the pointer the
                // worker receives belongs to a delegate this object keeps alive. The user-data
                // argument is zero, and NotifyProcCallback does not read dwUser anyway.
                notifyProcCallback = new NOTIFYPROC(NotifyProcCallback);
                WorkerImports.WorkerSetNotify(twainDeviceId, notifyProcCallback, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Gets the Application Identity for the TwainPro TWAIN Device.
        /// </summary>
        [Browsable(false)]
        public ApplicationIdentity ApplicationIdentity
        {
            // Created once in the constructor from the worker handle and disposed in Dispose, so
            // every caller shares this one instance.
            get { return myAppId; }
        }

        /// <summary>
        /// Gets the TwainPro TWAIN Device Captions.
        /// </summary>
        [Browsable(false)]
        public Caption Caption
        {
            // Has the same lifetime as ApplicationIdentity. Its Font also supplies the WM_GETFONT
            // reply in NotifyProcCallback.
            get { return myCaption; }
        }

        /// <summary>
        /// Gets or sets the transfer mode for scanning.
        /// </summary>
        [DefaultValue(Drarivan.TwainProSdk.TransferMode.TwsxNative),
        Browsable(false),
        Description("Gets or sets the transfer mode for scanning."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TransferMode TransferMode
        {
            get
            {
                // Every property below follows one pattern: a single worker get or set call keyed
                // by twainDeviceId, with a failed result passed to ErrorHandler. Getters return
                // the out value even after reporting an error, if HandleError returns.
                int errorCode = (int)ReturnCode.ResultOk;
                int mode = 0;

                errorCode = WorkerGetTransferMode(twainDeviceId, out mode);

                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }

                // The worker's integer is cast straight to TransferMode. A value with no matching
                // member still converts, because C# enum casts do not check range.
                return (TransferMode)mode;
            }
            set
            {
                int errorCode = (int)ReturnCode.ResultOk;
                // The enum's underlying integer is sent as it is, and any check on the mode
                // happens in the worker.
                int transferMode = (int)value;

                errorCode = WorkerSetTransferMode(twainDeviceId, transferMode);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of images expected from a TWAIN Data Source that supports multiple image scanning.
        /// </summary>
        [DefaultValue(-1),
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("Gets or sets the maximum number of images expected from a TWAIN Data Source that supports multiple image scanning.")]
        public int MaximumImages
        {
            get
            {
                int errorCode = (int)ReturnCode.ResultOk;
                int maxImages = 0;

                // Returns the worker's stored maximum unchanged. The -1 in DefaultValue is
                // designer metadata only; the actual value always comes from this call.
                errorCode = WorkerGetMaxImages(twainDeviceId, out maxImages);

                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }

                return maxImages;
            }
            set
            {
                int errorCode = (int)ReturnCode.ResultOk;
                // No range check happens here: any int, including a negative one, goes to the
                // worker.
                int maxImgs = value;

                errorCode = WorkerSetMaxImages(twainDeviceId, maxImgs);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Data Source User Interface flag.
        /// </summary>
        [DefaultValue(true),
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("Gets or sets the Data Source User Interface flag.")]
        public bool ShowUserInterface
        {
            get
            {
                int errorCode = (int)ReturnCode.ResultOk;
                bool showUI = false;

                // The flag lives in the worker, and this class keeps no copy, so every get is a
                // native call.
                errorCode = WorkerGetShowUI(twainDeviceId, out showUI);

                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }

                return showUI;
            }
            set
            {
                int errorCode = (int)ReturnCode.ResultOk;
                bool showUI = value;

                errorCode = WorkerSetShowUI(twainDeviceId, showUI);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
            }
        }

        /// <summary>
        /// Enables the extended capabilities TWCAP_FEEDPAGE and TWCAP_CLEARPAGE.
        /// </summary>
        [
        Browsable(false), DefaultValue(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("Enables the extended capabilities TWCAP_FEEDPAGE and TWCAP_CLEARPAGE.")]
        public bool EnableExtendedCapabilities
        {
            get
            {
                int errorCode = (int)ReturnCode.ResultOk;
                bool enableExtendedCapabilities = false;

                // The true in DefaultValue only tells the designer what to treat as default. The
                // real state is read from the worker on each get.
                errorCode = WorkerGetEnableExtCaps(twainDeviceId, out enableExtendedCapabilities);

                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }

                return enableExtendedCapabilities;
            }
            set
            {
                int errorCode = (int)ReturnCode.ResultOk;
                bool enableExtCaps = value;

                errorCode = WorkerSetEnableExtCaps(twainDeviceId, enableExtCaps);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
            }
        }

        /// <summary>
        /// Enables if extended image info attributes can be retrieved from the source.
        /// </summary>
        [Browsable(false), DefaultValue(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("Enables if extended image info attributes can be retrieved from the source.")]
        public bool EnableExtendedImageInfo
        {
            get
            {
                int errorCode = (int)ReturnCode.ResultOk;
                bool bIsCapExtInfoEnabled = false;

                // Its designer default is false, unlike EnableExtendedCapabilities. As with that
                // property, the real value is read from the worker on each get.
                errorCode = WorkerGetCapExtInfoEnabled(twainDeviceId, out bIsCapExtInfoEnabled);

                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }

                return bIsCapExtInfoEnabled;
            }
            set
            {
                int errorCode = (int)ReturnCode.ResultOk;
                bool bIsCapExtInfoEnabled = value;

                errorCode = WorkerSetCapExtInfoEnabled(twainDeviceId, bIsCapExtInfoEnabled);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
            }
        }

        /// <summary>
        /// Indicates whether the session with the data source and data source manager will be
        /// closed before returning from the StartSession method.
        /// </summary>
        [DefaultValue(true),
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("Indicates whether the session with the data source and data source manager will be closed before returning from the StartSession method.")]
        public bool CloseSessionAfterAcquisition
        {
            get
            {
                int errorCode = (int)ReturnCode.ResultOk;
                bool bCloseSessionAfteracquisition = false;

                // According to the attribute description, this flag controls whether StartSession
                // closes the session before returning. The wrapper stores it in the worker and
                // never reads it itself.
                errorCode = WorkerGetCloseSessionAfterAcquisition(twainDeviceId, out bCloseSessionAfteracquisition);

                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }

                return bCloseSessionAfteracquisition;
            }
            set
            {
                int errorCode = (int)ReturnCode.ResultOk;
                bool bCloseSessionAfteracquisition = value;

                errorCode = WorkerSetCloseSessionAfterAcquisition(twainDeviceId, bCloseSessionAfteracquisition);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
            }
        }

        /// <summary>
        /// Specifies whether the TWAIN User Interface should be closed when the operation is cancelled.
        /// </summary>
        [Description("Specifies whether the TWAIN User Interface should be closed when the operation is cancelled.")]
        [DefaultValue(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public bool CloseOnCancel
        {
            get
            {
                int errorCode = (int)ReturnCode.ResultOk;
                bool bCloseOnCancel = false;

                // The flag is stored in the worker, and nothing else in this class consults it.
                errorCode = WorkerGetCloseOnCancel(twainDeviceId, out bCloseOnCancel);

                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }

                return bCloseOnCancel;
            }
            set
            {
                int errorCode = (int)ReturnCode.ResultOk;
                bool bCloseOnCancel = value;

                errorCode = WorkerSetCloseOnCancel(twainDeviceId, bCloseOnCancel);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Image Layout rectangle for the current Data Source.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("Gets or sets the Image Layout rectangle for the current Data Source.")]
        public RectangleF ImageLayout
        {
            get
            {
                int errorCode = (int)ReturnCode.ResultOk;
                float left = 0, right = 0, top = 0, bottom = 0;

                // The worker uses edges in left, top, right, bottom order, while the property
                // exposes a RectangleF, so width is right minus left and height is bottom minus
                // top. For example, edges 1, 2, 8.5, 11 become a rectangle at (1, 2) sized 7.5 by
                // 9.
                errorCode = WorkerGetImageLayout(twainDeviceId, out left, out top, out right, out bottom);

                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }

                return new RectangleF(left, top, right - left, bottom - top);
            }
            set
            {
                int errorCode = (int)ReturnCode.ResultOk;
                // RectangleF.Right and Bottom are X plus Width and Y plus Height, so the setter
                // converts back to edges. Setting the rectangle from the getter example sends 1,
                // 2, 8.5, 11 again.
                float left = value.Left;
                float top = value.Top;
                float right = value.Right;
                float bottom = value.Bottom;

                errorCode = WorkerSetImageLayout(twainDeviceId, left, top, right, bottom);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
            }
        }

        #region functions
        /// <summary>
        /// Opens the TWAIN Session.
        /// </summary>
        public void OpenSession()
        {
            int errorCode = (int)ReturnCode.ResultOk;
            // version is an out argument: the worker writes the version it settled on, and that
            // value replaces dsmVersionInUse after the error check.
            int version = (int)dsmVersionInUse;

            // Sends the requested version, not the one in use. If the DataSourceManagerVersion
            // setter was never called, dsmVersion still holds the enum's default value.
            errorCode = WorkerOpenSession(twainDeviceId, (int)dsmVersion, out version);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }

            // This assignment follows the error check, so if HandleError returns, the version the
            // worker wrote back is still stored.
            dsmVersionInUse = (DataSourceManagerVersion)version;

        }

        /// <summary>
        /// Starts a TWAIN Session with a TWAIN Data Source Manager and does the negotiation of capabilities.
        /// </summary>
        public void StartSession()
        {
            int errorCode = (int)ReturnCode.ResultOk;
            int version = (int)dsmVersionInUse;

            // Uses the same version exchange as OpenSession. Any negotiation happens inside the
            // worker, and the in-use version is refreshed from its output.
            errorCode = WorkerStartSession(twainDeviceId, (int)dsmVersion, out version);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }

            dsmVersionInUse = (DataSourceManagerVersion)version;
        }


        /// <summary>
        /// Displays a dialog box that allows the user to select a TWAIN Data Source.
        /// </summary>
        public void SelectSource()
        {
            int errorCode = (int)ReturnCode.ResultOk;
            int version = (int)dsmVersionInUse;

            // The worker shows its source selection dialog during this call, and the in-use
            // version is refreshed from its output afterwards, as in the other session calls.
            errorCode = WorkerSelectSource(twainDeviceId, (int)dsmVersion, out version);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }

            dsmVersionInUse = (DataSourceManagerVersion)version;
        }

        /// <summary>
        /// Opens the TWAIN Data Source Manager.
        /// </summary>
        public void OpenDataSourceManager()
        {
            int errorCode = (int)ReturnCode.ResultOk;
            int version = (int)dsmVersionInUse;

            // Uses the same version exchange as the other session calls. This is the call that
            // opens the Data Source Manager itself rather than a source.
            errorCode = WorkerOpenDSM(twainDeviceId, (int)dsmVersion, out version);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }

            dsmVersionInUse = (DataSourceManagerVersion)version;

        }

        public void GetCustomDataSourceData(String customDataSourceDataFileName)
        {
            int errorCode = (int)ReturnCode.ResultOk;
            // Hands the file name to the worker as given. No version is exchanged, so
            // dsmVersionInUse is not touched, and this class does no file access itself.
            errorCode = WorkerGetCustomDSData(twainDeviceId, customDataSourceDataFileName);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }
        }

        public void SetCustomDataSourceData(String customDataSourceDataFileName)
        {
            int errorCode = (int)ReturnCode.ResultOk;
            // The counterpart of GetCustomDataSourceData: the file name goes to the worker
            // unchanged, and the stored versions are not touched.
            errorCode = WorkerSetCustomDSData(twainDeviceId, customDataSourceDataFileName);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }
        }

        /// <summary>
        /// Activates the TWAIN Data Source user interface.
        /// </summary>
        public void DisplayUserInterface()
        {
            int errorCode = (int)ReturnCode.ResultOk;
            int version = (int)dsmVersionInUse;

            // Uses the same version exchange as the other session calls, and the in-use version is
            // refreshed from the worker's output.
            errorCode = WorkerDisplayUI(twainDeviceId, (int)dsmVersion, out version);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }

            dsmVersionInUse = (DataSourceManagerVersion)version;
        }


        /// <summary>
        /// Saves all capabilties to a file.
        /// </summary>
        /// <param name="filename">A file name to which to save the capabilities.</param>
        public void SaveSettings(string filename)
        {
            int errorCode = (int)ReturnCode.ResultOk;
            int version = (int)dsmVersionInUse;

            // filename is not checked here, so a null or empty value reaches the worker as given.
            // The version exchange matches the other session calls.
            errorCode = WorkerSaveSettings(twainDeviceId, filename, (int)dsmVersion, out version);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }

            dsmVersionInUse = (DataSourceManagerVersion)version;
        }

        /// <summary>
        /// Loads all capabilties from a file.
        /// </summary>
        /// <param name="filename">A file name from which to read the capabilities.</param>
        public void LoadSettings(string filename)
        {
            int errorCode = (int)ReturnCode.ResultOk;
            int version = (int)dsmVersionInUse;

            // Mirrors SaveSettings in the other direction, with the same version exchange and no
            // check on filename.
            errorCode = WorkerLoadSettings(twainDeviceId, filename, (int)dsmVersion, out version);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }

            dsmVersionInUse = (DataSourceManagerVersion)version;
        }

        /// <summary>
        /// Closes the TWAIN Session.
        /// </summary>
        public void CloseSession()
        {
            int errorCode = (int)ReturnCode.ResultOk;

            // Unlike the other session calls, it exchanges no version, so dsmVersionInUse keeps
            // the last reported value after the session closes.
            errorCode = WorkerCloseSession(twainDeviceId);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }
        }
        #endregion

        /// <summary>
        /// Determines if the connected TWAIN Data Source supports a particular TwainPro Capability.
        /// </summary>
        /// <param name="capability">The Capability for which to test support.</param>
        /// <returns>A bool indicating if the Capability is supported.</returns>
        public bool IsCapabilitySupported(Capability capability)
        {
            int errorCode = (int)ReturnCode.ResultOk;
            bool support = false;

            // Selects the capability by the dense worker index from GetWorkerValueForCapability,
            // not by its code. The support query then reads that selection. An unmapped capability
            // maps to index 0, so the answer is for the capability coded 4352.
            errorCode = WorkerSetCapability(twainDeviceId, GetWorkerValueForCapability(capability));
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
                // If selection fails, false is returned without asking about support.
                return support;
            }

            errorCode = WorkerGetCapSupported(twainDeviceId, out support);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }

            return support;
        }

        /// <summary>
        /// Determines if the connected TWAIN Data Source supports a particular TWAIN Advanced Capability.
        /// </summary>
        /// <param name="capability">The Advanced Capability for which to test support.</param>
        /// <returns>A bool indicating if the Capability is supported.</returns>
        public bool IsCapabilitySupported(AdvancedCapability capability)
        {
            // AdvancedCapability values take the raw-integer path, so they are selected by code
            // through the advanced route, not by mapped index.
            return IsCapabilitySupported((int)capability);
        }

        /// <summary>
        /// Determines if the connected TWAIN Data Source supports a particular TWAIN Advanced Capability.
        /// </summary>
        /// <param name="capability">The integer value of the Advanced Capability for which to test support.</param>
        /// <returns>A bool indicating if the Capability is supported.</returns>
        public bool IsCapabilitySupported(Int32 capability)
        {
            int errorCode = (int)ReturnCode.ResultOk;
            bool support = false;

            // Selection takes two steps: the value 100, which SetCapability also sends for
            // advanced capabilities, then WorkerSetCapAdvanced with the actual code. Both steps
            // must succeed before the support query, which reads the capability they selected.
            errorCode = WorkerSetCapability(twainDeviceId, 100);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
                return support;
            }

            errorCode = WorkerSetCapAdvanced(twainDeviceId, capability);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
                return support;
            }

            errorCode = WorkerGetCapSupported(twainDeviceId, out support);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
            }

            return support;
        }

        /// <summary>
        /// Identifies the type of a TwainPro Capability.
        /// </summary>
        /// <param name="capability">The TwainPro Capability for which to identify the type.</param>
        /// <returns>The type of Capability, <see cref="Drarivan.TwainProSdk.CapabilityType">TwainProSdk::CapabilityType</see>.</returns>
        private int GetCapabilityContainerType(Int32 capability)
        {
            // Returns the worker's container type code for a capability selected by raw code. It
            // returns 0 if selection, the support check or the type read fails. The selection it
            // leaves on the worker is what GetCapability's reads then act on.
            int errorCode = (int)ReturnCode.ResultOk;
            int convertedType = 0;
            bool support = false;

            errorCode = WorkerSetCapability(twainDeviceId, 100);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
                return convertedType;
            }

            errorCode = WorkerSetCapAdvanced(twainDeviceId, capability);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
                return convertedType;
            }

            errorCode = WorkerGetCapSupported(twainDeviceId, out support);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
                return convertedType;
            }

            // The type is read only for a supported capability. An unsupported one is reported
            // with code 7040, the same code SetCapability uses, and 0 is returned.
            if (support)
            {
                errorCode = WorkerGetCapType(twainDeviceId, out convertedType);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
            }
            else
            {
                ErrorHandler.HandleError(twainDeviceId, 7040);
                return convertedType;
            }
            
            return convertedType;
        }

        /// <summary>
        /// Gets a particular Capability from the connected TWAIN Data Source.
        /// </summary>
        /// <param name="capability">The TWAIN Capability to get.</param>
        /// <returns>A TwainCapability object with its corresponding Value.</returns>
        public CapabilityContainer GetCapability(Capability capability)
        {
            // The Capability value is cast to its integer code and selected through the advanced
            // route. IsCapabilitySupported(Capability) instead uses the mapped worker index.
            return GetCapability((int)capability);
        }

        /// <summary>
        /// Gets a particular Capability from the connected TWAIN Data Source.
        /// </summary>
        /// <param name="capability">The Advanced Capability to get.</param>
        /// <returns>A TwainCapability object with its corresponding Value.</returns>
        public CapabilityContainer GetCapability(AdvancedCapability capability)
        {
            // Follows the same path as the integer overload, with the enum cast to its code.
            return GetCapability((int)capability);
        }

        /// <summary>
        /// Gets a particular Capability from the connected TWAIN Data Source.
        /// </summary>
        /// <param name="capability">The integer value of the Advanced Capability to get.</param>
        /// <returns>A TwainCapability object with its corresponding Value.</returns>
        public CapabilityContainer GetCapability(Int32 capability)
        {
            int errorCode = (int)ReturnCode.ResultOk;
            int type = (int)CapabilityType.OneValue;
            int numItems = 0;
            CapabilityContainer cap = null;
            float floatValue = 0, floatMin = 0, floatMax = 0, floatStep = 0;
            string stringValue = null;

            CapabilityContainerOneValueFloat containerOneFloat = null;
            CapabilityContainerOneValueString containerOneString = null;
            CapabilityContainerFrame containerFrame = null;

            float floatMaximum, floatMinimum;
            float itemLeft, itemTop, itemRight, itemBottom;
            float defaultLeft, defaultTop, defaultRight, defaultBottom;
            IntPtr stringPointer;
            // The type decides the shape of the container. Every worker read below relies on the
            // capability that GetCapabilityContainerType left selected on this handle.
            type = GetCapabilityContainerType(capability);

            // A type code that matches none of the four cases leaves cap null, and null is
            // returned.
            switch (type)
            {
                case (int)CapabilityType.OneValue:
                    // All three forms, float, string and frame, are read, and which ones are
                    // populated decides the container class.
                    errorCode = WorkerGetCapValue(twainDeviceId, out floatValue);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return null;
                    }
                    errorCode = WorkerGetCapString(twainDeviceId, out stringPointer);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return null;
                    }
                    stringValue = Marshal.PtrToStringAnsi(stringPointer);
                    errorCode = WorkerGetCapFrame(twainDeviceId, out floatMinimum, out floatMaximum, out floatMin, out floatMax);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return null;
                    }
                    // Any nonzero frame component makes a frame. Otherwise a zero float with a
                    // non-empty string makes a string, and everything else is a float. For
                    // example, float 0 with string "A4" gives a string container, float 0 with an
                    // empty string gives a float container holding 0.
                    if (floatMinimum != 0 || floatMaximum != 0 || floatMin != 0 || floatMax != 0)
                    {
                        cap = new CapabilityContainerFrame(capability);
                        containerFrame = (CapabilityContainerFrame)cap;
                        // floatMinimum and floatMaximum carry the first two frame outputs and
                        // become X and Y, while floatMin and floatMax carry the last two, and the
                        // size is their differences. For example, outputs 1, 2, 8.5, 11 give X 1,
                        // Y 2, width 7.5, height 9.
                        containerFrame.Value = new RectangleF(floatMinimum, floatMaximum, floatMin - floatMinimum, floatMax - floatMaximum);
                        cap = containerFrame;
                    }
                    else if (floatValue == 0 && !String.IsNullOrEmpty(stringValue))
                    {
                        cap = new CapabilityContainerOneValueString(capability);
                        containerOneString = (CapabilityContainerOneValueString)cap;
                        containerOneString.Value = stringValue;
                        cap = containerOneString;
                    }
                    else
                    {
                        cap = new CapabilityContainerOneValueFloat(capability);
                        containerOneFloat = (CapabilityContainerOneValueFloat)cap;
                        containerOneFloat.Value = floatValue;

                        cap = containerOneFloat;
                    }
                    break;
                case (int)CapabilityType.Enum:
                    // A failed count read returns cap, which is still null at this point.
                    errorCode = WorkerGetCapNumItems(twainDeviceId, out numItems);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return cap;
                    }
                    // The enum is built before the loop, and cap is then reused for each item.
                    // Item read failures return null. Failures while loading item 0's current and
                    // default values return cap, which at that moment is still the enum with no
                    // items.
                    cap = new CapabilityContainerEnum(capability);
                    CapabilityContainerEnum containerEnum = (CapabilityContainerEnum)cap;
                    containerEnum.InitializeCollection();
                    for (int i = 0; i < numItems; i++)
                    {
                        errorCode = WorkerGetCapItem(twainDeviceId, i, out floatValue);
                        if (errorCode != (int)ReturnCode.ResultOk)
                        {
                            ErrorHandler.HandleError(twainDeviceId, errorCode);
                            return null;
                        }
                        errorCode = WorkerGetCapItemString(twainDeviceId, i, out stringPointer);
                        if (errorCode != (int)ReturnCode.ResultOk)
                        {
                            ErrorHandler.HandleError(twainDeviceId, errorCode);
                            return null;
                        }
                        stringValue = Marshal.PtrToStringAnsi(stringPointer);
                        errorCode = WorkerGetCapItemFrame(twainDeviceId, i, out itemLeft, out itemTop, out itemRight, out itemBottom);
                        if (errorCode != (int)ReturnCode.ResultOk)
                        {
                            ErrorHandler.HandleError(twainDeviceId, errorCode);
                            return null;
                        }
                        // Each item is classified with the same rule as a single value: frame if
                        // any edge is nonzero, else float if the float is nonzero or the string is
                        // empty, else string. The first item's class also decides how the enum's
                        // current and default values are loaded.
                        if (itemLeft != 0 || itemTop != 0 || itemRight != 0 || itemBottom != 0)
                        {
                            // Current and default values are loaded once, when the first item is a
                            // frame. Both use the same conversion from edges to rectangle as the
                            // items.
                            if (i == 0)
                            {
                                errorCode = WorkerGetCapDefaultFrame(twainDeviceId, out defaultLeft, out defaultTop, out defaultRight, out defaultBottom);
                                if (errorCode != (int)ReturnCode.ResultOk)
                                {
                                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                                    return cap;
                                }

                                errorCode = WorkerGetCapFrame(twainDeviceId, out floatMinimum, out floatMaximum, out floatMin, out floatMax);
                                if (errorCode != (int)ReturnCode.ResultOk)
                                {
                                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                                    return cap;
                                }
                                // The current frame is passed first and the default frame second.
                                containerEnum.InitializeProperties(
                                    new RectangleF(floatMinimum, floatMaximum, floatMin - floatMinimum, floatMax - floatMaximum),
                                    new RectangleF(defaultLeft, defaultTop, defaultRight - defaultLeft, defaultBottom - defaultTop));
                            }
                            cap = new CapabilityContainerFrame(capability);
                            containerFrame = (CapabilityContainerFrame)cap;
                            containerFrame.Value = new RectangleF(itemLeft, itemTop, itemRight - itemLeft, itemBottom - itemTop);
                            containerEnum.Values.Add(containerFrame);
                        }
                        else if (floatValue != 0 || String.IsNullOrEmpty(stringValue))
                        {
                            if (i == 0)
                            {
                                // floatMinimum and floatMaximum are reused here: floatMinimum
                                // receives the default and floatMaximum the current value.
                                // InitializeProperties receives the current value first and the
                                // default second, as in the frame case.
                                floatMinimum = 0;
                                errorCode = WorkerGetCapDefault(twainDeviceId, out floatMinimum);
                                if (errorCode != (int)ReturnCode.ResultOk)
                                {
                                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                                    return cap;
                                }
                                floatMaximum = 0;
                                errorCode = WorkerGetCapValue(twainDeviceId, out floatMaximum);
                                if (errorCode != (int)ReturnCode.ResultOk)
                                {
                                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                                    return cap;
                                }
                                containerEnum.InitializeProperties(floatMaximum, floatMinimum);
                            }
                            cap = new CapabilityContainerOneValueFloat(capability);
                            containerOneFloat = (CapabilityContainerOneValueFloat)cap;
                            containerOneFloat.Value = floatValue;
                            containerEnum.Values.Add(containerOneFloat);
                        }
                        else
                        {
                            if (i == 0)
                            {
                                // For string enums only the current string is read, and the
                                // default passed is an empty string because no default string is
                                // fetched.
                                string currentString = "";
                                errorCode = WorkerGetCapString(twainDeviceId, out stringPointer);
                                if (errorCode != (int)ReturnCode.ResultOk)
                                {
                                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                                    return cap;
                                }
                                currentString = Marshal.PtrToStringAnsi(stringPointer);
                                containerOneString = new CapabilityContainerOneValueString(capability);
                                containerOneString.Value = currentString;
                                containerEnum.InitializeProperties(currentString, "");
                            }
                            cap = new CapabilityContainerOneValueString(capability);
                            containerOneString = (CapabilityContainerOneValueString)cap;
                            containerOneString.Value = stringValue;
                            containerEnum.Values.Add(containerOneString);
                        }
                    }
                    // cap referred to the last item built, so it is reset to the enum and the
                    // method returns the whole collection.
                    cap = containerEnum;
                    break;
                case (int)CapabilityType.Range:
                    // The range container is created before any read, so a failed read returns it
                    // partly filled. For example, a failure reading the value returns a range with
                    // only its default set.
                    cap = new CapabilityContainerRange(capability);
                    CapabilityContainerRange containerRange = (CapabilityContainerRange)cap;

                    errorCode = WorkerGetCapDefault(twainDeviceId, out floatValue);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return cap;
                    }
                    containerRange.SetDefault(floatValue);

                    errorCode = WorkerGetCapValue(twainDeviceId, out floatValue);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return cap;
                    }
                    containerRange.Value = floatValue;

                    floatMin = 0;
                    // Unlike the other reads in this method, a failed minimum read is reported
                    // without returning, and Minimum is still assigned.
                    errorCode = WorkerGetCapMin(twainDeviceId, out floatMin);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                    }
                    containerRange.Minimum = floatMin;

                    floatMax = 0;
                    errorCode = WorkerGetCapMax(twainDeviceId, out floatMax);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return cap;
                    }
                    containerRange.Maximum = floatMax;

                    floatStep = 0;
                    errorCode = WorkerGetCapStep(twainDeviceId, out floatStep);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return cap;
                    }
                    // Step is set through SetStep and the default through SetDefault, while Value,
                    // Minimum and Maximum are assigned as properties.
                    containerRange.SetStep(floatStep);
                    cap = containerRange;
                    break;
                case (int)CapabilityType.Array:
                    // Arrays use the float-or-string rule for each item, with no frame check and
                    // no current or default values. A failed count read returns cap, which is
                    // still null.
                    errorCode = WorkerGetCapNumItems(twainDeviceId, out numItems);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return cap;
                    }
                    cap = new CapabilityContainerArray(capability);
                    CapabilityContainerArray containerArray = (CapabilityContainerArray)cap;
                    containerArray.Initialize();
                    for (int i = 0; i < numItems; i++)
                    {
                        errorCode = WorkerGetCapItem(twainDeviceId, i, out floatValue);
                        if (errorCode != (int)ReturnCode.ResultOk)
                        {
                            ErrorHandler.HandleError(twainDeviceId, errorCode);
                            return null;
                        }
                        errorCode = WorkerGetCapItemString(twainDeviceId, i, out stringPointer);
                        if (errorCode != (int)ReturnCode.ResultOk)
                        {
                            ErrorHandler.HandleError(twainDeviceId, errorCode);
                            return null;
                        }
                        stringValue = Marshal.PtrToStringAnsi(stringPointer);
                        // A zero float with a non-empty string makes a string item. Any other
                        // combination, including zero with an empty string, makes a float item.
                        if (floatValue == 0 && !String.IsNullOrEmpty(stringValue))
                        {
                            cap = new CapabilityContainerOneValueString(capability);
                            containerOneString = (CapabilityContainerOneValueString)cap;
                            containerOneString.Value = stringValue;
                            containerArray.Values.Add(containerOneString);
                        }
                        else
                        {
                            cap = new CapabilityContainerOneValueFloat(capability);
                            containerOneFloat = (CapabilityContainerOneValueFloat)cap;
                            containerOneFloat.Value = floatValue;
                            containerArray.Values.Add(containerOneFloat);
                        }
                    }
                    // cap referred to the last item, so it is reset to the array before returning.
                    cap = containerArray;
                    break;
            }
            return cap;
        }

        /// <summary>
        /// Sets a particular Capability to the connected TWAIN Data Source.
        /// </summary>
        /// <param name="capabilityContainer">The TwainCapability object to set.</param>
        public void SetCapability(CapabilityContainer capabilityContainer)
        {
            int errorCode = (int)ReturnCode.ResultOk;
            CapabilityContainerOneValueFloat containerOneFloat = null;
            CapabilityContainerOneValueString containerOneString = null;

            bool support = false;
            int i = 0;
            // Specifying whether to use AdvancedCapabilities is done here, since SetCap does not have a
            // place for identifying what Cap to use. GetCap and GetCapability contain this already.
            if (capabilityContainer.IsUsingAdvancedCap())
            {
                // The advanced route uses the same two steps as IsCapabilitySupported(Int32): 100
                // first, then the raw code.
                errorCode = WorkerSetCapability(twainDeviceId, 100);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                    return;
                }
                errorCode = WorkerSetCapAdvanced(twainDeviceId, capabilityContainer.Capability);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                    return;
                }
            }
            else
            {
                // A non-advanced container's code is cast back to Capability and mapped to the
                // worker index. A code with no mapping selects index 0.
                errorCode = WorkerSetCapability(twainDeviceId, GetWorkerValueForCapability((Capability)capabilityContainer.Capability));
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                    return;
                }
            }

            // For a capability the source does not support, nothing is staged or committed, and
            // the else branch at the end reports 7040.
            errorCode = WorkerGetCapSupported(twainDeviceId, out support);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
                return;
            }
            if (support)
            {
                // The branches are tested in this order and only the first match runs. Each one
                // stages a container type with WorkerSetCapTypeOut and then the values. Nothing
                // reaches the source until WorkerSetCapOut after the chain.
                if (capabilityContainer is CapabilityContainerFrame)
                {
                    CapabilityContainerFrame containerFrame = (CapabilityContainerFrame)capabilityContainer;
                    errorCode = WorkerSetCapTypeOut(twainDeviceId, (int)CapabilityType.OneValue);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                    // Frames are sent as edges, with Right and Bottom being X plus Width and Y
                    // plus Height. This reverses the conversion GetCapability applies.
                    errorCode = WorkerSetCapFrameOut(twainDeviceId, containerFrame.Value.Left, containerFrame.Value.Top, containerFrame.Value.Right, containerFrame.Value.Bottom);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                }
                else if (capabilityContainer is CapabilityContainerOneValueFloat)
                {
                    containerOneFloat = (CapabilityContainerOneValueFloat)capabilityContainer;
                    errorCode = WorkerSetCapTypeOut(twainDeviceId, (int)CapabilityType.OneValue);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                    // A single float is staged with the OneValue type code.
                    errorCode = WorkerSetCapValueOut(twainDeviceId, containerOneFloat.Value);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                }
                else if (capabilityContainer is CapabilityContainerEnum)
                {
                    CapabilityContainerEnum containerEnum = (CapabilityContainerEnum)capabilityContainer;
                    // Enumerations of string values are not sent to the data source.
                    if (containerEnum.CurrentValue is CapabilityContainerOneValueString)
                        return;
                    // Because the string case returned above, staging starts only for frame or
                    // float enums. A string enum skips the commit, and no error is reported.
                    errorCode = WorkerSetCapTypeOut(twainDeviceId, (int)CapabilityType.Enum);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                    // The current value is staged first, then the count, then each item at indices
                    // 0 to Count - 1.
                    if (containerEnum.CurrentValue is CapabilityContainerFrame)
                    {
                        RectangleF rectangle = ((CapabilityContainerFrame)containerEnum.CurrentValue).Value;
                        errorCode = WorkerSetCapFrameOut(twainDeviceId, rectangle.Left, rectangle.Top, rectangle.Right, rectangle.Bottom);
                    }
                    else
                    {
                        errorCode = WorkerSetCapValueOut(twainDeviceId, ((CapabilityContainerOneValueFloat)containerEnum.CurrentValue).Value);
                    }
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                    if (containerEnum.CurrentValue is CapabilityContainerFrame)
                    {
                        // The count call depends on the current value's class: frame enums use the
                        // frame-item count, and all other enums use the general count.
                        errorCode = WorkerSetCapNumFrameItemsOut(twainDeviceId, containerEnum.Values.Count);
                    }
                    else
                    {
                        errorCode = WorkerSetCapNumItemsOut(twainDeviceId, containerEnum.Values.Count);
                    }

                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                    // Each item is staged according to its own class. A non-frame item is cast to
                    // the float container, so a string item here raises InvalidCastException.
                    for (i = 0; i < containerEnum.Values.Count; i++)
                    {
                        CapabilityContainerOneValue containerOneValue = containerEnum.Values[i];
                        if (containerOneValue is CapabilityContainerFrame)
                        {
                            RectangleF rectangle = ((CapabilityContainerFrame)containerEnum.Values[i]).Value;
                            errorCode = WorkerSetCapItemFrameOut(twainDeviceId, i, rectangle.Left, rectangle.Top, rectangle.Right, rectangle.Bottom);
                        }
                        else
                        {
                            errorCode = WorkerSetCapItemOut(twainDeviceId, i, ((CapabilityContainerOneValueFloat)containerEnum.Values[i]).Value);
                        }
                        if (errorCode != (int)ReturnCode.ResultOk)
                        {
                            ErrorHandler.HandleError(twainDeviceId, errorCode);
                            return;
                        }
                    }
                }
                else if (capabilityContainer is CapabilityContainerRange)
                {
                    // Value, Minimum, Maximum and Step are staged in that order. The range's
                    // default value is not sent.
                    CapabilityContainerRange containerRange = (CapabilityContainerRange)capabilityContainer;
                    errorCode = WorkerSetCapTypeOut(twainDeviceId, (int)CapabilityType.Range);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                    errorCode = WorkerSetCapValueOut(twainDeviceId, containerRange.Value);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }

                    errorCode = WorkerSetCapMinOut(twainDeviceId, containerRange.Minimum);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }

                    errorCode = WorkerSetCapMaxOut(twainDeviceId, containerRange.Maximum);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }

                    errorCode = WorkerSetCapStepOut(twainDeviceId, containerRange.Step);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                }
                else if (capabilityContainer is CapabilityContainerArray)
                {
                    CapabilityContainerArray containerArray = (CapabilityContainerArray)capabilityContainer;
                    // An array whose first item is a string returns without staging or committing.
                    // An empty array passes this check and stages a count of 0.
                    if (containerArray.Values.Count > 0 && containerArray.Values[0] is CapabilityContainerOneValueString)
                        return;
                    errorCode = WorkerSetCapTypeOut(twainDeviceId, (int)CapabilityType.Array);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                    errorCode = WorkerSetCapNumItemsOut(twainDeviceId, containerArray.Values.Count);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                    for (i = 0; i < containerArray.Values.Count; i++)
                    {
                        // Every item is cast to the float container, because only the first item's
                        // class is checked above.
                        errorCode = WorkerSetCapItemOut(twainDeviceId, i, ((CapabilityContainerOneValueFloat)containerArray.Values[i]).Value);
                        if (errorCode != (int)ReturnCode.ResultOk)
                        {
                            ErrorHandler.HandleError(twainDeviceId, errorCode);
                            return;
                        }
                    }
                }
                else if (capabilityContainer is CapabilityContainerOneValueString)
                {
                    // A single string is staged with the OneValue type code.
                    containerOneString = (CapabilityContainerOneValueString)capabilityContainer;
                    errorCode = WorkerSetCapTypeOut(twainDeviceId, (int)CapabilityType.OneValue);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                    errorCode = WorkerSetCapStringOut(twainDeviceId, containerOneString.Value);
                    if (errorCode != (int)ReturnCode.ResultOk)
                    {
                        ErrorHandler.HandleError(twainDeviceId, errorCode);
                        return;
                    }
                }

                // Commits whatever was staged. A container that matches none of the branches still
                // reaches this call with no type or values staged.
                errorCode = WorkerSetCapOut(twainDeviceId);
                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                    return;
                }
            }
            else
            {
                // 7040 is the same code GetCapabilityContainerType reports for an unsupported
                // capability.
                ErrorHandler.HandleError(twainDeviceId, 7040);
            }
        }

        /// <summary>
        /// Gets the name corresponding to the constant for a particular Capability from the connected TWAIN Data Source.
        /// </summary>
        /// <param name="capability">The TWAIN Capability to get.</param>
        /// <param name="index">Integer value corresponding to the constant.</param>
        /// <returns>The string corresponding to the constant.</returns>
        public string GetCapabilityConstantDescription(Capability capability, Int32 index)
        {
            int errorCode = (int)ReturnCode.ResultOk;
            string constant = "";

            // Selects the capability by mapped worker index, then asks the worker for the
            // description at index for that capability. Any failure returns an empty string.
            errorCode = WorkerSetCapability(twainDeviceId, GetWorkerValueForCapability(capability));
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
                return "";
            }
            IntPtr constantPointer;
            errorCode = WorkerGetCapDesc(twainDeviceId, index, out constantPointer);
            if (errorCode != (int)ReturnCode.ResultOk)
            {
                ErrorHandler.HandleError(twainDeviceId, errorCode);
                return "";
            }

            // Marshal.PtrToStringAnsi returns null for a zero pointer, so a successful call that
            // yields no text returns null, not an empty string.
            constant = Marshal.PtrToStringAnsi(constantPointer);
            return constant;
        }

        /// <summary>
        /// Gets or sets the Version of the TWAIN Data Source Manager to use.
        /// </summary>
        [
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Description("Specifies what version of the TWAIN Data Source Manager is used.")]
        public DataSourceManagerVersion DataSourceManagerVersion
        {
            get
            {
                return dsmVersion;
            }
            set
            {
                int errorCode = (int)ReturnCode.ResultOk;

                // IntPtr.Size is 8 only in a 64-bit process, so there Version1 is reported with
                // 7103. Version1 in a 32-bit process passes this check.
                if (value == DataSourceManagerVersion.Version1 && IntPtr.Size == 8)
                {
                    ErrorHandler.HandleError(twainDeviceId, 7103);
                }

                // None is reported with 7105. Both checks only report; if HandleError returns, the
                // worker is still asked to select the value.
                if (value == DataSourceManagerVersion.None)
                {
                    ErrorHandler.HandleError(twainDeviceId, 7105);
                }

                int version = (int)dsmVersionInUse;
                // The worker is asked first, and the fields change only if it succeeds, so a
                // rejected version leaves both the requested and in-use versions as they were.
                errorCode = WorkerSelectDSMVersion(twainDeviceId, (int)value, out version);

                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                    return;
                }
                dsmVersion = value;
                // The in-use version is taken from the worker's output, not copied from value.
                dsmVersionInUse = (DataSourceManagerVersion)version;
            }
        }

        /// <summary>
        /// Gets the Version of the TWAIN Data Source Manager in use.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false), Description("Specifies what version of the TWAIN Data Source Manager is currently in use.")]
        public DataSourceManagerVersion DataSourceManagerVersionInUse
        {
            get
            {
                // The query runs only while the in-use version is None. A failed query is not
                // reported: the getter returns None and tries again on the next read.
                if (dsmVersionInUse == DataSourceManagerVersion.None)
                {
                    int version = (int)dsmVersionInUse;
                    // Makes the same WorkerSelectDSMVersion call as the setter, using the
                    // requested version.
                    int errorCode = WorkerSelectDSMVersion(twainDeviceId, (int)dsmVersion, out version);
                    if (errorCode == (int)ReturnCode.ResultOk)
                        dsmVersionInUse = (DataSourceManagerVersion)version;
                }
                return dsmVersionInUse;
            }
        }

        /// <summary>
        /// Gets the value corresponding to a TwainPro Capability
        /// as required by TwainPro Worker
        /// </summary>
        /// <param name="capabilityEnum">The TwainPro Capability to convert</param>
        /// <returns>The corresponding WorkerCap integer</returns>
        internal int GetWorkerValueForCapability(Capability capabilityEnum)
        {
            int value;
            // Maps Capability codes to the worker's consecutive indices 0 to 30. For example, 257
            // gives 6 and 4365 gives USELESS_PARAM, which is 17. Any code not listed falls to the
            // default of 0, the same index as 4352.
            switch ((int)capabilityEnum)
            {
                // The indices do not follow the order of the codes: 4352, 4353 and 4355 give 0, 1
                // and 2, while 257 and 258 give 6 and 8.
                case 4352:
                    value = 0;
                    break;
                case 4353:
                    value = 1;
                    break;
                case 4355:
                    value = 2;
                    break;
                case 4360:
                    value = 3;
                    break;
                case 4369:
                    value = 4;
                    break;
                case 4370:
                    value = 5;
                    break;
                case 257:
                    value = 6;
                    break;
                case 4385:
                    value = 7;
                    break;
                case 258:
                    value = 8;
                    break;
                case 4374:
                    value = 9;
                    break;
                case 4375:
                    value = 10;
                    break;
                case 4376:
                    value = 11;
                    break;
                case 4377:
                    value = 12;
                    break;
                case 4388:
                    value = 13;
                    break;
                case 4389:
                    value = 14;
                    break;
                case 4111:
                    value = 15;
                    break;
                case 4107:
                    value = 16;
                    break;
                case 4365:
                    value = USELESS_PARAM;
                    break;
                case 4110:
                    value = 18;
                    break;
                case 1:
                    value = 19;
                    break;
                case 4103:
                    value = 20;
                    break;
                case 4112:
                    value = 21;
                    break;
                case 4104:
                    value = 22;
                    break;
                case 4114:
                    value = 23;
                    break;
                case 4115:
                    value = 24;
                    break;
                case 4098:
                    value = 25;
                    break;
                case 4099:
                    value = 26;
                    break;
                case 4105:
                    value = 27;
                    break;
                case 4109:
                    value = 28;
                    break;
                case 4395:
                    value = 29;
                    break;
                case 4386:
                    value = 30;
                    break;
                default:
                    value = 0;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Gets the selected TWAIN Data Source.
        /// </summary>
        /// <returns>The TWAIN Data Source.</returns>
        internal IntPtr GetTwainDeviceId()
        {
            // Gives other types in the assembly the raw worker handle. It returns zero after
            // Dispose.
            return twainDeviceId;
        }

        #region NotifyProcCallback
        /// <summary>
        /// The return value goes back to the worker: 1 or 0 for the scan messages, the HFONT for
        /// WM_GETFONT, and 0 for anything else. dwID and dwUser are not read; the handle used is
        /// this object's own twainDeviceId.
        /// </summary>
        private Int32 NotifyProcCallback(IntPtr dwID, Int32 dwMsg, Int32 dwUser)
        {
            int errorCode = 0;
            switch (dwMsg)
            {
                case WM_PRESCAN:
                    {
                        // With no Scanning subscribers, the message is answered with 0 and the
                        // pending-transfer count is not read.
                        if (this.Scanning == null)
                            return 0;
                        errorCode = 0;
                        int pendingTransfers = 0;
                        ScanningEventArgs scanningArgs = new ScanningEventArgs();

                        // A failed pending-transfer read is reported, but the event still fires
                        // with the count the worker wrote, which starts at 0 here.
                        errorCode = WorkerGetPendingXfers(twainDeviceId, out pendingTransfers);
                        if (errorCode != (int)ReturnCode.ResultOk)
                        {
                            ErrorHandler.HandleError(twainDeviceId, errorCode);
                        }
                        scanningArgs.SetPendingTransfers(pendingTransfers);
                        scanningArgs.Cancel = false;
                        scanningArgs.ScannedImageData = new ScannedImageData(twainDeviceId);
                        // Handlers run synchronously inside the worker's callback. Cancel is read
                        // after all of them return, and Convert.ToInt32 turns true into 1 and
                        // false into 0 for the worker.
                        this.Scanning(this, scanningArgs);
                        return Convert.ToInt32(scanningArgs.Cancel);
                    }

                case WM_POSTSCAN:
                    {
                        // Mirrors WM_PRESCAN for the Scanned event, with its own locals and a
                        // ScannedImage instead of ScannedImageData, both built on the same worker
                        // handle.
                        if (this.Scanned == null)
                            return 0;
                        int errorCodeImage = 0;
                        int pendingTransfersImage = 0;
                        ScannedEventArgs scannedArgs = new ScannedEventArgs();

                        errorCodeImage = WorkerGetPendingXfers(twainDeviceId, out pendingTransfersImage);
                        if (errorCodeImage != (int)ReturnCode.ResultOk)
                        {
                            ErrorHandler.HandleError(twainDeviceId, errorCodeImage);
                        }
                        scannedArgs.SetPendingTransfers(pendingTransfersImage);
                        scannedArgs.Cancel = false;
                        scannedArgs.ScannedImage = new ScannedImage(twainDeviceId);
                        this.Scanned(this, scannedArgs);
                        return Convert.ToInt32(scannedArgs.Cancel);
                    }

                case WM_GETFONT:
                    {
                        Font font = this.Caption.Font;
                        // The HFONT is rebuilt only when there is none yet or Caption.Font returns
                        // a different Font instance. An equal font in a new object still causes a
                        // rebuild. Two WM_GETFONT messages with the same Font object return the
                        // same handle and create one GDI object.
                        if (fontHandle == IntPtr.Zero || !ReferenceEquals(font, fontHandleFont))
                        {
                            // The old handle is deleted before the new one is made, so only one
                            // HFONT is live at a time however often the font changes.
                            if (fontHandle != IntPtr.Zero)
                                DeleteObject(fontHandle);
                            fontHandle = font.ToHfont();
                            fontHandleFont = font;
                        }
                        // The handle is returned as the callback's Int32 result, which the worker
                        // receives as its font reply.
                        return fontHandle.ToInt32();
                    }

                // Every other message, including WM_CLOSEDSREQ, is answered with 0.
                default:
                    return 0;
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases all resources used by the TwainPro TWAIN Device.
        /// </summary>
        public void Dispose()
        {
            // Releases the worker and the font now and suppresses the finalizer, so the
            // finalizer's Dispose(false) does not run later.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases all resources used by the TwainPro TWAIN Device. 
        /// </summary>
        /// <param name="disposing">A value indicating whether the method is being called from 
        /// the Dispose() method or from from the Finalize method.</param>
        private void Dispose(bool disposing)
        {
            this.Caption?.Dispose(); //IMPORTANT! Must be disposed before twain device since it references the font handle WM_GETFONT
            // Both owned objects are disposed on every call, whatever the value of disposing.
            // Unlike the handle below, no flag guards them, so a second Dispose disposes them
            // again.
            this.myAppId?.Dispose();

            // The handle check makes destruction run once: the handle is zeroed afterwards, so a
            // later Dispose or the finalizer skips this block.
            if (twainDeviceId != IntPtr.Zero)
            {
                int errorCode = 0;
                // An error from destruction is reported with the old handle, before the handle is
                // cleared.
                errorCode = WorkerDestroyTwainPro(twainDeviceId);

                if (errorCode != (int)ReturnCode.ResultOk)
                {
                    ErrorHandler.HandleError(twainDeviceId, errorCode);
                }
                twainDeviceId = IntPtr.Zero;
            }
            // The cached HFONT is deleted last, after the worker is destroyed. Clearing both
            // fields makes a repeat call skip this block, and a later WM_GETFONT would build a
            // fresh handle.
            if (fontHandle != IntPtr.Zero)
            {
                DeleteObject(fontHandle);
                fontHandle = IntPtr.Zero;
                fontHandleFont = null;
            }
        }
        #endregion
    }
}
