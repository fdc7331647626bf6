/*
 * Loads constituent records from a native CRecords object and wraps each record in a Constituent.
 * It can load all constituents, or those matching an ID or a first and last name. All loading
 * happens in the constructor, so the list is fixed afterwards, and the indexer and enumerator read
 * from it by zero-based position. An explicit Dispose closes the child wrappers first and then the
 * native collection; the finalizer closes only the native collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers
{
	[Obfuscation(Exclude = true)]
	internal class Constituents : IEnumerable<Constituent>, IDisposable
	{
		private IContext _applicationContext;
		private RESession _session;
		private DRAVOLIN.CRecords _dataObject;
		private List<Constituent> _constituents;
		private bool _isDisposed;

		public Constituents(IContext context, RESession session)
		{
			Initialise(context, session, DRAVOLIN.TopViewFilter_Record.tvf_record_Constituents, null);
		}

		public Constituents(IContext context, RESession session, string constituent_id)
		{
			// The ID passes through EscapeSqlValue, so a single quote in it cannot end the quoted
			// literal early.
			var where_clause = $"CONSTITUENT_ID = '{EscapeSqlValue(constituent_id)}'";
			Initialise(context, session, DRAVOLIN.TopViewFilter_Record.tvf_record_CustomWhereClause, where_clause);
		}

		public Constituents(IContext context, RESession session, string first_name, string last_name)
		{
			var where_clause = $"FIRST_NAME = '{EscapeSqlValue(first_name)}' AND LAST_NAME = '{EscapeSqlValue(last_name)}'";
			Initialise(context, session, DRAVOLIN.TopViewFilter_Record.tvf_record_CustomWhereClause, where_clause);
		}

		private void Initialise(IContext context, RESession session, DRAVOLIN.TopViewFilter_Record filter, string where_clause)
		{
		    _applicationContext = context;
			_session = session;

			context.LogDebugMessage(LogLevel.Trace, "Initialising Constituents: Filter={0} WhereClause=\"{1}\"", filter, where_clause);

			_dataObject = new DRAVOLIN.CRecords();
			// The native collection is filled here, so its Count below reflects the records that
			// match the filter and clause.
			_dataObject.Init(session.SessionContext, filter, where_clause, false);

			_constituents = new List<Constituent>(_dataObject.Count());
			// The native collection is indexed from 1, so the loop runs from 1 to Count inclusive
			// while the list it fills is indexed from 0.
			for (var i = 1; i <= _dataObject.Count(); i++)
			{
				_constituents.Add(new Constituent(_applicationContext, _session, _dataObject.Item(i)));
			}
		}

		private static string EscapeSqlValue(string input_value)
		{
			// Null becomes an empty string, and each single quote is doubled, so O'Brien becomes
			// O''Brien.
			return (input_value ?? "").Replace("'", "''");
		}

		public Constituent this[int index]
		{
			get { return _constituents[index]; }
		}

		public int Count
		{
			// The count comes from the native collection rather than the loaded list.
			get { return _dataObject.Count(); }
		}

		IEnumerator<Constituent> IEnumerable<Constituent>.GetEnumerator()
		{
			for (var index = 0; index < this.Count; index++)
			{
				yield return this[index];
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<Constituent>)this).GetEnumerator();
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!_isDisposed)
			{
				if (disposing)
				{
					// Children are disposed only on an explicit Dispose call, because from the
					// finalizer they may already have been finalized.
					foreach (var constituent in _constituents)
					{
						constituent.Dispose();
					}
				}

				if (_dataObject != null)
				{
					_dataObject.CloseDown();
					_dataObject = null;
				}

				_isDisposed = true;
			}
		}

		~Constituents()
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
