/*
 * Wraps a CAppeal data object tied to an RESession, either creating one and initialising it
 * against the session context or adopting an existing one. After construction a caller loads a
 * record by numeric record id, by appeal id or by description, then reads its fields as strings.
 * Packages wraps each of the appeal's packages in a Package that shares this wrapper's context and
 * session. Dispose calls CloseDown once and drops the data object, so the loaders and properties
 * cannot be used afterwards.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers
{
    [Obfuscation(Exclude = true)]
    internal class Appeal : IDisposable
    {
        #region Fields and Properties
        private IContext _applicationContext;
        /// <summary>
        /// Its SessionContext initialises a newly created data object, and it is handed to every
        /// Package that Packages builds.
        /// </summary>
        private RESession _session;

        private CAppeal _dataObject;
        /// <summary>
        /// Keeps CloseDown from running twice if Dispose is called again.
        /// </summary>
        private bool _isDisposed;
        #endregion

        #region Initializers
        /// <summary>
        /// The new data object is only initialised here, so one of the Load methods must run before
        /// its fields hold a record.
        /// </summary>
        internal Appeal(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;

            _applicationContext.LogDebugMessage(LogLevel.Info, "Initialising Appeal");

            // Create dataObject
            _dataObject = new CAppeal();
            // Initialise to current constituent
            _dataObject.Init(session.SessionContext);
        }

        /// <summary>
        /// Wraps an existing data object as it is, without calling Init; disposing this wrapper
        /// still calls CloseDown on that object.
        /// </summary>
        internal Appeal(RESession session, CAppeal appeal)
        {
            _session = session;
            _dataObject = appeal;
        }

        internal void LoadByRecordId(int record_id)
        {
            _dataObject.Load(record_id, false);
        }

        internal void LoadById(string appeal_id)
        {
            // Finds the record through a unique field, so the id must match exactly one appeal.
            _dataObject.LoadByField(bbAppealUniqueFields.aufAPPEAL_ID,  appeal_id);
        }

        internal void LoadByDescription(string description)
        {
            _dataObject.LoadByField(bbAppealUniqueFields.aufAPPEAL_DESCRIPTION, description);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setter casts back to CAppeal, so assigning any other kind of data object throws
        /// InvalidCastException.
        /// </summary>
        internal IBBDataObject DataObject
        {
            get => (IBBDataObject)_dataObject;
            set => _dataObject = (CAppeal)value;
        }

        public string Id => _dataObject[EAPPEALFields.Appeal_fld_Appeal_ID];

        /// <summary>
        /// Returned as a string even though LoadByRecordId takes an int.
        /// </summary>
        public string RecordId => _dataObject[EAPPEALFields.Appeal_fld_ID];

        public string Description => _dataObject[EAPPEALFields.Appeal_fld_DESCRIPTION];

        public List<Package> Packages
        {
            get
            {
                // A new list and new wrappers are built on every read, so repeated reads do not
                // share objects.
                List<Package> results = new List<Package>();
                foreach (CPackage package in _dataObject.Packages)
                {
                    results.Add(new Package(_applicationContext, _session, package));
                }
                return results;
            }
        }
        #endregion

        #region Methods
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (_dataObject != null)
                {
                    // Nulling the reference after CloseDown stops it from being called again.
                    _dataObject.CloseDown();
                    _dataObject = null;
                }
                _isDisposed = true;
            }
        }

        // override finalizer only if Dispose(Boolean disposing) above has code to free unmanaged
        // resources.
        ~Appeal()
        {
            // Do not change this code. Put cleanup code in Dispose(Boolean disposing) above.
            Dispose(false);
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(Boolean disposing) above.
            Dispose(true);
            // Cleanup has already run, so the finalizer is no longer needed.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
