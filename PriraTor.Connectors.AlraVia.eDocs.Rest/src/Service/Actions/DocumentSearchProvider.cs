/*
 * Provides a document search action. One text setting names the search form. GetSearchTypesAsync
 * advertises a single "Documents" search type with five filterable fields. SearchNodesAsync turns
 * the query's filters into form criteria, runs one search through a client from the shared
 * Connector, and maps each returned item to a search node. Only GetSearchTypesAsync rejects an
 * empty form name; SearchNodesAsync sends whatever value the setting holds. Both search methods
 * catch every exception, log it and return it as an Error result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Search;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest.Service.Actions
{
  [ActionDescriptor("SearchDocuments", "Search for Document", Description = "Search for a document.")]
  internal class DocumentSearchProvider : ISearch
  {
    #region Members

    /// <summary>
    /// Key under which the form name is declared in SettingDefinitions and read back in both search
    /// methods.
    /// </summary>
    private const string FORM_NAME = "FormName";

    private readonly Connector _connector;

    #endregion


    #region Ctor

    public DocumentSearchProvider(Connector connector)
    {
      _connector = connector ?? throw new ArgumentNullException(nameof(connector));
    }

    #endregion


    #region IActionProvider Members

    public bool SettingDefinitions(IContext context, ISettings setting_definitions)
    {
      // The default is DEF_QBE. With TextBoxValidations.None an empty value is accepted at this
      // point, so GetSearchTypesAsync checks for it separately.
      setting_definitions.AddTextSetting(FORM_NAME, "Form Name", "Search form name.", TextBoxValidations.None, "DEF_QBE");
      return true;
    }

    #endregion


    #region ISearch Members

    /// <summary>
    /// There is no await in the body, so the method runs synchronously and returns an already
    /// completed task.
    /// </summary>
    public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, Sdk.Service.Authorisation.ClientAuthorisation client_authorisation, Sdk.Service.ISettings search_settings, CancellationToken cancellation_token)
    {
      try
      {
        if (string.IsNullOrEmpty(search_settings[FORM_NAME].Value))
        {
          context.LogDebugMessage(LogLevel.Warning, "Form Name is required.");
          return new GetSearchTypesResult(StatusCodes.Error, "A valid form name is required.");
        }

        var search_type = new SearchType("Documents", "Documents");
        // DOCNUM offers only Equals, while the other four fields offer every FilterOperators
        // value. SearchNodesAsync maps only Contains, StartsWith, EndsWith and Equals, so a filter
        // using any other operator adds no criterion.
        search_type.Fields.Add(new SearchField("DOCNUM", "Document Number", new[] { FilterOperators.Equals },  null));
        search_type.Fields.Add(new SearchField("DOCNAME", "Document Name", (FilterOperators[])Enum.GetValues(typeof(FilterOperators)), null));
        search_type.Fields.Add(new SearchField("AUTHOR_ID", "Author", (FilterOperators[])Enum.GetValues(typeof(FilterOperators)), null));
        search_type.Fields.Add(new SearchField("APP_ID", "Application", (FilterOperators[])Enum.GetValues(typeof(FilterOperators)), null));
        search_type.Fields.Add(new SearchField("TYPIST_ID", "Typist", (FilterOperators[])Enum.GetValues(typeof(FilterOperators)), null));

        return new GetSearchTypesResult(StatusCodes.Success, new[] { search_type });
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Error, ex, true);
        return new GetSearchTypesResult(StatusCodes.Error, ex.Message);
      }
    }


    public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, Sdk.Service.Authorisation.ClientAuthorisation client_authorisation, Sdk.Service.ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
    {
      try
      {
        var (status_code, client, reason_phrase) = await _connector.GetOrCreateClientAsync(context, connection_settings);
        if (status_code != StatusCodes.Success)
        {
          return new SearchNodesResult(status_code, reason_phrase);
        }

        // The client is disposed when the method exits, on the error path as well as the success
        // path. A new client is therefore needed for every search.
        using var edocs_client = client;

        var search_form_data = new SearchFormData();
        search_form_data.FormName = search_settings[FORM_NAME].Value;
        search_form_data.Criteria = new Dictionary<string, string>();
        // This entry is added before the filters. A filter on ITEM_TYPE, or two filters on the
        // same field, makes Dictionary.Add throw a duplicate-key exception, which ends in the
        // Error result.
        search_form_data.Criteria.Add("ITEM_TYPE", "D");

        foreach (var filter in search_query.Filters)
        {
          // Wildcards are built around the raw value. For example, the value "plan" becomes
          // "*plan*" for Contains, "plan*" for StartsWith, "*plan" for EndsWith and "plan" for
          // Equals.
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
          }
        }


        var additional_properties = new List<NodeProperty>();
        additional_properties.Add(new NodeProperty("DOCNUM", "Document Number", NodePropertyTypes.Integer));
        additional_properties.Add(new NodeProperty("DOCNAME", "Document Name", NodePropertyTypes.String));
        additional_properties.Add(new NodeProperty("AUTHOR_ID", "Author", NodePropertyTypes.String));
        additional_properties.Add(new NodeProperty("TYPIST_ID", "Typist", NodePropertyTypes.String));

        context.LogDebugMessage(LogLevel.Info, $"Executing search for documents");

        // Passes the library from the connection info, the built form data, and the literal
        // arguments 0, 250 and "DOCNAME". Only this single call is made, so no further pages are
        // requested.
        var search_result = await edocs_client.SearchesEvaluationPostAsync( edocs_client.ConnectionInfo.Library, search_form_data,  0, 250, "DOCNAME");

        // A response with no list gives an empty result.
        return new SearchNodesResult(StatusCodes.Success, (search_result.List ?? new List<Item>()).Select(item => GetSearchNodeForItem(item)).ToList());
      }
      catch (Exception ex)
      {
        context.LogException(LogLevel.Error, ex, true);
        return new SearchNodesResult(StatusCodes.Error, ex.Message);
      }
    }

    /// <summary>
    /// Builds one result node from a server item. The item ID serves both as the node ID and as the
    /// DOCNUM property.
    /// </summary>
    private static Sdk.Service.Actions.Search.SearchNode GetSearchNodeForItem(Item item)
    {
      var search_node = new Sdk.Service.Actions.Search.SearchNode()
      {
        Id = item.Id.ToString(),
        Name = item.DocumentName,
        Properties = new Dictionary<string, string>()
      };

      // Only the exact Type "documents" produces a leaf. Any other value, including null, gives an
      // expandable container.
      if (item.Type == "documents")
      {
        search_node.IsContainer = false;
      }
      else
      {
        search_node.IsContainer = true;
        search_node.HasChildren = true;
      }

      search_node.Properties.Add("DOCNAME", item.DocumentName);
      // Published under DOCNUM, matching the search fields and properties.
      search_node.Properties.Add("DOCNUM", item.Id.ToString());
      // Values are copied as they stand, so a null author or typist appears as a null property
      // value.
      search_node.Properties.Add("AUTHOR_ID", item.AuthorId);
      search_node.Properties.Add("TYPIST_ID", item.TypistId);

      return search_node;
    }
    #endregion
  }
}
