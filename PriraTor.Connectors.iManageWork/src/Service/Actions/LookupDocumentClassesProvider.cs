/*
 * Looks up document classes for the connector's lookup action, optionally filtered by a parent
 * class name. LookupValuesAsync loads the nested Settings and creates a REST client through the
 * shared Connector, limited by MaxResults. It then searches the classes and returns them as
 * name/value pairs sorted by description. API failures and other failures are logged and returned
 * as result objects instead of being thrown.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.Connectors.iManageWork.Library.QueryParams;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Extensions;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using Lookup = PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Authorisation;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.iManageWork.Service.Actions
{
    [ActionDescriptor("DocumentClass", "Lookup Document Classes", Description = "Lookup document classes.")]
	class LookupDocumentClassesProvider : ILookup
	{
		private readonly Connector _connector;

		public LookupDocumentClassesProvider(Connector connector)
		{
			_connector = connector;
		}

		public bool SettingDefinitions(IContext context, ISettings lookup_settings)
		{
			return Settings.SettingDefinitions(context, lookup_settings);
		}

		public async Task<Lookup.LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings,
					ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
		{
			try
			{
				var settings = new Settings();
				settings.Load(lookup_settings);

				IRestClient client = null;

				var result = _connector.CreateClient(context, connection_settings, client_authorisation, out client, out string error_message, settings.MaxResults, null);

				if (result != StatusCodes.Success)
				{
					return new Lookup.LookupValuesResult(result, error_message);
				}
				
				// The two branches differ only in the parent argument. A null or empty setting
				// sends an empty string, so SearchClassesAsync never receives null from this
				// method.
				if (string.IsNullOrEmpty(settings.ParentDocumentClassName))
				{
					var lookupValueResult = await client.SearchClassesAsync(new ClassesQueryParams(), "").ConfigureAwait(false);

					// Sorted by Description, which becomes the display name, with Id as the stored
					// value. The query is deferred until the result is enumerated.
					var searchResult = lookupValueResult.Data.NonNull().OrderBy(
						document_class => document_class.Description).Select(document_class => new Lookup.LookupValue()
						{
							Name = document_class.Description,
							Value = document_class.Id
						});

					return new Lookup.LookupValuesResult(StatusCodes.Success, searchResult);
				}
				else
				{
					// Passes the loaded parent name exactly as read, with no trimming.
					var lookupValueResult = await client.SearchClassesAsync(new ClassesQueryParams(), settings.ParentDocumentClassName).ConfigureAwait(false);

					var searchResult = lookupValueResult.Data.NonNull().OrderBy(
						document_class => document_class.Description).Select(document_class => new Lookup.LookupValue()
						{
							Name = document_class.Description,
							Value = document_class.Id
						});

					return new Lookup.LookupValuesResult(StatusCodes.Success, searchResult);
				}
			}
			catch (ApiException api_ex)
			{
				// An ApiException supplies its own status through GetServiceStatusCode. Other
				// exceptions become StatusCodes.Error with only their message.
				context.LogException(LogLevel.Error, api_ex, true);
				return new Lookup.LookupValuesResult(api_ex.GetServiceStatusCode(), api_ex.Message);
			}
			catch (Exception ex)
			{
				context.LogException(LogLevel.Error, ex, false);
				return new Lookup.LookupValuesResult(StatusCodes.Error, ex.Message);
			}		
		}

		/// <summary>
		/// Keys and loaded values for this action's two settings. MaxResults defaults to 200 both
		/// when loaded and in the definition.
		/// </summary>
		class Settings
		{
			public const string PARENT_DOCUMENT_CLASS_NAME = "ParentDocumentClassName";
			public const string MAX_RESULTS = "MaxResults";

			public string ParentDocumentClassName { get; private set; }
			public int MaxResults { get; private set; }

			public void Load(ISettings action_settings)
			{
				// May be null or empty, and LookupValuesAsync handles both cases the same way.
				ParentDocumentClassName = action_settings[PARENT_DOCUMENT_CLASS_NAME].Value;
				MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200);
			}

			public static bool SettingDefinitions(IContext context, ISettings lookup_settings)
			{
				lookup_settings.AddTextSetting(PARENT_DOCUMENT_CLASS_NAME, "Parent document class name",
					"", TextBoxValidations.None, "");
				lookup_settings.AddTextSetting(MAX_RESULTS, "Max Results",
					"Specify the maximum number of results that search can return", TextBoxValidations.Integer, "200");

				return true;
			}
		}
	}
}
