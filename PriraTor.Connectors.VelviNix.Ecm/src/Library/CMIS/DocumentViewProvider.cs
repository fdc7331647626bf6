/*
 * Offers the documents view to EcmClient. GetSearchableFields turns the folder type's property
 * definitions into view fields, and SearchView runs a CMIS query and maps each row through
 * IndexViewProvider.QueryResultToIndexInfo. Both methods log any exception as a warning and return
 * it as an error result instead of throwing.
 */
using DotCMIS.Client;
using DotCMIS.Client.Impl;
using DotCMIS.Enums;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
	/// <summary>
	/// The documents pseudo-view: its fields are the queryable user properties of the document set type
	/// (t1foldertype), and a search returns one entry per document set, identified by the set's id.
	/// </summary>
	internal class DocumentViewProvider : IViewProvider
	{
		private readonly ILogger _logger;
		private readonly ISession _session;
		private readonly TypeDefinitions _typeDefinitions;

		public DocumentViewProvider(ILogger logger, ISession session, TypeDefinitions type_definitions)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_session = session ?? throw new ArgumentNullException(nameof(session));
			_typeDefinitions = type_definitions ?? throw new ArgumentNullException(nameof(type_definitions));
		}

		public EcmClientResult<IEnumerable<ViewFieldInfo>> GetSearchableFields(string index_name)
		{
			try
			{
				// A property whose IsQueryable is unset counts as not queryable. The query name
				// serves as both the field name and the last ViewFieldInfo argument.
				var fields = _typeDefinitions.Get(ObjectTypes.Folder).PropertyDefinitions
					.Where(p => p.IsQueryable.GetValueOrDefault() && !BasePropertyIds.ALL.Contains(p.Id) && !FolderPropertyIds.ALL.Contains(p.Id))
					.Select(p => new ViewFieldInfo(p.QueryName, EcmClient.GetPropertyFieldType(p), p.DisplayName, p.QueryName))
					.ToList();
				return EcmClientResult<IEnumerable<ViewFieldInfo>>.Ok(fields);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Warning, ex);
				return EcmClientResult<IEnumerable<ViewFieldInfo>>.Error(ex.Message);
			}
		}

		public EcmClientResult<IList<IndexInfo>> SearchView(string query_string)
		{
			try
			{
				_logger.LogDebugMessage(LogLevel.Trace, "Executing document query: " + query_string);
				// The filter is null, so all properties are fetched, with caching off and pages of
				// 100 rows.
				var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", false, 100);
				IList<IndexInfo> results = _session.Query(query_string, false, context).Select(result =>
				{
					var index = IndexViewProvider.QueryResultToIndexInfo(result);
					// Url is overwritten with the document set id, and a null id becomes an empty
					// string.
					index.Url = Convert.ToString(result.GetPropertyValueById(DocumentProperties.DocumentSetId));
					// "docs" matches EcmClient's document view id, replacing the view name the
					// mapper set.
					index.ViewName = "docs";
					return index;
				}).ToList();
				return EcmClientResult<IList<IndexInfo>>.Ok(results);
			}
			catch (Exception ex)
			{
				_logger.LogException(LogLevel.Warning, ex);
				return EcmClientResult<IList<IndexInfo>>.Error(ex.Message);
			}
		}
	}
}
