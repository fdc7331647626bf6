/*
 * Converts raw upload inputs into the arrays the upload target expects: keyword ids from a
 * comma-separated string, property values from target fields, and access-control entries from a
 * delimited permission string. Each method first sets its out array to null and leaves it null for
 * null or empty input, so callers must allow for null. Each converted entry is logged through the
 * logger given to the constructor. That logger is the only state, so the methods can be called in
 * any order.
 */
using System;
using Mitanor.Interfaces;
using PriraTor.Interfaces;
using System.Windows.Forms;

namespace PriraTor.Plugins.Mitanor
{
    /// <summary>
    /// Generic methods to do with uploading - such as setting up permissions and 
    /// extended metadata.
    /// </summary>
    class UploadHelper_Class
    {
        #region Private Fields

        /// <summary>
        /// A field whose Value equals this text exactly, case-sensitively, is sent as inheriting
        /// from its parent with a null value, not as literal text.
        /// </summary>
        private const string INHERIT_FROM_PARENT = "INHERIT_FROM_PARENT";
        private ILogging _pluginLogger;
        #endregion

        #region Constructor
        internal UploadHelper_Class(ILogging plugin_logger)
        {
            _pluginLogger = plugin_logger;
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Makes one slot per comma-separated part, so "3,7" yields two ids. Each part goes to
        /// NodeHelper_Class.ParseIdString untrimmed, including empty parts such as the one in
        /// "3,,7".
        /// </summary>
        internal void GetKeywordIds(string input, out uint[] keyword_ids)
        {
            keyword_ids = null;
            if (!string.IsNullOrEmpty(input))
            {
                string keywords_input = input;

                string[] temp_splitter = keywords_input.Split(',');

                int temp_count = temp_splitter.Length;
                keyword_ids = new uint[temp_count];

                int temp_counter = 0;

                foreach (string temp_id in temp_splitter)
                {
                    NodeInfo_Class temp_node_info = NodeHelper_Class.ParseIdString(temp_id, NodeType_Enum.Keyword);
                    // The parsed Id is cast to uint for the keyword array.
                    keyword_ids[temp_counter] = (uint)temp_node_info.Id;
                    temp_counter++;

                    string temp_msg = string.Format("Keyword: {0}", temp_id);
                    _pluginLogger.LogPluginMessage(temp_msg, PluginDebugLevel.Verbose);
                }
            }
        }

        /// <summary>
        /// Produces one PropertyValue_Struct per field, in the same order. A null array gives null
        /// properties, and an empty array gives an empty one.
        /// </summary>
        internal void GetPropertyValues(UploadTargetField[] fields, out PropertyValue_Struct[] properties)
        {
            properties = null;

            if (fields != null)
            {
                int field_count = fields.Length;

                properties = new PropertyValue_Struct[field_count];

                _pluginLogger.LogPluginMessage("No of custom fields found = " + field_count, PluginDebugLevel.Verbose);

                int counter = 0;
                foreach (UploadTargetField field in fields)
                {
                    string temp_msg = string.Format("FieldName='{0}' Type='{1}' Value='{2}'", field.FieldName, field.SelectedType, field.Value);
                    _pluginLogger.LogPluginMessage(temp_msg, PluginDebugLevel.Verbose);

                    PropertyValue_Struct temp_prop = new PropertyValue_Struct();
                    temp_prop.Name = field.FieldName;
                    temp_prop.Type = field.SelectedType;

                    if (field.Value == INHERIT_FROM_PARENT)
                    {
                        temp_prop.InheritFromParent = true;
                        temp_prop.Value = null;
                    }
                    else
                    {
                        temp_prop.InheritFromParent = false;
                        temp_prop.Value = field.Value;
                    }

                    properties[counter] = temp_prop;
                    counter++;
                }
            }
        }

        /// <summary>
        /// Entries are separated by "|||", and each entry has the form "{Perm}||{Assignee}". For
        /// example, "M||G1|||r||U12" gives Modify for group 1 and Read for user 12. Empty entries
        /// between separators are dropped.
        /// </summary>
        internal void GetPermissions(string input, out AccessControl_Struct[] permissions)
        {
            permissions = null;

            if (!string.IsNullOrEmpty(input))
            {
                string[] splitter = input.Split(new string[] { "|||" }, StringSplitOptions.RemoveEmptyEntries);

                permissions = new AccessControl_Struct[splitter.Length];

                int counter = 0;
                foreach (string line in splitter)
                {
                    // An entry without "||" has no index 1, so the split throws an index exception
                    // before the format check below runs.
                    string permission_string = line.Split(new string[] { "||" }, StringSplitOptions.None)[0];
                    string assignee_string = line.Split(new string[] { "||" }, StringSplitOptions.None)[1];

                    bool invalid = false;
                    // The letter is matched case-insensitively. An unknown letter only marks the
                    // entry invalid, so the assignee is still parsed before the throw.
                    switch (permission_string.ToUpper())
                    {
                        case "A":
                            permissions[counter].Permission = Permission_Enum.Annotate;
                            break;
                        case "M":
                            permissions[counter].Permission = Permission_Enum.Modify;
                            break;
                        case "P":
                            permissions[counter].Permission = Permission_Enum.Private;
                            break;
                        case "R":
                            permissions[counter].Permission = Permission_Enum.Read;
                            break;
                        default:
                            invalid = true;
                            break;
                    }

                    // The prefix is case-sensitive. Only one of UserId or GroupId is set, and the
                    // other keeps its default of 0. TrimStart removes every leading letter, so
                    // "UU5" still gives 5. A non-numeric remainder makes uint.Parse throw a
                    // FormatException.
                    if (assignee_string.StartsWith("U"))
                    {
                        assignee_string = assignee_string.TrimStart('U');
                        permissions[counter].UserId = uint.Parse(assignee_string);
                    }
                    else if (assignee_string.StartsWith("G"))
                    {
                        assignee_string = assignee_string.TrimStart('G');
                        permissions[counter].GroupId = uint.Parse(assignee_string);
                    }
                    else
                    {
                        invalid = true;
                    }

                    // One bad entry aborts the whole conversion, so the caller gets no partial
                    // array.
                    if (invalid)
                    {
                        throw new Exception("Permission value is invalid! Must be formatted as '{Perm}||{AssigneeID}' for example 'M||G1'.");
                    }

                    // The id that was not set is logged as 0.
                    string msg = string.Format("Perm={0} UserID={1} GroupID={2}", permissions[counter].Permission.ToString(), permissions[counter].UserId, permissions[counter].GroupId);
                    _pluginLogger.LogPluginMessage(msg, PluginDebugLevel.TraceLevel2);

                    counter++;
                }
            }
        }

        #endregion

    }
}
