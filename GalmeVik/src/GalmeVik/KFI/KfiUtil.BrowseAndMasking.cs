/*
 * Fetches values for KFI fields from several kinds of source and writes them into the live field
 * state. BrowsePluginKfiField resolves an integration and its browse provider for a field. It lets
 * the provider return a single value or a list, then pushes the result into the on-screen field
 * panels or, when routing, through RoutingKfi. ExtractValueFromPreviousField picks a raw value by
 * the field's PreviousValueField code, runs it through a fixed chain of masking steps, validates
 * it and stores it with AutomaticFieldValue. It indexes document_kfi.Fields by field index, so it
 * needs a DocumentKfi built for the same KFI, such as the one InitialiseKfiGlobals creates and
 * publishes on the AppContext.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.Primitives.Extensions;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations;
using GalmeVik.ProcessingInfo;
using GalmeVik.Settings;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{
    /// <summary>
    /// A class containing static functions relating to KFI
    /// </summary>
    static partial class KfiUtil
    {
        /// <summary>
        /// Shows the plugin to browse for a KFI field
        /// </summary>
        /// <returns>True if a value was selected and the browse succeeded, False if the browse was cancelled</returns>
        internal static bool BrowsePluginKfiField(
            Kfi                    kfi,
            KfiField               current_field,
            ILiveFieldInfo        field_info,
            AppContext             context,
            IKfiFieldPanel         kfi_field_panel,
            ReplacePlaceholderSettings replace_settings,
            bool                   returns_a_list,
            bool                   is_routing,
            IWin32Window           parent_window)
        {
            // The whole browse runs inside one try block. Any exception is logged and the method
            // falls through to return false, which is the same result as a cancel or an error.
            // Only the UserAccepted branch returns true.
            try
            {
                // A non-zero PartnerOffset marks a linked partner field whose value is browsed and
                // written alongside this one.
                var has_partner = current_field.PartnerOffset != 0; //do we have a partner?

                // These two lists are both input and output. They carry the current values into
                // the provider call, and after UserAccepted the code reads the same lists back as
                // the browse results. They must therefore stay the same instances between the call
                // and the result handling.
                var current_user_values   = new List<string>();
                var partner_current_value = new List<string>();
                //save the current user value so we can select it later if it is a list
                var current_user_value = field_info.FieldValue(current_field.Index).NonNull();
                current_user_values.Add(current_user_value);
                if (has_partner)
                {
                    // The partner value is read only when a partner exists. Otherwise
                    // partner_current_value stays empty and the provider receives an empty partner
                    // list.
                    var partner_user_value = field_info.PartnerFieldValue(current_field);
                    partner_current_value.Add(partner_user_value);
                }

                #region Find Browse Action Configuration

                var integration_id = "";
                bool is_alternative;
                // A field-level AlternativeEdrms overrides the KFI's own integration type.
                // is_alternative is passed on to LoadKfiOrFieldConnectionSettings so it knows
                // which of the two the id came from.
                if (string.IsNullOrEmpty(current_field.AlternativeEdrms))
                {
                    integration_id = kfi.EdrmsIntegrationType;
                    is_alternative = false;
                }
                else
                {
                    integration_id = current_field.AlternativeEdrms;
                    is_alternative = true;
                }
                // The display name is resolved before the existence check so it can appear in the
                // error messages and the failure dialog title even when the integration is
                // missing.
                var integration_name = context.Integrations.IdToName(integration_id);

                var result = IntegrationActionResult.UserCancelled;
                var error_message = "";
                // This check rejects an id that is unknown or whose integration does not support
                // KFI browsing. In that case no provider is loaded, and the Error branch below
                // reports the problem.
                if (context.Integrations.IntegrationExistsFiltered(integration_id, IntegrationFilters.SupportsKfiBrowsing, false))
                {
                    // The same integration context, carrying the parent window, placeholder
                    // settings and routing flag, is handed to the integration lookup, the settings
                    // load and the provider call.
                    var integration_context = new IntegrationContext(
                        context,
                        parent_window,
                        replace_settings,
                        is_routing
                    );
                    var integration = context.Integrations.GetIntegration(context, integration_id, integration_context, IntegrationFilters.SupportsKfiBrowsing);
                    var integration_settings = IntegrationManager.LoadKfiOrFieldConnectionSettings(integration_context, integration, kfi, current_field, context.Settings.UserSettings, is_alternative, false);

                    var action_type_id = current_field.ConnectorBrowseActionId;
                    // action_type_id is passed by ref, so the lookup may change it. The error
                    // message below reports whatever value the lookup leaves in it.
                    var provider = IntegrationManager.GetActionProviderByName(integration.KfiBrowseProviders, ref action_type_id);

                    if (provider != null)
                    {
                        // Action settings are loaded from the store tied to this field. Each
                        // provider call gets its own new BrowseExtensionData carrying the same
                        // field index.
                        var action_settings = provider.LoadSettings(integration_context, ActionSettingsStore.ForKfiBrowse(current_field),new BrowseExtensionData(current_field.Index), false);
                        //launch the plugin
                        if (returns_a_list)
                        {
                            //We want a list
                            result = provider.GetListValues(
                                integration_context,
                                integration_settings,
                                action_settings,
                                new BrowseExtensionData(current_field.Index),
                                null,
                                current_user_values,
                                partner_current_value,
                                out error_message
                            );
                        }
                        else
                        {
                            //We want a single value
                            result = provider.ShowBrowseDialog(
                                integration_context,
                                integration_settings,
                                action_settings,
                                new BrowseExtensionData(current_field.Index),
                                null,
                                current_user_values,
                                partner_current_value,
                                out error_message
                            );
                        }
                    }
                    else
                    {
                        // A provider name that resolves to nothing is set to Error rather than
                        // UserCancelled. It therefore goes through the Error handling below, which
                        // either logs it or shows it to the user.
                        error_message = "Could not find action type '" + action_type_id + "' for integration '" + integration_name + "'";
                        MireTo.DebugError("BrowsePluginKfiField() - " + error_message);
                        result = IntegrationActionResult.Error;
                    }
                }
                else
                {
                    error_message = $"Integration {integration_name} not found or does not support browsing";
                    MireTo.DebugError("BrowsePluginKfiField() - " + error_message);
                    result = IntegrationActionResult.Error;
                }

                #endregion

                #region Act upon result

                // Only three results are handled. Any other IntegrationActionResult value falls
                // out of the switch, and the method returns false without touching the field.
                switch (result)
                {
                    //User Cancelled
                    case IntegrationActionResult.UserCancelled:
                        MireTo.DebugMessage("User cancelled", MessageSeverity.InfoNormal);
                        break;

                    //User Accepted
                    case IntegrationActionResult.UserAccepted:

                        // In list mode the provider's output replaces the field's choices. In
                        // single mode the first returned value becomes the field value.
                        if (returns_a_list)
                        {
                            // These are the lists the provider filled. The routing calls below
                            // pass one index together with both lists, so main and partner entries
                            // are paired by position.
                            var list_items       = current_user_values.NonNull().ToList();
                            var partner_list_str = partner_current_value.NonNull().ToList();


                            // Outside routing the results go into the visible panels. The partner
                            // panel is filled before the main one, and both are filled before any
                            // selection is made.
                            if (!is_routing)
                            {
                                if (has_partner)
                                {
                                    // PartnerIndex() gives the panel slot of the linked field. Its
                                    // list is cleared and refilled with the partner results.
                                    var partner_panel = kfi_field_panel.GetField(current_field.PartnerIndex());
                                    partner_panel.AddRange(
                                        partner_list_str, //list to add
                                        true,             //clear old list
                                        true              //validate the value against the list
                                    );
                                }

                                var kfi_panel = kfi_field_panel.GetField(current_field.Index);
                                kfi_panel.AddRange(
                                    list_items, //list to add
                                    true,       //clear old list
                                    true        //validate the value against the list
                                );

                                //Auto select default/previous value - but in reverse order to KFI screen fields)
                                if (list_items.Count > 1)
                                {
                                    // With several choices, a non-empty previous value is restored
                                    // through SelectExisting. With no previous value, the field's
                                    // default rule picks the item. With zero or one item, no
                                    // selection is made here.
                                    if (!string.IsNullOrEmpty(current_user_value))
                                    {
                                        MireTo.DebugMessage("Restoring previous selection: " + current_user_value, MessageSeverity.InfoNormal);
                                        kfi_panel.SelectExisting(current_user_value, true);
                                    }
                                    else
                                    {
                                        //Auto select default/previous value - but in reverse order to KFI screen fields)
                                        KfiUserInterfaceUtil.SelectDefaultListItem(
                                            current_field,
                                            kfi_field_panel,
                                            field_info,
                                            replace_settings,
                                            current_field.Index
                                        );
                                    }
                                }
                            }
                            else
                            {
                                //Routing
                                if (list_items.Count == 1)
                                {
                                    //Just one value, select it
                                    RoutingKfi.SelectListItemByIndex(current_field, field_info, 0, list_items, has_partner, partner_list_str);
                                }
                                else if (list_items.Count > 1)
                                {
                                    //Auto select previous value - but in reverse order to KFI screen fields)
                                    if (!string.IsNullOrEmpty(current_user_value))
                                    {
                                        // When routing, a single result is selected by index 0
                                        // without looking at the previous value. With several
                                        // results, the previous value is located in list_items by
                                        // a case-insensitive, current-culture match: a previous
                                        // value of "invoice" selects an entry "Invoice". If
                                        // nothing matches, FindIndex returns -1 and no item is
                                        // selected.
                                        MireTo.DebugMessage("Restoring previous selection: " + current_user_value, MessageSeverity.InfoNormal);
                                        var indexValue = list_items.FindIndex(value => string.Equals(value, current_user_value, StringComparison.CurrentCultureIgnoreCase));
                                        if (indexValue > -1)
                                        {
                                            RoutingKfi.SelectListItemByIndex(current_field, field_info, indexValue, list_items, has_partner, partner_list_str);
                                        }
                                    }
                                    else
                                    {
                                        //Auto select default value - but in reverse order to KFI screen fields)
                                        RoutingKfi.SelectDefaultListItem(current_field, field_info, replace_settings, current_field.Index, list_items, has_partner, partner_list_str);
                                    }
                                }
                            }
                        }
                        else
                        {
                            //It was just a single value
                            field_info.AutomaticFieldValue(current_field.Index, current_user_values.ElementAtOrDefault(0));
                            // Single-value mode writes element 0 of each list. ElementAtOrDefault
                            // yields null when a list came back empty, and the partner is written
                            // only when one exists.
                            if (has_partner)
                            {
                                field_info.PartnerFieldValue(current_field, partner_current_value.ElementAtOrDefault(0));
                            }
                        }

                        // Both list and single modes reach this return. UserAccepted therefore
                        // returns true even when the list came back empty or the routing lookup
                        // found no match.
                        return true;

                    //Error
                    case IntegrationActionResult.Error:
                        // When routing, the error is only written to the debug log. Otherwise it
                        // is logged and shown to the user, with the integration name in the dialog
                        // title.
                        if (is_routing)
                        {
                            MireTo.DebugMessage(error_message, MessageSeverity.ErrorSevere);
                        }
                        else
                        {
                            //Is a KFI field
                            MireTo.LogWarningAndShowUser(
                                error_message,
                                "Browse " + integration_name + " Failed",
                                MessageSeverity.ErrorSevere
                            );
                        }

                        break;
                }

                #endregion
            }
            catch (Exception exception)
            {
                // Exceptions, including any thrown by the provider, are logged and end in the
                // false return below. Callers cannot tell such a failure from a cancel.
                MireTo.DebugError(exception);
            }

            return false;
        }

        /// <summary>
        /// Sets the value of a field using extraction settings
        /// </summary>
        internal static void ExtractValueFromPreviousField(
            PriraTorSettings           settings_file,
            JobOrRoute                         job_or_route,
            Kfi                    kfi,
            KfiField               field,
            AppContext             context,
            DocumentBatch          current_batch,
            DocumentKfi            document_kfi,
            ILiveFieldInfo        field_info,
            ReplacePlaceholderSettings replace_settings)
        {
            // The method returns nothing. Results reach the UI only through the final
            // AutomaticFieldValue call, and the split step can also clear the ValidationError flag
            // on the document's copy of the field.
            try
            {
                var      value       = "";
                // has_mask also acts as the write flag. When a branch sets it to false, both the
                // masking chain and the final AutomaticFieldValue call are skipped, so the field
                // keeps the value it already had.
                var      has_mask    = true;

                //Obtain the raw field to extract from
                switch (field.PreviousValueField)
                {
                    //Manual or filename of the input file
                    case 0:
                        // PreviousValueField selects the source. Positive numbers are 1-based
                        // indexes of another field on the same KFI, and zero means manual entry
                        // with nothing extracted. Negative numbers select the fixed sources
                        // handled by the cases below.
                        has_mask = false;
                        break;
                    //Filename extract without extension
                    case -1:
                        // The base name is taken from the batch's original document rather than
                        // from any field value.
                        value = current_batch.GetOriginalDocument().SourceFile.BaseName; //name without extension
                        break;
                    //Folder/Filename extract
                    case -2:
                    {
                        // Without a SplitDelimiter this case extracts nothing. value stays empty
                        // while has_mask stays true, so the field is later overwritten with an
                        // empty, masked and validated value.
                        if (field.SplitDelimiter.NotEmpty())
                        {
                            var org_document = current_batch.GetOriginalDocument();
                            var org_file     = org_document.SourceFile;

                            //extract the leading \ so that split functions correctly, as .\ on it's own is the root folder.
                            var relative_folder = org_document.RelativeImportFolder.NonNull();
                            // The pattern strips a leading ".\" or a single leading "\" but leaves
                            // a double "\\" prefix alone. For example, ".\Invoices\Paid" becomes
                            // "Invoices\Paid", "\Invoices" becomes "Invoices", and "\\share\x" is
                            // unchanged.
                            relative_folder = Regex.Replace(relative_folder, @"^\.\\|^\\(?!\\)", "");
                            // ExtractItem -3, -2 and -1 take the combined relative path, the
                            // folder or the file name whole, and 0 turns off the write. Positive
                            // values pick one piece of the relative folder plus file name, split
                            // on SplitDelimiter.
                            switch (field.ExtractItem)
                            {
                                case -3:
                                    value = PathUtil.Combine(relative_folder, org_file.Name); //The folder and filename of the source file
                                    break;
                                case -2:
                                    value = relative_folder;                        //The folder of the source file
                                    break;
                                case -1:
                                    value = org_file.Name;                          //The filename
                                    break;
                                case 0:
                                    has_mask = false;
                                    break;
                                default:
                                    if (field.ExtractItem > 0)
                                    {
                                        // Pieces are numbered from 1, and StringSplitOptions.None
                                        // keeps empty pieces, so doubled delimiters still count.
                                        // If the split gives three pieces, ExtractItem 2 returns
                                        // the second and ExtractItem 4 returns an empty string.
                                        var parts = PathUtil.Combine(relative_folder, org_file.Name).NonNull().Split(new[] {field.SplitDelimiter}, StringSplitOptions.None);
                                        if (field.ExtractItem <= parts.Length)
                                        {
                                            value = parts[field.ExtractItem - 1];
                                        }
                                        else
                                        {
                                            value = "";
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    break;

                    //Absolute path extract
                    case -3:
                    {
                        // This follows the same layout as the relative case but works on the full
                        // source path, with ParentFolder and Name supplied directly for -2 and -1.
                        // Again, nothing is extracted without a SplitDelimiter.
                        if (field.SplitDelimiter.NotEmpty())
                        {
                            var      org_file        = current_batch.GetOriginalDocument().SourceFile;
                            var extract_from     = org_file.Path.NonNull();
                            switch (field.ExtractItem)
                            {
                                case -3:
                                    value = org_file.Path; //The full path
                                    break;
                                case -2:
                                    value = org_file.ParentFolder; //The folder of the source file
                                    break;
                                case -1:
                                    value = org_file.Name; //The filename
                                    break;
                                case 0:
                                    has_mask = false;
                                    break;
                                default:
                                    if (field.ExtractItem > 0)
                                    {
                                        // The split runs on the absolute path, so when the
                                        // delimiter is "\" a drive prefix is piece 1. For
                                        // C:\A\b.pdf, ExtractItem 2 gives A.
                                        var parts = extract_from.Split(new[] {field.SplitDelimiter}, StringSplitOptions.None);
                                        if (field.ExtractItem <= parts.Length)
                                        {
                                            value = parts[field.ExtractItem - 1];
                                        }
                                        else
                                        {
                                            value = "";
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    break;
                    //This will be depreciated - use the Static Text extraction type
                    case -4:
                        // This source logs a severe message and yields an empty value. That value
                        // still goes through masking and validation and is written to the field.
                        MireTo.DebugMessage("String Extraction AAA.BBB.CCC.DDD is no longer supported and has been replaced with alternate extraction options", MessageSeverity.ErrorSevere);
                        value = "";
                        break;
                    //Forground Window
                    case -5:
                    {
                        // Window-title extraction also requires a SplitDelimiter. With no
                        // WindowTitle configured, value stays empty and the split is skipped.
                        if (field.SplitDelimiter.NotEmpty())
                        {
                            //Get the forground Title
                            if (!string.IsNullOrEmpty(field.WindowTitle))
                            {
                                value = FormUtil.GetWindowTitle(field.WindowTitle); //The forground Window Title
                            }

                            // ExtractItem 0 keeps the whole title, and -4 keeps the last piece.
                            // Values -1 to -3 keep that many leading pieces rejoined with the
                            // delimiter, and positive values pick one 1-based piece.
                            if (!string.IsNullOrEmpty(value) && field.ExtractItem != 0)
                            {
                                var all_values = value.Split(new[] {field.SplitDelimiter}, StringSplitOptions.None); //items to split between
                                switch (field.ExtractItem)
                                {
                                    case -4:
                                        value = all_values.LastOrDefault();
                                        break;
                                    case -3:
                                    case -2:
                                    case -1:
                                    {
                                        //Resize our split array to hold a maximum of this many items -1 for negative numbers
                                        var maximum_items = Math.Min(all_values.Length, Math.Abs(field.ExtractItem));
                                        // Math.Min stops Array.Resize from padding with null
                                        // entries, which would add trailing delimiters when the
                                        // title has fewer pieces. For "A - B - C" split on " - "
                                        // with ExtractItem -2, the array is cut to A and B and
                                        // rejoined as "A - B".
                                        Array.Resize(ref all_values, maximum_items);
                                        //Now combine them back together
                                        value = string.Join(field.SplitDelimiter, all_values);
                                    }
                                        break;
                                    default:
                                        if (field.ExtractItem <= all_values.Length)
                                        {
                                            value = all_values[field.ExtractItem - 1];
                                        }
                                        else
                                        {
                                            value = "";
                                        }

                                        break;
                                }
                            }
                        }
                    }
                    break;

                    //Machine Name
                    case -6:
                        // The machine and user names come from the environment of the running
                        // process.
                        value = Environment.MachineName;
                        break;
                    //Logged in User
                    case -7:
                        value = Environment.UserName;
                        break;
                    //Job Name
                    case -8:
                        // The null-conditional lets value be null here. The split and masking
                        // steps below either wrap it in NonNull or test IsNullOrEmpty before using
                        // it.
                        value = job_or_route.Job?.Name;
                        break;
                    //KFI Batch Prefix
                    case -9:
                        value = GetCurrentBatchPrefix(replace_settings, settings_file.UserSettings);
                        break;
                    //KFI Batch suffix
                    case -10:
                        value = GetCurrentBatchIncrementingSuffix(replace_settings, settings_file.UserSettings);
                        break;
                    //KFI current Batch Id
                    case -11:
                        value = GetCurrentBatchId(replace_settings, settings_file.UserSettings);
                        break;
                    //KFI last Batch Id
                    case -12:
                        // The last batch id is read from the route or from the job, depending on
                        // IsRoute.
                        value = job_or_route.IsRoute ? job_or_route.Route.BatchHeaderLastBatchDocID : job_or_route.Job.BatchHeaderLastBatchDocId;
                        break;
                    //Incrementing Document Identifier from the user settings
                    case -13:
                        value = settings_file.UserSettings.IncrementingDocumentIdentifier;
                        break;
                    //Document Id
                    case -14:
                        // value is null when the context has no references or no DocumentId entry.
                        // That null is handled downstream in the same way as the job name.
                        value = context.DocumentReferences?.ItemByType(IntegrationDocumentReferenceTypes.DocumentId)?.InternalValue;
                        break;
                    //User Email
                    case -15:
                        value = settings_file.UserEmail();
                        break;
                    //Last Saved KFI filename
                    case -16:
                        value = replace_settings.Context.LastKfiOutputFileName;
                        break;

                    //Job Base Filename
                    case -17:
                        // Cases -17 to -19 only produce a value for a job; otherwise they give an
                        // empty string. -19 joins name and number with no separator, so base
                        // filename Scan and number 7 give Scan7.
                        value =  job_or_route.IsJob ? job_or_route.Job.ImageBaseFilename           : "";
                        break;
                    //Job Base Number
                    case -18:
                        value = job_or_route.IsJob ? job_or_route.Job.ImageBaseNumber.ToString() : "";
                        break;
                    //Job Base Filename + Number
                    case -19:
                        value = job_or_route.IsJob ? job_or_route.Job.ImageBaseFilename + job_or_route.Job.ImageBaseNumber.ToString() : "";
                        break;


                    //Job Stat: Output Page Count
                    case -20:
                        // Page counts become digit strings here, so a later IncrementValueBy can
                        // parse them as integers.
                        value = replace_settings.OutputPageCount.ToString();
                        break;
                    //Incrementing Document Identifier for the current day
                    case -21:
                        value = DocumentUtil.GetIncrementingDocumentIdentifierForDay(context);
                        break;
                    //Batch Stats (pages scanned)
                    case -22:
                        value = context.BatchStats.OriginalBatchPages.ToString();
                        break;
                    default:
                        // Positive codes are 1-based, so PreviousValueField 3 reads the field at
                        // index 2. Negative codes not listed above leave value empty, and that
                        // empty value is still written after masking.
                        if (field.PreviousValueField > 0)
                        {
                            value = field_info.FieldValue(field.PreviousValueField - 1).NonNull();
                        }

                        break;
                }

                #region Apply specific mask functions

                //Remove leading zeros
                if (field.FillZeros == -1)
                {
                    // This only affects values made up entirely of digits, and the match keeps at
                    // least one digit: "00420" becomes "420", "000" becomes "0", and "0A1" is left
                    // as is. It runs before the has_mask check, but its result is only written
                    // when has_mask is true.
                    value = Regex.Replace(value.NonNull(), "^0*([0-9]+)$", "$1");
                }

                #endregion
                // The steps below run in a fixed order, each working on the output of the one
                // before: split, column mask, keep left or right of a marker, keep or drop
                // characters, regex limit, increment, then validation. Reordering them changes the
                // results.
                if (has_mask)
                {
                    #region Apply Masking

                    #region Split Values

                    // Only positive ExtractItem values split here; zero and negative values leave
                    // the value whole.
                    if (!string.IsNullOrEmpty(field.SplitDelimiter) && field.ExtractItem > 0)
                    {
                        // The range -5 to -2 is skipped because the path and window-title sources
                        // in it already applied ExtractItem during extraction. Splitting again
                        // here would cut the chosen piece a second time.
                        if (field.PreviousValueField < -5 || field.PreviousValueField > -2)
                        {
                            //this is not one of the dynamically split values, so apply the regular split values
                            var split_data = value.NonNull().Split(new[] {field.SplitDelimiter}, StringSplitOptions.None);
                            // ExtractItem 99 selects the last piece whatever the count. Other
                            // values are numbered from 1, and an index past the end gives an empty
                            // string. For example, "A|B|C" split on "|" gives C with 99 and an
                            // empty string with 4.
                            if (field.ExtractItem == 99)
                            {
                                value = split_data.LastOrDefault();
                            }
                            else if (field.ExtractItem <= split_data.Length)
                            {
                                value = split_data[field.ExtractItem - 1];
                            }
                            else
                            {
                                value = "";
                            }

                            //Reset the validation flag incase it was caused by the original larger string
                            document_kfi.Fields[field.Index].ValidationError = false;
                        }
                    }

                    #endregion

                    #region Column Masking

                    // Columns are 1-based and inclusive. Both must be positive and the start must
                    // not exceed the end, otherwise the value passes through unchanged. For
                    // "ABCDEFG", columns 3 to 5 give "CDE", 3 to 10 are clipped to "CDEFG", and 9
                    // to 10 give an empty string.
                    if (field.MaskStartColumn > 0 && field.MaskEndColumn > 0)
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            if (field.MaskStartColumn <= field.MaskEndColumn)
                            {
                                //value is long enough to mask?
                                if (field.MaskStartColumn - 1 < value.Length)
                                {
                                    //mask length can exceed the rest of the value - but that's ok, we will just return what's available
                                    var total_mask_len = field.MaskEndColumn - field.MaskStartColumn + 1;
                                    total_mask_len = Math.Min(total_mask_len, value.Length - (field.MaskStartColumn - 1));
                                    value          = value.Substring(field.MaskStartColumn - 1, total_mask_len);
                                }
                                else
                                {
                                    value = "";
                                }
                            }
                        }
                    }

                    #endregion

                    #region Keep Left Of/Right Of

                    // KeepLeftOf cuts at the last occurrence of its marker and KeepRightOf at the
                    // first, each trimming whitespace; a missing marker leaves the value
                    // untouched. Both can apply in turn: "a - b - c" with " - " for both becomes
                    // "a - b" and then "b".
                    if (!string.IsNullOrEmpty(field.KeepLeftOf))
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            // The string overloads of LastIndexOf and IndexOf used here compare
                            // using the current culture, not ordinally.
                            var idx = value.LastIndexOf(field.KeepLeftOf); //last index of the substring
                            if (idx > -1)
                            {
                                value = value.Substring(0, idx).Trim();
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(field.KeepRightOf))
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            var idx = value.IndexOf(field.KeepRightOf); //First index of the substring
                            if (idx > -1)
                            {
                                value = value.Substring(idx + field.KeepRightOf.Length).Trim();
                            }
                        }
                    }

                    #endregion

                    #region Keep Left/Right By Number Of Chars

                    // Positive KeepLeftChars and KeepRightChars keep that many characters from
                    // each end, but only when the value is at least that long; otherwise it is
                    // unchanged. They run in order, so "123456" with 4 and 2 becomes "1234" and
                    // then "34".
                    if (field.KeepLeftChars > 0)
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            if (field.KeepLeftChars <= value.Length)
                            {
                                value = value.Substring(0, field.KeepLeftChars).Trim();
                            }
                        }
                    }

                    if (field.KeepRightChars > 0)
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            if (field.KeepRightChars <= value.Length)
                            {
                                value = value.Substring(value.Length - field.KeepRightChars, field.KeepRightChars).Trim();
                            }
                        }
                    }

                    // Negative counts drop characters instead of keeping them. KeepLeftChars -2
                    // turns "123456" into "3456", and KeepRightChars -2 then gives "34". A value
                    // shorter than the count is left unchanged, and each result is trimmed.
                    if (field.KeepLeftChars < 0)
                    {
                        //remove left hand side chars
                        if (!string.IsNullOrEmpty(value))
                        {
                            if (value.Length >= Math.Abs(field.KeepLeftChars))
                            {
                                //remove left hand side chars
                                value = value.Substring(Math.Abs(field.KeepLeftChars)).Trim();
                            }
                        }
                    }

                    if (field.KeepRightChars < 0)
                    {
                        //remove right hand side chars
                        if (!string.IsNullOrEmpty(value))
                        {
                            if (value.Length >= Math.Abs(field.KeepRightChars))
                            {
                                value = value.Substring(0, value.Length - Math.Abs(field.KeepRightChars)).Trim();
                            }
                        }
                    }
                    #endregion

                    #region Limit Value By Regular Expression
                    // The value is replaced by what RegexUtil.GetRegexMatch returns for
                    // LimitExtractValueRegex. This runs after all the character-based trimming, so
                    // the pattern sees the trimmed text.
                    if (!String.IsNullOrEmpty(field.LimitExtractValueRegex))
                    {
                        MireTo.DebugMessage("Find regex match in extracted value", MessageSeverity.InfoDetail);
                        value = RegexUtil.GetRegexMatch(value, field.LimitExtractValueRegex, true);
                    }
                    #endregion

                    #region Increment By

                    // Only a value that int.TryParse accepts is adjusted, and the result is
                    // written back without padding: "0041" incremented by 1 becomes "42". Text
                    // that does not parse as an integer, including values with a decimal point, is
                    // left as it is.
                    if (field.IncrementValueBy != 0)
                    {
                        //mask by character offset
                        if (!string.IsNullOrEmpty(value))
                        {
                            int myInt;
                            if (int.TryParse(value, out myInt)) //only try to adjust a numeric value
                            {
                                value = (myInt + field.IncrementValueBy).ToString();
                            }
                        }
                    }

                    #endregion

                    #endregion

                    #region Do specific validation

                    //Fix invalid characters etc - NOTE: this must be done after masking otherwise masking with not be as exoected because the mask will be applied to the replacement value rather than the original
                    value = ValidateRecognitionValue(document_kfi.Fields[field.Index], kfi, field, value, replace_settings);

                    #endregion

                    //Set new value in UI, further processing will be performed when the KFI is saved (i.e. ReplacePlaceholderSettings.ProcessFieldValue())
                    field_info.AutomaticFieldValue(field.Index, value);
                }
            }
            catch (Exception exception)
            {
                // Exceptions are logged and swallowed, so the caller gets no signal that
                // extraction failed.
                MireTo.DebugError(exception);
            }
        }


        /// <summary>
        /// Initializes the KFI module and various globals
        /// </summary>
        /// <param name="kfi">KFI Settings</param>
        /// <param name="context">Application context</param>
        /// <param name="reset_batch_globals">If True, the live batch variable data will be cleared</param>
        /// <param name="document_kfi">This object instance will contain doc (i.e. non batch) specific globals used by the kfi module</param>
        internal static void InitialiseKfiGlobals(Kfi kfi, AppContext context, bool reset_batch_globals, ref DocumentKfi document_kfi)
        {
            // Each step has its own try block so a failure in one does not stop the next. A
            // Dispose that throws still lets a new DocumentKfi be built, and a failed Initialise
            // still lets the batch variables be cleared.
            try
            {
                // Because document_kfi is a ref parameter, disposing and nulling it here also
                // clears the caller's variable before the replacement is made.
                if(document_kfi != null)
                {
                    MireTo.DebugMessage("Disposing DocumentKfiInfo", MessageSeverity.InfoNormal);
                    document_kfi.Dispose();
                    document_kfi = null;
                }

            }
            catch(Exception exception)
            {
                MireTo.DebugError(exception);
            }

            try
            {
                // If Initialise throws, the new instance stays partly built and is still published
                // to the context below. If the constructor throws, document_kfi is left null and
                // null is published.
                document_kfi = new DocumentKfi();
                document_kfi.Initialise(kfi, context); //build array of fields for this doc
            }
            catch(Exception exception)
            {
                MireTo.DebugError(exception);
            }

            try
            {
                // Publishing on the context gives other code the same instance that the caller
                // holds through the ref parameter.
                context.DocumentKfi = document_kfi;
            }
            catch(Exception exception)
            {
                MireTo.DebugError(exception);
            }

            try
            {
                // Batch-wide user variables are cleared only when reset_batch_globals is true.
                // Passing false between documents of one batch keeps them while still replacing
                // the per-document state.
                if(reset_batch_globals)
                {
                    //batch specific variables (cleared at start of a new batch)
                    context.ClearUserKfiBatchVariables();
                }
            }
            catch(Exception exception)
            {
                MireTo.DebugError(exception);
            }
        }
    }
}
