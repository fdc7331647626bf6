/*
 * Wraps one native fund record and exposes its ID and description. A fund is either created empty
 * and then filled by one of the Load methods, or given an already loaded record by the Funds
 * collection. Dispose or the finalizer closes the native record at most once.
 */
using System;
using System.Reflection;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers
{
	[Obfuscation(Exclude = true)]
	internal class Fund : IDisposable
	{
		private readonly IContext _applicationContext;
		private RESession _session;
		private DRAVOLIN.CFund _dataObject;
		private bool _isDisposed;

		/// <summary>
		/// Creates and initialises a new native fund, which holds no record until a Load method
		/// runs.
		/// </summary>
		internal Fund(IContext context, RESession session)
		{
			_applicationContext = context;
			_session = session;

			_applicationContext.LogDebugMessage(LogLevel.Trace, "Initialising Fund");
			_dataObject = new DRAVOLIN.CFund();
			_dataObject.Init(session.SessionContext);
		}

		/// <summary>
		/// Wraps a record taken from a Funds collection; no context is given, so
		/// _applicationContext stays null.
		/// </summary>
		internal Fund(RESession session, DRAVOLIN.CFund fund)
		{
			_session = session;
			_dataObject = fund;
		}

		internal void LoadByRecordId(int record_id)
		{
			_dataObject.Load(record_id);
		}

		internal void LoadById(string fund_id)
		{
			_dataObject.LoadByField(DRAVOLIN.bbFUNDUniqueFields.fufFUND_ID, fund_id);
		}

		internal void LoadByDescription(string description)
		{
			_dataObject.LoadByField(DRAVOLIN.bbFUNDUniqueFields.fufFUND_DESCRIPTION, description);
		}

		internal DRAVOLIN.IBBDataObject DataObject
		{
			get { return _dataObject; }
			// An assigned object must be a CFund, otherwise the cast throws InvalidCastException.
			set { _dataObject = (DRAVOLIN.CFund)value; }
		}

		/// <summary>
		/// The field value is cast straight to string, so a value of any other type throws.
		/// </summary>
		public string Id => (string) _dataObject.Fields[DRAVOLIN.EfundFields.fund_fld_FUND_ID];

		public string Description => (string) _dataObject.Fields[DRAVOLIN.EfundFields.Fund_fld_DESCRIPTION];


		protected virtual void Dispose(bool disposing)
		{
			if (!_isDisposed)
			{
				if (_dataObject != null)
				{
					_dataObject.CloseDown();
					_dataObject = null;
				}

				_isDisposed = true;
			}
		}

		~Fund()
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
