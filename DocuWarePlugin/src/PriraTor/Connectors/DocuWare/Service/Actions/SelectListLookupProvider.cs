/*
 * Supplies the options of a file cabinet field's select list as lookup values. SettingDefinitions
 * declares the cabinet, dialog and field names plus a recent-items flag. LookupValuesAsync reads
 * those settings and opens a logged-in client through the shared Connector. It then checks that
 * the three names are present, fetches the list, and returns it sorted and wrapped as LookupValue
 * items. Every failure is logged and returned as a result status instead of being thrown to the
 * caller.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.DocuWare.Library.Exceptions;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.Sdk.Service;
using PriraTor.Connectors.Sdk.Service.Actions;
using PriraTor.Connectors.Sdk.Service.Actions.Lookup;
using PriraTor.Connectors.Sdk.Service.Authorisation;

namespace PriraTor.Connectors.DocuWare.Service.Actions
{
    [ActionDescriptor("SelectList", "Lookup Field Select List", Description = "Lookup select list options for file cabinet field.")]
    internal class SelectListLookupProvider : ILookup
    {
        /// <summary>
        /// Shared connector used only to build and log in a client from the connection settings on
        /// each lookup.
        /// </summary>
        private readonly Connector _connector;
        
        /// <summary>
        /// Setting keys; SettingDefinitions registers them and LookupValuesAsync indexes by them,
        /// so both must stay in step.
        /// </summary>
        private const string FILE_CABINET = "FileCabinet";
        private const string FILE_CABINET_DIALOG = "FileCabinetDialog";
        private const string FILE_CABINET_FIELD = "FileCabinetField";
        private const string RECENT_ITEMS_ONLY = "RecentItemsOnly";
        
        public SelectListLookupProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings lookup_settings)
        {
            lookup_settings.AddTextSetting(FILE_CABINET, "File Cabinet",
                "Select the File Cabinet containing the Field for the required Select List.");
            lookup_settings.AddTextSetting(FILE_CABINET_DIALOG, "File Cabinet Dialog",
                "Select the File Cabinet Dialog to be used for retrieving the required Select List.");
            lookup_settings.AddTextSetting(FILE_CABINET_FIELD, "File Cabinet Field",
                "Select the File Cabinet Field to be used for retrieving the required Select List.");
            // Read back through the Checked property in LookupValuesAsync and passed straight to
            // the select list request.
            lookup_settings.AddCheckBoxSetting(RECENT_ITEMS_ONLY, "Recent Items Only", "Restrict select list to recent items only", "true", "false", false);

            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            try
            {
                // The using block disposes the client on every exit, including the early error
                // returns below.
                using (var client = _connector.CreateClient(context, connection_settings))
                {
                    // The settings are read and checked only after CreateClient has logged in, so
                    // a failed login is reported before any missing-setting message.
                    bool recent_items_only = lookup_settings[RECENT_ITEMS_ONLY].Checked;
                    string file_cabinet = lookup_settings[FILE_CABINET].Value;
                    string file_cabinet_dialog = lookup_settings[FILE_CABINET_DIALOG].Value;
                    string file_cabinet_dialog_field = lookup_settings[FILE_CABINET_FIELD].Value;

                    // The checks run in the order cabinet, dialog, field, and only the first
                    // missing one is reported; an empty string counts as missing.
                    if (string.IsNullOrEmpty(file_cabinet))
                    {
                        context.LogDebugMessage(LogLevel.Warning, $"File Cabinet is required to lookup File Cabinet Dialog Fields");
                        return new LookupValuesResult(StatusCodes.Error, "File Cabinet is required to lookup File Cabinet Dialog Fields");
                    }
                    
                    if (string.IsNullOrEmpty(file_cabinet_dialog))
                    {
                        context.LogDebugMessage(LogLevel.Warning, $"File Cabinet Dialog is required to lookup File Cabinet Dialog Fields");
                        return new LookupValuesResult(StatusCodes.Error, "File Cabinet Dialog is required to lookup File Cabinet Dialog Fields");
                    }
                    
                    if (string.IsNullOrEmpty(file_cabinet_dialog_field))
                    {
                        context.LogDebugMessage(LogLevel.Warning, $"File Cabinet Field is required to lookup File Cabinet Dialog Fields");
                        return new LookupValuesResult(StatusCodes.Error, "File Cabinet Field is required to lookup File Cabinet Dialog Fields");
                    }
                    
                    // OrderBy and Select are deferred LINQ stages, so sorting and wrapping happen
                    // when the result's values are enumerated. The default string ordering turns
                    // ["Zurich", "Berlin"] into Berlin, Zurich, each becoming a LookupValue whose
                    // Name is the item.
                    var field_items = client
                        .GetFileCabinetDialogFieldSelectList(file_cabinet,file_cabinet_dialog,file_cabinet_dialog_field,  recent_items_only)
                        .NonNull()
                        .OrderBy(field_item => field_item)
                        .Select(field_item => new LookupValue {Name = field_item});
                    return new LookupValuesResult(StatusCodes.Success, field_items);
                }
            }
            catch (UnauthorisedException ex)
            {
                // UnauthorisedException is reported with the Error status and its own message.
                context.LogException(LogLevel.Error, ex);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
            catch (ForbiddenException ex)
            {
                context.LogException(LogLevel.Error, ex);
                // ForbiddenException is mapped to the Unauthorised status rather than Error.
                return new LookupValuesResult(StatusCodes.Unauthorised, ex.Message);
            }
            catch (System.Exception ex)
            {
                // Covers everything else, such as the ArgumentException that CreateClient raises
                // for an unknown authentication method name.
                context.LogException(LogLevel.Error, ex);
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
        }
    }
}
