/*
 * Offers a folder search action: it declares a form-name setting, reports one searchable type with
 * five fields, and runs searches against the connector's client. The form name is validated in
 * GetSearchTypesAsync and sent as the search form in SearchNodesAsync. SearchNodesAsync turns each
 * filter into a criterion with wildcards, posts one search, and maps the returned items to search
 * nodes through GetSearchNodeForItem. Failures in either async method come back as Error results
 * instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Service.Actions
{
	[ActionDescriptor("SearchFolders", "Search for Folder", Description = "Search for a folder.")]
	internal class FolderSearchProvider : ISearch
	{
		#region Setting Definitions
		/// <summary>
		/// Key of the search setting that holds the search form name, used both for validation and
		/// as the form sent with each search.
		/// </summary>
		private const string FORM_NAME = "FormName";
		#endregion

		#region Constructor
		/// <summary>
		/// Supplies the client for each search; the constructor rejects null.
		/// </summary>
		private readonly Connector _connector;

		public FolderSearchProvider(Connector connector)
		{
			_connector = connector ?? throw new ArgumentNullException("connector");
		}
		#endregion

		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			// An empty box falls back to the default form DEF_QBE.
			setting_definitions.AddTextSetting(FORM_NAME, "Form Name", "Search form name.", TextBoxValidations.None, "DEF_QBE");
			return true;
		}

		public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings,
			ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
		{
			try
			{
				// An empty form name is reported as an Error result with a logged warning, not as
				// an exception.
				if (string.IsNullOrEmpty(search_settings[FORM_NAME].Value))
				{
					context.LogDebugMessage(Sdk.Core.LogLevel.Warning, "Form Name is required.");
					return new GetSearchTypesResult(StatusCodes.Error, "A valid form name is required.");
				}

				var search_type = new SearchType("Folders", "Folders");
				// DOCNUM allows only equality, while the other four fields offer every
				// FilterOperators value.
				search_type.Fields.Add(new SearchField("DOCNUM", "Document Number", new[] { FilterOperators.Equals }));
				search_type.Fields.Add(new SearchField("DOCNAME", "Document Name", (FilterOperators[])Enum.GetValues(typeof(FilterOperators))));
				search_type.Fields.Add(new SearchField("AUTHOR_ID", "Author", (FilterOperators[])Enum.GetValues(typeof(FilterOperators))));
				search_type.Fields.Add(new SearchField("APP_ID", "Application", (FilterOperators[])Enum.GetValues(typeof(FilterOperators))));
				search_type.Fields.Add(new SearchField("TYPIST_ID", "Typist", (FilterOperators[])Enum.GetValues(typeof(FilterOperators))));

				return new GetSearchTypesResult(StatusCodes.Success, new SearchType[] { search_type });
			}
			catch (Exception ex)
			{
				context.LogException(Sdk.Core.LogLevel.Error, ex);
				return new GetSearchTypesResult(StatusCodes.Error, ex.Message);
			}
		}

		public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
			ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
		{
			try
			{
				// A failing status from client creation is passed back with its message.
				var (status_code, client, message) = await _connector.GetOrCreateClientAsync(context, connection_settings);
				if (status_code != StatusCodes.Success)
				{
					return new SearchNodesResult(status_code, message);
				}
        // The client is disposed when this block ends, including when the search throws.
        using (client)
				{
					var search_form_data = new SearchFormData();
					search_form_data.FormName = search_settings[FORM_NAME].Value;
					search_form_data.Criteria = new Dictionary<string, string>();
					// Criteria uses Add, so a second filter on one field, or a filter on
					// ITEM_TYPE, throws ArgumentException, which the catch turns into an Error
					// result.
					search_form_data.Criteria.Add("ITEM_TYPE", "F,W");

					foreach (var filter in search_query.Filters)
					{
						// For a value of plan, Contains sends *plan*, StartsWith sends plan*,
						// EndsWith sends *plan, and Equals sends plan unchanged.
						switch (filter.Operator)
						{
							case FilterOperators.Contains:
								search_form_data.Criteria.Add(filter.FieldId, "*" + filter.Value + "*");
								break;
							case FilterOperators.StartsWith:
								search_form_data.Criteria.Add(filter.FieldId, filter.Value + "*");
								break;
							case FilterOperators.EndsWith:
								search_form_data.Criteria.Add(filter.FieldId, "*" + filter.Value);
								break;
							case FilterOperators.Equals:
								search_form_data.Criteria.Add(filter.FieldId, filter.Value);
								break;
							// Any other operator adds no criterion, so that filter has no effect
							// on the search.
							default:
								break;
						}
					}

					context.LogDebugMessage(Sdk.Core.LogLevel.Info, "Executing search for folders");
					// The arguments 0, 250 and DOCNAME are fixed, so every call sends them
					// unchanged.
					var response = await client.SearchesEvaluationPostAsync(client.ConnectionInfo.Library, search_form_data, 0, 250, "DOCNAME", null);

					// A null list gives a successful, empty result.
					return new SearchNodesResult(StatusCodes.Success, (response.List ?? new List<Item>()).Select(GetSearchNodeForItem).ToList());
				}
			}
			catch (Exception ex)
			{
				context.LogException(Sdk.Core.LogLevel.Error, ex);
				return new SearchNodesResult(StatusCodes.Error, ex.Message);
			}
		}

		private static SearchNode GetSearchNodeForItem(Item item)
		{
			SearchNode search_node = new SearchNode
			{
				Id = item.Id.ToString(),
				Name = item.DocumentName,
				Properties = new Dictionary<string, string>()
			};

			// Only the type documents yields a leaf; any other type becomes a container flagged as
			// having children, without checking.
			if (item.Type == "documents")
			{
				search_node.IsContainer = false;
			}
			else
			{
				search_node.IsContainer = true;
				search_node.HasChildren = true;
			}

			// Property keys match the search field IDs so results line up with the filters; APP_ID
			// gets no property.
			search_node.Properties.Add("DOCNAME", item.DocumentName);
			// Published under DOCNUM, matching the search field.
			search_node.Properties.Add("DOCNUM", item.Id.ToString());
			search_node.Properties.Add("AUTHOR_ID", item.AuthorId);
			search_node.Properties.Add("TYPIST_ID", item.TypistId);

			return search_node;
		}
  }
}
