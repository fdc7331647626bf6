/*
 * Wraps a CPackage data object together with its session and exposes package fields as read-only
 * properties, each read by indexing the object with an EPackageFields key on every access.
 */
using System;
using VariantBool = PriraTor.PluginUtils.Common.VariantBool;
using System.Reflection;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.RaisersEdge.Library.Wrappers
{
	[Obfuscation(Exclude = true)]
	internal class Package : IDisposable
	{
		private readonly IContext _applicationContext;
		private RESession _session;
		private CPackage _dataObject;

		internal Package(IContext context, RESession session, CPackage package)
		{
			_applicationContext = context;

			_session = session;
			_dataObject = package;
		}

		#region Internal Properties

		internal IBBDataObject DataObject
		{
			get { return (IBBDataObject) _dataObject; }
			set { _dataObject = (CPackage) value; }
		}

		#endregion

		#region Public Properties

		public string Id => _dataObject[EPackageFields.Package_fld_Package_ID];

		public string RecordId => _dataObject[EPackageFields.Package_fld_ID];

		public string Description => _dataObject[EPackageFields.Package_fld_DESCRIPTION];

		/// <summary>
		/// Convert.ToInt16 throws if the field's text is not a whole number within the 16-bit
		/// range; VariantBool then maps that number to a bool.
		/// </summary>
		public bool Inactive => VariantBool.ToBool(Convert.ToInt16(_dataObject[EPackageFields.Package_fld_INACTIVE]));

		#endregion

		#region IDisposable implementation

		private bool _isDisposed;

		/// <summary>
		/// Only the first call does anything. With disposing true it drops the data-object
		/// reference, so any property read afterwards throws NullReferenceException.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!_isDisposed)
			{
				if (disposing)
				{
					_dataObject = null;
				}

				_isDisposed = true;
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}

		#endregion
	}
}
