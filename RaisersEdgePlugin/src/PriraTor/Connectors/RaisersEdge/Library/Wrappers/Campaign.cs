/*
 * Wraps a CCampaign data object tied to an RESession, either creating one and initialising it
 * against the session context or adopting an existing one. A caller loads a campaign by numeric
 * record id, by campaign id or by description, then reads Id and Description as strings. Dispose
 * calls CloseDown once and clears the reference, after which the wrapper cannot be used.
 */
using System;
using System.Reflection;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers
{
    [Obfuscation(Exclude = true)]
    internal class Campaign : IDisposable
    {
        #region Fields and Properties
        private readonly IContext _applicationContext;
        /// <summary>
        /// Supplies the SessionContext used to initialise a newly created data object.
        /// </summary>
        private RESession _session;

        private CCampaign _dataObject;
        /// <summary>
        /// Keeps CloseDown from running twice if Dispose is called again.
        /// </summary>
        private bool _isDisposed;
        #endregion

        #region Initializers
        /// <summary>
        /// Creates and initialises an empty data object; it holds no campaign until one of the Load
        /// methods runs.
        /// </summary>
        internal Campaign(IContext context, RESession session)
        {
            _applicationContext = context;
            _session = session;

            context.LogDebugMessage(LogLevel.Info, "Initialising Campaign");

            // Create dataObject
            _dataObject = new CCampaign();
            // Initialise to current constituent
            _dataObject.Init(session.SessionContext);
        }

        /// <summary>
        /// Adopts the given object without calling Init; disposing this wrapper closes that object
        /// down.
        /// </summary>
        internal Campaign(RESession session, CCampaign campaign)
        {
            _session = session;
            _dataObject = campaign;
        }

        public void LoadByRecordId(int record_id)
        {
            _dataObject.Load(record_id, false);
        }

        internal void LoadById(string campaign_id)
        {
            // Uses a unique field, so the value must match exactly one campaign.
            _dataObject.LoadByField(bbCampaignUniqueFields.cufCAMPAIGN_ID, campaign_id);
        }

        internal void LoadByDescription(string description)
        {
            _dataObject.LoadByField(bbCampaignUniqueFields.cufCAMPAIGN_DESCRIPTION, description);
        }
        #endregion

        #region Properties
        internal IBBDataObject DataObject
        {
            get => (IBBDataObject)_dataObject;
            // The setter casts to CCampaign, so any other data object throws InvalidCastException.
            set => _dataObject = (CCampaign)value;
        }

        public string Id => _dataObject[ECAMPAIGNFields.CAMPAIGN_fld_CampaignID];

        public string Description => _dataObject[ECAMPAIGNFields.CAMPAIGN_fld_DESCRIPTION];
        #endregion

        #region Methods
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (_dataObject != null)
                {
                    // After CloseDown the reference is cleared so a later call skips this step.
                    _dataObject.CloseDown();
                    _dataObject = null;
                }
                _isDisposed = true;
            }
        }

        // override finalizer only if Dispose(Boolean disposing) above has code to free unmanaged
        // resources.
        ~Campaign()
        {
            // Do not change this code. Put cleanup code in Dispose(Boolean disposing) above.
            Dispose(false);
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(Boolean disposing) above.
            Dispose(true);
            // The object is already cleaned up, so finalization is skipped.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
