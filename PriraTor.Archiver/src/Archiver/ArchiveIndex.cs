using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using CydaRix;
using System.IO;

namespace PriraTor.Archiver
{
    /// <summary>
    /// Represent an PriraTor Archive Index file 
    /// </summary>
    /// <remarks>Current schema is</remarks>
    /// <example>
    /// &lt;?xml version="1.0" encoding="utf-8"?&gt;
    /// &lt;store&gt;
    ///     &lt;structure&gt;
    ///         &lt;fields&gt;
    ///             &lt;field index="i"&gt;
    ///                 &lt;name&gt;field_name&lt;/name&gt;
    ///             &lt;/field&gt;
    ///             &lt;!-- other indexed fields --&gt;
    ///         &lt;/fields&gt;
    ///     &lt;/structure&gt;
    ///     &lt;data&gt;
    ///         &lt;!--  required attribute to identify which record --&gt;
    ///         &lt;record index="i"&gt;
    ///             &lt;!--  Child elements hold the value of each field --&gt;
    ///             &lt;document_type&gt;Facility fill out form&lt;/document_type&gt;
    ///             &lt;document_number&gt;FOM 5&lt;/document_number&gt;
    ///             &lt;document_title&gt;1. Checkout&lt;/document_title&gt;
    ///             &lt;document_date&gt;20-03-2010&lt;/document_date&gt;
    ///             &lt;comment/&gt;
    ///             &lt;path&gt;relative/path/to/document&lt;/path&gt;
    ///         &lt;/record&gt;
    ///     &lt;/data&gt;
    ///     &lt;settings&gt;
    ///         &lt;setting_name&gt;value&lt;/setting_name&gt;
    ///     &lt;/settings&gt;
    /// &lt;/store&gt; 
    /// </example>
    class ArchiveIndex : XmlDocument
    {
        // tag names and ids in XML
        public const string ID_COLUMN = "prirator_archiver_index";
        public const string ID_ATTRIBUTE = "index";

        public const string PATH_COLUMN = "prirator_archiver_path";
        public const string PATH_ELEMENT = "path";
        public const string PATH_SETTING = "EzeArchiveDiscPath";

        public const string SELECTED_COLUMN = "prirator_archiver_selected";
        public const string DATE_SEARCH_COLUMN = "prirator_archiver_date_search_column";

        // attribute value always returned for a non-existing record
        public const int INVALID_INDEX = -1;

        public const string FIELD_ELEMENT = "field";
        public const string FIELDNAME_ELEMENT = "name";

        /// <summary>
        /// Empty index xml using format required by 
        /// the archiver version of OIDataGrid control
        /// </summary>
        const string EMPTY_INDEX_XML =
            "<?xml version='1.0' encoding='ISO-8859-1'?>" +
            "<store>" +
                "<structure><fields/></structure>" +
                "<data/>" +
                "<settings/>" +
            "</store>";

        string _archive_path;
        ILogger _log;

        public ArchiveIndex(string archive_path)
        {
            _archive_path = archive_path;
            // With no resolver, external DTDs and entities are never fetched when the index is
            // loaded.
            XmlResolver = null;
        }

        public string IndexFilePath
        {
            get
            {
                // The index file is always store.xml directly inside the archive folder.
                return Path.Combine(_archive_path, "store.xml");
            }
        }

        public XmlNodeList RecordNodes
        {
            get
            {
                string xpath = "/store/data/record";
                return SelectNodes(xpath);
            }
        }

        public XmlNode SettingsNode
        {
            get
            {
                string xpath = "/store/settings";
                return SelectSingleNode(xpath);
            }
        }

        /// <summary>
        /// Replace existing index.xml with a blank index 
        /// </summary>
        /// <param name="fieldnames">List containing field names for configuration</param>
        /// <returns><b>true</b> if Store.XML was replaced with default XML</returns>
        public bool InitIndexFile(List<string> fieldnames)
        {
            // Loading the template throws away any index held in memory before the fields are
            // added.
            LoadXml(EMPTY_INDEX_XML);
            XmlNode structnode = SelectSingleNode("/store/structure/fields");

            for (int i = 0; i < fieldnames.Count; i++)
            {
                XmlElement field = CreateElement(FIELD_ELEMENT);
                // Field indexes are given in list order starting at 0, so they are unique for a
                // freshly created index.
                field.SetAttribute(ID_ATTRIBUTE, i.ToString());

                XmlElement fldname = CreateElement(FIELDNAME_ELEMENT);
                fldname.InnerText = fieldnames[i];

                field.AppendChild(fldname);
                structnode.AppendChild(field);
            }
            // Saving overwrites store.xml in the archive folder. An IO exception passes to the
            // caller, so true is returned only after a successful save.
            Save(IndexFilePath);
            return true;
        }


