/*
 * Loads every fund, or only the active ones, through a native CFunds collection, sorts them by
 * fund ID, and exposes them as a read-only list of Fund wrappers. Only LoadAll can build an
 * instance, and each Fund wraps one record from the collection and shares the session. If loading
 * fails, the native collection is closed before the error is rethrown. An explicit Dispose closes
 * the Fund wrappers before the native collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers
{
	[Obfuscation(Exclude = true)]
	internal class Funds : System.Collections.ObjectModel.ReadOnlyCollection<Fund>, IDisposable
	{
		private readonly DRAVOLIN.CFunds _dataObject;
		private bool _isDisposed;

		private Funds(ref DRAVOLIN.CFunds data_object, IList<Fund> funds)
			: base(funds)
		{
			_dataObject = data_object;
		}

		public static Funds LoadAll(IContext context, RESession session, bool active_only, bool read_only)
		{
			DRAVOLIN.CFunds data_object = null;

			try
			{
				// active_only set to true picks the active-only filter; false loads all funds.
				var filter = active_only ? DRAVOLIN.TopViewFilter_Fund.tvf_Fund_ActiveOnly : DRAVOLIN.TopViewFilter_Fund.tvf_Fund_All;
				context.LogDebugMessage(LogLevel.Trace, $"Initialising CFunds: Filter={filter} ReadOnly={read_only}");
				data_object = new DRAVOLIN.CFunds();
				data_object.Init(session.SessionContext, filter, bReadOnly: read_only);

				context.LogDebugMessage(LogLevel.Debug, "Sorting items by Fund ID ascending");
				// The sort is set before the items are enumerated below, so the list comes out in
				// ascending fund ID order.
				data_object.SortField = DRAVOLIN.EfundFields.fund_fld_FUND_ID;
				data_object.SortOrder = DRAVOLIN.bbSortOrders.Ascending;

				context.LogDebugMessage(LogLevel.Debug, "Converting items to Fund type");
				var funds = data_object.Cast<DRAVOLIN.CFund>().Select((DRAVOLIN.CFund fund) => new Fund(session, fund)).ToList();

				return new Funds(ref data_object, funds);
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex, false);

				// Load of default CFunds has failed - attempt to unload it before raising the exception
				if (data_object != null)
				{
					context.LogDebugMessage(LogLevel.Trace, "Disposing CFunds");
					data_object.CloseDown();
				}

				// Rethrows the original exception with its stack trace after the partly loaded
				// collection has been closed.
				throw;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!_isDisposed)
			{
				if (disposing)
				{
					// Child wrappers are disposed only on an explicit Dispose call; the finalizer
					// path closes just the native collection.
					foreach (var item in this)
					{
						item.Dispose();
					}
				}

				// Dispose of native library items in this context
				if (_dataObject != null) _dataObject.CloseDown();

				// The flag keeps a repeated Dispose call from closing the native collection a
				// second time.
				_isDisposed = true;
			}
		}

		~Funds()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
