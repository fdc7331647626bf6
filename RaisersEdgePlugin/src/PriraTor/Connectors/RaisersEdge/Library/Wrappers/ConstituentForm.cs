using System;
using System.Reflection;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers
{
    [Obfuscation(Exclude = true)]
    internal class ConstituentForm : IDisposable
    {
        #region Fields and Properties
        private readonly IContext _applicationContext;
        private RESession _session;
        private CConstituentForm _constituentForm;
        private bool _isDisposed;
        #endregion

        #region Initializers
        /// <summary>
        /// The form is bound to the session's context here, once; ShowForm relies on that and never
        /// re-initialises it.
        /// </summary>
        internal ConstituentForm(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;

            context.LogDebugMessage(LogLevel.Info, "Initialising RecordFinder");

            // Create form
            _constituentForm = new CConstituentForm();

            // Initialise to session
            _constituentForm.Init(_session.SessionContext);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns true only when the user chose OK and the edited object was read back into the
        /// constituent. On cancel or any exception it returns false, and constituent.DataObject
        /// keeps the object passed in.
        /// </summary>
        public bool ShowForm(ref Constituent constituent)
        {
            bool result = true;
            try
            {
                _applicationContext.LogDebugMessage(LogLevel.Info, "Setting ConstituentForm data object");

                // A local is needed because the form's setter takes the object by ref, and a
                // property cannot be passed by ref.
                var constituentObject = (IBBDataObject)constituent.DataObject;
                _constituentForm.ConstituentObject = constituentObject;

                // Show the Constituent record and allow the user to save it.
                _applicationContext.LogDebugMessage(LogLevel.Info, "Showing ConstituentForm");

                // ShowFormOKCancel requires a ref argument; null is passed and the result is
                // ignored.
                object unused = null;
                result = _constituentForm.ShowFormOKCancel(ref unused);
                if (result)
                {
                    _applicationContext.LogDebugMessage(LogLevel.Info, "Getting ConstituentForm data object");

                    constituent.DataObject = _constituentForm.ConstituentObject;
                }
            }
            catch (Exception ex)
            {
                // Log error and continue on as if user cancelled - probably the best thing to do under the circumstances
                _applicationContext.LogException(LogLevel.Error, ex, false);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// CloseDown runs at most once. The flag and the nulled field make repeat calls, including
        /// the finalizer's, do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (_constituentForm != null)
                {
                    _constituentForm.CloseDown();
                    _constituentForm = null;
                }
                _isDisposed = true;
            }
        }

        // override finalizer only if Dispose(Boolean disposing) above has code to free unmanaged
        // resources.
        ~ConstituentForm()
        {
            // Do not change this code. Put cleanup code in Dispose(Boolean disposing) above.
            Dispose(false);
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(Boolean disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