        /// <summary>
        /// Return a list of all field names for this index
        /// </summary>
        /// <param name="xml_tag_format"><b>true</b> field names formatted with underscore 
        /// for space, so can be safely used as XML tag names</param>
        /// <returns>A list of field names that were added for this archive</returns>
        public List<string> FieldNames(bool xml_tag_format)
        {
            string xpath = "/store/structure/fields/field/name";
            List<string> field_names = new List<string>();
            foreach (XmlNode node in SelectNodes(xpath))
            {
                // Only spaces are replaced; names with other characters that are not allowed in
                // tag names stay unchanged.
                field_names.Add(xml_tag_format ?
                    node.InnerText.Replace(' ', '_') : node.InnerText);
            }
            return field_names;
        }

        /// <summary>
        /// Return a list field->value maps for all records in this index
        /// </summary>
        /// <remarks>
        /// Each Hash map is keyed by the element names of the record's fields
        /// so that required field name may be used when iterating over results 
        /// </remarks>
        /// <returns>A list of hashtables, each map containing values for 
        /// all fields in this XML archive</returns>
        public IEnumerable<Hashtable> Records()
        {
            string xpath = "/store/data/record";
            XmlNodeList record_nodes = SelectNodes(xpath);
            int field_count = FieldNames(false).Count;
            foreach (XmlNode node in record_nodes)
            {
                // Capacity is one more than the field count, to leave room for the ID column.
                Hashtable fields = new Hashtable(field_count + 1);
                // add ID column
                fields[ID_COLUMN] = node.Attributes[ID_ATTRIBUTE].Value;
                // add all field columns
                foreach (XmlNode field_node in node.ChildNodes)
                    fields[field_node.LocalName] = field_node.InnerXml;
                yield return fields;
            }
        }

        public ArchiveRecord RecordWithID(int record_id)
        {
            string xpath = string.Format("/store/data/record[@index={0}]", record_id);
            // A missing record is still wrapped, passing a null node to ArchiveRecord.
            return new ArchiveRecord(SelectSingleNode(xpath));
        }

        /// <summary>
        /// Remove all record nodes from the archive index
        /// </summary>
        /// <returns><b>true</b> if all record nodes were removed successfully</returns>
        public bool ClearRecordNodes()
        {
            XmlNode data = SelectSingleNode("/store/data");
            // RemoveAll also removes any attributes on the data element, not only the records.
            data.RemoveAll();
            return true;
        }

        /// <summary>
        /// Add a record to the current archive.
        /// </summary>
        /// <param name="record_node">The new node must contain attributes 
        /// for each required field</param>
        /// <returns><b>true</b> once the node was appended</returns>
        public bool AppendRecord(XmlNode record_node)
        {
            XmlNode data = SelectSingleNode("/store/data");
            // The node must have been created by this document; a node from another XmlDocument
            // makes AppendChild throw.
            data.AppendChild(record_node);
            return true;
        }

        /// <summary>
        /// Remove one record from the archive index
        /// </summary>
        /// <returns><b>true</b> if the record was found and removed</returns>
        public bool RemoveRecord(int record_id)
        {
            XmlNode record = SelectSingleNode(string.Format("/store/data/record[@index={0}]", record_id));
            if (record == null)
                return false;
            record.ParentNode.RemoveChild(record);
            return true;
        }

