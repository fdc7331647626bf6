/*
 * Fills a category attribute group fetched from the document management service with values from
 * an interface-level category value. Initialise stores the client and authentication header that
 * GetAttributeGroupTemplate uses. PopulateAttributeGroupTemplate then matches each incoming
 * attribute to a template value by description. Tables go through PopulateAttributeTable and
 * PopulateAttributeRow, and every other value goes through PopulatePrimitiveAttribute. Table rows
 * beyond those in the template are made by cloning the first kept row's structure without its
 * values.
 */
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices
{
    using System;
    using System.Linq;
    using PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV105;

    internal class CategoryHelper
    {
        private DocumentManagementClient _documentManagementHandler;

        /// <summary>
        /// Passed by reference on every service call, so the client can write back the header it
        /// receives and later calls use it.
        /// </summary>
        private OTAuthentication _otAuthentication;

        /// <summary>
        /// Must run before GetAttributeGroupTemplate, which dereferences the stored client.
        /// </summary>
        public void Initialise(DocumentManagementClient document_management_handler, OTAuthentication authentication)
        {
            _documentManagementHandler = document_management_handler;
            _otAuthentication = authentication;
        }

        public void GetAttributeGroupTemplate(out AttributeGroup group, int id, int version)
        {
            // The template is looked up by an id and version key, e.g. id 1234 and version 2 give
            // "1234.2".
            var group_name = string.Format("{0}.{1}", id, version);

            group = _documentManagementHandler.GetAttributeGroupTemplate(ref _otAuthentication, "Category", group_name);
        }

        /// <summary>
        /// Writes source row N into template row N. If there are more source rows than template
        /// rows, clones of the first kept row are appended. For example, a template with one row
        /// and three source rows ends with three rows. Surplus template rows keep their existing
        /// values. When rows must be added, the template needs at least one non-null row to clone.
        /// </summary>
        public void PopulateAttributeTable(TableValue target_table, global::LivelinkECM.Interfaces.AttributeValue table_values)
        {
            // Null rows are dropped first, so index 0 is a real row that can serve as the clone
            // source.
            var rows_to_keep = target_table.Values.Where(row => row != null).ToList();

            for (var row_i = 0; row_i < table_values.Values.Length; row_i++)
            {
                if (row_i >= rows_to_keep.Count())
                {
                    rows_to_keep.Add(CloneRowValue(rows_to_keep[0]));
                }

                var target_row = rows_to_keep[row_i];
                // Each element of the source table's Values must be an interface RowValue.
                var source_row = (global::LivelinkECM.Interfaces.RowValue)table_values.Values[row_i];

                PopulateAttributeRow(target_row, source_row);
            }

            // The rebuilt list replaces the table's rows, so appended clones become part of the
            // group.
            target_table.Values = rows_to_keep.ToArray();
        }

        public void PopulateAttributeRow(RowValue target_row, global::LivelinkECM.Interfaces.RowValue row_values)
        {
            foreach (var attribute_value in row_values.Attributes)
            {
                // Columns are matched by description against the source name, ignoring case under
                // the current culture.
                var attribute = target_row.Values.FirstOrDefault(a => string.Equals(a.Description, attribute_value.Name, StringComparison.CurrentCultureIgnoreCase));

                if (attribute == null)
                {
                    // Throws at the first unknown name. Attributes handled earlier in the row have
                    // already been written.
                    throw new Exception(string.Format("Row attribute '{0}' does not exist", attribute_value.Name));
                }

                PopulatePrimitiveAttribute(attribute, attribute_value);
            }
        }

        /// <summary>
        /// Replaces the value list of a primitive template value with the source values. Elements
        /// are cast to the target's element type, so boxed types must match exactly or the cast
        /// throws.
        /// </summary>
        public void PopulatePrimitiveAttribute(DataValue value, global::LivelinkECM.Interfaces.AttributeValue attribute)
        {
            // A null source list leaves the template value untouched rather than clearing it.
            if (attribute.Values == null)
            {
                return;
            }

            // Dispatch uses the runtime type name. A type not listed here, such as TableValue, is
            // left unchanged.
            switch (value.GetType().Name)
            {
                case "BooleanValue":
                    var value_b = (BooleanValue)value;
                    value_b.Values = attribute.Values.Cast<bool?>().ToArray();
                    break;

                case "DateValue":
                    var value_d = (DateValue)value;
                    value_d.Values = attribute.Values.Cast<DateTime?>().ToArray();
                    break;

                case "IntegerValue":
                    var value_i = (IntegerValue)value;
                    // Each element is unboxed as int? and then widened to long?, e.g. a boxed 5
                    // becomes 5L. A direct cast to long? would throw on a boxed int.
                    value_i.Values = attribute.Values.Select(i => (long?)((int?)i)).ToArray();
                    break;

                case "RealValue":
                    var value_f = (RealValue)value;
                    value_f.Values = attribute.Values.Cast<double?>().ToArray();
                    break;

                case "StringValue":
                    var value_s = (StringValue)value;
                    value_s.Values = attribute.Values.Cast<string>().ToArray();
                    break;
            }
        }

        /// <summary>
        /// Throws on the first attribute with no matching template value. Values set before that
        /// point stay set on the group.
        /// </summary>
        public void PopulateAttributeGroupTemplate(AttributeGroup group, global::LivelinkECM.Interfaces.CategoryValue category)
        {
            DataValue value = null;

            foreach (var attribute_value in category.Attributes)
            {
                // Comparison is case-insensitive, like the row-level match.
                value = group.Values.FirstOrDefault(v => string.Compare(v.Description, attribute_value.Name, true) == 0);
                if (value == null)
                {
                    throw new Exception(string.Format("Attribute '{0}' does not exist", attribute_value.Name));
                }

                // Tables need row-by-row handling; every other value is filled directly.
                if (value is TableValue)
                {
                    var table_value = (TableValue)value;
                    PopulateAttributeTable(table_value, attribute_value);
                }
                else
                {
                    PopulatePrimitiveAttribute(value, attribute_value);
                }
            }
        }

        /// <summary>
        /// Produces an empty row with the same description, key and value types as the source,
        /// ready to be filled by PopulateAttributeRow.
        /// </summary>
        private static RowValue CloneRowValue(RowValue source_row)
        {
            var row = new RowValue
            {
                Description = source_row.Description,
                Key = source_row.Key,
                Values = Array.ConvertAll(source_row.Values, ClonePrimitiveValue)
            };

            return row;
        }

        private static DataValue ClonePrimitiveValue(DataValue source_value)
        {
            DataValue data_value = null;

            if (source_value is BooleanValue)
            {
                data_value = new BooleanValue();
            }

            if (source_value is DateValue)
            {
                data_value = new DateValue();
            }

            if (source_value is IntegerValue)
            {
                data_value = new IntegerValue();
            }

            if (source_value is RealValue)
            {
                data_value = new RealValue();
            }

            if (source_value is StringValue)
            {
                data_value = new StringValue();
            }

            // Only identity is copied; the new value's Values stay unset until the row is
            // populated.
            data_value.Description = source_value.Description;
            data_value.Key = source_value.Key;

            return data_value;
        }
    }
}
