/*
 * Runs a splash form on its own background STA thread with its own message loop, and lets any
 * thread close it. The constructor starts the loop, and CloseForm marshals onto that thread and
 * starts the form's close timer. When the loop ends, ThreadExit disposes the form and the context.
 * _splashLock serialises closing with that cleanup, and the null checks cover calls that arrive
 * after it.
 */
using GalmeVik.Dialogs;
using System.Threading;
using System.Windows.Forms;
using System;

namespace GalmeVik.Common
{
    public class SplashFormManager
    {
        private volatile Splash_Form _splashForm;

        private ApplicationContext _applicationContext;

        private readonly Object _splashLock = new Object();

        private SplashFormManager()
        {
        }

        internal SplashFormManager(Form splash_form)
        {
            // The cast requires a Splash_Form; any other Form throws InvalidCastException here.
            _splashForm = (Splash_Form)splash_form;
            _applicationContext = new ApplicationContext(_splashForm);
            _applicationContext.ThreadExit += ApplicationContext_ThreadExit;
            // IsBackground keeps this thread from holding the process open, and WinForms needs an
            // STA thread to host the form.
            Thread thread = new Thread(StartMessageLoop) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Name = "Spalsh Form";
            thread.Start();
        }

        private void StartMessageLoop()
        {
            Application.Run(_applicationContext);
        }

        public void CloseForm()
        {
            try
            {
                // Re-enters itself through Invoke on the splash thread, where InvokeRequired is
                // false and the locked path runs.
                if (_splashForm?.InvokeRequired == true)
                {
                    // We're not in the UI thread, so we need to call Invoke
                    FormCloseDelegate inv = CloseForm;
                    _splashForm?.Invoke(inv);
                    return;
                }

                lock (_splashLock)
                {
                    _splashForm?.StartCloseTimer(2000);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Raised when the splash message loop ends, which happens once the form, as the context's
        /// main form, closes.
        /// </summary>
        private void ApplicationContext_ThreadExit(object sender, EventArgs e)
        {
            try
            {
                lock (_splashLock)
                {
                    _splashForm?.Dispose();
                    _splashForm = null;
                    _applicationContext?.Dispose();
                    _applicationContext = null;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        // Delegates for cross thread calls to the splash form.
        private delegate void FormCloseDelegate();

        private delegate void FormShowDelegate(Form splash_form);

    }
}
