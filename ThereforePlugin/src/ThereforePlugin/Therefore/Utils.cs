/*
 * Wraps one Therefore API server object for a plugin, covering connecting, picking and downloading
 * documents, looking up categories and case definitions, creating and archiving new documents with
 * index data, and checking in a new file version of an existing document. Server creates its
 * TheServer once, and every instance method passes that same object to the API, so they all act on
 * the session Connect opened. CategoryFieldValue carries caller-supplied index values, which
 * CreateDocument converts by field type and writes either to plain columns or to table rows
 * grouped by table caption. Keyword pairs a name with a 1-based number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.PluginUtils.Common;
using Microsoft.Win32;
using Therefore.API;

namespace ThereforePlugin.Therefore
{
    /// <summary>
    /// One index value for CreateDocument. A null or empty TableCaption means an ordinary column;
    /// otherwise it names a table field. RowNumber is 1-based. FieldValue must match the cast for
    /// its FieldType: bool for Boolean, decimal for Currency, string for either keyword type.
    /// </summary>
    public class CategoryFieldValue
    {
        public string TableCaption { get; set; }
        public int RowNumber { get; set; }
        public string ColumnName { get; set; }
        public CategoryFieldTypes FieldType { get; set; }
        public object FieldValue { get; set; }
    }

    public class Keyword
    {
        /// <summary>
        /// The index is 0-based and Number is 1-based, so index 0 gives Number 1 and ToString gives
        /// "Name [1]".
        /// </summary>
        public Keyword(string name, int index)
        {
            Name = name;
            Number = index + 1;
        }

        public string Name { get; set; }
        public int Number { get; set; }

        public override string ToString()
        {
            return string.Format("{0} [{1}]", Name, Number);
        }
    }

    class Server
    {
        /// <summary>
        /// Created once per Server and shared by every call below, including the TheDocument and
        /// TheCategory loads and the wrapped Category and CaseDefinition objects.
        /// </summary>
        readonly TheServer _server;

        public Server()
        {
            _server = new TheServer();
        }

        /// <summary>
        /// Hold the credentials only from a named-user connect, so callers can read back what was
        /// used.
        /// </summary>
        private string _username;
        private string _password;

        public void Connect(string username, string password)
        {
            // Cleared first and set only after a named connect returns, so a current-user connect
            // or a connect that throws leaves both empty.
            _username = "";
            _password = "";
            // A null or empty username connects without credentials; the password is then ignored.
            if (string.IsNullOrEmpty(username))
            {
                Connection.Logger.LogInfoNormal("Connecting to server as current user");
                _server.Connect(TheClientType.CustomApplication);
            }
            else
            {
                Connection.Logger.LogInfoNormal("Connecting to server as user '{0}'", username);
                _server.Connect(TheClientType.CustomApplication, username, password);
                _username = username;
                _password = password;
            }
        }

        public string Username { get { return _username; } }

        public string Password { get { return _password; } }

        public bool IsConnected {
            get { return _server.Connected; }
        }

        public void Disconnect()
        {
            Connection.Logger.LogInfoNormal("Disconnecting from server");
            _server.Disconnect(true);
        }

        /// <summary>
        /// Only whether the type library registry key opens is checked, and none of its values are
        /// read; a missing key gives null and so false.
        /// </summary>
        public static bool IsClientInstalled()
        {
            using (var key = Registry.ClassesRoot.OpenSubKey(@"TypeLib\{37687F89-8603-4E42-A5F4-4FBAB011D5F3}\3.0\0"))
            {
                return key != null;
            }
        }

        /// <summary>
        /// stream_no starts at -1 and document_id at 0, and success needs an id above 0. Any
        /// exception from the dialog is logged and turned into false, and the document is closed
        /// either way.
        /// </summary>
        public bool SelectDocument(out int document_id, out int stream_no)
        {
            var success = false;
            var document = new TheDocument();
            document_id = 0;
            stream_no = -1;
            try
            {
                Connection.Logger.LogInfoNormal("Showing SelectDocument dialog");
                document.SelectDocument(0, _server, out document_id, out stream_no);
                success = document_id > 0;
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                success = false;
            }
            finally
            {
                document.Close();
            }

            return success;
        }

        /// <summary>
        /// Exceptions are not caught here and reach the caller, but the document is still disposed.
        /// </summary>
        public string DownloadDocument(int document_id, int stream_no, string output_folder)
        {
            var document = new TheDocument();
            try
            {
                Connection.Logger.LogInfoNormal("Retrieving document by id '{0}'", document_id);
                document.Retrieve(document_id, "", _server);
                // A negative stream number, such as the -1 default from SelectDocument, falls back
                // to the first stream, 0.
                if (stream_no < 0) stream_no = 0;
                Connection.Logger.LogInfoNormal("Extracting file stream {0}", stream_no);
                var file_path = document.ExtractStream(stream_no, output_folder);
                Connection.Logger.LogInfoNormal("File extracted to '{0}'", file_path);
                return file_path;
            }
            finally
            {
                document.Dispose();
            }
        }

        /// <summary>
        /// Only categories the user may archive into are listed, and only their names are returned.
        /// </summary>
        public string[] GetCategoryNames()
        {
            Connection.Logger.LogInfoNormal("Getting category names with archive permission");
            var folder_item_list = _server.GetCategories(ThePermissionType.CategoryArchivePermission);
            return folder_item_list.Cast<TheFolderItem>().Select(item => item.Name).ToArray();
        }

        /// <summary>
        /// category_id stays 0 unless the dialog returns a positive id. A zero or negative id, or
        /// an exception, which is logged, gives false.
        /// </summary>
        public bool SelectCategory(out string category_name, out int category_id)
        {
            bool success;
            category_name = "";
            category_id = 0;
            try
            {
                Connection.Logger.LogInfoNormal("Showing SelectCategory dialog");
                var id = _server.ShowCategorySelectionDialog(ThePermissionType.CategoryArchivePermission, 0, out category_name);
                if (id > 0)
                {
                    category_id = id;
                    success = true;
                }
                else
                {
                    success = false;
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Loads the category by name and wraps it together with the shared server object.
        /// </summary>
        public Category GetCategory(string category_name)
        {
            Connection.Logger.LogInfoNormal("Getting category by name '{0}'", category_name);
            var category = new TheCategory();
            category.Load(category_name, _server);
            return new Category(_server, category);
        }

        /// <summary>
        /// Same as the name overload but loads by numeric id.
        /// </summary>
        public Category GetCategory(int category_id)
        {
            Connection.Logger.LogInfoNormal("Getting category by id '{0}'", category_id);
            var category = new TheCategory();
            category.Load(category_id, _server);
            return new Category(_server, category);
        }

        /// <summary>
        /// case_definition_id stays 0 unless the dialog returns a positive id. Exceptions are
        /// logged and give false.
        /// </summary>
        public bool SelectCaseDefinition(out int case_definition_id)
        {
            bool success = false;
            case_definition_id = 0;
            try
            {
                Connection.Logger.LogInfoNormal("Showing SelectCategory dialog");
                var id = _server.ShowCaseDefinitionSelectionDialog();
                success = (id > 0);
                if (success) case_definition_id = id;
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                success = false;
            }

            return success;
        }

        public CaseDefinition GetCaseDefinition(int case_definition_no)
        {
            Connection.Logger.LogInfoNormal("Getting case definition by no '{0}'", case_definition_no);
            var case_definition = new TheCaseDefinition();
            case_definition.Load(case_definition_no, _server);
            return new CaseDefinition(_server, case_definition);
        }

        /// <summary>
        /// Builds a new document in this order: create it, set its category, add the file as a
        /// stream, apply field values and dependent fields, optionally show the index form, apply
        /// auto-append data, then archive. document_id stays 0 when the user cancels. Exceptions
        /// are logged and rethrown, and the document is always disposed.
        /// </summary>
        public void CreateDocument(string file_path, string category_name, int category_id, List<CategoryFieldValue> field_values, bool show_profile_form, out int document_id, out bool user_cancelled)
        {
            var document = new TheDocument();
            var template = "";

            document_id = 0;
            user_cancelled = false;

            try
            {

                Connection.Logger.LogInfoNormal("Creating new document");
                document.Create(ref template);

                // A positive id takes precedence over the name, so the name is used for the
                // category only when category_id is 0 or less.
                if (category_id > 0)
                {
                    Connection.Logger.LogInfoNormal("Setting category '{0}' Id={1}", category_name, category_id);
                    document.IndexData.SetCategory(category_id, _server);
                }
                else
                {
                    Connection.Logger.LogInfoNormal("Setting category '{0}'", category_name);
                    document.IndexData.SetCategory(category_name, _server);
                }

                Connection.Logger.LogInfoNormal("Adding stream for file '{0}'", file_path);
                document.AddStream(file_path, "", 0);

                int show_points = 0;

                // With a null list no index values are set and dependent fields are not filled.
                if (field_values != null)
                {
                    Connection.Logger.LogInfoNormal("Loading category");
                    var category = document.IndexData.Category;
                    Connection.Logger.LogInfoDetail("Grouping category fields");
                    // Grouping by caption puts all plain columns in one group, or two if both null
                    // and empty captions occur, and each table in its own group.
                    IEnumerable<IGrouping<string, CategoryFieldValue>> grouped_fields = field_values.GroupBy(field => field.TableCaption);
                    foreach (var grouped_field in grouped_fields)
                    {
                        // Sorting by row, then column, writes table cells in ascending row order.
                        var ordered_fields = grouped_field.OrderBy(field => field.RowNumber).ThenBy(field => field.ColumnName).ToList();
                        TheTableDataType table = null;
                        TheCategoryField table_field = null;

                        // Groups with a caption load the document's current table value so cells
                        // can be set on it and written back afterwards.
                        if (!string.IsNullOrEmpty(grouped_field.Key))
                        {
                            Connection.Logger.LogInfoNormal("Initialising table '{0}'", grouped_field.Key);
                            table_field = Category.GetTableField(category, grouped_field.Key);
                            table = document.IndexData.GetTableValue(table_field.FieldNo);
                        }

                        foreach (var field in ordered_fields)
                        {

                            Connection.Logger.LogInfoDetail("Getting field by column name '{0}'", field.ColumnName);
                            var field_definition = document.IndexData.Category.GetFieldByColName(field.ColumnName);
                            // Null values skip conversion and are passed on as null. Converted
                            // values replace FieldValue on the caller's own objects, so the list
                            // holds the API-ready values after the call.
                            if (field.FieldValue != null)
                            {
                                switch (field.FieldType)
                                {
                                    case CategoryFieldTypes.Boolean:
                                        // The API receives booleans as integers: true becomes 1
                                        // and false becomes 0.
                                        var boolean_value = (bool)field.FieldValue;
                                        Connection.Logger.LogInfoDetail("Converting boolean value '{0}' to integer", boolean_value);
                                        field.FieldValue = (boolean_value ? 1 : 0);
                                        break;

                                    case CategoryFieldTypes.Currency:
                                        // A decimal currency value is passed to the API as a
                                        // double.
                                        var currency_value = (decimal)field.FieldValue;
                                        Connection.Logger.LogInfoDetail("Converting currency value '{0}' to double", currency_value);
                                        field.FieldValue = (double)currency_value;
                                        break;

                                    case CategoryFieldTypes.SingleKeyword:
                                        var keyword_value = (string)field.FieldValue;
                                        // A string of digits only is taken as the keyword number
                                        // itself, for example "12" becomes 12. Any other text,
                                        // such as "Open", is looked up by name and replaced by
                                        // that keyword's Number.
                                        if (Regex.IsMatch(keyword_value, @"^\d+$"))
                                        {
                                            Connection.Logger.LogInfoDetail("Converting keyword value '{0}' to integer", keyword_value);
                                            field.FieldValue = StringConverter.ConvertToInteger(keyword_value);
                                        }
                                        else
                                        {
                                            Connection.Logger.LogInfoNormal("Resolving keyword by name '{0}'", keyword_value);
                                            var keyword = CategoryField.GetKeywordByName(_server, category, field_definition, keyword_value);
                                            field.FieldValue = keyword.Number;
                                        }
                                        break;

                                    case CategoryFieldTypes.MultipleKeyword:
                                        var txt = (string)field.FieldValue;
                                        // Splits on "||" with optional spaces around it, so "Red
                                        // || Blue" gives "Red" and "Blue".
                                        var parts = Regex.Split(txt, @" *\|\| *");
                                        // Numbers are used directly only if every part is numeric,
                                        // for example "3 || 7" gives {3, 7}. A single non-numeric
                                        // part sends all parts through name lookup.
                                        if (Regex.IsMatch(txt, @"^\d+( *\|\| *\d+)*$"))
                                        {
                                            Connection.Logger.LogInfoDetail("Converting keyword values '{0}' to integer", string.Join(",", parts));
                                            field.FieldValue = Array.ConvertAll(parts, StringConverter.ConvertToInteger);
                                        }
                                        else
                                        {
                                            Connection.Logger.LogInfoNormal("Resolving keywords by name");
                                            field.FieldValue = Array.ConvertAll(parts, keyword_name =>
                                                {
                                                    Connection.Logger.LogInfoNormal("Resolving keyword by name '{0}'", keyword_name);
                                                    var keyword = CategoryField.GetKeywordByName(_server, category, field_definition, keyword_name);
                                                    return keyword.Number;
                                                });
                                        }
                                        break;
                                }
                            }

                            // Without a table the value goes to a document column. Otherwise the
                            // 1-based RowNumber becomes the table's 0-based row, so row 1 is
                            // written to index 0.
                            if (table == null)
                            {
                                Connection.Logger.LogInfoNormal("Setting column '{0}' value '{1}'", field.ColumnName, field.FieldValue ?? "");
                                document.IndexData.SetValueByColName(field_definition.ColName, field.FieldValue);
                            }
                            else
                            {
                                Connection.Logger.LogInfoNormal("Setting row {0} column '{1}' value '{2}'", field.RowNumber, field.ColumnName, field.FieldValue ?? "");
                                table.SetValue(field_definition.ColName, field.RowNumber - 1, field.FieldValue);
                            }
                        }
                        
                        // Each table is stored back into the index data once, after all its cells
                        // in this group are set.
                        if (table != null)
                        {
                            Connection.Logger.LogInfoNormal("Setting table field '{0}' value", grouped_field.Key);
                            document.IndexData.SetTableValue(table_field.IndexDataFieldName, table);
                        }
                    }

                    Connection.Logger.LogInfoNormal("Filling dependency fields");
                    // Runs after all explicit values are set, so dependent fields are derived from
                    // them.
                    document.IndexData.FillDependentFields(_server);
                }

                if (show_profile_form)
                {
                    Connection.Logger.LogInfoNormal("Displaying edit index data form");
                    // Only a return value of 1 counts as confirmation. Any other value marks the
                    // document cancelled, which skips archiving.
                    show_points = document.IndexData.EditIxData(_server, "", "", Path.GetFileName(file_path));
                    if (show_points != 1)
                    {
                        Connection.Logger.LogInfoNormal("User cancelled");
                        user_cancelled = true;
                    }
                }

                if (!user_cancelled)
                {
                    // When the category's auto-append mode is not disabled, an existing document's
                    // index data with DocNo above 0 is copied into this document before it is
                    // archived.
                    if (document.IndexData.Category.AutoAppendMode != TheAutoAppendMode.Disabled)
                    {
                        Connection.Logger.LogInfoNormal("Getting auto append index data");
                        var auto_append_ix_data = document.IndexData.GetAutoAppendIxData(_server);
                        if (auto_append_ix_data.DocNo > 0)
                        {
                            Connection.Logger.LogInfoNormal("Applying auto append index data: {0}", ((ITheIndexData)auto_append_ix_data).ToString());
                            document.IndexData.CopyFrom(auto_append_ix_data);
                        }
                    }

                    Connection.Logger.LogInfoNormal("Archiving document");
                    // The id returned by Archive becomes the out value. It stays 0 whenever
                    // archiving is skipped.
                    document_id = document.Archive(_server, 0, "", false);
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                throw;
            }
            finally
            {
                document.Dispose();
            }
        }

        /// <summary>
        /// Replaces the content of stream 0 of an existing document with a file and checks it in,
        /// giving the new document id. Any exception after a successful check-out undoes that
        /// check-out before rethrowing, and the document is always disposed.
        /// </summary>
        public void AddVersion(string file_path, int document_id, string comments, out int new_document_id)
        {
            var document = new TheDocument();
            new_document_id = 0;
            var checked_out = false;
            try
            {
                Connection.Logger.LogInfoNormal("Opening document {0}", document_id);
                document.Retrieve(document_id, 0, "", _server, false);
                string username = "";
                int document_state = 0;

                Connection.Logger.LogInfoNormal("Checking out document");
                // Only a result of 1 counts as checked out. Otherwise username names the holder
                // and is used in the exception.
                var result = document.CheckOut(_server, 0, out username, out document_state);
                if (result == 1)
                {
                    checked_out = true;
                    Connection.Logger.LogInfoNormal("Checking stream file type");
                    var stream_name = "";
                    document.GetStreamInfo(0, out stream_name);
                    var source_file_type = Path.GetExtension(stream_name);
                    var new_file_type = Path.GetExtension(file_path);
                    // Extensions are compared ignoring case, so ".PDF" matches ".pdf", but ".docx"
                    // against ".pdf" throws, and the catch then undoes the check-out.
                    if (!string.Equals(source_file_type, new_file_type, StringComparison.CurrentCultureIgnoreCase))
                    {
                        throw new Exception(string.Format("File type '{0}' is incompatible with stream type '{1}'", new_file_type, source_file_type));
                    }

                    using (var reader = File.OpenRead(file_path))
                    {
                        Connection.Logger.LogInfoNormal("Getting stream 0");
                        var stream = (System.Runtime.InteropServices.ComTypes.IStream)document.GetStream(0);
                        Connection.Logger.LogInfoNormal("Setting stream size = {0}", reader.Length);
                        // The stream is sized to the new file's length before writing, so its
                        // length matches the new content.
                        stream.SetSize(reader.Length);
                        // Copies in 200 KB chunks until every byte is counted. A 500 KB file is
                        // written as 200, 200 and 100 KB. Passing IntPtr.Zero means the written
                        // byte count is not reported back.
                        var buffer = new byte[200 * 1024];
                        var count_remaining = reader.Length;
                        var num_byted_read = 0;
                        Connection.Logger.LogInfoNormal("Writing bytes to stream");
                        while (count_remaining > 0)
                        {
                            num_byted_read = reader.Read(buffer, 0, buffer.Length);
                            count_remaining -= num_byted_read;
                            stream.Write(buffer, num_byted_read, System.IntPtr.Zero);
                        }
                    }
                    Connection.Logger.LogInfoNormal("Checking in document");
                    // CheckIn stores the rewritten stream with the comments and returns the id of
                    // the new version.
                    new_document_id = document.CheckIn(_server, comments);
                }
                else
                {
                    throw new Exception(string.Format("Document is checked out to user '{0}'", username));
                }
            }
            catch (Exception ex)
            {
                Connection.Logger.LogException(ex);
                // Check-out is undone only if it succeeded, so a document checked out by someone
                // else is left as it is.
                if (checked_out)
                    document.UndoCheckOut(_server);
                throw;
            }
            finally
            {
                document.Dispose();
            }
        }
    }
}
