using RaisersEdgePlugin.Plugin;

namespace RaisersEdgePlugin.RaisersEdge
{
    /// <summary>
    /// Represents an appeal object in RE.
    /// </summary>
    public sealed class Appeal : System.IDisposable
    {
        private RESession _session;
        private DRAVOLIN.CAppeal _dataObject;
        private bool _isDisposed;

        internal Appeal(RESession session)
        {
            _session = session;

            Connection.Logger.LogInfoNormal("Initialising Appeal");

            _dataObject = new DRAVOLIN.CAppeal();
            // Init ties the data object to the session context; the session must already be
            // connected for this to be usable.
            _dataObject.Init(session.SessionContext);
        }

        internal Appeal(RESession session, DRAVOLIN.CAppeal appeal)
        {
            _session = session;
            // Wraps an existing API object from a collection without calling Init; Dispose still
            // calls CloseDown on it.
            _dataObject = appeal;
        }

        #region Implementation
        /// <summary>
        /// Loads the Appeal data for the specified appeal ID.
        /// </summary>
        /// <param name="appeal_id">The ID of the record to load.</param>
        internal void LoadById(string appeal_id)
        {
            // Loads through the API's unique appeal ID field, so the lookup targets one record.
            _dataObject.LoadByField(DRAVOLIN.bbAppealUniqueFields.aufAPPEAL_ID, appeal_id);
        }

        /// <summary>
        /// Loads the Appeal data for the specified appeal description.
        /// </summary>
        /// <param name="description">The description of the record to load.</param>
        internal void LoadByDescription(string description)
        {
            _dataObject.LoadByField(DRAVOLIN.bbAppealUniqueFields.aufAPPEAL_DESCRIPTION, description);
        }
        #endregion

        #region Public Functions/Properties
        /// <summary>
        /// The underlying data object that implements IBBDataObject.
        /// </summary>
        internal DRAVOLIN.IBBDataObject DataObject
        {
            get { return (DRAVOLIN.IBBDataObject)_dataObject; }
            // The setter casts straight to CAppeal, so assigning any other IBBDataObject throws
            // InvalidCastException.
            set { _dataObject = (DRAVOLIN.CAppeal)value; }
        }

        /// <summary>
        /// Gets the Appeal ID of the record.
        /// </summary>
        public string Id
        {
            get { return _dataObject[DRAVOLIN.EAPPEALFields.Appeal_fld_Appeal_ID]; }
        }

        /// <summary>
        /// Gets the RecordID of the record.
        /// </summary>
        public string RecordId
        {
            get { return _dataObject[DRAVOLIN.EAPPEALFields.Appeal_fld_ID]; }
        }

        /// <summary>
        /// Gets the description of the record.
        /// </summary>
        public string Description
        {
            get { return _dataObject[DRAVOLIN.EAPPEALFields.Appeal_fld_DESCRIPTION]; }
        }

        /// <summary>
        /// Gets the associated packages.
        /// </summary>
        public System.Collections.Generic.List<Package> Packages
        {
            // A new list of new Package wrappers is built on each read, so repeated reads give
            // distinct objects.
            get 
            { 
                System.Collections.Generic.List<Package> retvalue = new System.Collections.Generic.List<Package>();
                
                DRAVOLIN.CPackages packages = _dataObject.Packages;
                foreach (DRAVOLIN.CPackage package in packages)
                    retvalue.Add(new Package(_session, package));

                return retvalue; 
            }
        }
        #endregion

        #region IDispose Members
        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // The _isDisposed flag makes repeated Dispose calls a no-op, so CloseDown runs at most
            // once.
            if (!_isDisposed)
            {
                if (_dataObject != null)
                {
                    Connection.Logger.LogInfoNormal("Disposing Appeal");

                    _dataObject.CloseDown();
                    _dataObject = null;
                }

                _isDisposed = true;
            }
        }
        #endregion
    }
}
