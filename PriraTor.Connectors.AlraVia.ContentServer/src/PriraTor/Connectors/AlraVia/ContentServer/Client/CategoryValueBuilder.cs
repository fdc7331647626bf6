/*
 * Parses attribute identifier strings into AttributeLink objects and writes string values into a
 * CategoryValue's attribute tree, creating attributes, set rows and row attributes as needed.
 * UpdateCategoryWithAttributeValue is the entry point. It finds or appends a top-level attribute
 * by name, then either converts the values directly or, for a set, goes through
 * UpdateAttributeSetRows and UpdateAttributeSetRow to an attribute inside one row.
 * UpdatePrimitiveAttributeValue turns the strings into typed objects according to the attribute's
 * Type. Each level grows its array with Array.Resize and assigns the array back to its owner at
 * the end, so the caller's objects see the additions.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.AlraVia.ContentServer.UI.Controls;
using System;

namespace PriraTor.Connectors.AlraVia.ContentServer.Client
{
    internal static class CategoryValueBuilder
    {
        /// <summary>
        /// Three parts give category id, version and attribute name; five parts add a set name and
        /// row index for an attribute inside a set row. Example with separator "::":
        /// "123::2::Owners::0::Name" gives CategoryId 123, CategoryVersion 2, SetName "Owners",
        /// RowIndex 0 and Name "Name".
        /// </summary>
        public static AttributeLink ParseAttributeInfoString(string attribute_info_string, string separator, AttributeTypes attribute_type)
        {
            var link = new AttributeLink();
            link.Type = attribute_type;

            // StringSplitOptions.None keeps empty parts, so with "::" the string "1::::x" splits
            // into "1", "" and "x", and the empty version then fails int.Parse.
            var string_parts = attribute_info_string.Split(new string[] { separator }, StringSplitOptions.None);
            if (string_parts.Length == 3)
            {
                try
                {
                    link.CategoryId = long.Parse(string_parts[0]);
                    link.CategoryVersion = int.Parse(string_parts[1]);
                    link.Name = string_parts[2];
                }
                catch
                {
                    // Any parse failure, including a number too large for long or int, is replaced
                    // by an Exception that states the expected layout.
                    throw new Exception("Attribute identifier string is invalid! Format should be 'CategoryID::Version::AttributeName'");
                }
            }
            else if (string_parts.Length == 5)
            {
                try
                {
                    link.CategoryId = long.Parse(string_parts[0]);
                    link.CategoryVersion = int.Parse(string_parts[1]);
                    link.SetName = string_parts[2];
                    link.RowIndex = int.Parse(string_parts[3]);
                    link.Name = string_parts[4];
                }
                catch
                {
                    throw new Exception("Attribute identifier string is invalid! Format should be 'CategoryID::Version::SetName::SetIndex::AttributeName'");
                }
            }
            else
            {
                // Every part count other than three or five ends here, including a string with no
                // separator at all.
                throw new Exception("Attribute identifier string is invalid! Format should be 'CategoryID::Version::AttributeName'");
            }  

            return link;
        }

        /// <summary>
        /// A non-empty set_name means the value goes into row row_index of the set attribute named
        /// set_name; otherwise attribute_name names a top-level attribute. Names are matched
        /// case-insensitively under the current culture.
        /// </summary>
        public static void UpdateCategoryWithAttributeValue(CategoryValue category, string set_name, int row_index, 
            string attribute_name, AttributeTypes attribute_type, string[] attribute_values)
        {
            AttributeValue[] attributes = category.Attributes;
            if (attributes == null)
            {
                // A null array is treated as empty so that the search loop and Array.Resize both
                // work; the result is assigned back to the category at the end.
                attributes = new AttributeValue[0];
            }
                                                         
            bool attribute_is_set_based = !String.IsNullOrEmpty(set_name);
            
            int attribute_count = attributes.Length;

            AttributeValue attribute = null;

            string lookup_name = attribute_is_set_based ? set_name : attribute_name;
                
            // The loop does not stop at the first match, so if several attributes share the name,
            // the last one is used.
            for (int i=0; i<attribute_count; i++)
            {
                if (String.Equals(attributes[i].Name, lookup_name, StringComparison.CurrentCultureIgnoreCase))
                {
                    attribute = attributes[i];
                }
            }

            if (attribute == null)
            {
                attribute = new AttributeValue();
                if (attribute_is_set_based)
                {
                    attribute.Name = set_name;
                    // A new set attribute always gets Type Set, whatever attribute_type is;
                    // attribute_type then applies to the attribute created inside the row.
                    attribute.Type = AttributeTypes.Set;
                }
                else
                {
                    attribute.Name = attribute_name;
                    attribute.Type = attribute_type;
                }

                // Grows the array by one and puts the new attribute last. For example, two
                // existing attributes give a count of 3, and the new one goes at index 2.
                Array.Resize<AttributeValue>(ref attributes, ++attribute_count);
                attributes[attribute_count - 1] = attribute;
            }
                    
            if (attribute_is_set_based)
            {
                CategoryValueBuilder.UpdateAttributeSetRows(category, attribute, row_index, attribute_name, attribute_values, attribute_type);
            }
            else
            {               
                CategoryValueBuilder.UpdatePrimitiveAttributeValue(attribute, attribute_values);
            }

            // Array.Resize creates a new array, so this assignment is what makes an appended
            // attribute visible on the category.
            category.Attributes = attributes;
        }

        /// <summary>
        /// Uses the same find-or-append logic as the top level, but on the row's own Attributes and
        /// keyed by attribute_name. A new attribute gets attribute_type.
        /// </summary>
        private static void UpdateAttributeSetRow(CategoryValue category, RowValue row_value, string attribute_name, string[] 
            attribute_values, AttributeTypes attribute_type)
        {
            AttributeValue[] attributes = row_value.Attributes;
            if (attributes == null)
            {
                attributes = new AttributeValue[0];
            }

            int attribute_count = attributes.Length;

            AttributeValue attribute = null;
                
            for (int i=0; i<attribute_count; i++)
            {
                if (String.Equals(attributes[i].Name, attribute_name, StringComparison.CurrentCultureIgnoreCase))
                {
                    attribute = attributes[i];
                }
            }

            if (attribute == null)
            {
                attribute = new AttributeValue();
                attribute.Name = attribute_name;
                attribute.Type = attribute_type;

                Array.Resize<AttributeValue>(ref attributes, ++attribute_count);
                attributes[attribute_count - 1] = attribute;
            }
                    
            CategoryValueBuilder.UpdatePrimitiveAttributeValue(attribute, attribute_values);

            row_value.Attributes = attributes;
        }

        private static void UpdateAttributeSetRows(CategoryValue category, AttributeValue set, int row_index, string attribute_name, 
            string[] attribute_values, AttributeTypes attribute_type)
        {
            // set.Values must hold a RowValue array or null; an array of any other element type
            // makes this cast throw InvalidCastException.
            RowValue[] row_values = (RowValue[])set.Values;
            if (row_values == null)
            {
                row_values = new RowValue[0];
            }

            int row_count = row_values.Length;
            
            // The row array grows so that row_index exists, but it never shrinks. For example, 2
            // rows and row_index 4 give a size of 5; slots 2 and 3 stay null and only slot 4 gets
            // a new RowValue. A negative row_index leaves the size unchanged, and the indexing
            // below then throws.
            int new_row_count = Math.Max(row_count, row_index + 1);

            Array.Resize<RowValue>(ref row_values, new_row_count);

            RowValue row_value = row_values[row_index];
            if (row_value == null)
            {
                row_value = new RowValue();
                row_values[row_index] = row_value;
            }

            CategoryValueBuilder.UpdateAttributeSetRow(category, row_value, attribute_name, attribute_values, attribute_type);
            // Assigns the array back because Resize may have replaced it.
            set.Values = row_values;    
        }

        /// <summary>
        /// Converts each non-empty string according to attribute.Type, and a null or empty string
        /// gives a null entry. When attribute_values is null, Values is set to null.
        /// </summary>
        private static void UpdatePrimitiveAttributeValue(AttributeValue attribute, string[] attribute_values)
        {
            object[] values = null;

            if (attribute_values != null)
            {
                int attribute_value_count = attribute_values.Length;

                values = new Object[attribute_value_count];

                for (int i=0; i<attribute_value_count; i++) 
                {
                    if (!String.IsNullOrEmpty(attribute_values[i]))
                    {
                        switch (attribute.Type)
                        {
                            case AttributeTypes.StringField:
                                values[i] = attribute_values[i];
                                break;
                            case AttributeTypes.Date:
                                // DateTime.Parse and Double.Parse without a provider use the
                                // current culture, so the accepted date and decimal formats depend
                                // on it.
                                values[i] = DateTime.Parse(attribute_values[i]);
                                break;
                            case AttributeTypes.Real:
                                values[i] = Double.Parse(attribute_values[i]);
                                break;
                            case AttributeTypes.Integer:
                                values[i] = Int32.Parse(attribute_values[i]);
                                break;
                            case AttributeTypes.Boolean:
                                values[i] = Boolean.Parse(attribute_values[i]);
                                break;

                            case AttributeTypes.StringMulti:
                                values[i] = attribute_values[i];
                                break;
                            case AttributeTypes.DatePopup:
                                values[i] = DateTime.Parse(attribute_values[i]);
                                break;
                            case AttributeTypes.RealPopup:
                                values[i] = Double.Parse(attribute_values[i]);
                                break;
                            case AttributeTypes.IntegerPopup:
                                values[i] = Int32.Parse(attribute_values[i]);
                                break;
                            case AttributeTypes.StringPopup:
                                values[i] = attribute_values[i];
                                break;
                            // User values are stored as Int32, the same way as Integer values.
                            case AttributeTypes.User:
                                values[i] = Int32.Parse(attribute_values[i]);
                                break;

                            // These types leave their slot null, so the input values are dropped
                            // while the array length still matches the input.
                            case AttributeTypes.Set:
                            case AttributeTypes.GenericCategory:
                            default:
                                break;
                        }   
                    }
                    else
                    {
                        values[i] = null;
                    }
                }
            }

            // The whole array is replaced rather than merged, and it is assigned only after every
            // string has parsed. If a parse throws a FormatException, the attribute keeps its old
            // Values.
            attribute.Values = values;
        }
    }
}