        /// <summary>
        /// Update one field for one record
        /// </summary>
        /// <remarks>It would be possible to use replace record after
        /// cloning it and placing it in a safe environment to work on,
        /// but that would almost double the function time</remarks>
        /// <param name="record_id">Id of the record to update, or
        /// INVALID_INDEX</param>
        /// <param name="field_name">Name of the field that will be updated.
        /// This will not update the index ID or any other fields!</param>
        /// <param name="new_value">New value that field will contain</param>
        /// <returns><b>true</b> if update was successful, 
        /// otherwise <b>false</b></returns>
        public bool UpdateRecord(int record_id, string field_name, string new_value)
        {
            // The id and field name are placed into the XPath unescaped, so field_name must be a
            // valid element name in XML tag format, with underscores for spaces.
            string xpath = string.Format(
                "/store/data/record[@index={0}]/{1}", record_id, field_name);
            XmlNode field = SelectSingleNode(xpath);
            // Returns false when the record or the field element is missing; it never creates a
            // field, so a record without that field stays without it.
            if (field != null)
            {
                field.InnerText = new_value;
                return true;
            }
            else return false;
        }
        
        /// <summary>
        /// Adds a setting to the Archive index, or updates an existing one
        /// </summary>
        /// <returns><b>true</b> if the setting was set</returns>
        public bool AppendSetting(string name, string value)
        {
            bool result = false;
            try
            {
                XmlNode settings_node = SelectSingleNode("/store/settings");
                // The setting name is used as a relative XPath and then as an element name, so it
                // must be a valid XML tag name; otherwise the XPath or CreateElement throws and
                // the catch returns false.
                XmlNode existing_node = settings_node.SelectSingleNode(name);
                if (existing_node != null)
                    existing_node.InnerText = value;
                else
                {
                    XmlElement new_setting_node = CreateElement(name);
                    new_setting_node.InnerText = value;
                    settings_node.AppendChild(new_setting_node);
                }
                result = true;
            }
            catch (Exception ex)
            {
                CommonFunctions.DebugMessage(_log, String.Format(
                    "ERROR: AppendSetting - failed adding setting '{0}' with value '{1}' : {2}",
                    name, value, ex.Message), MessageSeverity.ErrorSevere);
            }
            return result;
        }

        /// <summary>
        /// Check the archive for duplicate field identifiers
        /// </summary>
        /// <returns><b>true</b> if no duplicates were found in IDs</returns>
        public bool CheckUniqueFieldIDs()
        {
            string xpath = "/store/structure/fields/field";
            XmlNodeList field_nodes = SelectNodes(xpath);
            List<int> field_indexes = new List<int>(field_nodes.Count);
            foreach (XmlNode node in field_nodes)
            {
                // int.Parse throws when a field has no index attribute or a non-numeric value; the
                // check then throws instead of returning false.
                int index = int.Parse(node.Attributes[ID_ATTRIBUTE].Value);
                // List.Contains makes this check quadratic in the number of entries.
                if (field_indexes.Contains(index))
                    return false; // duplicate ID found!
                else
                    field_indexes.Add(index);
            }
            return true;
        }

        /// <summary>
        /// Check the archive for duplicate field names
        /// </summary>
        /// <returns><b>true</b> if no duplicates were found in field names</returns>
        public bool CheckUniqueFieldNames()
        {
            string xpath = "/store/structure/fields/field/name";
            XmlNodeList name_nodes = SelectNodes(xpath);
            List<string> field_names = new List<string>(name_nodes.Count);
            foreach (XmlNode node in name_nodes)
            {
                string name = node.InnerText;
                // Names are compared exactly, so "Doc Type" and "doc type" are not duplicates, but
                // "a b" and "a_b" both become the same tag in XML format.
                if (field_names.Contains(name))
                    return false; // duplicate name found!
                else
                    field_names.Add(name);
            }
            return true;
        }

        /// <summary>
        /// Check the archive for duplicate record ids
        /// </summary>
        /// <returns><b>true</b> if no duplicates were found in ids</returns>
        public bool CheckUniqueRecordIDs()
        {
            string xpath = "/store/data/record";
            XmlNodeList record_nodes = SelectNodes(xpath);
            List<int> ids = new List<int>(record_nodes.Count);
            foreach (XmlNode node in record_nodes)
            {
                // As with field ids, a missing or non-numeric index attribute throws rather than
                // counting as a duplicate.
                int id = int.Parse(node.Attributes[ID_ATTRIBUTE].Value);
                if (ids.Contains(id))
                    return false; // duplicate ID found!
                else
                    ids.Add(id);
            }
            return true;
        }

