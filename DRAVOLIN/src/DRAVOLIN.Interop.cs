/*
 * Receives COM events from three event interfaces and passes each one on to a .NET delegate. Each
 * sink class implements one interface. Each of its methods checks the matching delegate field and
 * calls it with the same arguments if one is set, and otherwise returns with no effect. Arguments
 * passed by ref reach the delegate by ref, so a handler that changes them changes what the event's
 * caller sees. The delegate and cookie fields are public, while the constructors are internal.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so callers see only the
	/// implemented event interface. FHidden hides the type in type library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __RaisersEdgeRecord_SinkHelper : __RaisersEdgeRecord
	{
		public __RaisersEdgeRecord_BeforeOpenEventHandler m_BeforeOpenDelegate;

		public __RaisersEdgeRecord_BeforeSaveEventHandler m_BeforeSaveDelegate;

		public __RaisersEdgeRecord_AfterSaveEventHandler m_AfterSaveDelegate;

		public __RaisersEdgeRecord_BeforeDeleteEventHandler m_BeforeDeleteDelegate;

		public __RaisersEdgeRecord_CloseRecordEventHandler m_CloseRecordDelegate;

		public __RaisersEdgeRecord_AfterDeleteEventHandler m_AfterDeleteDelegate;

		/// <summary>
		/// Set to zero in the constructor; nothing in this class reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		public void BeforeOpen(ref object record)
		{
			if (this.m_BeforeOpenDelegate != null)
			{
				this.m_BeforeOpenDelegate(ref record);
				return;
			}
		}

		/// <summary>
		/// Because cancel is passed by ref, the delegate can set it and the caller receives the new
		/// value. With no delegate, cancel keeps whatever the caller passed in.
		/// </summary>
		public void BeforeSave(ref object record, ref bool cancel)
		{
			if (this.m_BeforeSaveDelegate != null)
			{
				this.m_BeforeSaveDelegate(ref record, ref cancel);
				return;
			}
		}

		public void AfterSave(ref object record)
		{
			if (this.m_AfterSaveDelegate != null)
			{
				this.m_AfterSaveDelegate(ref record);
				return;
			}
		}

		public void BeforeDelete(ref object record, ref bool cancel)
		{
			if (this.m_BeforeDeleteDelegate != null)
			{
				this.m_BeforeDeleteDelegate(ref record, ref cancel);
				return;
			}
		}

		public void CloseRecord()
		{
			if (this.m_CloseRecordDelegate != null)
			{
				this.m_CloseRecordDelegate();
				return;
			}
		}

		public void AfterDelete(int recordId, string recordName)
		{
			if (this.m_AfterDeleteDelegate != null)
			{
				this.m_AfterDeleteDelegate(recordId, recordName);
				return;
			}
		}

		/// <summary>
		/// Every delegate starts null, so each event is silently ignored until a delegate is
		/// assigned to its field.
		/// </summary>
		internal __RaisersEdgeRecord_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_BeforeOpenDelegate = null;
			this.m_BeforeSaveDelegate = null;
			this.m_AfterSaveDelegate = null;
			this.m_BeforeDeleteDelegate = null;
			this.m_CloseRecordDelegate = null;
			this.m_AfterDeleteDelegate = null;
		}
	}

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __BatchVBARecord_SinkHelper : __BatchVBARecord
	{
		public __BatchVBARecord_BeforePostEventHandler m_BeforePostDelegate;

		public __BatchVBARecord_AfterPostEventHandler m_AfterPostDelegate;

		public __BatchVBARecord_BeforePostRecordEventHandler m_BeforePostRecordDelegate;

		public __BatchVBARecord_HandleExceptionEventHandler m_HandleExceptionDelegate;

		public int m_dwCookie;

		public void BeforePost(string batchId, bbVBABatchTypes batchType, ref object batch)
		{
			if (this.m_BeforePostDelegate != null)
			{
				this.m_BeforePostDelegate(batchId, batchType, ref batch);
				return;
			}
		}

		public void AfterPost(string batchId, int firstValue, int secondValue)
		{
			if (this.m_AfterPostDelegate != null)
			{
				this.m_AfterPostDelegate(batchId, firstValue, secondValue);
				return;
			}
		}

		/// <summary>
		/// If the delegate replaces batch, record or extra, the caller sees those replacements once
		/// the call returns.
		/// </summary>
		public void BeforePostRecord(string batchId, bbVBABatchTypes batchType, ref object batch, ref object record, ref object extra)
		{
			if (this.m_BeforePostRecordDelegate != null)
			{
				this.m_BeforePostRecordDelegate(batchId, batchType, ref batch, ref record, ref extra);
				return;
			}
		}

		public void HandleException(string batchId, bbVBABatchExceptionCodes exceptionCode, ref object record, ref object extra)
		{
			if (this.m_HandleExceptionDelegate != null)
			{
				this.m_HandleExceptionDelegate(batchId, exceptionCode, ref record, ref extra);
				return;
			}
		}

		/// <summary>
		/// As with the other sink helpers, the cookie starts at zero and all four events stay
		/// no-ops until their delegates are set.
		/// </summary>
		internal __BatchVBARecord_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_BeforePostDelegate = null;
			this.m_AfterPostDelegate = null;
			this.m_BeforePostRecordDelegate = null;
			this.m_HandleExceptionDelegate = null;
		}
	}

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __CRelationSearchForm_SinkHelper : __CRelationSearchForm
	{
		public __CRelationSearchForm_UpdateSpouseInfoEventHandler m_UpdateSpouseInfoDelegate;

		public int m_dwCookie;

		/// <summary>
		/// update is passed by value, so a handler cannot send a changed value back to the caller.
		/// </summary>
		public void UpdateSpouseInfo(bool update)
		{
			if (this.m_UpdateSpouseInfoDelegate != null)
			{
				this.m_UpdateSpouseInfoDelegate(update);
				return;
			}
		}

		internal __CRelationSearchForm_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_UpdateSpouseInfoDelegate = null;
		}
	}
}
