/*
 * Static helpers for the VelviNix ECM plugin that turn ECM items into stored text and back, and
 * let the user pick those items in dialogs. Picked items are written as "description -obj$ID id"
 * references, and lists of such strings are joined with " || ", so the Build, Get and Split
 * methods here are meant to be used as matching pairs. The Browse and Select methods fetch items
 * through connection.EcmConnector and show them in a ChooseFromList_Form or similar form. They
 * write the choice into a ref parameter and return true only on an OK result, logging and
 * returning false on any exception. GetFieldPropertiesUsingOdbc reads index field layout straight
 * from the ECM database over ODBC. CreateTaskOptions values are serialized as semicolon-separated
 * key=value text. The class holds no state beyond two constants and logs through the static
 * Connection.Logger.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RenbeVia = PriraTor.Plugins.VelviNixECM.RenbeVia;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Data.Odbc;
using PriraTor.Plugins.VelviNixECM.Settings;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// Stateless helper class: every member is static, so the methods can be called from any form
    /// or class in the plugin without an instance.
    /// </summary>
    internal class PluginHelper_Class
    {
        //****** CUSTOM METHODS ******
        //(Can be used by all Forms and Classes in this plugin)
        #region CUSTOM METHODS

        const string OBJECT_ID_DELIMITER = "-obj$ID";
        /// <summary>
        /// " || " separates whole entries in a list string, and "-obj$ID" separates description
        /// from id within one entry. Changing either value breaks the parsing of every value
        /// already stored in the old format.
        /// </summary>
        const string DOCUMENT_INDEXES_DELIMITER = " || ";

        /// <summary>
        /// Converts an array of DocumentIndex Strings to a single string delimited by " || "
        /// </summary>
        internal static string JoinDocumentIndexStrings(string[] document_index_strings)
        {
            // A null or zero-length array gives "" rather than null, so callers can store the
            // result directly. A single entry is returned without any delimiter.
            if (document_index_strings != null &&
                document_index_strings.Length > 0)
            {
                return String.Join(DOCUMENT_INDEXES_DELIMITER, document_index_strings);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Converts a single string delimited by " || " to an array of DocumentIndex Strings
        /// </summary>
        internal static string[] SplitDocumentIndexesString(string value)
        {
            // Null, empty or whitespace-only input gives null, not an empty array, so callers must
            // check for null before they iterate.
            if (! String.IsNullOrWhiteSpace(value))
            {
                // RemoveEmptyEntries drops empty pieces. For example "A -obj$ID 1 ||  || B -obj$ID
                // 2" splits on the exact " || " sequence into "A -obj$ID 1", " " and "B -obj$ID
                // 2"; only pieces that are truly empty are removed, and whitespace pieces are
                // kept.
                return value.Split(new string[] { DOCUMENT_INDEXES_DELIMITER }, StringSplitOptions.RemoveEmptyEntries);
            }
            return null;
        }

        /// <summary>
        /// Returns the Plugin's cache path
        /// </summary>
        internal static string GetPluginCachePath()
        {
            string plugin_cache_path = @"Northwind Capture\PriraTor\Core\VelviNix ECM\";
            // Because the second argument is relative, Path.Combine appends it under the
            // machine-wide common application data folder. The trailing backslash is kept, so the
            // result can be joined with a file name directly.
            plugin_cache_path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), plugin_cache_path);
            return plugin_cache_path;
        }

        /// <summary>
        /// Checks if a folder exists and creates it if not - then returns a value to indicate whether the
        /// operation was successful
        /// </summary>
        internal static bool CreateFolderPath(string path)
        {
            // result starts as true and nothing in this method changes it. A failure inside
            // Directory.CreateDirectory is reported as an exception that reaches the caller, not
            // as a false return.
            bool result = true;
            if (!Directory.Exists(path))
            {
                // CreateDirectory also creates any missing parent folders, so a deep path such as
                // the cache path can be created in one call.
                Directory.CreateDirectory(path);
            }
            return result;
        }

        /// <summary>
        /// Gets the version of the plugin
        /// </summary>
        internal static string GetPluginFileVersion()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Reads the Win32 version resource of the plugin's own DLL file on disk, so the value
            // comes from the file's metadata rather than from the assembly version attribute.
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);

            return fileVersionInfo.ProductVersion;
        }

        /// <summary>
        ///  Opens an OdbcConnection along with logging
        /// </summary>
        /// <returns>The configured and open OdbcConnection</returns>
        internal static OdbcConnection OpenOdbcConnection(string odbc_dsn,
            string username,
            string password)
        {
            Connection.Logger.LogInfoNormal("Initialising OdbcConnection");

            //Construct a connection string
            OdbcConnectionStringBuilder con_str_builder = new OdbcConnectionStringBuilder();
            // A null argument becomes an empty string so the builder never receives null. The
            // builder quotes values that contain separators, so a password containing ';' does not
            // split the connection string.
            con_str_builder["DSN"] = odbc_dsn ?? "";
            con_str_builder["UID"] = username ?? "";
            con_str_builder["PWD"] = password ?? "";
            string con_str = con_str_builder.ConnectionString;

            OdbcConnection odbc_connection = new OdbcConnection(con_str);

            Connection.Logger.LogInfoNormal("Opening OdbcConnection");
            // Open throws if the DSN cannot be reached or the login fails, and no connection is
            // returned in that case. On success the caller owns the open connection and must
            // dispose it, as GetFieldPropertiesUsingOdbc does with a using block.
            odbc_connection.Open();

            return odbc_connection;
        }

        /// <summary>
        /// Queries the ECM database for the fields on the first panel of the document form. It
        /// returns them in layout order with system read-only fields and duplicates removed.
        /// Database errors are not caught here, so they reach the caller; the using block still
        /// closes the connection.
        /// </summary>
        internal static FieldProperties[] GetFieldPropertiesUsingOdbc(string odbc_dsn,
            string username,
            string password)
        {
            // Starts as an empty array, not null, so a query that returns no rows yields a
            // zero-length result.
            FieldProperties[] found_fields = new FieldProperties[0];

            // The using block disposes the connection even when the query or a conversion throws
            // partway through the rows.
            using (OdbcConnection odbc_connection = OpenOdbcConnection(odbc_dsn, username, password))
            {
                Connection.Logger.LogInfoNormal("Creating OdbcCommand");
                OdbcCommand odbc_command = odbc_connection.CreateCommand();

                // Joins each layout row in DASInfo to its FieldDetails row by matching table and
                // field name with UPPER on both sides, so the match ignores case. It keeps only
                // fields whose caption starts with "STD: " that meet the other filters. ORDER BY
                // panel, row and column makes the returned array follow the on-screen layout.
                string command_text = @"SELECT DISTINCT DASInfo.PanelID, DASInfo.Row_ID, DASInfo.ColumnID, DASInfo.TableName, DASInfo.FieldName, DASInfo.CapOverride, DASInfo.DisplayTypeNo, DASInfo.DisplayTypeLength, DASInfo.DisplayTypeHeight, DASInfo.SearchTypeNo, FieldDetails.DefaultCaption, FieldDetails.Mandatory, FieldDetails.FieldLength, FieldDetails.FieldType, FieldDetails.ItemDataTable, FieldDetails.ItemDataFieldName FROM DASInfo LEFT JOIN FieldDetails ON ((UPPER(DASInfo.TableName) = UPPER(FieldDetails.ItemDataTable) OR UPPER(DASInfo.TableName) = UPPER(FieldDetails.FieldTable)) AND (UPPER(DASInfo.FieldName) = UPPER(FieldDetails.ItemDataFieldName) OR UPPER(DASInfo.FieldName) = UPPER(FieldDetails.FieldName))) WHERE (DASInfo.DASObject = 'docs' AND DASInfo.PanelID = 1 AND DASInfo.FormID = 1) AND (DASInfo.Preview = 0) AND (FieldDetails.IndexNo = - 1 AND FieldDetails.Display = 1 AND FieldDetails.DefaultCaption LIKE 'STD: %') ORDER BY DASInfo.PanelID, DASInfo.Row_ID, DASInfo.ColumnID";

                Connection.Logger.LogInfoNormal(String.Format("Setting CommandText = {0}", command_text));
                odbc_command.CommandText = command_text;

                Connection.Logger.LogInfoNormal("Calling ExecuteReader");
                OdbcDataReader odbc_reader = odbc_command.ExecuteReader();

                Connection.Logger.LogInfoNormal("Iterating OdbcDataReader");
                // Each row builds one FieldProperties. Columns are matched by name rather than
                // position, so reordering the SELECT list does not change the mapping.
                while (odbc_reader.Read())
                {
                    FieldProperties field_properties = new FieldProperties();
                    bool field_is_system_readonly = false;
                    bool field_is_duplicate = false;

                    for (int i = 0; i < odbc_reader.FieldCount; i++)
                    {
                        // A NULL column is skipped, which leaves that property at its default
                        // value instead of making the Convert calls fail.
                        if (! odbc_reader.IsDBNull(i))
                        {
                            // Names are upper-cased before matching, so driver differences in
                            // column-name case do not matter. PanelID, Row_ID and ColumnID match
                            // no case and are read only for sorting.
                            switch (odbc_reader.GetName(i).ToUpper())
                            {
                                case "FIELDLENGTH":
                                    field_properties.FieldLength = Convert.ToInt32(odbc_reader.GetValue(i));
                                    break;
                                case "TABLENAME":
                                    field_properties.FieldTable = Convert.ToString(odbc_reader.GetValue(i));
                                    break;
                                case "FIELDNAME":
                                    field_properties.FieldName = Convert.ToString(odbc_reader.GetValue(i));
                                    break;
                                case "FIELDTYPE":
                                    field_properties.FieldType = Convert.ToInt32(odbc_reader.GetValue(i));
                                    break;
                                case "ITEMDATATABLE":
                                    field_properties.ItemDataTable = Convert.ToString(odbc_reader.GetValue(i));
                                    break;
                                case "ITEMDATAFIELDNAME":
                                    field_properties.ItemDataFieldName = Convert.ToString(odbc_reader.GetValue(i));
                                    break;
                                case "DEFAULTCAPTION":
                                    // Removes the "STD: " marker that the WHERE clause required,
                                    // so "STD: Invoice No" is stored as "Invoice No". Replace
                                    // removes every occurrence of the marker, not only the leading
                                    // one.
                                    field_properties.DefaultCaption = Convert.ToString(odbc_reader.GetValue(i)).Replace("STD: ", "");
                                    break;
                                case "CAPOVERRIDE":
                                    field_properties.CapOverride = Convert.ToString(odbc_reader.GetValue(i));
                                    break;
                                case "DISPLAYTYPENO":
                                    field_properties.DisplayTypeNo = Convert.ToInt32(odbc_reader.GetValue(i));
                                    break;
                                case "DISPLAYTYPELENGTH":
                                    field_properties.DisplayTypeLength = Convert.ToInt32(odbc_reader.GetValue(i));
                                    break;
                                case "DISPLAYTYPEHEIGHT":
                                    field_properties.DisplayTypeHeight = Convert.ToInt32(odbc_reader.GetValue(i));
                                    break;
                                case "MANDATORY":
                                    field_properties.Mandatory = Convert.ToBoolean(odbc_reader.GetValue(i));
                                    break;
                                case "SEARCHTYPENO":
                                    field_properties.SearchTypeNo = Convert.ToInt32(odbc_reader.GetValue(i));
                                    break;
                            }
                        }
                    }

                    //Only include field if it is not a system readonly field
                    if (String.Compare(field_properties.FieldTable, "DOCUMENT", true) == 0 &&
                        String.Compare(field_properties.FieldName, "DOCID", true) == 0)
                    {
                        // Four table and field pairs count as system read-only: DOCUMENT.DOCID,
                        // DOCUMENT.VERSION, DOCUMENT.REGDAT and DOCSET.ALLREVUSERID1. Each check
                        // compares names ignoring case, and any match sets the flag, which keeps
                        // the row out of the result.
                        Connection.Logger.LogInfoNormal(String.Format("Skipping system readonly field: {0}", field_properties.DefaultCaption));
                        field_is_system_readonly = true;
                    }
                    if (String.Compare(field_properties.FieldTable, "DOCUMENT", true) == 0 &&
                        String.Compare(field_properties.FieldName, "VERSION", true) == 0)
                    {
                        Connection.Logger.LogInfoNormal(String.Format("Skipping system readonly field: {0}", field_properties.DefaultCaption));
                        field_is_system_readonly = true;
                    }
                    if (String.Compare(field_properties.FieldTable, "DOCUMENT", true) == 0 &&
                        String.Compare(field_properties.FieldName, "REGDAT", true) == 0)
                    {
                        Connection.Logger.LogInfoNormal(String.Format("Skipping system readonly field: {0}", field_properties.DefaultCaption));
                        field_is_system_readonly = true;
                    }
                    if (String.Compare(field_properties.FieldTable, "DOCSET", true) == 0 &&
                        String.Compare(field_properties.FieldName, "ALLREVUSERID1", true) == 0)
                    {
                        Connection.Logger.LogInfoNormal(String.Format("Skipping system readonly field: {0}", field_properties.DefaultCaption));
                        field_is_system_readonly = true;
                    }

                    //Only included the field if it is not duplicated
                    if (! field_is_system_readonly)
                    {
                        // This is a linear scan over the fields kept so far. The
                        // !field_is_duplicate condition stops it at the first match, so the first
                        // row with a given identity wins and later ones are dropped.
                        for (int j = 0; j < found_fields.Length && !field_is_duplicate; j++)
                        {
                            // Two rows count as duplicates only when all four names are equal,
                            // ignoring case. String.Compare treats two nulls as equal, so rows
                            // that lack item data still match each other on the other names.
                            field_is_duplicate = String.Compare(found_fields[j].FieldName, field_properties.FieldName, true) == 0;
                            field_is_duplicate &= String.Compare(found_fields[j].FieldTable, field_properties.FieldTable, true) == 0;
                            field_is_duplicate &= String.Compare(found_fields[j].ItemDataFieldName, field_properties.ItemDataFieldName, true) == 0;
                            field_is_duplicate &= String.Compare(found_fields[j].ItemDataTable, field_properties.ItemDataTable, true) == 0;

                            if (field_is_duplicate)
                            {
                                Connection.Logger.LogInfoNormal(String.Format("Skipping duplicate field. DefaultCaption='{0}' " +
                                    "FieldName='{1}' FieldTable='{2}' ItemDataFieldName='{3}' ItemDataTable='{4}'",
                                    field_properties.DefaultCaption,
                                    field_properties.FieldName,
                                    field_properties.FieldTable,
                                    field_properties.ItemDataFieldName,
                                    field_properties.ItemDataTable));
                            }
                        }

                        if (!field_is_duplicate)
                        {
                            Connection.Logger.LogInfoDetail(String.Format("Adding field: {0}",
                                field_properties.DefaultCaption));

                            // The array grows by one for each kept field. The new element goes at
                            // GetUpperBound(0), which is the last index after the resize.
                            Array.Resize(ref found_fields, found_fields.Length + 1);
                            found_fields[found_fields.GetUpperBound(0)] = field_properties;
                        }
                    }
                }

                Connection.Logger.LogInfoNormal("Closing OdbcConnection");
                // Closes the connection explicitly before the using block disposes it. Dispose on
                // its own would also close it.
                odbc_connection.Close();
            }

            return found_fields;
        }

        /// <summary>
        /// Lets the user pick one classification. On OK with a selection, selected_item is set to
        /// "ABBREV -obj$ID ClassID". On OK with no index chosen the method still returns true and
        /// leaves selected_item unchanged.
        /// </summary>
        internal static bool BrowseClassifications(
            Connection connection,
            string caption,
            ref string selected_item)
        {
            bool result = false;
            try
            {
                Connection.Logger.LogInfoNormal("Getting classifications");
                // Any exception from the connector or the form is caught below, so callers see
                // only a false return and a log entry.
                ClassificationInfo[] classifications = connection.EcmConnector.GetClasses();

                string[] item_names = new string[0];
                int[] selected_items = new int[0];

                //Create a string array of all of the classifications
                for (int i = 0; i < classifications.Length; i++)
                {
                    Array.Resize(ref item_names, i + 1);
                    // The label shows the abbreviation upper-cased, for example "INV - Invoices".
                    // A null Abbrev would throw here, and the catch turns that into false.
                    item_names[i] = String.Format("{0} - {1}", classifications[i].Abbrev.ToUpper(), classifications[i].Name);
                }

                //Get a user's selection
                using (ChooseFromList_Form inputForm = new ChooseFromList_Form(connection))
                {
                    // Passes false for what the other pickers pass as true, so only one
                    // classification can be chosen. selected_items comes back holding the chosen
                    // index or indexes.
                    inputForm.ShowDialog(caption, "", ref item_names, false, "", ref selected_items, 0);
                    result = (inputForm.DialogResult == DialogResult.OK);
                }

                if (result)
                {
                    if (selected_items != null && selected_items.Length > 0)
                    {
                        // item_names was built from classifications in the same order, so an index
                        // from the dialog points at the matching ClassificationInfo.
                        ClassificationInfo selectedClassification = classifications[selected_items[0]];

                        // The reference is built from the raw Abbrev, not the upper-cased label
                        // text, so the stored description keeps its original case.
                        selected_item = BuildObjectReference(selectedClassification.Abbrev, selectedClassification.ClassID);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace separately at severe level. The other pickers
                // use LogException instead.
                Connection.Logger.LogErrorSevere("BrowseClassifications Exception: " + ex.Message);
                Connection.Logger.LogErrorSevere("StackTrace=" + ex.StackTrace);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Delegates the search to SearchMembers_Form, passing member_names_filter through, and
        /// stores the chosen user or group as "MemberName -obj$ID MemberID".
        /// </summary>
        internal static bool BrowseMembers(Connection connection,
            string caption,
            string[] member_names_filter,
            ref string selected_item)
        {
            bool result = false;
            try
            {
                Connection.Logger.LogInfoNormal("Showing SearchMembers_Form");
                MemberInfo selectedMember = new MemberInfo();

                using (SearchMembers_Form frm = new SearchMembers_Form(connection))
                {
                    // The dialog title is fixed text, not the caption argument. selectedMember is
                    // filled through the out parameter and read only when the result is OK.
                    if (frm.ShowForm("Search Users/Groups", member_names_filter, out selectedMember) == DialogResult.OK)
                    {
                        Connection.Logger.LogInfoDetail("Building object reference for member selection");
                        selected_item = BuildObjectReference(selectedMember.MemberName, selectedMember.MemberID);

                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Lets the user pick several views. On entry, selected_items holds the current choice, and
        /// on OK it is replaced by the view names chosen. A cancel leaves it unchanged and returns
        /// false.
        /// </summary>
        internal static bool BrowseViewNames(
            Connection connection,
            string caption,
            ref string[] selected_items)
        {
            bool result = false;
            try
            {
                Connection.Logger.LogInfoNormal("Getting list of available views");
                RenbeVia.ViewList viewList = connection.EcmConnector.GetViews(false);

                if (viewList != null)
                {
                    // The two arrays are projected from the same list in the same order, so index
                    // n means the same view in both. Display names are shown while view names are
                    // stored.
                    string[] view_names_backup = viewList.Select(i => i.ViewName).ToArray();
                    string[] view_names_displayed = viewList.Select(i => i.DisplayName).ToArray();

                    // Preselects the stored selected_items by matching them against view names,
                    // the same names the result is built from.
                    int[] selected_indexes = PriraTor.PluginUtils.Common.ArrayCode.GetIndexesOfItems(view_names_backup, selected_items);

                    using (ChooseFromList_Form inputForm = new ChooseFromList_Form(connection))
                    {
                        //Get a user's selection
                        if (inputForm.ShowDialog(caption, "", ref view_names_displayed, true, "", ref selected_indexes, 0) ==
                            DialogResult.OK)
                        {
                            // The chosen indexes are mapped back to view names, not display names.
                            // This keeps the stored value stable even if a view's display name
                            // changes.
                            selected_items = PriraTor.PluginUtils.Common.ArrayCode.GetItemsAtIndexes(view_names_backup, selected_indexes);
                            result = true;
                        }
                    }
                }
                else
                {
                    // A null list is logged as a warning and returns false without showing a
                    // dialog.
                    Connection.Logger.LogWarnNormal("No views found");
                    result = false;
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Works like BrowseViewNames, but for task definitions. The names are both displayed and
        /// stored, and the dialog allows several selections.
        /// </summary>
        internal static bool BrowseTaskActionNames(
            Connection connection,
            string caption,
            ref string[] selected_items)
        {
            bool result = false;
            try
            {
                Connection.Logger.LogInfoNormal("Getting list of available task actions");
                TaskInfo[] taskDefnList = connection.EcmConnector.GetTasks();

                if (taskDefnList != null)
                {
                    // The same task names serve as labels, as the preselection source and as the
                    // returned values.
                    string[] item_names = taskDefnList.Select(i => i.TaskName).ToArray();

                    int[] selected_indexes = PriraTor.PluginUtils.Common.ArrayCode.GetIndexesOfItems(item_names, selected_items);

                    //Get a user's selection
                    using (ChooseFromList_Form inputForm = new ChooseFromList_Form(connection))
                    {
                        if (inputForm.ShowDialog(caption, "", ref item_names, true, "", ref selected_indexes, 0) == DialogResult.OK)
                        {
                            // On OK the caller's array is replaced by the chosen task names. If
                            // the user picks none, it may come back empty.
                            selected_items = PriraTor.PluginUtils.Common.ArrayCode.GetItemsAtIndexes(item_names, selected_indexes);
                            result = true;
                        }
                    }
                }
                else
                {
                    Connection.Logger.LogWarnNormal("No task actions found");
                    result = false;
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Lists all users and groups returned by GetMembers(true) with no search filter and allows
        /// several selections, returning the chosen member names. Unlike BrowseMembers, it returns
        /// no ids.
        /// </summary>
        internal static bool SelectMembersUnfiltered(
            Connection connection,
            string caption,
            ref string[] selected_items)
        {
            bool result = false;
            try
            {
                Connection.Logger.LogInfoNormal("Getting ECM users and groups list");
                // A null result is the only case treated as "none found". An empty array still
                // opens the dialog, with nothing in it.
                MemberInfo[] memberList = connection.EcmConnector.GetMembers(true);

                if (memberList != null)
                {
                    string[] member_names = memberList.Select(i => i.MemberName).ToArray();

                    int[] selected_indexes = PriraTor.PluginUtils.Common.ArrayCode.GetIndexesOfItems(member_names, selected_items);

                    //Get a user's selection
                    using (ChooseFromList_Form inputForm = new ChooseFromList_Form(connection))
                    {
                        if (inputForm.ShowDialog(caption, "", ref member_names, true, "", ref selected_indexes, 0) ==
                            DialogResult.OK)
                        {
                            // The stored values are plain member names with no -obj$ID suffix, so
                            // GetIdFromObjectReference cannot be used on them.
                            selected_items = PriraTor.PluginUtils.Common.ArrayCode.GetItemsAtIndexes(member_names, selected_indexes);
                            result = true;
                        }
                    }
                }
                else
                {
                    Connection.Logger.LogWarnNormal("No users or groups found");
                    result = false;
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Shows a form that allows the user to configure some CreateTask specific properties
        /// </summary>
        internal static bool ShowCreateTaskForm(Connection connection, ref string field_value)
        {
            // field_value holds zero or more serialized CreateTaskOptions joined by " || ". On OK
            // the whole string is rewritten from what the form returns.
            bool result = false;

            try
            {
                Connection.Logger.LogInfoNormal("Initialising CreateTask_Form");
                using (CreateTask_Form frmInputBox = new CreateTask_Form(connection))
                {
                    string selected_task_ref = "";
                    string selected_task_assignee_ref = "";

                    Connection.Logger.LogInfoNormal("Showing CreateTask_Form");
                    // The existing value is parsed before the form opens so it can show the
                    // current options. A null or badly formatted field_value throws here, and the
                    // catch below turns that into false.
                    CreateTaskOptions[] create_task_options = GetCreateTaskOptionsFromString(field_value);

                    // create_task_options is passed by ref, so on OK it holds the edited list,
                    // possibly with entries added or removed.
                    if (frmInputBox.ShowDialog(null, null, ref selected_task_ref, ref selected_task_assignee_ref, ref create_task_options) == DialogResult.OK)
                    {
                        string[] create_task_options_strings = new string[create_task_options.Length];

                        for (int i = 0; i < create_task_options.Length; i++)
                        {
                            // Each option becomes text such as
                            // "TaskName=Review;TaskId=5;UserName=Clerk;UserId=7;Days=2;".
                            create_task_options_strings[i] = CreateTaskOptionsToString(create_task_options[i]);
                        }

                        // The same " || " separator is used here as in
                        // GetCreateTaskOptionsFromString, so the value can be read back by the
                        // next call.
                        field_value = String.Join(DOCUMENT_INDEXES_DELIMITER, create_task_options_strings);
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Used as the converter passed to Array.ConvertAll in BrowseCallSites, so that the dialog
        /// shows only each site's name.
        /// </summary>
        static string CallSiteInfoToString(CallSiteInfo call_site)
        {
            return call_site.SiteName;
        }

        /// <summary>
        /// Lets the user pick one call site and stores it as "SiteName -obj$ID SiteID". It returns
        /// false on cancel or on any exception.
        /// </summary>
        internal static bool BrowseCallSites(Connection connection, string caption, ref string selected_item)
        {
            bool result = false;

            try
            {
                CallSiteInfo[] call_sites = connection.EcmConnector.GetCallSites();
                // ConvertAll keeps the order of the elements, so an index from the dialog also
                // indexes call_sites.
                string[] call_site_names = Array.ConvertAll(call_sites, CallSiteInfoToString);

                using (ChooseFromList_Form form = new ChooseFromList_Form(connection))
                {
                    Connection.Logger.LogInfoNormal("Showing ChooseFromList_Form");
                    int[] selected_indexes = new int[0];

                    // Single selection: the starting selection is empty, and only the first
                    // returned index is read.
                    if (form.ShowDialog(caption, "", ref call_site_names, false, "", ref selected_indexes, 0) == DialogResult.OK)
                    {
                        Connection.Logger.LogInfoDetail("Building object reference for call site selection");
                        CallSiteInfo call_site = call_sites[selected_indexes[0]];
                        selected_item = BuildObjectReference(call_site.SiteName, call_site.SiteID);
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Converter for Array.ConvertAll in BrowseCallTypes, so that the dialog shows only each
        /// type's name.
        /// </summary>
        static string CallTypeInfoToString(CallTypeInfo call_type)
        {
            return call_type.TypeName;
        }

        /// <summary>
        /// The same pattern as BrowseCallSites, for call types: one choice, stored as "TypeName
        /// -obj$ID TypeID".
        /// </summary>
        internal static bool BrowseCallTypes(Connection connection, string caption, ref string selected_item)
        {
            bool result = false;

            try
            {
                CallTypeInfo[] call_types = connection.EcmConnector.GetCallTypes();
                string[] call_type_names = Array.ConvertAll(call_types, CallTypeInfoToString);

                using (ChooseFromList_Form form = new ChooseFromList_Form(connection))
                {
                    Connection.Logger.LogInfoNormal("Showing ChooseFromList_Form");
                    int[] selected_indexes = new int[0];

                    if (form.ShowDialog(caption, "", ref call_type_names, false, "", ref selected_indexes, 0) == DialogResult.OK)
                    {
                        Connection.Logger.LogInfoDetail("Building object reference for call site selection");
                        CallTypeInfo call_type = call_types[selected_indexes[0]];
                        // The type name becomes the description part and TypeID the numeric part
                        // of the stored reference.
                        selected_item = BuildObjectReference(call_type.TypeName, call_type.TypeID);
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Builds a string that encodes both a Description and Id in a seperate variable i.e. Description -obj$ID 102384
        /// </summary>
        internal static string BuildObjectReference(string description, int object_id)
        {
            // For example ("Invoices", 42) gives "Invoices -obj$ID 42". The spaces around the
            // delimiter are removed by Trim when the value is parsed back.
            return String.Concat(description, " ", OBJECT_ID_DELIMITER, " ", object_id);
        }

        /// <summary>
        /// Reverses BuildObjectReference. "Invoices -obj$ID 42" splits into "Invoices " and " 42",
        /// and the result is 42. Null or empty input gives 0.
        /// </summary>
        internal static int GetIdFromObjectReference(string object_reference)
        {
            if (! String.IsNullOrEmpty(object_reference))
            {
                string[] parts = object_reference.Split(new string[] { OBJECT_ID_DELIMITER }, StringSplitOptions.None);
                // With exactly one delimiter the part after it is used. With no delimiter, or more
                // than one, the first piece is parsed instead, so a bare "42" also gives 42.
                string id_part = parts.Length == 2 ? parts[1].Trim() : parts[0].Trim();

                // Int32.Parse throws on text that is not an integer or that overflows Int32, and
                // this method does not catch it.
                return Int32.Parse(id_part);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds a string that encodes both a Description and Id in a seperate variable i.e. Description -obj$ID 102384
        /// </summary>
        internal static string BuildDocumentIndexString(string description, string id)
        {
            return String.Concat(description, " ", OBJECT_ID_DELIMITER, " ", id);
        }

        /// <summary>
        /// Returns the id part as text, so ids do not have to be numeric. With no delimiter the
        /// whole trimmed string is returned, so "ABC-1" gives "ABC-1".
        /// </summary>
        internal static string GetIdFromDocumentIndexString(string document_index_string)
        {
            if (! String.IsNullOrEmpty(document_index_string))
            {
                string[] parts = document_index_string.Split(new string[] { OBJECT_ID_DELIMITER }, StringSplitOptions.None);
                if (parts.Length <= 0)
                {
                    return "";
                }

                // Takes the last piece, so only the text after the final delimiter is treated as
                // the id.
                return parts[parts.GetUpperBound(0)].Trim();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the trimmed text before the delimiter, for example "Invoices" from "Invoices
        /// -obj$ID 42". Input with no delimiter or more than one gives "", not the whole string.
        /// </summary>
        internal static string GetDescriptionFromDocumentIndexString(string document_index_string)
        {
            if (!String.IsNullOrEmpty(document_index_string))
            {
                string[] parts = document_index_string.Split(new string[] { OBJECT_ID_DELIMITER }, StringSplitOptions.None);
                if (parts.Length != 2)
                {
                    return "";
                }

                return parts[0].Trim();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Strips the two characters that CreateTaskOptionsToString uses as separators, so a task
        /// name cannot add pairs or split a pair. For example "A=B;C" becomes "ABC". Null and ""
        /// are returned as they are.
        /// </summary>
        private static string CleanseCreateTaskValue(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                value = value.Replace(";", "");
                value = value.Replace("=", "");
            }

            return value;
        }

        internal static string CreateTaskOptionsToString(CreateTaskOptions create_task_options)
        {
            string result = String.Empty;
            // Only TaskName passes through the cleansing step; the other values are written as
            // they are.
            result += String.Format("TaskName={0};", CleanseCreateTaskValue(create_task_options.TaskName));
            result += String.Format("TaskId={0};", create_task_options.TaskId);
            result += String.Format("UserName={0};", create_task_options.AssigneeName); 
            result += String.Format("UserId={0};", create_task_options.AssigneeId);

            // A set Deadline takes precedence, and then none of the duration fields are written.
            // Deadline is written as yyyy-MM-dd, for example "Deadline=2030-01-31;".
            if (create_task_options.Deadline != null)
            {
                result += String.Format("Deadline={0};", create_task_options.Deadline.Value.ToString("yyyy-MM-dd"));
            }
            else
            {
                // Without a deadline, only positive duration parts are written, in the order
                // minutes, hours, workdays, days, months, years. For example Hours 4 and Days 2
                // add "Hours=4;Days=2;", and zero parts are left out.
                if (create_task_options.Minutes > 0)
                {
                    result += String.Format("Minutes={0};", create_task_options.Minutes);
                }
                if (create_task_options.Hours > 0)
                {
                    result += String.Format("Hours={0};", create_task_options.Hours);
                }
                if (create_task_options.WorkDays > 0)
                {
                    result += String.Format("WorkDays={0};", create_task_options.WorkDays);
                }
                if (create_task_options.Days > 0)
                {
                    result += String.Format("Days={0};", create_task_options.Days);
                }
                if (create_task_options.Months > 0)
                {
                    result += String.Format("Months={0};", create_task_options.Months);
                }
                if (create_task_options.Years > 0)
                {
                    result += String.Format("Years={0};", create_task_options.Years);
                }
            }

            return result;
        }

        /// <summary>
        /// Parses what ShowCreateTaskForm stores: entries joined by " || ", each a list of
        /// key=value pairs ending in ';'. An empty string gives an empty array, and a null string
        /// throws.
        /// </summary>
        internal static CreateTaskOptions[] GetCreateTaskOptionsFromString(string input_string)
        {
            CreateTaskOptions[] result = new CreateTaskOptions[0];

            // Empty entries between separators are dropped, so they produce no CreateTaskOptions.
            string[] create_task_options_strings = input_string.Split(new string[] { DOCUMENT_INDEXES_DELIMITER }, StringSplitOptions.RemoveEmptyEntries); 

            foreach (string create_task_options_string in create_task_options_strings)
            {
                CreateTaskOptions new_create_task_options = new CreateTaskOptions();

                // Empty pieces are removed, so the trailing ';' on each pair does not produce an
                // empty pair.
                string[] parts = create_task_options_string.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var part in parts)
                {
                    //Get left and right
                    if ((part.IndexOf('=') == -1)) { throw new Exception("CreateTaskOptions field pair is incorrectly formatted."); }

                    // The split happens at the first '=', so a value may itself contain '=':
                    // "TaskName=a=b" gives key "TaskName" and value "a=b".
                    string key = part.Substring(0, part.IndexOf('='));
                    string value = part.Substring(part.IndexOf('=') + 1);

                    // Keys match ignoring case and may come in any order. Unknown keys are
                    // skipped, and a repeated key overwrites its earlier value.
                    switch (key.ToLower())
                    {
                        case "taskname":
                            new_create_task_options.TaskName = value;
                            break;
                        case "taskid":
                            new_create_task_options.TaskId = Int32.Parse(value);
                            break;
                        case "username":
                            new_create_task_options.AssigneeName = value;
                            break;
                        case "userid":
                            new_create_task_options.AssigneeId = Int32.Parse(value);
                            break;
                        case "deadline":
                            DateTime test;
                            // A deadline that cannot be parsed becomes null instead of throwing.
                            // The numeric fields use Int32.Parse, which throws on bad input.
                            if (DateTime.TryParse(value, out test))
                            {
                                new_create_task_options.Deadline = DateTime.Parse(value);
                            }
                            else
                            {
                                new_create_task_options.Deadline = null;
                            }
                            break;
                        case "minutes":
                            new_create_task_options.Minutes = Int32.Parse(value);
                            break;
                        case "hours":
                            new_create_task_options.Hours = Int32.Parse(value);
                            break;
                        case "workdays":
                            new_create_task_options.WorkDays = Int32.Parse(value);
                            break;
                        case "days":
                            new_create_task_options.Days = Int32.Parse(value);
                            break;
                        case "months":
                            new_create_task_options.Months = Int32.Parse(value);
                            break;
                        case "years":
                            new_create_task_options.Years = Int32.Parse(value);
                            break;
                    }
                }

                // Each entry is appended even if it had no recognised keys, so the result has one
                // element for each non-empty entry.
                Array.Resize(ref result, result.Length + 1);
                result[result.GetUpperBound(0)] = new_create_task_options;
            }

            return result;
        }

        /// <summary>
        /// Splits on a single '|', not on the " || " list separator. "a|b" gives ["a", "b"], and ""
        /// gives [""].
        /// </summary>
        private static string[] SplitAssigneeNamesString(string assignee_names_string)
        {
            return assignee_names_string.Split(new char[] { '|' });
        }

        private static int[] SplitAssigneeIdsString(string assignee_ids_string)
        {
            // "3|7" gives [3, 7]. An empty piece, as in "3||7" or "", reaches Int32.Parse and
            // throws.
            string[] id_strings = assignee_ids_string.Split(new char[] { '|' });
            int[] ids = new int[0];

            foreach (string id_string in id_strings)
            {
                Array.Resize(ref ids, ids.Length + 1);
                ids[ids.GetUpperBound(0)] = Int32.Parse(id_string);
            }

            return ids;
        }

        /// <summary>
        /// Returns the value of a parameter belonging to PluginParameter[] array.
        /// </summary>
        internal static string GetParameterValueById(PriraTor.Interfaces.UserConfigurableParameter[] parameters, string parameter_id)
        {
            // Searches in array order and returns the value of the first parameter whose ID
            // matches. A null parameters array throws.
            foreach (PriraTor.Interfaces.UserConfigurableParameter param in parameters)
            {
                // The == comparison is ordinal and case-sensitive, so "Server" and "server" are
                // different IDs.
                if (param.ID == parameter_id)
                {
                    return param.Value;
                }
            }
            // A missing ID gives "", the same result as a parameter whose value is "", so callers
            // cannot tell the two apart.
            return "";
        }

        /// <summary>
        /// Builds a fixed search profile for the "docs" object with one view and seven named
        /// fields. The connector argument is not read.
        /// </summary>
        internal static SearchFormProfile GetDocumentSearchFormProfile(EcmConnector_Class ecm_connector)
        {
            SearchFormProfile search_form_profile = new SearchFormProfile("docs");
            search_form_profile.Views = new ViewSearchSettings[1];
            search_form_profile.Views[0] = new ViewSearchSettings("docs", true, false);

            // These are the only fields placed on the profile's single view, in this order, and
            // each gets a default FieldSearchSettings.
            string[] all_field_names = new string[] { "precis", "docsetid", "docid", "docdate", "author", "extref", "intref" };
            search_form_profile.Views[0].Fields = Array.ConvertAll(all_field_names, field => new FieldSearchSettings(field));

            return search_form_profile;
        }

        /// <summary>
        /// Replaces user tokens, ignoring case. &lt;&lt;ECMUSER&gt;&gt; becomes a full object
        /// reference, &lt;&lt;ECMUSERNAME&gt;&gt; the member name and &lt;&lt;ECMUSERID&gt;&gt; the
        /// id. For user "Clerk" with id 12, "&lt;&lt;ECMUSER&gt;&gt;" becomes "Clerk -obj$ID 12".
        /// </summary>
        internal static string ReplacePlaceholders(string input_string, MemberInfo current_user)
        {
            // Null input becomes "", so a null string is never returned.
            string result = input_string ?? "";

            // current_user is read only when a token is present, so text without tokens works even
            // when no user is supplied.
            if (System.Text.RegularExpressions.Regex.IsMatch(result, @"<<ECMUSER>>", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                string user_ref = BuildObjectReference(current_user.MemberName, current_user.MemberID);
                result = System.Text.RegularExpressions.Regex.Replace(result, @"<<ECMUSER>>", user_ref, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            // The three patterns cannot match each other's text, because "<<ECMUSER>>" needs ">>"
            // straight after USER, so the order of the replacements does not change the result.
            if (System.Text.RegularExpressions.Regex.IsMatch(result, @"<<ECMUSERNAME>>", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                result = System.Text.RegularExpressions.Regex.Replace(result, @"<<ECMUSERNAME>>", current_user.MemberName, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            if (System.Text.RegularExpressions.Regex.IsMatch(result, @"<<ECMUSERID>>", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                result = System.Text.RegularExpressions.Regex.Replace(result, @"<<ECMUSERID>>", current_user.MemberID.ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }

            return result;
        }

        internal static int CompareTemplatesByDescription(NoteTemplate x, NoteTemplate y)
        {
            // Fits the Comparison<NoteTemplate> signature, so it can be passed to List.Sort. The
            // comparison is culture-sensitive. A null template is described as "", so it sorts
            // before any real template, whose description is at least " ... ".
            return String.Compare(GetTemplateDescription(x), GetTemplateDescription(y));
        }

        /// <summary>
        /// Makes a one-line label: newlines become spaces and the text is cut to 50 characters. For
        /// example title "Call back" with an 80-character text gives "Call back ... " followed by
        /// the first 50 characters.
        /// </summary>
        internal static string GetTemplateDescription(NoteTemplate template)
        {
            if (template == null)
            {
                return "";
            }

            // A null Title or Text is treated as "", so the format call below never receives null.
            string cleansed_title = (template.Title ?? "").Replace(Environment.NewLine, " ");
            string cleansed_text = (template.Text ?? "").Replace(Environment.NewLine, " ");

            if (cleansed_text != null && cleansed_text.Length > 50)
            {
                cleansed_text = cleansed_text.Substring(0, 50);
            }
            // The " ... " separator is always present, even when both parts are empty.
            return String.Format("{0} ... {1}", cleansed_title, cleansed_text);
        }

        /// <summary>
        /// int.Parse reads the text using the current culture, for example ("12", 0) gives 12. Any
        /// failure, including null, empty, non-numeric or overflowing input such as "3000000000",
        /// returns force_invalid_values_to instead, for example ("abc", -1) gives -1.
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
        #endregion
    }
}
