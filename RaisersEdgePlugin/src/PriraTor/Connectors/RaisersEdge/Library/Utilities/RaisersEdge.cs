/*
 * Loads all campaigns or appeals from a DRAVOLIN session into read-only .NET collections, and
 * converts a DRAVOLIN UI collection into a typed list. LoadAll creates the native collection,
 * initialises it with the session context and a filter, sets the sort order, wraps each native
 * item, and passes the native object to the new collection. The collection then owns that object
 * and closes it down when disposed or finalized. If loading fails, the native object is closed and
 * the exception is rethrown.
 */
namespace PriraTor.Connectors.RaisersEdge.Library.Utilities {
    using DRAVOLIN;
    using PriraTor.Connectors.Sdk.Client;
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.RaisersEdge.Library.Wrappers;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    ///     Helper methods for working with the Eltelix UI Collection type
    /// </summary>
    internal static class REApiUtil {
        /// <summary>
        ///     Copies all of the items from a specified Eltelix UI Collection to a .NET List
        /// </summary>
        /// <typeparam name="ItemType">Item type stored in the Eltelix UI Collection</typeparam>
        /// <param name="ui_collection">Eltelix UI Collection object</param>
        /// <returns>Fully populated .NET List</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "The returned item is disposable but only as a result of inheriting list")]
        internal static IList<ItemType> UICollectionToList<ItemType>(this object ui_collection) {
            // Returned unchanged when the input is null, so callers get an empty list rather than
            // null.
            var results = new List<ItemType>();

            if (ui_collection != null) {
                // A non-null object that is not an IBBUICollection throws InvalidCastException
                // here, and an item that is not an ItemType throws at its cast below. Each pass
                // re-enumerates the collection to count it and to fetch item i - 1, so the list
                // keeps enumeration order.
                var collection = (IBBUICollection)ui_collection;

                // The Eltelix collection is one-based, so the index runs from 1 up to and
                // including Count; starting at 0 or stopping before Count would skip or misread an
                // item.
                for (var i = 1; i <= collection.Cast<object>().Count(); ++i)
                    results.Add((ItemType)collection.Cast<object>().ElementAt(i - 1));
            }

            return results;
        }
    }
}

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers {
    using DRAVOLIN;
    using PriraTor.Connectors.Sdk.Client;
    using PriraTor.Connectors.Sdk.Core;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    [System.Reflection.Obfuscation(Exclude=true)]
    internal class Campaigns: ReadOnlyCollection<Campaign>, IDisposable {
        private readonly IContext _applicationContext;
        /// <summary>
        /// The native collection that the wrapped items come from; this class owns it and closes it
        /// in Dispose.
        /// </summary>
        private readonly CCampaigns _dataObject;
        /// <summary>
        /// Stops a second Dispose, or the finalizer after Dispose, from calling CloseDown again.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Private, so instances come only from LoadAll, which hands over an already initialised
        /// data object; the ref argument is only read.
        /// </summary>
        private Campaigns(
            IContext context,
            ref CCampaigns data_object,
            IList<Campaign> campaigns)
            : base(campaigns) {
            _applicationContext = context;
            _dataObject = data_object;
        }

        public static Campaigns LoadAll(
            IContext context,
            RESession session,
            bool active_only,
            bool read_only) {
            // Declared outside the try so the catch can close an object that was created but
            // failed later.
            CCampaigns data_object = null;
            try {
                // For example, active_only = false loads every campaign rather than only the
                // active ones.
                var filter = active_only
                    ? TopViewFilter_Campaign.tvf_CAMPAIGN_ActiveOnly
                    :TopViewFilter_Campaign.tvf_Campaign_All;

                context.LogDebugMessage(LogLevel.Trace, $"Initialising CCampaigns: Filter={filter} ReadOnly={read_only}");
                data_object = new CCampaigns();

                data_object.Init(session.SessionContext, filter, read_only, "");

                context.LogDebugMessage(LogLevel.Debug, "Sorting campaigns by Campaign ID ascending");
                // Sort field and order are set after Init and before the items are enumerated
                // below.
                data_object.SortField = ECAMPAIGNFields.CAMPAIGN_fld_CampaignID;
                data_object.SortOrder = bbSortOrders.Ascending;

                context.LogDebugMessage(LogLevel.Debug, "Converting items to Campaign type");
                // ToList builds every Campaign wrapper before the collection is constructed, so
                // the read-only list is complete from the start.
                var campaigns = data_object.Cast<CCampaign>().Select(campaign => new Campaign(session, campaign)).ToList();

                // From here the returned collection owns data_object; the caller must dispose it
                // to release the native object.
                return new Campaigns(context, ref data_object, campaigns);
            } catch (Exception exception) {
                // The error is logged, the partly built data object is closed if it exists, and
                // the same exception is rethrown with its stack trace intact.
                context.LogException(LogLevel.Error, exception);
                if (data_object != null) {
                    context.LogDebugMessage(LogLevel.Trace, "Disposing CAppeals");
                    data_object.CloseDown();
                }
                throw;
            }
        }

        /// <summary>
        /// With disposing true, each Campaign wrapper is disposed first and then the data object is
        /// closed. From the finalizer (false), the wrappers are left alone, but the data object is
        /// still closed.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!_isDisposed) {
                if (disposing)
                    foreach (var item in this)
                        item.Dispose();

                if (_dataObject != null)
                    _dataObject.CloseDown();

                _isDisposed = true;
            }
        }

        ~Campaigns() {
            // Fallback cleanup for a collection that was never disposed; only the native data
            // object is closed.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Cleanup is complete, so the finalizer does not need to run.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same structure and ownership rules as Campaigns, applied to appeals.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true)]
    internal class Appeals : ReadOnlyCollection<Appeal>, IDisposable {
        private readonly IContext _applicationContext;
        private readonly CAppeals _dataObject;
        private bool _isDisposed;

        private Appeals(
            IContext context,
            ref CAppeals data_object,
            IList<Appeal> appeals)
            : base(appeals) {
            _applicationContext = context;
            _dataObject = data_object;
        }

        /// <summary>
        /// Follows the same steps as Campaigns.LoadAll, but sorts by Appeal ID and wraps each
        /// CAppeal in an Appeal.
        /// </summary>
        public static Appeals LoadAll(
            IContext context,
            RESession session,
            bool active_only,
            bool read_only) {
            CAppeals data_object = null;
            try {
                var filter = active_only
                    ? TopViewFilter_Appeal.tvf_Appeal_ActiveOnly
                    : TopViewFilter_Appeal.tvf_Appeal_All;

                context.LogDebugMessage(LogLevel.Trace, $"Initialising CAppeals: Filter={filter} ReadOnly={read_only}");
                data_object = new CAppeals();

                data_object.Init(session.SessionContext, filter, read_only, "");

                context.LogDebugMessage(LogLevel.Debug, "Sorting items by Appeal ID ascending");
                data_object.SortField = EAPPEALFields.Appeal_fld_Appeal_ID;
                data_object.SortOrder = bbSortOrders.Ascending;

                context.LogDebugMessage(LogLevel.Debug, "Converting items to Appeal type");
                var appeals = data_object.Cast<CAppeal>().Select(appeal => new Appeal(session, appeal)).ToList();

                // Ownership of data_object passes to the returned Appeals, which closes it when
                // disposed.
                return new Appeals(context, ref data_object, appeals);
            } catch (Exception exception) {
                context.LogException(LogLevel.Error, exception);
                if (data_object != null) {
                    context.LogDebugMessage(LogLevel.Trace, "Disposing CAppeals");
                    data_object.CloseDown();
                }
                throw;
            }
        }

        /// <summary>
        /// With disposing true, the Appeal wrappers are disposed before the data object is closed.
        /// The _isDisposed flag keeps this to a single run.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!_isDisposed) {
                if (disposing)
                    foreach (var item in this)
                        item.Dispose();

                if (_dataObject != null)
                    _dataObject.CloseDown();

                _isDisposed = true;
            }
        }

        ~Appeals() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
