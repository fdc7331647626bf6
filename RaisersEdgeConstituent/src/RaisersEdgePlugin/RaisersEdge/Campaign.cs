using System;
using System.Linq;
using RaisersEdgePlugin.Plugin;
using DRAVOLIN;

namespace RaisersEdgePlugin.RaisersEdge
{
    /// <summary>
    /// Handles fundraising campaigns within the Raisers Edge
    /// Can Load a Campaign or Save a new one.
    /// </summary>
    public sealed class Campaign : IDisposable
    {
        private RESession _session;
        private CCampaign _dataObject;
        private bool _isDisposed = false;

        /// <summary>
        /// Constructor - used when adding a new campaign to the Raisers Edge
        /// </summary>
        /// <param name="session">RE API session object</param>
        internal Campaign(RESession session)
        {
            // The session is stored but not used by any member shown.
            _session = session;

            Plugin.Connection.Logger.LogInfoNormal("Initialising Campaign");

            _dataObject = new CCampaign();
            // A campaign made with this constructor is initialised but empty until LoadById or
            // LoadByDescription is called.
            _dataObject.Init(session.SessionContext);
        }

        /// <summary>
        /// Constructor - used by constituent code when loading a campaign from the Raisers Edge
        /// </summary>
        /// <param name="session">RE API session object</param>
        /// <param name="campaign">RE CCampaign object</param>
        internal Campaign(RESession session, CCampaign campaign)
        {
            _session = session;

            // This instance takes ownership of the passed CCampaign; Dispose will call CloseDown
            // on it.
            _dataObject = campaign;
        }

        /// <summary>
        /// Loads campaign from the Raisers Edge using campaign ID
        /// </summary>
        /// <param name="campaign_id">Campaign ID</param>
        internal void LoadById(string campaign_id)
        {
            // Loading goes through a unique field, so at most one campaign matches the ID.
            _dataObject.LoadByField(bbCampaignUniqueFields.cufCAMPAIGN_ID, campaign_id);
        }

        /// <summary>
        /// Loads campaign from the Raisers Edge using campaign description
        /// </summary>
        /// <param name="description">Campaign description</param>
        internal void LoadByDescription(string description)
        {
            _dataObject.LoadByField(bbCampaignUniqueFields.cufCAMPAIGN_DESCRIPTION, description);
        }

        /// <summary>
        /// RE Data object
        /// </summary>
        internal IBBDataObject DataObject
        {
            get { return (IBBDataObject)_dataObject; }
            // The cast throws InvalidCastException if the value is not a CCampaign; the replaced
            // object is not closed down.
            set { _dataObject = (CCampaign)value; }
        }

        /// <summary>
        /// Campaign id
        /// </summary>
        public string Id
        {
            // Throws NullReferenceException after Dispose, because _dataObject is then null.
            get { return _dataObject[ECAMPAIGNFields.CAMPAIGN_fld_CampaignID]; }
        }

        /// <summary>
        /// Campaign description
        /// </summary>
        public string Description
        {
            get { return _dataObject[ECAMPAIGNFields.CAMPAIGN_fld_DESCRIPTION]; }
        }

        /// <summary>
        /// Frees any memory held by the object
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                if (_dataObject != null)
                {
                    Plugin.Connection.Logger.LogInfoNormal("Disposing Campaign");

                    // Unlike Banks, the COM reference is only closed down here, not passed to
                    // Marshal.ReleaseComObject.
                    _dataObject.CloseDown();
                    _dataObject = null;
                }

                // The flag makes repeated Dispose calls no-ops.
                _isDisposed = true;
            }
        }
    }
}
