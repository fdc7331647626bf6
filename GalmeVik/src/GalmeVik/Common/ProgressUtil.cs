/*
 * Runs a progress dialog on its own STA thread with its own message loop, and lets code on other
 * threads drive it. ProgressDialogManager's constructor starts that thread, shows the dialog owned
 * by a parent window handle, and pumps the caller's messages until the dialog is shown. Each later
 * property or method checks InvokeRequired and, when called from another thread, calls itself
 * again through Control.Invoke so the dialog's members are used on its own thread. When the dialog
 * closes, the context's ThreadExit handler disposes and nulls the form and context, while
 * AutoClose and UserCancelled keep cached values that can still be read. ProgressUtil is a set of
 * static helpers that do nothing when given a null IProgressable.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

using ZenviVia;
using GalmeVik.Dialogs;

namespace GalmeVik.Common
{
    /// <summary>
    /// Owns one Progress_Dialog for its whole life: it creates the dialog's thread, forwards every
    /// IProgressDialog call to that thread, and keeps the last known cancel and auto-close flags
    /// after the dialog is gone.
    /// </summary>
    internal class ProgressDialogManager : Dialogs.IProgressDialog
    {
        #region Delegates
        // http://msdn.microsoft.com/en-us/library/ms171728(v=vs.80).aspx

        private delegate void FormShowDelegate(System.Windows.Forms.Form progress_dialog, string title, string status_message);
        /// <summary>
        /// Each delegate below matches the signature of a method in this class, so a method can
        /// wrap itself and be re-run on the dialog's thread; for example FormCloseDelegate wraps
        /// CloseForm.
        /// </summary>
        private delegate void FormCloseDelegate();
        internal delegate int FormHandleDelegate();
        internal delegate void InitialiseDelegate(ref ZenviVia.PriraTorSettings_Class settings_file, int parent_hwnd);

        internal delegate string StringPropertyGetDelegate();
        /// <summary>
        /// Complete and SetCaption both have the void(string) shape, so they share this delegate.
        /// </summary>
        internal delegate void StringPropertySetDelegate(string value);

        internal delegate void VoidMethodStringStringDelegate(string value1, string value2);
        /// <summary>
        /// Used by UpdateStatus, whose parameters are a message and an increment.
        /// </summary>
        internal delegate void VoidMethodStringInt32Delegate(string value1, int value2);

        internal delegate int Int32PropertyGetDelegate();
        /// <summary>
        /// Shared by the Int32 setters and by UpdateStatusValue, which has the same void(int)
        /// shape.
        /// </summary>
        internal delegate void Int32PropertySetDelegate(int value);

        internal delegate bool BooleanPropertyGetDelegate();
        internal delegate void BooleanPropertySetDelegate(bool value);

        #endregion Delegates

        /// <summary>
        /// Runs the dialog's message loop. It is nulled by ApplicationContext_ThreadExit once the
        /// dialog closes.
        /// </summary>
        private ApplicationContext _applicationContext;
        /// <summary>
        /// Shared between the caller's thread and the dialog thread. After ThreadExit sets it to
        /// null, methods that test for null return early, and methods that do not test for null
        /// throw; their outer catch then returns the default value.
        /// </summary>
        private Progress_Dialog _progressDialog;
        /// <summary>
        /// Window handle used to build the owner passed to Show, so the dialog is owned by the
        /// calling window.
        /// </summary>
        private int _parentFormHandle;

        /// <summary>
        /// Cached cancel flag. It is written by get_UserCancelled and by the dialog's closing
        /// event, and it is returned when the dialog no longer exists.
        /// </summary>
        private bool _userCancelled;
        /// <summary>
        /// Set to true on the dialog thread once Show has returned, which releases the
        /// constructor's wait loop. It is set back to false only in CloseForm. IsClosed reports its
        /// inverse.
        /// </summary>
        private bool _formShown;

        /// <summary>
        /// Cached auto-close flag. It is updated by the check box handler, the closing event, the
        /// getter and the setter, so it still holds a value after the dialog is disposed.
        /// </summary>
        private bool _autoClose;

        /// <summary>
        /// Hide the parameterless constructor so that the class has to be instantiated
        /// with a dialog, so that a new thread is created
        /// </summary>
        private ProgressDialogManager()
            : base()
        { }

        /// <summary>
        /// Constructor initialises the application context and starts the 'context
        /// and message pump.
        /// </summary>
        internal ProgressDialogManager(Progress_Dialog progress_dialog, int parent_hwnd)
        {
            // Any exception during setup is caught and discarded, so the constructor can return
            // with no thread running. In that case IsClosed still reports true.
            try
            {
                _progressDialog = progress_dialog;

                // The dialog becomes the context's main form. When that form closes, the context
                // ends its message loop and raises ThreadExit.
                _applicationContext = new ApplicationContext(_progressDialog);
                // The handler disposes the form and context on the dialog thread and nulls both
                // fields.
                _applicationContext.ThreadExit += new EventHandler(ApplicationContext_ThreadExit);

                _parentFormHandle = parent_hwnd;

                // Keeps _autoClose current when the user toggles the check box. The handler runs
                // on the dialog thread.
                _progressDialog.AutoClose_CheckBox.CheckedChanged += new EventHandler(AutoClose_CheckBox_CheckedChanged);
                // Captures the cancel and auto-close flags at close time, before the dialog is
                // disposed.
                _progressDialog.ProgressDialogClosing += new Progress_Dialog.ProgressDialogClosingHandler(ProgressDialog_Closing);

                // These property sets and event subscriptions happen on the caller's thread,
                // before the dialog has been shown.
                _progressDialog.ShowInTaskbar = false;

                // Start a new thread within which to start an application context and message loop
                Thread formThread = new Thread(new ThreadStart(StartMessageLoop));

                // A background thread does not keep the process alive after the foreground threads
                // end.
                formThread.IsBackground = true;
                // Windows Forms controls need a single-threaded apartment, and the apartment must
                // be set before Start.
                formThread.SetApartmentState(ApartmentState.STA);
                // StartMessageLoop runs from here on, and the dialog's window is created on this
                // new thread, not on the caller's.
                formThread.Start();

                // Wait until the form thread is up and running before returning,
                // so that we don't give control back to the calling application
                // until the modeless form is available for use.
                WaitForThread(formThread);
            }
            catch (Exception ex)
            { }
        }


        /// <summary>
        /// Raised on the dialog thread when Application.Run ends. After this runs, the manager can
        /// no longer reach the dialog, and only the cached flags are left.
        /// </summary>
        private void ApplicationContext_ThreadExit(object sender, EventArgs e)
        {
            // This guard skips Dispose if the form is already being disposed or has been disposed.
            if (_progressDialog != null && !_progressDialog.Disposing && !_progressDialog.IsDisposed)
            {
                _progressDialog.Dispose();
            }
            // The fields are nulled even if Dispose was skipped, so later calls take their null or
            // exception paths.
            _progressDialog = null;
            _applicationContext.Dispose();
            _applicationContext = null;
        }

        /// <summary>
        /// Busy-waits while pumping the caller's messages. It exits when the form thread sets
        /// _formShown or when the thread ends. If Show throws, StartMessageLoop catches the
        /// exception and returns, the thread dies, and the loop exits with _formShown still false.
        /// </summary>
        private void WaitForThread(Thread thread)
        {
            while (thread.IsAlive && !_formShown)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Thread entry point. Show must happen before _formShown is set, because the constructor's
        /// wait loop treats the flag as meaning the dialog is usable.
        /// </summary>
        private void StartMessageLoop()
        {
            try
            {
                // The parent handle is wrapped and passed as the dialog's owner.
                _progressDialog.Show(new SimpleNativeWindow(_parentFormHandle));
                _formShown = true;

                // Blocks this thread, dispatching the dialog's messages until the context exits
                // when the main form closes.
                Application.Run(_applicationContext);
            }
            catch (Exception ex)
            { }
        }

        #region IProgressDialog Members

        /// <summary>
        /// Closing is asynchronous: when called from another thread it posts the close and returns
        /// at once. As a result, IsClosed can still report false for a moment after this call
        /// returns.
        /// </summary>
        public void CloseForm()
        {
            try
            {
                if (_progressDialog != null)
                {
                    if (_progressDialog.InvokeRequired)
                    {
                        FormCloseDelegate _SetMessageDelegate = new FormCloseDelegate(CloseForm);
                        // BeginInvoke queues the call and does not wait, unlike the Invoke used by
                        // every other forwarding method here.
                        _progressDialog.BeginInvoke(_SetMessageDelegate);
                    }
                    else
                    {
                        try
                        {
                            // Closing the main form ends the ApplicationContext, which raises
                            // ThreadExit and disposes everything.
                            _progressDialog.Close();
                            // This is the only place _formShown is cleared, so a close that
                            // bypasses CloseForm leaves IsClosed reporting false.
                            _formShown = false;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "ProgressDialogManager.Close");
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Invoke waits for the dialog thread and returns its result. A zero result means there is
        /// no handle yet, the dialog is null (the resulting NullReferenceException is caught
        /// outside), or some other error occurred.
        /// </summary>
        internal int FormHandle()
        {
            try
            {
                if (_progressDialog.InvokeRequired)
                {
                    FormHandleDelegate _SetMessageDelegate = new FormHandleDelegate(FormHandle);
                    return (int)_progressDialog.Invoke(_SetMessageDelegate);
                }
                else
                {
                    try
                    {
                        // Reading Handle before the handle exists would create it, so the code
                        // checks IsHandleCreated first and returns 0 instead.
                        if (_progressDialog.IsHandleCreated)
                        {
                            return _progressDialog.Handle.ToInt32();
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.FormHandle");
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Public access to see if the form has been closed
        /// </summary>
        internal bool IsClosed
        {
            // Reports true both before the dialog is first shown and after CloseForm, because
            // _formShown is false in both states.
            get
            {
                return ! _formShown;
            }
        }

        /// <summary>
        /// Casts the sender to CheckBox. If the sender is anything else, the cast throws and the
        /// exception is discarded.
        /// </summary>
        private void AutoClose_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                _autoClose = ((CheckBox)sender).Checked;
            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Capture the logic required when the form closes.
        /// We will copy the main properties to this class because
        /// the form will have been closed on another thread, which 
        /// is not accessible from this thread and so cannot be accessed
        /// through cross-threaded communication requests.
        /// </summary>
        private void ProgressDialog_Closing(bool user_cancelled, bool auto_close)
        {
            try
            {
                // Storing these lets get_UserCancelled and get_AutoClose return them once
                // _progressDialog is null. For example, if the user cancels and the dialog then
                // closes, a later UserCancelled read returns true from this cache.
                _userCancelled = user_cancelled;
                _autoClose = auto_close;
            }
            catch (Exception ex)
            { }
        }

        #endregion

        #region Properties

        #region AutoClose

        /// <summary>
        /// This is an explicit interface implementation, so the property is reachable only through
        /// an IProgressDialog reference. The other properties below follow the same pattern.
        /// </summary>
        bool IProgressDialog.AutoClose
        {
            get
            {
                return get_AutoClose();
            }
            set
            {
                set_AutoClose(value);
            }
        }

        /// <summary>
        /// When called from another thread, the Invoke runs this same method on the dialog thread,
        /// which refreshes _autoClose there. The result is then stored again. When the dialog is
        /// null, the cached value is returned unchanged.
        /// </summary>
        private bool get_AutoClose()
        {
            try
            {
                if (_progressDialog != null)
                {
                    if (_progressDialog.InvokeRequired)
                    {
                        BooleanPropertyGetDelegate _getDelegate = new BooleanPropertyGetDelegate(get_AutoClose);
                        _autoClose = (bool)_progressDialog.Invoke(_getDelegate);
                    }
                    else
                    {
                        try
                        {
                            _autoClose = _progressDialog.AutoClose;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "ProgressDialogManager.get_AutoClose");
                            // This error path returns false without changing the cache, so later
                            // reads can still return the earlier cached value.
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
            return _autoClose;
        }

        /// <summary>
        /// The value is cached before the null check, so a set made after the dialog is disposed is
        /// kept and returned by get_AutoClose.
        /// </summary>
        private void set_AutoClose(bool value)
        {
            try
            {
                 _autoClose = value;
                 
                if (_progressDialog == null)
                {
                    return;
                }

                if (_progressDialog.InvokeRequired)
                {
                    BooleanPropertySetDelegate _setDelegate = new BooleanPropertySetDelegate(set_AutoClose);
                    // The marshaled call runs set_AutoClose again on the dialog thread, which
                    // writes the cache a second time and then sets the dialog property.
                    _progressDialog.Invoke(_setDelegate, new object[] { value });
                }
                else
                {
                    try
                    {
                        _progressDialog.AutoClose = value;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.set_AutoClose");
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        #endregion AutoClose

        #region EnableCancelButton

        bool IProgressDialog.EnableCancelButton
        {
            get
            {
                return get_EnableCancelButton();
            }
            set
            {
                set_EnableCancelButton(value);
            }
        }

        /// <summary>
        /// Unlike get_AutoClose, this has no null check and no cache. After disposal, the
        /// NullReferenceException reaches the outer catch and the result is false.
        /// </summary>
        private bool get_EnableCancelButton()
        {
            try
            {
                if (_progressDialog.InvokeRequired)
                {
                    BooleanPropertyGetDelegate _getDelegate = new BooleanPropertyGetDelegate(get_EnableCancelButton);
                    return (bool)_progressDialog.Invoke(_getDelegate);
                }
                else
                {
                    try
                    {
                        return _progressDialog.EnableCancelButton;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.get_EnableCancelButton");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// With no dialog, the NullReferenceException is caught and the value is dropped.
        /// </summary>
        private void set_EnableCancelButton(bool value)
        {
            try
            {
                if (_progressDialog.InvokeRequired)
                {
                    BooleanPropertySetDelegate _setDelegate = new BooleanPropertySetDelegate(set_EnableCancelButton);
                    // Invoke blocks the calling thread until the dialog thread has applied the
                    // value.
                    _progressDialog.Invoke(_setDelegate, new object[] { value });
                }
                else
                {
                    try
                    {
                        _progressDialog.EnableCancelButton = value;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.set_EnableCancelButton");
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        #endregion EnableCancelButton

        #region ShowCloseCheckBox

        bool IProgressDialog.ShowCloseCheckBox
        {
            get
            {
                return get_ShowCloseCheckBox();
            }
            set
            {
                set_ShowCloseCheckBox(value);
            }
        }

        /// <summary>
        /// Follows the same marshaling pattern as get_EnableCancelButton. It returns false on any
        /// failure, including when the dialog has been disposed.
        /// </summary>
        private bool get_ShowCloseCheckBox()
        {
            try
            {
                if (_progressDialog.InvokeRequired)
                {
                    BooleanPropertyGetDelegate _getDelegate = new BooleanPropertyGetDelegate(get_ShowCloseCheckBox);
                    return (bool)_progressDialog.Invoke(_getDelegate);
                }
                else
                {
                    try
                    {
                        return _progressDialog.ShowCloseCheckBox;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.get_ShowCloseCheckBox");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The value is discarded if the dialog is null or the property set fails. Only a failure
        /// inside the dialog thread shows a message box.
        /// </summary>
        private void set_ShowCloseCheckBox(bool value)
        {
            try
            {
                if (_progressDialog.InvokeRequired)
                {
                    BooleanPropertySetDelegate _setDelegate = new BooleanPropertySetDelegate(set_ShowCloseCheckBox);
                    _progressDialog.Invoke(_setDelegate, new object[] { value });
                }
                else
                {
                    try
                    {
                        _progressDialog.ShowCloseCheckBox = value;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.set_ShowCloseCheckBox");
                    }
                }
            }
            catch (Exception ex)
            { }
        }        

        #endregion ShowCloseCheckBox

        #region BePessimistic

        bool IProgressDialog.BePessimistic
        {
            get
            {
                return get_BePessimistic();
            }
            set
            {
                set_BePessimistic(value);
            }
        }

        /// <summary>
        /// Same pattern. False is returned both when the flag is genuinely false and when the read
        /// failed, so a caller cannot tell these apart.
        /// </summary>
        private bool get_BePessimistic()
        {
            try
            {
                if (_progressDialog.InvokeRequired)
                {
                    BooleanPropertyGetDelegate _getDelegate = new BooleanPropertyGetDelegate(get_BePessimistic);
                    return (bool)_progressDialog.Invoke(_getDelegate);
                }
                else
                {
                    try
                    {
                        return _progressDialog.BePessimistic;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.get_BePessimistic");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Forwards to the dialog on its thread. It keeps no local copy, so the value is lost once
        /// the dialog is disposed.
        /// </summary>
        private void set_BePessimistic(bool value)
        {
            try
            {
                if (_progressDialog.InvokeRequired)
                {
                    BooleanPropertySetDelegate _setDelegate = new BooleanPropertySetDelegate(set_BePessimistic);
                    _progressDialog.Invoke(_setDelegate, new object[] { value });
                }
                else
                {
                    try
                    {
                        _progressDialog.BePessimistic = value;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.set_BePessimistic");
                    }
                }
            }
            catch (Exception ex)
            { }
        }        

        #endregion BePessimistic

        #region CloseDelay

        int IProgressDialog.CloseDelay
        {
            get
            {
                return get_CloseDelay();
            }
            set
            {
                set_CloseDelay(value);
            }
        }

        /// <summary>
        /// Returns 0 on any failure, including a null dialog, so 0 can mean either a real delay of
        /// zero or an error.
        /// </summary>
        private int get_CloseDelay()
        {
            try
            {
                if (_progressDialog.InvokeRequired)
                {
                    Int32PropertyGetDelegate _getDelegate = new Int32PropertyGetDelegate(get_CloseDelay);
                    return (int)_progressDialog.Invoke(_getDelegate);
                }
                else
                {
                    try
                    {
                        return _progressDialog.CloseDelay;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.get_CloseDelay");
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// The value is passed as-is, with no range check in this class.
        /// </summary>
        private void set_CloseDelay(int value)
        {
            try
            {
                if (_progressDialog.InvokeRequired)
                {
                    Int32PropertySetDelegate _setDelegate = new Int32PropertySetDelegate(set_CloseDelay);
                    _progressDialog.Invoke(_setDelegate, new object[] { value });
                }
                else
                {
                    try
                    {
                        _progressDialog.CloseDelay = value;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.set_CloseDelay");
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion CloseDelay

        #region StatusMax

        int IProgressDialog.StatusMax
        {
            get
            {
                return get_StatusMax();
            }
            set
            {
                set_StatusMax(value);
            }
        }

        /// <summary>
        /// The null check returns 0 without raising an exception. This differs from the getters
        /// above, which reach 0 or false through the catch.
        /// </summary>
        private int get_StatusMax()
        {
            try
            {
                if (_progressDialog == null)
                {
                    return 0;
                }
                if (_progressDialog.InvokeRequired)
                {
                    Int32PropertyGetDelegate _getDelegate = new Int32PropertyGetDelegate(get_StatusMax);
                    return (int)_progressDialog.Invoke(_getDelegate);
                }
                else
                {
                    try
                    {
                        return _progressDialog.StatusMax;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.get_StatusMax");
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// With no dialog, the call returns quietly, so setting a maximum after the dialog closes
        /// has no effect.
        /// </summary>
        private void set_StatusMax(int value)
        {
            try
            {
                if (_progressDialog == null)
                {
                    return;
                }
                if (_progressDialog.InvokeRequired)
                {
                    Int32PropertySetDelegate _setDelegate = new Int32PropertySetDelegate(set_StatusMax);
                    _progressDialog.Invoke(_setDelegate, new object[] { value });
                }
                else
                {
                    try
                    {
                        _progressDialog.StatusMax = value;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.set_StatusMax");
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        #endregion StatusMax

        #region UserCancelled

        bool IProgressDialog.UserCancelled
        {
            get
            {
                return get_UserCancelled();
            }
        }

        /// <summary>
        /// Caches the dialog's flag on each successful read. After ThreadExit nulls the dialog, it
        /// returns the value last cached here or stored by ProgressDialog_Closing.
        /// </summary>
        private bool get_UserCancelled()
        {
            try
            {
                if (_progressDialog != null)
                {
                    if (_progressDialog.InvokeRequired)
                    {
                        BooleanPropertyGetDelegate _getDelegate = new BooleanPropertyGetDelegate(get_UserCancelled);
                        // The nested call on the dialog thread has already updated _userCancelled,
                        // and storing its return value here writes the same value again.
                        _userCancelled = (bool)_progressDialog.Invoke(_getDelegate);
                    }
                    else
                    {
                        try
                        {
                            _userCancelled = _progressDialog.UserCancelled;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "ProgressDialogManager.get_UserCancelled");
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            { }
            return _userCancelled;
        }

        #endregion UserCancelled

        #endregion

        /// <summary>
        /// Invoke is synchronous, so a worker thread calling this waits until the dialog has
        /// applied the message and increment.
        /// </summary>
        public void UpdateStatus(string status_message, int status_increment)
        {
            try
            {
                if (_progressDialog == null)
                {
                    return;
                }
                if (_progressDialog.InvokeRequired)
                {
                    VoidMethodStringInt32Delegate _setMessageDelegate = new VoidMethodStringInt32Delegate(UpdateStatus);
                    // Both arguments are boxed into the object array in the order the delegate
                    // declares them.
                    _progressDialog.Invoke(_setMessageDelegate, new object[] { status_message, status_increment });
                }
                else
                {
                    try
                    {
                        _progressDialog.UpdateStatus(status_message, status_increment);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.UpdateStatus");
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// The null check makes completion a no-op once the dialog has been disposed.
        /// </summary>
        public void Complete(string status_message)
        {
            try
            {
                if (_progressDialog == null)
                {
                    return;
                }
                if (_progressDialog.InvokeRequired)
                {
                    StringPropertySetDelegate _setMessageDelegate = new StringPropertySetDelegate(Complete);
                    _progressDialog.Invoke(_setMessageDelegate, new object[] { status_message });
                }
                else
                {
                    try
                    {
                        _progressDialog.Complete(status_message);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.Complete");
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Same forwarding pattern as Complete, reusing StringPropertySetDelegate.
        /// </summary>
        public void SetCaption(string string_caption)
        {
            try
            {
                if (_progressDialog == null)
                {
                    return;
                }
                if (_progressDialog.InvokeRequired)
                {
                    StringPropertySetDelegate _setMessageDelegate = new StringPropertySetDelegate(SetCaption);
                    _progressDialog.Invoke(_setMessageDelegate, new object[] { string_caption });
                }
                else
                {
                    try
                    {
                        _progressDialog.SetCaption(string_caption);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.SetCaption");
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Forwards status_value to the dialog's UpdateStatusValue. It does nothing once the dialog
        /// is null.
        /// </summary>
        public void UpdateStatusValue(int status_value)
        {
            try
            {
                if (_progressDialog == null)
                {
                    return;
                }
                if (_progressDialog.InvokeRequired)
                {
                    Int32PropertySetDelegate _setMessageDelegate = new Int32PropertySetDelegate(UpdateStatusValue);
                    _progressDialog.Invoke(_setMessageDelegate, new object[] { status_value });
                }
                else
                {
                    try
                    {
                        _progressDialog.UpdateStatusValue(status_value);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "ProgressDialogManager.UpdateStatusValue");
                    }
                }
            }
            catch (Exception ex)
            { }
        }

    }

    /// <summary>
    /// Static helpers that each return without doing anything when the IProgressable is null, so
    /// callers can pass null to skip progress reporting.
    /// </summary>
    internal static class ProgressUtil
    {
        internal static void InitialiseProgress(IProgressable progress_interface, string dialog_caption, string status_text, int status_max)
        {
            // The defaults are: cancel disabled, auto-close on, close delay 30, not pessimistic,
            // and no close check box.
            InitialiseProgress(progress_interface, dialog_caption, status_text, status_max, false, true, 30, false, false);
        }

        internal static void InitialiseProgress(IProgressable progress_interface, string dialog_caption, string status_text, int status_max, bool enable_cancel, bool automatically_close = true, int close_delay = 30, bool be_pessimistic = false, bool show_close_checkbox = false)
        {
            if (progress_interface != null)
            {
				// The ref arguments are this method's own parameter copies, so any values the
				// implementation writes back are lost when the method returns.
				progress_interface.InitialiseProgress(ref dialog_caption, ref automatically_close, ref status_text, ref enable_cancel, ref status_max, ref be_pessimistic, ref close_delay, ref show_close_checkbox);
            }
        }

        internal static void IncrementProgress(IProgressable progress_interface, string status_text, int progress_value, int status_max)
        {
            if (progress_interface != null)
            {
                // The status text, value and maximum are passed by ref, but the caller's variables
                // stay unchanged because only the parameter copies are passed.
                progress_interface.IncrementProgress(ref status_text, ref progress_value, ref status_max);
            }
        }

        internal static void CompleteProgress(IProgressable progress_interface, string status_text, bool user_cancelled = false)
        {
            if (progress_interface != null)
            {
                // The cancel flag is passed by value, while the status text is passed as a ref to
                // the local parameter copy.
                progress_interface.CompleteProgress(ref status_text, user_cancelled);
            }
        }

        internal static void CompleteProgress(IProgressable progress_interface)
        {
            if (progress_interface != null)
            {
                // Re-submits the interface's current status message and cancel flag, so completion
                // keeps whatever text and cancel state are already recorded.
                string _statusMessage = progress_interface.StatusMessage;
                progress_interface.CompleteProgress(ref _statusMessage, progress_interface.UserCancelled);
            }
        }

        internal static bool UserCancelled(IProgressable progress_interface)
        {
            if (progress_interface != null)
            {
                // A null interface is treated as not cancelled.
                return progress_interface.UserCancelled;
            }
            return false;
        }
    }
}
