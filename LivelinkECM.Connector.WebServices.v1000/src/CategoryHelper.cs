/*
 * Copies values from interface category objects into a web-service attribute group template.
 * Initialise must run first, because fetching the template uses the stored client and
 * authentication. PopulateAttributeGroupTemplate matches each category attribute to a template
 * value by description. Tables go through PopulateAttributeTable and PopulateAttributeRow, and
 * every other value goes to PopulatePrimitiveAttribute. Rows missing from a template table are
 * made by copying the structure, not the data, of its first row.
 */
using System;
using System.Linq;

namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
    using DocumentManagementV100;
    using AttributeValue = global::LivelinkECM.Interfaces.AttributeValue;
    using CategoryValue = global::LivelinkECM.Interfaces.CategoryValue;
    using InterfaceRowValue = global::LivelinkECM.Interfaces.RowValue;

    class CategoryHelper
    {
        private DocumentManagementClient _documentManagementHandler;
        private OTAuthentication _otAuthentication;

        public void Initialise(DocumentManagementClient document_management_handler, OTAuthentication authentication)
        {
            this._documentManagementHandler = document_management_handler;
            this._otAuthentication = authentication;
        }

        public void GetAttributeGroupTemplate(out AttributeGroup group, int id, int version)
        {
            //Look for the attribute group based on the ID and version
            var group_id = string.Format("{0}.{1}", id, version);
            // The group id joins id and version with a dot, so id 2001 and version 3 give
            // "2001.3". Passing the authentication field by ref lets the service write a new value
            // into it, which later calls then reuse.
            group = this._documentManagementHandler.GetAttributeGroupTemplate(ref this._otAuthentication, "Category", group_id);
        }

        /// <summary>
        /// Null template rows are dropped first. Source row i fills template row i. When the source
        /// has more rows, the extra ones are cloned from the first remaining template row, so at
        /// least one non-null row must exist then. For example, one template row and three source
        /// rows give rows 1 and 2 cloned from row 0, and a final array of three rows. Template rows
        /// beyond the source count stay as they were.
        /// </summary>
        public void PopulateAttributeTable(TableValue target_table, AttributeValue table_values)
        {
            //Find the number of rows we need to insert
            var target_rows = target_table.Values.Where(row => row != null).ToList();

            //Now check each existing row for matching values, or create new rows in line with the current index
            for(int i = 0; i < table_values.Values.Length; i++)
            {
                //If the row doesn't already exist, create it
                if(i >= target_rows.Count())
                    target_rows.Add(CloneRowValue(target_rows[0]));

                //Try and match the row values
                var target_row = target_rows[i];
                // Each source element must be an interface RowValue, or this cast throws.
                var source_row = (InterfaceRowValue)table_values.Values[i];
                PopulateAttributeRow(target_row, source_row);
            }

            //Convert the output back to an array
            target_table.Values = target_rows.ToArray();
        }

        public void PopulateAttributeRow(RowValue target_row, InterfaceRowValue row_values)
        {
            // Each named attribute must match a column whose description equals it, ignoring case
            // under the current culture, or an exception is thrown. Columns not named in the
            // source keep their existing values.
            foreach(var attribute_value in row_values.Attributes)
            {
                //Find the individual attribute value with a matching name
                var row_attribute = target_row.Values.FirstOrDefault(attribute => string.Equals(attribute.Description, attribute_value.Name, StringComparison.CurrentCultureIgnoreCase));

                //Throw an exception if we couldn't find the column
                if(row_attribute == null)
                    throw new Exception(string.Format("Row attribute '{0}' does not exist", attribute_value.Name));

                //Populate our content
                PopulatePrimitiveAttribute(row_attribute, attribute_value);
            }
        }

        public void PopulatePrimitiveAttribute(DataValue value, AttributeValue attribute)
        {
            //Don't do anything with null values
            if(attribute.Values == null)
                return;

            // Dispatch uses the runtime type name. A value of any type other than the five listed
            // is left unchanged without error.
            switch(value.GetType().Name)
            {
                case "BooleanValue":
                    var boolean_attribute = (BooleanValue)value;
                    // Cast only unboxes, so each element must already be a bool or null. An
                    // element of any other type makes ToArray throw InvalidCastException. The same
                    // holds for the date, real and string cases below.
                    boolean_attribute.Values = attribute.Values.Cast<bool?>().ToArray();
                    break;

                case "DateValue":
                    var date_attribute = (DateValue)value;
                    date_attribute.Values = attribute.Values.Cast<DateTime?>().ToArray();
                    break;

                case "IntegerValue":
                    var integer_attribute = (IntegerValue)value;
                    integer_attribute.Values = attribute.Values.Select(i => (int?)i).ToArray();
                    break;

                case "RealValue":
                    var real_attribute = (RealValue)value;
                    real_attribute.Values = attribute.Values.Cast<double?>().ToArray();
                    break;

                case "StringValue":
                    var string_attribute = (StringValue)value;
                    string_attribute.Values = attribute.Values.Cast<string>().ToArray();
                    break;
            }
        }

        /// <summary>
        /// Template values that no category attribute names are left untouched. Attributes are
        /// applied in the category's order, and a missing name stops processing partway through.
        /// </summary>
        public void PopulateAttributeGroupTemplate(AttributeGroup group, CategoryValue category)
        {
            DataValue group_attribute = null;
            foreach(var attribute_value in category.Attributes)
            {
                //Find the individual attribute value with a matching name
                group_attribute = group.Values.FirstOrDefault(v => string.Compare(v.Description, attribute_value.Name, true) == 0);

                //Throw an exception if we couldn't find the column
                if(group_attribute == null)
                    throw new Exception(string.Format("Attribute '{0}' does not exist", attribute_value.Name));

                //Handle add the table data
                if(group_attribute is TableValue)
                {
                    var table_value = (TableValue)group_attribute;
                    PopulateAttributeTable(table_value, attribute_value);
                }
                else //Otherwise it's a primitive (e.g. not a table)
                {
                    PopulatePrimitiveAttribute(group_attribute, attribute_value);
                }
            }
        }

        /// <summary>
        /// Description and Key are copied, and each column becomes a fresh value of the same type.
        /// No data values are copied, so the new row starts empty until PopulateAttributeRow fills
        /// it.
        /// </summary>
        private static RowValue CloneRowValue(RowValue source_row)
        {
            return new RowValue()
            {
                Description = source_row.Description,
                Key = source_row.Key,
                Values = Array.ConvertAll(source_row.Values, ClonePrimitiveValue),
            };
        }

        private static DataValue ClonePrimitiveValue(DataValue source_value)
        {
            DataValue target_value = null;

            // Only the five primitive types used in PopulatePrimitiveAttribute are recreated here.
            if(source_value is BooleanValue)
                target_value = new BooleanValue();

            if(source_value is DateValue)
                target_value = new DateValue();

            if(source_value is IntegerValue)
                target_value = new IntegerValue();

            if(source_value is RealValue)
                target_value = new RealValue();

            if(source_value is StringValue)
                target_value = new StringValue();

            target_value.Description = source_value.Description;
            target_value.Key = source_value.Key;
            return target_value;
        }
    }
}
