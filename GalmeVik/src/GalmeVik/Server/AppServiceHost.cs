using GalmeVik.Common;
using System.Windows.Forms;

namespace GalmeVik.Server
{
    /// <summary>
    /// Application service container
    /// </summary>
    class AppServiceHost
    {
        public AppServiceHost(AppContext context, bool is_windows_service, IWin32Window window)
        {
            // Context and IsWindowsService are fixed here, since their setters are private.
            Context = context;
            IsWindowsService = is_windows_service;

            // Create a proxy window that will represent this thread
            if (!(window is SimpleNativeWindow))
                window = SimpleNativeWindow.FromHandle(window.Handle);

            Window = window;     // Store the host window (either a native handle wrapper or a normal window)
        }

        /// <summary>
        /// Gets the application context
        /// </summary>
        public AppContext Context { get; private set; }

        /// <summary>
        /// Gets whether the service is running within the Windows Services system
        /// </summary>
        public bool IsWindowsService { get; private set; }

        /// <summary>
        /// Gets the host window. This may be a normal Windows Form or a wrapper around a standard window handle.
        /// </summary>
        public IWin32Window Window { get; private set; }

        ProgressManager _progressManager;

        /// <summary>
        /// Gets the progress manager
        /// </summary>
        public IProgressManager ProgressManager
        {
            get
            {
                // Created on first access and always headless with dialogs disabled, whether or
                // not the host runs as a Windows service.
                if (_progressManager == null)
                {
                    _progressManager = new ProgressManager();
                    _progressManager.Headless = true;
                    _progressManager.CanShowDialog = false;
                }

                return _progressManager;
            }
        }
    }
}
