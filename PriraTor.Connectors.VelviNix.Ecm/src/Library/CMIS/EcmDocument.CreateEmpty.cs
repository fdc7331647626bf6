/*
 * Builds the CMIS properties for a new entry, creates it under the repository's root folder
 * without content, then loads the created object into _document for later calls on this instance.
 */
using DotCMIS.Client;
using DotCMIS.Client.Impl;
using PriraTor.Connectors.Sdk.Core;
using System.Collections.Generic;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
	internal partial class EcmDocument
	{
		/// <summary>
		/// Creates the document entry as <see cref="Create"/> does, without uploading any content.
		/// </summary>
		public void CreateEmpty(string document_name, long? quick_add_profile_id)
		{
			var document_properties = new Dictionary<string, object>();
			AddProperty(document_properties, "cmis:objectTypeId", "t1DocumentType");
			AddProperty(document_properties, "cmis:name", document_name);
			AddProperty(document_properties, "cmis:typeIdDescription", "Empty");
			// The profile property is sent only when an ID is given; otherwise it is left out
			// entirely.
			if (quick_add_profile_id.HasValue)
				AddProperty(document_properties, "cmis:qapId", quick_add_profile_id);

			_logger.LogDebugMessage(LogLevel.Trace, "Creating empty document entry");
			var document_id = _session.CreateItem(document_properties, new ObjectId(_session.RepositoryInfo.RootFolderId));
			// The explicit cast throws InvalidCastException if the fetched object is not an
			// IDocument.
			_document = (IDocument)_session.GetObject(document_id);
		}
	}
}
