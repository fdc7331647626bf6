/*
 * Wraps a gift package data object together with the session it came from, exposing its package
 * ID, record ID and description as read-only strings read through the object's field indexer;
 * Dispose logs once and drops the reference.
 */
using System;
using DRAVOLIN;

namespace RaisersEdgePlugin.RaisersEdge {

	/// <summary>
	/// A Raiser's Edge Gift Package
	/// </summary>
	public sealed class Package : IDisposable {

		private RESession _session = null;
		private CPackage _dataObject = null;
		private bool _isDisposed = false;

		#region Constructors/Destructors
		internal Package(RESession session, CPackage package) {
			_session = session;
			_dataObject = package;
		}
		#endregion

		#region Private Properties
		internal IBBDataObject DataObject {
			get { return _dataObject as IBBDataObject; }
			// The as cast makes any value that is not a CPackage, including null, clear the
			// wrapped object.
			set { _dataObject = value as CPackage; }
		}
		#endregion

		#region Public Properties
		public string Id { get { return _dataObject[EPackageFields.Package_fld_Package_ID]; } }

		public string RecordId { get { return _dataObject[EPackageFields.Package_fld_ID]; } }

		public string Description { get { return _dataObject[EPackageFields.Package_fld_DESCRIPTION]; } }
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Dispose of object
		/// </summary>
		public void Dispose() {
			// The flag makes repeated Dispose calls do nothing after the first.
			if(!_isDisposed) {
				if(_dataObject != null) {
					RaisersEdgePlugin.Plugin.Connection.Logger.LogInfoNormal("Disposing Package");
					_dataObject = null;
				}
				_isDisposed = true;
			}
		}

		#endregion
	}
}
