using PriraTor.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM
{
    /// <summary>
    /// Container class for static helper methods to manage converting Livelink Category Attribute DataTypes and Strings.
    /// </summary>
    internal static class CategoryHelper_Class
    {
        #region Constants

        /// <summary>
        /// These strings must match the attribute type names the host sends in
        /// UploadTargetField.SelectedType exactly, because ConvertTypeNameToEnum compares them with
        /// a case-sensitive switch.
        /// </summary>
        internal const string ATTRIBUTE_TYPE_BOOL = "Boolean";
        internal const string ATTRIBUTE_TYPE_DATE = "Date";
        internal const string ATTRIBUTE_TYPE_DATEPOPUP = "Date (Popup)";
        internal const string ATTRIBUTE_TYPE_INT = "Integer";
        internal const string ATTRIBUTE_TYPE_INTPOPUP = "Integer (Popup)";
        internal const string ATTRIBUTE_TYPE_STRFIELD = "String";
        internal const string ATTRIBUTE_TYPE_STRMULTI = "String (Multi-Line)";
        internal const string ATTRIBUTE_TYPE_STRPOPUP = "String (Popup)";
        internal const string ATTRIBUTE_TYPE_USER = "User";

        #endregion

        #region Static Helpers

        /// <summary>
        /// Converts a PriraTor attribute type string to a LivelinkECM AttributeTye_Enum value.
        /// </summary>
        /// <param name="type_name">PriraTor attribute type string.</param>
        /// <returns>LivelinkECM AttributeTye_Enum</returns>
        internal static AttributeType_Enum ConvertTypeNameToEnum(string type_name)
        {
            // Unknown, null or misspelt type names fall through to String, so the value is stored
            // as text rather than rejected.
            switch (type_name)
            {
                case ATTRIBUTE_TYPE_STRFIELD:
                    return AttributeType_Enum.String;
                case ATTRIBUTE_TYPE_INT:
                    return AttributeType_Enum.Integer;
                case ATTRIBUTE_TYPE_BOOL:
                    return AttributeType_Enum.Boolean;
                case ATTRIBUTE_TYPE_DATE:
                    return AttributeType_Enum.Date;
                case ATTRIBUTE_TYPE_INTPOPUP:
                    return AttributeType_Enum.IntegerPopup;
                case ATTRIBUTE_TYPE_STRPOPUP:
                    return AttributeType_Enum.StringPopup;
                case ATTRIBUTE_TYPE_STRMULTI:
                    return AttributeType_Enum.StringLong;
                case ATTRIBUTE_TYPE_DATEPOPUP:
                    return AttributeType_Enum.DatePopup;
                case ATTRIBUTE_TYPE_USER:
                    return AttributeType_Enum.User;
                default:
                    return AttributeType_Enum.String;
            }
        }

        /// <summary>
        /// Creates an AttributeInfo_Struct from an formatted ObjectName string.
        /// </summary>
        /// <param name="attribute_info_string">Formatted string containing attribute information, must be delimited by the :: characters 
        /// and be in the format specified below.</param>
        /// <param name="separator">Separator character.</param>
        /// <param name="attribute_type">LivelinkECM Attribute Type Enum value.</param>
        /// <returns>Constructed AttributeInfo_Struct.</returns>
        /// <remarks>
        /// Format: "CategoryID::CategoryVersion::SetName::SetIndex::AttributeName"
        /// Format: "CategoryID::CategoryVersion::AttributeName"
        /// 
        /// CategoryID is of type Int
        /// CategoryVersion is of type Int
        /// Setname is of type String and identifies the name of the AtributeSet
        /// SetIndex is of type int and identifies the Index or Row within the AttributeSet for this attribute
        /// AttributeName is of type String and is the name of the Attribute within the AttributeSet/Category to associate the value with
        /// </remarks>
        internal static AttributeInfo_Struct ParseAttributeInfoString(string attribute_info_string, string separator, AttributeType_Enum attribute_type)
        {
            // Initialise return value struct
            AttributeInfo_Struct result = new AttributeInfo_Struct();
            // The type is set before parsing so the returned struct carries it even for the
            // three-part form, which has no set information.
            result.Type = attribute_type;

            // Split attribute name into sections
            string[] name_sections = attribute_info_string.Split(new string[]{separator}, StringSplitOptions.None);

            // Only exactly three or five sections are accepted. An extra separator in an attribute
            // or set name changes the count and makes the whole string invalid.
            if (name_sections.Length == 3)
            {
                try
                {
                    // int.Parse uses the current culture and throws on empty or non-numeric text.
                    // The catch turns that into the format message below.
                    result.CategoryID = int.Parse(name_sections[0]);
                    result.CategoryVersion = int.Parse(name_sections[1]);
                    result.Name = name_sections[2];
                }
                catch
                {
                    // The original parse exception is discarded here, so the message does not say
                    // which section failed.
                    throw new Exception("Attribute identifier string is invalid! Format should be 'CategoryID::Version::AttributeName'");
                }
            }
            else if (name_sections.Length == 5)
            {
                try
                {
                    result.CategoryID = int.Parse(name_sections[0]);
                    result.CategoryVersion = int.Parse(name_sections[1]);
                    result.SetName = name_sections[2];
                    // RowIndex comes straight from the string. A negative value passes here and
                    // only fails later, when it is used to index the rows array.
                    result.RowIndex = int.Parse(name_sections[3]);
                    result.Name = name_sections[4];
                }
                catch
                {
                    throw new Exception("Attribute identifier string is invalid! Format should be 'CategoryID::Version::SetName::SetIndex::AttributeName'");
                }
            }
            else
            {
                // This message names only the three-part format even though the five-part form is
                // also accepted.
                throw new Exception("Attribute identifier string is invalid! Format should be 'CategoryID::Version::AttributeName'");
            }

            return result;
        }

        /// <summary>
        /// Updates a LivelinkECM CategoryValue_Class with Attribute values specified.
        /// </summary>
        /// <param name="category">LivelinkECM Category to update.</param>
        /// <param name="set_name">Name of the AttributeSet that this attribute resides in.</param>
        /// <param name="row_index">Index within the AttributeSet.</param>
        /// <param name="attribute_name">Name of the Attribute.</param>
        /// <param name="attribute_type">LivelinkECM Attribute Type Enum.</param>
        /// <param name="attribute_values">One or more values to update the attribute with.</param>
        public static void UpdateCategoryWithAttributeValue(CategoryValue_Class category, string set_name, int row_index, string attribute_name, AttributeType_Enum attribute_type, string[] attribute_values)
        {
            // Get AttributeValue_Class Array from the CategoryValue_Class
            AttributeValue_Class[] attributes = category.Attributes;

            //  Ensure that the array is not null
            if (attributes == null)
                attributes = new AttributeValue_Class[0];

            // Check if the Attribute or AttributeSet resides within a set
            bool isSet = !string.IsNullOrEmpty(set_name);
            // The lookup below loops over this local length rather than the array, and it is
            // incremented when a new entry is appended.
            int attributes_length = attributes.Length;

            // Check if we have a AttributeSet that matches the name. 
            AttributeValue_Class attribute = null;
            // The loop does not break, so if two entries share a name the last match wins.
            for (int i = 0; i < attributes_length; i++)
            {
                // Without a set name the plain attribute is looked up by attribute_name.
                if (string.Equals(attributes[i].Name, isSet ? set_name : attribute_name, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Found it.
                    attribute = attributes[i];
                }
            }

            // Check that the AttributeValue_Class object isn't null
            if (attribute == null)
            {
                // A missing entry is created as a Set entry when a set name is given, and as the
                // attribute itself otherwise.
                attribute = new AttributeValue_Class();
                if (isSet)
                {
                    attribute.Name = set_name;
                    attribute.Type = AttributeType_Enum.Set;
                }
                else
                {
                    attribute.Name = attribute_name;
                    attribute.Type = attribute_type;
                }

                // Resize the Attributes Array
                Array.Resize<AttributeValue_Class>(ref attributes, ++attributes_length);
                // The new entry goes at the end, so existing attribute order is kept.
                attributes[attributes_length - 1] = attribute;
            }

            // Update the attribute now.
            if (isSet)
            {
                // Set attributes are written into a row of the set, not onto the set entry itself.
                UpdateAttributeSetRows(ref category, ref attribute, row_index, attribute_name, attribute_values, attribute_type);
            }
            else
            {
                // Rewriting the values array replaces any values the attribute held before.
                UpdatePrimitiveAttributeValue(ref attribute, attribute_values);
            }

            // Update the CategoryValue_Class with the modified list.
            category.Attributes = attributes;
        }

        /// <summary>
        /// Update a rows Attributes to include the value for the attribute specified.
        /// </summary>
        /// <param name="category">Category of the Row/Attribute.</param>
        /// <param name="row_value">RowValue_Class that contains the Row being updated.</param>
        /// <param name="attribute_name">Name of the Attribute within the Row.</param>
        /// <param name="attribute_values">Array of string values to set.</param>
        /// /// <param name="attribute_type">Livelink AttributeType_Enum Attribute Type type.</param>
        private static void UpdateAttributeSetRow(ref CategoryValue_Class category, ref RowValue_Class row_value, string attribute_name, string[] attribute_values, AttributeType_Enum attribute_type)
        {
            // Get AttributeValue_Class Array from the RowValue_Class
            AttributeValue_Class[] attributes = row_value.Attributes;

            //  Ensure that the array is not null
            if (attributes == null)
                attributes = new AttributeValue_Class[0];

            // Check if we have an attribute that matches the name.
            int items_length = attributes.Length;
            AttributeValue_Class attribute = null;
            for (int i = 0; i < items_length; i++)
            {
                // The name match ignores case under the current culture, so "Title" and "TITLE"
                // update the same row attribute.
                if (string.Equals(attributes[i].Name, attribute_name, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Found it.
                    attribute = attributes[i];
                }
            }

            // Check that the AttributeValue_Class object isn't null
            if (attribute == null)
            {
                // A newly created row attribute takes the caller's type. A matched attribute keeps
                // its existing Type, and that type drives value conversion.
                attribute = new AttributeValue_Class();
                attribute.Name = attribute_name;
                attribute.Type = attribute_type;

                // Resize the Attributes Array
                Array.Resize<AttributeValue_Class>(ref attributes, ++items_length);
                // The new attribute is appended after existing row attributes.
                attributes[items_length - 1] = attribute;
            }

            // Update the AttributeValue_Class.Values[] object <Array> with the values specified.
            UpdatePrimitiveAttributeValue(ref attribute, attribute_values);

            // Modify the row with the updated attributes list
            row_value.Attributes = attributes;
        }

        /// <summary>
        /// Updates an AttributeValue_Class that represents an AttributeSet, with the indicated row, attribute name and attribute values.
        /// </summary>
        /// <param name="category">Category of the attribute.</param>
        /// <param name="set">AttributeValue_Class that represents a AttributeSet.</param>
        /// <param name="row_index">Row index for the attribute value.</param>
        /// <param name="attribute_name">Name of the attribute.</param>
        /// <param name="attribute_values">Array of string values of the attribute.</param>
        /// <param name="attribute_type">LivelinkECM Attribute Type Enum.</param>
        private static void UpdateAttributeSetRows(ref CategoryValue_Class category, ref AttributeValue_Class set, int row_index, string attribute_name, string[] attribute_values, AttributeType_Enum attribute_type)
        {
            // Get RowValue_Class Array from the AttributeSet
            RowValue_Class[] rows = (RowValue_Class[])set.Values;

            //  Ensure that the array is not null
            if (rows == null)
                rows = new RowValue_Class[0];

            // We have to host row index values that may exceed the Attribute set being provided.
            int rows_length = System.Math.Max(rows.Length, row_index + 1);
            // Growing the array leaves null slots. For example, rows.Length 1 with row_index 3
            // gives 4 slots, where indexes 1 and 2 are null and 3 is filled below.
            Array.Resize<RowValue_Class>(ref rows, rows_length);

            // Check if we already have an existing RowValue_Class entry at the specified index
            RowValue_Class row = rows[row_index];
            // Rows are created lazily, so the gaps left by the resize above stay null in
            // set.Values.
            if (row == null)
            {
                row = new RowValue_Class();

                // Update the rows array with our new RowValue_Class object
                rows[row_index] = row;
            }

            // Update the RowValue_Class with the attribute information.
            UpdateAttributeSetRow(ref category, ref row, attribute_name, attribute_values, attribute_type);

            // Update the AttributeSet with the modified list.
            set.Values = rows;
        }

        /// <summary>
        /// Updates an AttributeValue_Class object with a value or an array of values.
        /// </summary>
        /// <param name="attribute">AttributeValue_Class object that represents the Attribute which will be updated.</param>
        /// <param name="attribute_values">Array of string values used to update the Attribute.</param>
        private static void UpdatePrimitiveAttributeValue(ref AttributeValue_Class attribute, string[] attribute_values)
        {
            // Update the AttributeValue_Class.Values[] object <Array> with the values specified.
            object[] row_attributes_values = null;
            // A null input array stores null Values, which clears the attribute. It does not leave
            // the old values in place.
            if (attribute_values != null)
            {
                // Convert the String[] Values to the correct data type, store in a array of type [Object]
                int values_length = attribute_values.Length;
                row_attributes_values = new Object[values_length];

                // Loop through each value and convert accordingly
                for (int index = 0; index < values_length; index++)
                {
                    // Null or empty entries stay null rather than being parsed, so an empty field
                    // clears that value position.
                    if (!string.IsNullOrEmpty(attribute_values[index]))
                    {
                        // Conversion follows the attribute's stored Type, not the caller's type,
                        // when the attribute already existed.
                        switch (attribute.Type)
                        {
                            // Attribuet values will be specified as one of these types
                            case AttributeType_Enum.Integer:
                            case AttributeType_Enum.IntegerPopup:
                                // Parsing uses the current culture and throws FormatException or
                                // OverflowException out of the whole update.
                                row_attributes_values[index] = int.Parse(attribute_values[index]);
                                break;
                            case AttributeType_Enum.Boolean:
                                // bool.Parse accepts only "True" or "False", ignoring case and
                                // surrounding whitespace. Values like "1" or "yes" throw.
                                row_attributes_values[index] = bool.Parse(attribute_values[index]); 
                                break;
                            case AttributeType_Enum.Double:
                            case AttributeType_Enum.RealPopup:
                                row_attributes_values[index] = double.Parse(attribute_values[index]); 
                                break;
                            case AttributeType_Enum.String:
                            case AttributeType_Enum.StringPopup:
                            case AttributeType_Enum.StringLong:
                                row_attributes_values[index] = attribute_values[index];
                                break;
                            case AttributeType_Enum.Date:
                            case AttributeType_Enum.DatePopup:
                                // Date text is read in the current culture, so "03/04/2020" gives
                                // a different date under day-first and month-first settings.
                                row_attributes_values[index] = DateTime.Parse(attribute_values[index]);
                                break;
                            default:
                                // Types not listed, for example User or Set, leave the slot null,
                                // so such values are dropped silently.
                                break;
                        }
                    }
                    else { row_attributes_values[index] = null; }
 
                }
            }
            // Values is set even when it is null.
            attribute.Values = row_attributes_values;
        }
        
        /// <summary>
        /// Build an array of LivelinkECM.CategoryValue_Class objects for the specified array of UploadTargetField.
        /// </summary>
        /// <param name="custom_fields">List of upload target PriraTor fields.</param>
        /// <param name="category_values">List of LivelinkECM Category Values to be updated.</param>
        public static void BuildCategoryAttributes(List<UploadTargetField> custom_fields, out CategoryValue_Class[] category_values)
        {
            // Build a collection of CategoryValue_Class objects, which should be returned when this method completes.
            List<CategoryValue_Class> categories_list = new List<CategoryValue_Class>();

            // Gather the required attribute information from the PriraTor UploadTargetFields list 
            foreach (UploadTargetField field in custom_fields)
            {
                // Parse the SelectedType string into LivelinkECM.AttributeType_Enum
                AttributeType_Enum attribute_type = CategoryHelper_Class.ConvertTypeNameToEnum(field.SelectedType);

                // Parse the FieldName string into a AttributeInfo_Struct
                AttributeInfo_Struct attribute_info = ParseAttributeInfoString(field.FieldName, "::", attribute_type);

                // Check that the AttributeInfo is valid.
                if (attribute_info.CategoryID != 0)
                {
                    // We have a valid Category ID check that we don't already have a CategoryValue_Class object 
                    // in the LivelinkECM.CategoryValue_Class[] collection whose ID is the same.
                    bool is_new_category = true;
                    // At most one CategoryValue_Class exists per category ID, so all fields of one
                    // category are merged into a single object.
                    foreach(CategoryValue_Class category in categories_list)
                    {
                        // If we find that we already have a matching category then we are updating it not creating a new one.
                        if (category.ID == attribute_info.CategoryID)
                        {
                            // Update the existing CategoryValue_Class with the attribute value
                            UpdateCategoryWithAttributeValue(category, attribute_info.SetName, attribute_info.RowIndex, attribute_info.Name, attribute_info.Type, new string[] {field.Value});

                            // We are not creating a new CategoryValue_Class object
                            is_new_category = false;
                            // The version of a merged category is the one from the first field
                            // with that ID. Later fields' versions are ignored.
                            break;
                        }
                    }

                    // Check if we were unable to update an existing CategoryValue_Class object, if so then we are required to create a new one.
                    if (is_new_category)
                    {
                        // Create a new CategoryValue_Class object and update it with the appropriate attributes.
                        CategoryValue_Class category = new CategoryValue_Class();

                        // Update the version number
                        category.Version = attribute_info.CategoryVersion;

                        // Update the ID Attribute
                        category.ID = attribute_info.CategoryID;
                        
                        // Update the new CategoryValue_Class with the attribute value
                        UpdateCategoryWithAttributeValue(category, attribute_info.SetName, attribute_info.RowIndex, attribute_info.Name, attribute_info.Type, new string[] { field.Value });

                        // We need to save this category to the list
                        categories_list.Add(category);
                    }
                }
                else
                {
                    // Invalid Upload Target Field Name format!
                    throw new Exception("Custom upload field name is invalid! Should be in format '[CategoryID]::[Version]::[AttributeName]'");
                }
            }

            // Convert the CategoryValue_Class list into an Array
            category_values = categories_list.ToArray();
        }

        #endregion
    }
}
