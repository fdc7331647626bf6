/*
 * Loads every appeal through one CAppeals collection, sorted by Appeal ID, and exposes them as a
 * read-only list of Appeal wrappers that share the caller's session. The collection object is kept
 * for the life of this instance, and Dispose closes down each wrapped appeal before closing down
 * the collection itself.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RaisersEdgePlugin.Plugin;
using DRAVOLIN;

namespace RaisersEdgePlugin.RaisersEdge
{
    /// <summary>
    /// Represents a collection of appeal objects.
    /// </summary>
    public sealed class Appeals : ReadOnlyCollection<Appeal>, System.IDisposable
    {
        private readonly CAppeals _dataObject;
        private bool _isDisposed;

        /// <summary>
        /// The constructor is private, so instances come only from LoadAll. The CAppeals reference
        /// is kept so that Dispose can close it down.
        /// </summary>
        private Appeals(ref CAppeals data_object, IList<Appeal> appeals)
            : base(appeals)
        {
            _dataObject = data_object;
        }

        #region Public Static
        /// <summary>
        /// Loads all appeals objects and returns an instance of this object.
        /// </summary>
        public static Appeals LoadAll(RESession session)
        {
            CAppeals appeals = null;

            try
            {
                Connection.Logger.LogInfoNormal("Initialising CAppeals");

                appeals = new CAppeals();
                appeals.Init(session.SessionContext, TopViewFilter_Appeal.tvf_Appeal_All, false);

                Connection.Logger.LogInfoDetail("Sorting items by Appeal ID ascending");
                // The sort settings are applied before the items are enumerated below, so they are
                // in place when the list is built.
                appeals.SortField = EAPPEALFields.Appeal_fld_Appeal_ID;
                appeals.SortOrder = bbSortOrders.Ascending;

                Connection.Logger.LogInfoDetail("Converting items to Appeal type");
                var cast = from CAppeal appeal in appeals select new Appeal(session, appeal);
                // The query above is deferred, so ToList runs it here, inside the try. A failure
                // while enumerating or wrapping is therefore caught below.
                List<Appeal> list = cast.ToList();

                return new Appeals(ref appeals, list);
            }
            catch (System.Exception ex)
            {
                Connection.Logger.LogException(ex);

                // appeals is null only if its constructor threw. Otherwise it is closed down
                // before the exception is rethrown unchanged.
                if (appeals != null)
                {
                    Connection.Logger.LogInfoNormal("Disposing CAppeals");

                    appeals.CloseDown();
                }

                throw;
            }
        }
        #endregion

        #region IDespose Members
        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // The flag makes repeated calls do nothing.
            if (!_isDisposed)
            {
                foreach (Appeal appeal in this)
                    appeal.Dispose();

                if (_dataObject != null)
                {
                    Connection.Logger.LogInfoNormal("Disposing CAppeals");

                    _dataObject.CloseDown();
                }

                _isDisposed = true;
            }
        }
        #endregion
    }
}
