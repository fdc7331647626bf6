/*
 * Shared static helpers for the connector's settings and dialogs. Chosen ECM objects are encoded
 * as "description -obj$ID id" strings, several values are packed into one string with " || ", and
 * task options are written to and read back from "key=value;" text. The parsers here read exactly
 * what the builders write. The browse methods fetch a list from the ECM client, show it in the
 * host's choose-from-list form, map the chosen index back to the item and return an encoded
 * reference. Other helpers read field metadata over ODBC, build the default document search
 * profile, replace current-user placeholders and describe note templates. The only shared state is
 * two constant delimiters.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;
using PriraTor.Connectors.VelviNix.Ecm.UI.Forms;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;

using System.Diagnostics;
using System.Reflection;
using MemberInfo = PriraTor.Connectors.VelviNix.Ecm.Library.Models.MemberInfo;

namespace PriraTor.Connectors.VelviNix.Ecm.Common
{
    /// <summary>
    /// Stateless holder of static helpers; every member works only on its arguments and the two
    /// delimiter constants.
    /// </summary>
    internal class Utilities
    {
        /// <summary>
        /// Sits between a description and a numeric or string id. The builders add a space on each
        /// side and the parsers trim, so "Finance -obj$ID 42" yields 42 and "Finance".
        /// </summary>
        private const string OBJECT_ID_DELIMITER = "-obj$ID";
        /// <summary>
        /// Separates entries when several values share one string. The spaces belong to the
        /// delimiter, so "A||B" stays one entry.
        /// </summary>
        private const string DOCUMENT_INDEXES_DELIMITER = " || ";

        /// <summary>
        /// Packs several index strings into one value. A null or empty array gives "" rather than
        /// null; ["A", "B"] gives "A || B".
        /// </summary>
        internal static string JoinDocumentIndexStrings(string[] document_index_strings)
        {
            if (document_index_strings == null || document_index_strings.Length == 0)
            {
                return "";
            }
            else
            {
                return string.Join(DOCUMENT_INDEXES_DELIMITER, document_index_strings);
            }
        }

        /// <summary>
        /// Reverses JoinDocumentIndexStrings, but null, empty or whitespace-only input returns null
        /// rather than an empty array, so callers must check for null. Empty segments are dropped
        /// and the rest are not trimmed: "A || B || " gives ["A", "B"].
        /// </summary>
        internal static string[] SplitDocumentIndexesString(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                return value.Split(new string[] { DOCUMENT_INDEXES_DELIMITER }, StringSplitOptions.RemoveEmptyEntries);
            }

            return null;
        }

        /// <summary>
        /// Resolves the machine-wide application data folder plus a fixed relative folder, ending
        /// in a backslash. It does not create the folder; CreateFolderPath can do that.
        /// </summary>
        internal static string GetPluginCachePath()
        {
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"FenbeVo\PriraTor\Core\VelviNix ECM\");
        }

        /// <summary>
        /// Directory.CreateDirectory also creates any missing parent folders. The method returns
        /// true whenever it does not throw, so I/O or permission failures reach the caller as
        /// exceptions.
        /// </summary>
        internal static bool CreateFolderPath(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return true;
        }

        /// <summary>
        /// Reads ProductVersion from the version resource of the file this assembly was loaded
        /// from, not from the assembly version attribute.
        /// </summary>
        internal static string GetPluginFileVersion()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
        }

        /// <summary>
        /// Uses OdbcConnectionStringBuilder so a DSN, user or password containing ';' or '=' is
        /// quoted rather than breaking the connection string. The connection is returned already
        /// open, the caller owns it and must dispose it, and exceptions from Open propagate.
        /// </summary>
        internal static OdbcConnection OpenOdbcConnection(IEcmClient client, string odbc_dsn, string username, string password)
        {
            client.Logger.LogDebugMessage(LogLevel.Finest, "Initialising OdbcConnection");
            OdbcConnectionStringBuilder connection_string = new OdbcConnectionStringBuilder();
            connection_string["DSN"] = odbc_dsn;
            connection_string["UID"] = username;
            connection_string["PWD"] = password;
            OdbcConnection oCon = new OdbcConnection(connection_string.ConnectionString);
            client.Logger.LogDebugMessage(LogLevel.Finest, "Opening OdbcConnection");
            oCon.Open();


            return oCon;
        }

        /// <summary>
        /// Reads the configured document fields over ODBC and returns them in query order. Each row
        /// becomes a FieldProperties; rows for fixed DOCUMENT system columns are skipped, and rows
        /// repeating an earlier field's four table and field names are dropped. With no rows it
        /// returns an empty array, not null.
        /// </summary>
        internal static FieldProperties[] GetFieldPropertiesUsingOdbc(IEcmClient client, string odbc_dsn, string username, string password)
        {
            // Starts empty so that the duplicate scan and the return work even when the reader
            // yields no rows.
            FieldProperties[] all_fields = new FieldProperties[] { };

            using (OdbcConnection oCon = Utilities.OpenOdbcConnection(client, odbc_dsn, username, password))
            {
                client.Logger.LogDebugMessage(LogLevel.Finest, "Creating OdbcCommand");
                OdbcCommand oCmd = oCon.CreateCommand();

                // The join pairs each layout row with field details when its table matches either
                // ItemDataTable or FieldTable and its field name matches either ItemDataFieldName
                // or FieldName, compared through UPPER. The ORDER BY on PanelID, Row_ID and
                // ColumnID carries into the result, because rows are appended in read order.
                string command_text = "SELECT DISTINCT DASInfo.PanelID, DASInfo.Row_ID, DASInfo.ColumnID, DASInfo.TableName, DASInfo.FieldName, DASInfo.CapOverride, DASInfo.DisplayTypeNo, DASInfo.DisplayTypeLength, DASInfo.DisplayTypeHeight, DASInfo.SearchTypeNo, FieldDetails.DefaultCaption, FieldDetails.Mandatory, FieldDetails.FieldLength, FieldDetails.FieldType, FieldDetails.ItemDataTable, FieldDetails.ItemDataFieldName FROM DASInfo LEFT JOIN FieldDetails ON ((UPPER(DASInfo.TableName) = UPPER(FieldDetails.ItemDataTable) OR UPPER(DASInfo.TableName) = UPPER(FieldDetails.FieldTable)) AND (UPPER(DASInfo.FieldName) = UPPER(FieldDetails.ItemDataFieldName) OR UPPER(DASInfo.FieldName) = UPPER(FieldDetails.FieldName))) WHERE (DASInfo.DASObject = 'docs' AND DASInfo.PanelID = 1 AND DASInfo.FormID = 1) AND (DASInfo.Preview = 0) AND (FieldDetails.IndexNo = - 1 AND FieldDetails.Display = 1 AND FieldDetails.DefaultCaption LIKE 'STD: %') ORDER BY DASInfo.PanelID, DASInfo.Row_ID, DASInfo.ColumnID";
                client.Logger.LogDebugMessage(LogLevel.Finest, "Setting CommandText = " + command_text);
                oCmd.CommandText = command_text;

                client.Logger.LogDebugMessage(LogLevel.Finest, "Calling ExecuteReader");
                OdbcDataReader oRead = oCmd.ExecuteReader(CommandBehavior.Default);

                client.Logger.LogDebugMessage(LogLevel.Finest, "Iterating OdbcDataReader");
                // A new FieldProperties per row, so columns that are NULL or not mapped keep their
                // default values.
                while (oRead.Read())
                {
                    FieldProperties field = new FieldProperties();

                    bool skip_field = false;
                    bool is_duplicate = false;

                    // Columns are matched by upper-cased name, so the driver's casing does not
                    // matter. Selected columns with no case below, such as PanelID, Row_ID and
                    // ColumnID, are read but ignored.
                    for (int x = 0; x < oRead.FieldCount; x++)
                    {
                        if (!oRead.IsDBNull(x))
                        {
                            switch (oRead.GetName(x).ToUpper())
                            {
                                case "FIELDLENGTH":
                                    field.FieldLength = Convert.ToInt32(oRead.GetValue(x));
                                    break;
                                case "TABLENAME":
                                    field.FieldTable = Convert.ToString(oRead.GetValue(x));
                                    break;
                                case "FIELDNAME":
                                    field.FieldName = Convert.ToString(oRead.GetValue(x));
                                    break;
                                case "FIELDTYPE":
                                    field.FieldType = Convert.ToInt32(oRead.GetValue(x));
                                    break;
                                case "ITEMDATATABLE":
                                    field.ItemDataTable = Convert.ToString(oRead.GetValue(x));
                                    break;
                                case "ITEMDATAFIELDNAME":
                                    field.ItemDataFieldName = Convert.ToString(oRead.GetValue(x));
                                    break;
                                case "DEFAULTCAPTION":
                                    // Strips the prefix that the query's LIKE filter requires, so
                                    // "STD: Invoice No" becomes "Invoice No". Replace removes
                                    // every occurrence, not only the leading one.
                                    field.DefaultCaption = Convert.ToString(oRead.GetValue(x)).Replace("STD: ", "");
                                    break;
                                case "CAPOVERRIDE":
                                    field.CapOverride = Convert.ToString(oRead.GetValue(x));
                                    break;
                                case "DISPLAYTYPENO":
                                    field.DisplayTypeNo = Convert.ToInt32(oRead.GetValue(x));
                                    break;
                                case "DISPLAYTYPELENGTH":
                                    field.DisplayTypeLength = Convert.ToInt32(oRead.GetValue(x));
                                    break;
                                case "DISPLAYTYPEHEIGHT":
                                    field.DisplayTypeHeight = Convert.ToInt32(oRead.GetValue(x));
                                    break;
                                case "MANDATORY":
                                    // Convert.ToBoolean maps any nonzero numeric value to true; a
                                    // string value must be "True" or "False" or it throws.
                                    field.Mandatory = Convert.ToBoolean(oRead.GetValue(x));
                                    break;
                                case "SEARCHTYPENO":
                                    field.SearchTypeNo = Convert.ToInt32(oRead.GetValue(x));
                                    break;
                            }
                        }
                    }

                    // Filter out invalid system fields
                    if (string.Compare(field.FieldTable, "DOCUMENT", true) == 0)
                    {
                        // Applies only when the table is DOCUMENT, compared case-insensitively;
                        // the same field names under other tables are kept.
                        if (string.Compare(field.FieldName, "DOCID", true) == 0 ||
                            string.Compare(field.FieldName, "VERSION", true) == 0 ||
                            string.Compare(field.FieldName, "REGDAT", true) == 0 ||
                            string.Compare(field.FieldName, "ALLREVUSERID1", true) == 0)
                        {
                            client.Logger.LogDebugMessage(LogLevel.Finest, "Skipping system readonly field: " + field.DefaultCaption);
                            skip_field = true;
                        }
                    }

                    // Check there are no duplicates
                    if (!skip_field)
                    {
                        // Linear scan of the fields kept so far, so the first occurrence wins. The
                        // loop stops as soon as a match is found, which keeps is_duplicate true
                        // for the check below.
                        for (int x = 0; x < all_fields.Length && !is_duplicate; x++)
                        {
                            // Recomputed from scratch for each earlier field and then narrowed by
                            // the following &= lines, so a duplicate needs all four names to match
                            // case-insensitively. string.Compare treats two nulls as equal, so
                            // fields with no item data match each other.
                            is_duplicate = string.Compare(all_fields[x].FieldName, field.FieldName, true) == 0;
                            is_duplicate &= string.Compare(all_fields[x].FieldTable, field.FieldTable, true) == 0;
                            is_duplicate &= string.Compare(all_fields[x].ItemDataFieldName, field.ItemDataFieldName, true) == 0;
                            is_duplicate &= string.Compare(all_fields[x].ItemDataTable, field.ItemDataTable, true) == 0;

                            if (is_duplicate)
                            {
                                object[] format_items = new object[] { field.DefaultCaption, field.FieldName, field.FieldTable, field.ItemDataFieldName, field.ItemDataTable };
                                string message = string.Format("Skipping duplicate field. DefaultCaption='{0}' FieldName='{1}' FieldTable='{2}' ItemDataFieldName='{3}' ItemDataTable='{4}'", format_items);
                                client.Logger.LogDebugMessage(LogLevel.Finest, message);
                            }
                        }

                        if (!is_duplicate)
                        {
                            client.Logger.LogDebugMessage(LogLevel.Debug, "Adding field: " + field.DefaultCaption);
                            // Array.Resize copies into a new array one element larger on every
                            // add; the new field goes into the last slot.
                            Array.Resize(ref all_fields, all_fields.Length + 1);
                            all_fields[all_fields.GetUpperBound(0)] = field;
                        }
                    }
                }

                client.Logger.LogDebugMessage(LogLevel.Finest, "Closing OdbcConnection");
                // Closes explicitly before the using block disposes the connection.
                oCon.Close();
            }

            return all_fields;
        }

        /// <summary>
        /// Lets the user pick one classification and returns it as "Abbrev -obj$ID ClassID". Items
        /// are sorted by Abbrev and shown as "ABBREV - Name" with the abbreviation upper-cased, but
        /// the returned reference keeps the original case. A failed class fetch, a cancelled dialog
        /// or an empty selection each give an error result, and exceptions are logged and returned
        /// as errors.
        /// </summary>
        internal static EcmClientResult<string> BrowseClassifications(IContext context, IEcmClient client, string caption, IWin32Window owner_window)
        {
            try
            {
                client.Logger.LogDebugMessage(LogLevel.Finest, "Getting classifications");
                EcmClientResult<IList<ClassificationInfo>> result_classifications = client.GetClasses();
                if (!result_classifications.Success)
                {
                    return EcmClientResult<string>.Error("No classes found");
                }

                // OrderBy is deferred, so this sequence sorts again whenever it is enumerated. It
                // is read twice, once for the captions and once in ElementAt, and both give the
                // same order because the sort is stable over the same list.
                IOrderedEnumerable<ClassificationInfo> sorted_classifications = result_classifications.Value.OrderBy(i => i.Abbrev);
                string[] classifications = sorted_classifications?.Select(i => i.Abbrev.ToUpper() + " - " + i.Name).ToArray();
                IEnumerable<int> selected;
                IEnumerable<int> preselected = null;
                ActionResult show_result = context.FormTools.ShowChooseFromListForm(caption, "", classifications, preselected, false, out selected, owner_window: owner_window);
                // The Any check stops First from throwing when the form reports success without a
                // selected index.
                if (show_result == ActionResult.Success && selected.Any())
                {
                    // The selected index refers to the displayed list, which was built from the
                    // same sorted sequence, so ElementAt finds the matching classification.
                    ClassificationInfo selected_classification = sorted_classifications.ElementAt(selected.First());
                    return EcmClientResult<string>.Ok(BuildObjectReference(selected_classification.Abbrev, selected_classification.ClassID));
                }

                return EcmClientResult<string>.Error("No indexes selected");
            }
            catch (Exception ex)
            {
                client.Logger.LogDebugMessage(LogLevel.Fatal, "BrowseClassifications Exception: " + ex.Message);
                client.Logger.LogException(LogLevel.Finest, ex, false);
                return EcmClientResult<string>.Error(ex.Message);
            }
        }


        /// <summary>
        /// Shows the member search form with a fixed title and returns the chosen user or group as
        /// "MemberName -obj$ID MemberID". Any result other than DialogResult.OK is an error. The
        /// finally block disposes the form on every path, including exceptions thrown while
        /// building or showing it.
        /// </summary>
        internal static EcmClientResult<string> BrowseMembers(IContext context, IEcmClient client, string caption, string[] member_names_filter, IWin32Window owner_window, ISetting position_setting = null)
        {
            SearchMembers_Form frm_search = null;

            try
            {
                frm_search = new SearchMembers_Form(context, client);

                client.Logger.LogDebugMessage(LogLevel.Finest, "Showing SearchMembers_Form");
                MemberInfo selected_member;
                DialogResult dialog_result = frm_search.ShowForm(context, "Search Users/Groups", member_names_filter, out selected_member, owner_window, position_setting);
                if (dialog_result == DialogResult.OK)
                {
                    client.Logger.LogDebugMessage(LogLevel.Debug, "Building object reference for member selection");
                    return EcmClientResult<string>.Ok(BuildObjectReference(selected_member.MemberName, selected_member.MemberID));
                }
                else
                {
                    return EcmClientResult<string>.Error("No members selected");
                }
            }
            catch (Exception ex)
            {
                client.Logger.LogException(LogLevel.Error, ex, false);
                return EcmClientResult<string>.Error(ex.Message);
            }
            finally
            {
                if (frm_search != null) frm_search.Dispose();
            }
        }

        /// <summary>
        /// Multi-select picker over every task name from the client, starting with nothing
        /// preselected. It returns the chosen names themselves, not object references. Whenever the
        /// form reports Success the selection is passed through unchecked, so it can be empty.
        /// </summary>
        internal static EcmClientResult<IEnumerable<string>> BrowseTaskActionNames(IContext context, IEcmClient client, string caption, IWin32Window owner_window)
        {
            try
            {
                client.Logger.LogDebugMessage(LogLevel.Finest, "Getting list of available task actions");
                EcmClientResult<IList<TaskInfo>> result_tasks = client.GetTasks();
                if (result_tasks.Success)
                {
                    string[] tasks = result_tasks.Value.Select(i => i.TaskName).ToArray();

                    IEnumerable<string> selected;
                    IEnumerable<string> preselected = Enumerable.Empty<string>();

                    ActionResult show_result = context.FormTools.ShowChooseFromListForm(caption, "", tasks, preselected, true, out selected, owner_window: owner_window);
                    if (show_result == ActionResult.Success)
                    {
                        return EcmClientResult<IEnumerable<string>>.Ok(selected);
                    }
                    else
                    {
                        return EcmClientResult<IEnumerable<string>>.Error("No task actions selected");
                    }
                }
                else
                {
                    client.Logger.LogDebugMessage(LogLevel.Warning, "No task actions found");
                    return EcmClientResult<IEnumerable<string>>.Error("No task actions found");
                }
            }
            catch (Exception ex)
            {
                client.Logger.LogException(LogLevel.Error, ex, false);
                return EcmClientResult<IEnumerable<string>>.Error(ex.Message);
            }
        }
        

        /// <summary>
        /// As ECM Libraries user search caps the result set to what the user was added in ELB.
        /// This result isn't suitable for the Annotation Searches. Until we find a suitable API
        /// We will continue to use ODBC. So store the ODBC credentials in the machine registry
        /// and if the Select Action Name exists then use ODBC, if missing, default to old.
        /// GetMembers(true)
        /// </summary>
        /// <param name="context"></param>
        /// <param name="client"></param>
        /// <param name="caption"></param>
        /// <param name="preselected_items"></param>
        /// <param name="owner_window"></param>
        /// <returns></returns>
        internal static EcmClientResult<IEnumerable<string>> SelectMembersUnfiltered(IContext context, IEcmClient client, string caption, string[] preselected_items, IWin32Window owner_window)
        {
            // Fetches members through client.GetMembers(true) and offers them for multi-selection
            // by name. Names in preselected_items are passed to the form as the initial selection.
            // On success the selected names are returned as-is, and a failed fetch adds the
            // client's ErrorMessage to the error text.
            try
            {
                client.Logger.LogDebugMessage(LogLevel.Finest, "Getting ECM users and groups list");
                EcmClientResult<IList<MemberInfo>> result_members = client.GetMembers(true);
                if (result_members.Success)
                {
                    string[] member_names = result_members.Value.Select(i => i.MemberName).ToArray();

                    IEnumerable<string> selected;

                    ActionResult show_result = context.FormTools.ShowChooseFromListForm(caption, "", member_names, preselected_items, true, out selected, owner_window: owner_window);

                    if (show_result == ActionResult.Success)
                    {
                        return EcmClientResult<IEnumerable<string>>.Ok(selected);
                    }
                    else
                    {
                        return EcmClientResult<IEnumerable<string>>.Error("No member selected");
                    }
                }
                else
                {
                    client.Logger.LogDebugMessage(LogLevel.Warning, "No users or groups found");
                    return EcmClientResult<IEnumerable<string>>.Error("No users or groups found - " + result_members.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                client.Logger.LogException(LogLevel.Error, ex, false);
                return EcmClientResult<IEnumerable<string>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Round-trips a stored task value through the create-task dialog. field_value is parsed
        /// into an options array, the dialog receives it by ref and may change or replace it, and
        /// on OK each option is serialised again and joined with " || ". That is the same layout
        /// GetCreateTaskOptionsFromString reads, so the result can be fed back in later. A null or
        /// empty field_value starts the dialog with no options.
        /// </summary>
        internal static EcmClientResult<string> ShowCreateTaskForm(IContext context, IEcmClient client, string field_value, IWin32Window owner_window, ISetting position_setting = null)
        {
            try
            {
                client.Logger.LogDebugMessage(LogLevel.Finest, "Initialising CreateTask_Form");
                using (CreateTask_Form frm_create_task = new CreateTask_Form(context, client))
                {
                    string task_name = "";
                    string comment = "";

                    client.Logger.LogDebugMessage(LogLevel.Finest, "Showing CreateTask_Form");
                    // A malformed field_value throws during parsing, before the dialog opens; the
                    // catch below turns that into an error result.
                    CreateTaskOptions[] options = GetCreateTaskOptionsFromString(field_value).ToArray();
                    // Only the options array is read back after the dialog; the result is built
                    // from it alone.
                    DialogResult frm_dialog_result = frm_create_task.ShowDialog(null, null, ref task_name, ref comment, ref options, owner_window, position_setting);

                    if (frm_dialog_result == DialogResult.OK)
                    {
                        IEnumerable<string> output = options.Select(x => CreateTaskOptionsToString(x));
                        return EcmClientResult<string>.Ok(string.Join(DOCUMENT_INDEXES_DELIMITER, output));
                    }

                    return EcmClientResult<string>.Error("No task created");
                }
            }
            catch (Exception ex)
            {
                client.Logger.LogException(LogLevel.Error, ex, false);
                return EcmClientResult<string>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Single-select picker over call sites sorted by SiteName, returning "SiteName -obj$ID
        /// SiteID". The caption list is built from the same sorted list, so the chosen index maps
        /// straight back. If the form reports success with no index, First throws and the catch
        /// turns that into an error result. A failed fetch passes the client's ErrorMessage
        /// through.
        /// </summary>
        internal static EcmClientResult<string> BrowseCallSites(IContext context, IEcmClient client, string caption, IWin32Window owner_window)
        {
            try
            {
                EcmClientResult<IList<CallSiteInfo>> get_callsite_result = client.GetCallSites();
                if (get_callsite_result.Success)
                {
                    List<CallSiteInfo> call_sites = get_callsite_result.Value.OrderBy(i => i.SiteName).ToList();
                    List<string> caption_callsite_info = call_sites.Select(i => i.SiteName).ToList();
                    IEnumerable<int> selected;
                    IEnumerable<int> preselected = null;

                    client.Logger.LogDebugMessage(LogLevel.Finest, "Showing ChooseFromList_Form");
                    ActionResult show_result = context.FormTools.ShowChooseFromListForm(caption, "", caption_callsite_info, preselected, false, out selected, owner_window: owner_window);
                    if (show_result == ActionResult.Success)
                    {
                        client.Logger.LogDebugMessage(LogLevel.Debug, "Building object reference for call site selection");
                        CallSiteInfo call_site_info = call_sites[selected.First()];
                        return EcmClientResult<string>.Ok(BuildObjectReference(call_site_info.SiteName, call_site_info.SiteID));
                    }
                    else
                    {
                        return EcmClientResult<string>.Error("No Call site selected");
                    }
                }
                else
                {
                    return EcmClientResult<string>.Error(get_callsite_result.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                client.Logger.LogException(LogLevel.Error, ex, false);
                return EcmClientResult<string>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as BrowseCallSites, applied to call types. They are sorted and shown by
        /// TypeName, and the result is "TypeName -obj$ID TypeID".
        /// </summary>
        internal static EcmClientResult<string> BrowseCallTypes(IContext context, IEcmClient client, string caption, IWin32Window owner_window)
        {
            try
            {
                EcmClientResult<IList<CallTypeInfo>> get_calltypes_result = client.GetCallTypes();
                if (get_calltypes_result.Success)
                {
                    List<CallTypeInfo> call_types = get_calltypes_result.Value.OrderBy(i => i.TypeName).ToList();
                    List<string> caption_calltype_info = call_types.Select(i => i.TypeName).ToList();
                    IEnumerable<int> selected;
                    IEnumerable<int> preselected = null;

                    client.Logger.LogDebugMessage(LogLevel.Finest, "Showing ChooseFromList_Form");
                    ActionResult show_result = context.FormTools.ShowChooseFromListForm(caption, "", caption_calltype_info, preselected, false, out selected, owner_window: owner_window);
                    if (show_result == ActionResult.Success)
                    {
                        client.Logger.LogDebugMessage(LogLevel.Debug, "Building object reference for call site selection");
                        CallTypeInfo call_type_info = call_types[selected.First()];
                        return EcmClientResult<string>.Ok(BuildObjectReference(call_type_info.TypeName, call_type_info.TypeID));
                    }
                    else
                    {
                        return EcmClientResult<string>.Error("No Call type selected");
                    }
                }
                else
                {
                    return EcmClientResult<string>.Error(get_calltypes_result.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                client.Logger.LogException(LogLevel.Error, ex, false);
                return EcmClientResult<string>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern again for quick-add profiles. They are sorted and shown by Name, and the
        /// result is "Name -obj$ID Id".
        /// </summary>
        internal static EcmClientResult<string> BrowseQuickAddProfiles(IContext context, IEcmClient client, string caption, IWin32Window owner_window)
        {
            try
            {
                EcmClientResult<IList<QuickAddProfile>> get_profiles_result = client.GetQuickAddProfiles();
                if (get_profiles_result.Success)
                {
                    List<QuickAddProfile> quick_add_profiles = get_profiles_result.Value.OrderBy(i => i.Name).ToList();
                    List<string> caption_profile_info = quick_add_profiles.Select(i => i.Name).ToList();
                    IEnumerable<int> selected;
                    IEnumerable<int> preselected = null;

                    client.Logger.LogDebugMessage(LogLevel.Finest, "Showing ChooseFromList_Form");
                    ActionResult show_result = context.FormTools.ShowChooseFromListForm(caption, "", caption_profile_info, preselected, false, out selected, owner_window: owner_window);
                    if (show_result == ActionResult.Success)
                    {
                        client.Logger.LogDebugMessage(LogLevel.Debug, "Building object reference for quick add profile selection");
                        QuickAddProfile quick_add_info = quick_add_profiles[selected.First()];
                        return EcmClientResult<string>.Ok(BuildObjectReference(quick_add_info.Name, quick_add_info.Id));
                    }
                    else
                    {
                        return EcmClientResult<string>.Error("No Quick Add Profile selected");
                    }
                }
                else
                {
                    return EcmClientResult<string>.Error(get_profiles_result.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                client.Logger.LogException(LogLevel.Error, ex, false);
                return EcmClientResult<string>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Produces the encoded reference read back by GetIdFromObjectReference: ("Finance", 42)
        /// gives "Finance -obj$ID 42".
        /// </summary>
        internal static string BuildObjectReference(string description, long object_id)
        {
            return $"{description} {OBJECT_ID_DELIMITER} {object_id}";
        }

        /// <summary>
        /// Splitting "Finance -obj$ID 42" gives ["Finance ", " 42"], so the trimmed second part is
        /// parsed as 42. Input without the delimiter is parsed whole, so a bare "42" also works.
        /// Null or empty input returns 0, and a non-numeric id throws FormatException.
        /// </summary>
        internal static long GetIdFromObjectReference(string object_reference)
        {
            if (!string.IsNullOrEmpty(object_reference))
            {
                string[] reference_params = object_reference.Split(new string[] { OBJECT_ID_DELIMITER }, StringSplitOptions.None);
                return Int64.Parse(reference_params.Length == 2 ? reference_params[1].Trim() : reference_params[0].Trim());
            }

            return 0;
        }

        /// <summary>
        /// Parses the same way as GetIdFromObjectReference, but null or empty input gives null, so
        /// callers can tell "no reference" apart from an id of 0. A non-numeric id still throws.
        /// </summary>
        internal static long? GetIdFromObjectReferenceOrNull(string object_reference)
        {
            if (!string.IsNullOrEmpty(object_reference))
            {
                string[] reference_params = object_reference.Split(new string[] { OBJECT_ID_DELIMITER }, StringSplitOptions.None);
                return Int64.Parse(reference_params.Length == 2 ? reference_params[1].Trim() : reference_params[0].Trim());
            }

            return null;
        }

        /// <summary>
        /// Same layout as BuildObjectReference, but the id is kept as text and never parsed, so
        /// non-numeric ids such as "A-17" are allowed.
        /// </summary>
        internal static string BuildDocumentIndexString(string description, string id)
        {
            return description + " " + OBJECT_ID_DELIMITER + " " + id;
        }

        /// <summary>
        /// Returns the trimmed text after the last delimiter: "Invoices -obj$ID A-17" gives "A-17".
        /// A string without the delimiter comes back whole and trimmed, and null or empty input
        /// gives "".
        /// </summary>
        internal static string GetIdFromDocumentIndexString(string document_index_string)
        {
            if (!string.IsNullOrEmpty(document_index_string))
            {
                string[] values = document_index_string.Split(new string[] { OBJECT_ID_DELIMITER }, StringSplitOptions.None);
                if (values.Length == 0)
                {
                    return "";
                }
                else
                {
                    return values[values.GetUpperBound(0)].Trim();
                }
            }

            return "";
        }

        /// <summary>
        /// Requires exactly one delimiter. "Invoices -obj$ID A-17" gives "Invoices", while a string
        /// with no delimiter, or with more than one, gives "".
        /// </summary>
        internal static string GetDescriptionFromDocumentIndexString(string document_index_string)
        {
            if (!string.IsNullOrEmpty(document_index_string))
            {
                string[] values = document_index_string.Split(new string[] { OBJECT_ID_DELIMITER }, StringSplitOptions.None);
                if (values.Length != 2)
                {
                    return "";
                }
                else
                {
                    return values[0].Trim();
                }
            }

            return "";
        }

        /// <summary>
        /// Removes ';' and '=', the pair and key/value separators of the task string, so a name
        /// cannot split or shift fields when parsed. Null or empty values are returned unchanged.
        /// </summary>
        private static string CleanseCreateTaskValue(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                value = value.Replace(";", "");
                value = value.Replace("=", "");
            }

            return value;
        }

        /// <summary>
        /// Writes "TaskName=Review;TaskId=3;UserName=Team;UserId=9;" and then either
        /// "Deadline=2024-05-31;" or the positive time parts, e.g. "Days=2;". The numeric ids need
        /// no cleansing. Keys are written in a fixed order, but the parser does not depend on it.
        /// </summary>
        internal static string CreateTaskOptionsToString(CreateTaskOptions create_task_options)
        {
            string value = string.Empty;

            value += "TaskName=" + CleanseCreateTaskValue(create_task_options.TaskName) + ";";
            value += string.Format("TaskId={0};", create_task_options.TaskId);
            // The assignee name is cleansed like TaskName, so it can be parsed back.
            value += "UserName=" + CleanseCreateTaskValue(create_task_options.AssigneeName) + ";";
            value += string.Format("UserId={0};", create_task_options.AssigneeId);

            // A deadline takes precedence: when it is set, no relative time parts are written even
            // if they are nonzero.
            if (create_task_options.Deadline.HasValue)
            {
                // yyyy-MM-dd keeps the stored date unambiguous for DateTime.TryParse when read
                // back.
                value += "Deadline=" + create_task_options.Deadline.Value.ToString("yyyy-MM-dd") + ";";
            }
            else
            {
                // if time based value then only add those values
                if (create_task_options.Minutes > 0)
                {
                    // Parts that are zero or negative are omitted, so on parsing they keep the
                    // defaults of a new CreateTaskOptions.
                    value += string.Format("Minutes={0};", create_task_options.Minutes);
                }

                if (create_task_options.Hours > 0)
                {
                    value += string.Format("Hours={0};", create_task_options.Hours);
                }

                if (create_task_options.WorkDays > 0)
                {
                    value += string.Format("WorkDays={0};", create_task_options.WorkDays);
                }

                if (create_task_options.Days > 0)
                {
                    value += string.Format("Days={0};", create_task_options.Days);
                }

                if (create_task_options.Months > 0)
                {
                    value += string.Format("Months={0};", create_task_options.Months);
                }

                if (create_task_options.Years > 0)
                {
                    value += string.Format("Years={0};", create_task_options.Years);
                }

            }

            return value;

        }

        /// <summary>
        /// Splits on " || " into one CreateTaskOptions per entry, then on ';' into key=value pairs.
        /// Keys are matched case-insensitively and unknown keys are ignored. A pair without '='
        /// throws, and a bad number throws through int.Parse. Null or empty input gives an empty
        /// list, and "TaskName=Review;TaskId=3;Days=2;" gives one option with those three values
        /// set.
        /// </summary>
        internal static List<CreateTaskOptions> GetCreateTaskOptionsFromString(string input_string)
        {
            List<CreateTaskOptions> output = new List<CreateTaskOptions>();
            string[] input_str_items = (input_string ??
                                       "").Split(new string[] { DOCUMENT_INDEXES_DELIMITER },
                                                 StringSplitOptions.RemoveEmptyEntries);

            foreach (string input_str in input_str_items)
            {
                CreateTaskOptions create_taskOptions = new CreateTaskOptions();

                foreach (string value_pair in input_str.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (value_pair.IndexOf('=') == -1)
                    {
                        throw new Exception("CreateTaskOptions field pair is incorrectly formatted.");
                    }

                    // Splits at the first '=', so any later '=' stays in the value.
                    // CreateTaskOptionsToString strips '=' from names, so its own output never
                    // contains one there.
                    string key = value_pair.Substring(0, value_pair.IndexOf('='));
                    string value = value_pair.Substring(value_pair.IndexOf('=') + 1);

                    switch (key.ToLower())
                    {
                        case "taskname":
                            create_taskOptions.TaskName = value;
                            break;
                        case "taskid":
                            create_taskOptions.TaskId = int.Parse(value);
                            break;
                        case "username":
                            create_taskOptions.AssigneeName = value;
                            break;
                        case "userid":
                            create_taskOptions.AssigneeId = int.Parse(value);
                            break;
                        // Unlike the numeric keys, an unparseable deadline does not throw; it
                        // leaves Deadline null. Both parse calls use the current culture.
                        case "deadline":
                            DateTime date_tmp;
                            if (DateTime.TryParse(value, out date_tmp))
                            {
                                create_taskOptions.Deadline = DateTime.Parse(value);
                            }
                            else
                            {
                                create_taskOptions.Deadline = null;
                            }
                            break;
                        case "minutes":
                            create_taskOptions.Minutes = int.Parse(value);
                            break;
                        case "hours":
                            create_taskOptions.Hours = int.Parse(value);
                            break;
                        case "workdays":
                            create_taskOptions.WorkDays = int.Parse(value);
                            break;
                        case "days":
                            create_taskOptions.Days = int.Parse(value);
                            break;
                        case "months":
                            create_taskOptions.Months = int.Parse(value);
                            break;
                        case "years":
                            create_taskOptions.Years = int.Parse(value);
                            break;
                    }
                }

                output.Add(create_taskOptions);
            }

            return output;
        }

        /// <summary>
        /// Splits on a single '|' with empty segments kept, so "a||b" gives three entries including
        /// an empty one.
        /// </summary>
        private static string[] SplitAssigneeNamesString(string assignee_names_string)
        {
            return assignee_names_string.Split(new char[] { '|' });
        }

        /// <summary>
        /// Splits on '|' and parses each part with int.Parse, so an empty or non-numeric part
        /// throws FormatException.
        /// </summary>
        private static int[] SplitAssigneeIdsString(string assignee_ids_string)
        {
            return assignee_ids_string.Split(new char[] { '|' }).Select(int.Parse).ToArray(); ;
        }
        /// <summary>
        /// Builds the default document search form profile from the default document search fields
        /// </summary>
        /// <param name="ecm_connector">ECM Client Connector</param>
        /// <returns>Default Search Form Profile</returns>
        internal static SearchFormProfile GetDocumentSearchFormProfile(IEcmClient ecm_connector)
        {
            // Only Value is checked, not Success. When Value is null the profile still gets its
            // one view, but with no field list assigned.
            EcmClientResult<IEnumerable<ViewFieldInfo>> form_search_fields = ecm_connector.GetDefaultDocumentSearchFields();

            ViewSearchSettings view_search = new ViewSearchSettings(ecm_connector.DocumentViewName, true, false);
            if (form_search_fields.Value != null)
            {
                view_search.Fields = new FieldSearchSettingsList();
                foreach (ViewFieldInfo field in form_search_fields.Value)
                {
                    // Every field becomes a text box. QueryName is used as the field name when
                    // present, otherwise FieldName. Text fields match with Contains and all other
                    // types with Equals.
                    FieldSearchSettings field_search_setting = new FieldSearchSettings
                    {
                        DisplayName = field.Caption,
                        InputType = FieldInputTypes.TextBox,
                        ViewLevel = field.ViewLevel,
                        FieldName = !string.IsNullOrEmpty(field.QueryName) ? field.QueryName : field.FieldName,
                        ComparisonType = field.FieldType == FieldTypes.FieldText ? FieldComparisonTypes.Contains : FieldComparisonTypes.Equals
                    };

                    view_search.Fields.Add(field_search_setting);
                }
            }

            SearchFormProfile search_form_profile = new SearchFormProfile(ecm_connector.DocumentViewName);
            // The profile always holds exactly one view, named after the client's
            // DocumentViewName.
            search_form_profile.Views = new ViewSearchSettings[] { view_search };

            return search_form_profile;
        }

        /// <summary>
        /// Replaces the tokens &lt;&lt;ECMUSER&gt;&gt;, &lt;&lt;ECMUSERNAME&gt;&gt; and
        /// &lt;&lt;ECMUSERID&gt;&gt;, case-insensitively, with the current user's reference, name
        /// and id. "&lt;&lt;ECMUSER&gt;&gt;" needs "&gt;&gt;" straight after USER, so it never
        /// matches inside the longer tokens and the order of the passes does not matter. Null input
        /// gives "". current_user is only read when a token is present, and "Assigned to
        /// &lt;&lt;ecmusername&gt;&gt;" with name "Reviewers" gives "Assigned to Reviewers".
        /// </summary>
        internal static string ReplacePlaceholders(string input_string, MemberInfo current_user)
        {
            string output_str = input_string ?? "";
            if (Regex.IsMatch(output_str, "<<ECMUSER>>", RegexOptions.IgnoreCase))
            {
                string user_string = BuildObjectReference(current_user.MemberName, current_user.MemberID);

                // The reference is inserted through an evaluator, so a '$' in the member name
                // stays literal.
                output_str = Regex.Replace(output_str, "<<ECMUSER>>", m => user_string, RegexOptions.IgnoreCase);
            }

            if (Regex.IsMatch(output_str, "<<ECMUSERNAME>>", RegexOptions.IgnoreCase))
            {
                // An evaluator is used here too, so a '$' in the member name is not treated as a
                // substitution pattern.
                output_str = Regex.Replace(output_str, "<<ECMUSERNAME>>", m => current_user.MemberName, RegexOptions.IgnoreCase);
            }

            if (Regex.IsMatch(output_str, "<<ECMUSERID>>", RegexOptions.IgnoreCase))
            {
                // A plain replacement string is enough here, because the id's ToString output
                // holds only digits and an optional minus sign.
                output_str = Regex.Replace(output_str, "<<ECMUSERID>>", current_user.MemberID.ToString(), RegexOptions.IgnoreCase);
            }

            return output_str;
        }

        /// <summary>
        /// Fits Comparison&lt;NoteTemplate&gt; for sorting templates by the text shown to users.
        /// The comparison is culture-sensitive, and a null template describes as "", so it sorts
        /// ahead of non-empty ones.
        /// </summary>
        internal static int CompareTemplatesByDescription(NoteTemplate x, NoteTemplate y)
        {
            return string.Compare(GetTemplateDescription(x), GetTemplateDescription(y));
        }

        /// <summary>
        /// Builds "Title ... first 50 characters of Text", with Environment.NewLine turned into
        /// spaces so the result fits on one line. A null Title or Text becomes "", so a template
        /// with neither gives " ... ". Text of 80 characters is cut to 50, and shorter text is kept
        /// whole.
        /// </summary>
        internal static string GetTemplateDescription(NoteTemplate template)
        {
            if (template == null) return "";

            string template_title = (template.Title ?? "").Replace(Environment.NewLine, " ");
            string template_text = (template.Text ?? "").Replace(Environment.NewLine, " ");
            if (template_text != null && template_text.Length > 50)
            {
                template_text = template_text.Substring(0, 50);
            }

            return template_title + " ... " + template_text;
        }


        /// <summary>
        /// Returns force_invalid_values_to for any input int.Parse rejects: null, non-numeric text,
        /// or out-of-range values such as "3000000000". "12" gives 12, and "abc" with a fallback of
        /// -1 gives -1.
        /// </summary>
        internal static int ForceConvertToInt32(string convert_from, int force_invalid_values_to)
        {
            try
            {
                return int.Parse(convert_from);
            }
            catch
            {
                return force_invalid_values_to;
            }
        }
    }
}