        /// <summary>
        /// Check the archive records for faults:
        /// - invalid and duplicate record fields
        /// - missing record fields
        /// - missing and invalid documents
        /// - duplicate document paths
        /// </summary>
        public bool CheckRecords()
        {
            bool result = true;
            string xpath = "/store/data/record";
            XmlNodeList record_nodes = SelectNodes(xpath);
            List<string> field_names = FieldNames(true);
            List<string> docs = new List<string>(record_nodes.Count);
            foreach (XmlNode node in record_nodes)
            {
                string id = node.Attributes[ID_ATTRIBUTE].Value;
                // Record fields are the child nodes of the record element, so whitespace or
                // comment nodes, if kept, would be counted and checked as fields. The capacity of
                // Count - 1 is only a hint and is never allowed below zero.
                XmlNodeList record_field_nodes = node.ChildNodes;
                // index fields through id, so that we can track duplicates
                List<string> fields = new List<string>(Math.Max(record_field_nodes.Count - 1, 0));
                // loop though record fields
                foreach (XmlNode field_node in record_field_nodes)
                {
                    // check name and add to field list 
                    string field_name = field_node.LocalName;
                    if (field_name == PATH_ELEMENT)
                    {
                        string path = field_node.InnerText;
                        string error_msg = "";
                        // Stored paths use '/' separators and are relative to the archive folder;
                        // they are turned into Windows separators before the file is checked.
                        if (!CheckDocument(Path.Combine(_archive_path, path.Replace('/', '\\')), ref error_msg))
                        {
                            CommonFunctions.DebugMessage(_log, String.Format(
                                "FAULTY DOCUMENT: '{0}' in record ID {1}: {2}",
                                path, id, error_msg), MessageSeverity.WarnSevere);
                            result = false;
                        }
                        // Duplicate paths are compared as stored strings, so "a/b.pdf" and
                        // "a\b.pdf" or differently cased names count as different documents.
                        if (docs.Contains(path))
                        {
                            CommonFunctions.DebugMessage(_log, String.Format(
                            "DUPLICATE DOCUMENT: '{0}' in record ID {1}",
                            path, id), MessageSeverity.WarnSevere);
                            result = false;
                        }
                        else
                            docs.Add(path);
                    }
                    else if (field_names.Contains(field_name) == false)
                    {
                        CommonFunctions.DebugMessage(_log, String.Format(
                            "INVALID FIELD: '{0}' in record ID {1} is not a valid field name for this archive"
                            , field_name, id), MessageSeverity.WarnSevere);
                        result = false;
                    }
                    else if (fields.Contains(field_name) == true)
                    {
                        CommonFunctions.DebugMessage(_log, String.Format(
                            "DUPLICATE FIELD: '{0}' in record ID {1}", field_name, id),
                            MessageSeverity.WarnSevere);
                        result = false;
                    }
                    else
                        fields.Add(field_name);
                }

                // check that record has all required fields
                if (fields.Count != field_names.Count)
                {
                    CommonFunctions.DebugMessage(_log, String.Format(
                        "MISSING FIELD: Record ID {0} is missing a required field", id),
                        MessageSeverity.WarnSevere);
                    result = false;
                }
            }
            // Every record is checked even after a fault is found, so the log lists all faults and
            // not only the first.
            return result;
        }

        /// <summary>
        /// Check if a file exists and has something in it
        /// </summary>
        /// <remarks>
        /// Do not log error
        /// </remarks>
        public bool CheckDocument(string document_path, ref string error_message)
        {
            bool result = false;
            // Cleared first so that a successful check always gives back an empty message.
            error_message = "";
            try
            {
                if (File.Exists(document_path))
                {
                    FileInfo info = new FileInfo(document_path);
                    // A file of zero bytes counts as a faulty document, the same as a missing one.
                    if (info.Length > 0)
                        result = true;
                    else
                        error_message = "File is zero bytes";
                }
                else
                    error_message = "File does not exist";
            }
            catch (Exception ex)
            {
                // Errors such as access denied are reported through the message only, and the
                // method returns false.
                error_message = "Unknown error: " + ex.Message;
            }
            return result;
        }

        /// <summary>
        /// The log starts as null until this is set; it is passed to CommonFunctions.DebugMessage
        /// as it stands.
        /// </summary>
        public ILogger Log { get { return _log; } set { _log = value; } }
    }
}
