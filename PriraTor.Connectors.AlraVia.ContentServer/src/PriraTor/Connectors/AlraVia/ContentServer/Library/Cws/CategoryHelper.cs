/*
 * Copies incoming category attribute values from the model types into the CWS DocumentManagement
 * value objects of a category template. PopulateAttributeGroupTemplate matches each incoming
 * attribute to a template value by its description, ignoring case. Tables go to
 * PopulateAttributeTable and all other values go to PopulatePrimitiveAttribute. A table fills its
 * existing rows in order and adds more rows by cloning the first one. Any attribute name with no
 * matching template value throws an exception.
 */
using System;
using System.Linq;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using WebServices.Cws.DocumentManagement;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Cws
{
    /// <summary>
    /// internal sets of helper / utility methods that are used when setting category values
    /// </summary>
    internal static class CategoryHelper
    {
        #region Public Methods

        public static void PopulateAttributeTable(TableValue target_table, Models.AttributeValue table_values)
        {
            // Null rows are dropped and the rest keep their order. A template with 1 row and 3
            // incoming rows gets rows 1 and 2 cloned from row 0. A template with 4 rows and 2
            // incoming rows has rows 0 and 1 filled and rows 2 and 3 left as they were. At least
            // one non-null row must exist if any data arrives, or _rows[0] throws.
            var _rows = target_table.Values.Where(row => row != null).ToList();

            for (int _rowIndex = 0; _rowIndex < table_values.Values.Length; _rowIndex++)
            {
                // Add rows if there is incoming data for rows that don't yet exist
                if (_rowIndex >= _rows.Count())
                {
                    _rows.Add(CloneRowValue(_rows[0]));
                }

                var _targetRow = _rows[_rowIndex];
                // Each incoming table value must be a Models.RowValue. Anything else throws an
                // InvalidCastException.
                var _rowItemValue = (Models.RowValue)table_values.Values[_rowIndex];

                PopulateAttributeRow(_targetRow, _rowItemValue);
            }

            target_table.Values = _rows.ToArray();
        }

        public static void PopulateAttributeRow(WebServices.Cws.DocumentManagement.RowValue target_row, Models.RowValue row_values)
        {
            foreach (var attribute_value in row_values.Attributes)
            {
                // Matching uses the current culture and ignores case, the same rule
                // PopulateAttributeGroupTemplate uses for top-level attributes.
                var targetValue = target_row.Values.FirstOrDefault(attribute => string.Equals(attribute.Description, attribute_value.Name, StringComparison.CurrentCultureIgnoreCase));
                if (targetValue == null)
                {
                    throw new Exception($"Row attribute '{attribute_value.Name}' does not exist");
                }

                PopulatePrimitiveAttribute(targetValue, attribute_value);
            }
        }

        public static void PopulatePrimitiveAttribute(DataValue value, Models.AttributeValue attribute)
        {
            // A null Values array leaves the target's existing values untouched, while an empty
            // array clears them.
            if (attribute.Values == null)
            {
                return;
            }

            // The dispatch uses the runtime type's simple name. Any other type, such as a
            // TableValue, falls to the default branch and is skipped without error.
            switch (value.GetType().Name)
            {
                case "BooleanValue":
                    ((BooleanValue)value).Values = attribute.Values.Cast<bool?>().ToArray();
                    break;

                case "DateValue":
                    ((DateValue)value).Values = attribute.Values.Cast<DateTime?>().ToArray();
                    break;

                case "IntegerValue":
                    ((IntegerValue)value).Values = attribute.Values.Select(i =>
                    {
                        if (i == null)
                        {
                            return (long?)null;
                        }
                        // Each element must be a boxed int, which is widened to long. For example,
                        // a boxed 5 becomes 5L, but a boxed long fails to unbox and throws.
                        return Convert.ToInt64((int)i);
                    }).ToArray();
                    break;

                case "RealValue":
                    ((RealValue)value).Values = attribute.Values.Cast<double?>().ToArray();
                    break;

                // Elements must be strings or null. Numbers are not converted to text.
                case "StringValue":
                    ((StringValue)value).Values = attribute.Values.Cast<string>().ToArray();
                    break;

                default:
                    break;
            }
        }


        public static void PopulateAttributeGroupTemplate(AttributeGroup group, CategoryValue category)
        {
            DataValue _templateValue = null;
            foreach (Models.AttributeValue attribute_value in category.Attributes)
            {
                // string.Compare with ignoreCase true also uses the current culture. The first
                // matching description wins if two match.
                _templateValue = group.Values.FirstOrDefault(v => string.Compare(v.Description, attribute_value.Name, true) == 0);
                if (_templateValue == null)
                {
                    throw new Exception($"Attribute '{attribute_value.Name}' does not exist");
                }

                if (_templateValue is TableValue _templateTableValue)
                {
                    PopulateAttributeTable(_templateTableValue, attribute_value);
                }
                else
                {
                    PopulatePrimitiveAttribute(_templateValue, attribute_value);
                }
            }
        }



        #endregion

        #region Private Methods

        /// <summary>
        /// The new row takes the source's description and key. Its values are fresh objects with no
        /// data, so a new table row starts empty before it is filled.
        /// </summary>
        private static WebServices.Cws.DocumentManagement.RowValue CloneRowValue(WebServices.Cws.DocumentManagement.RowValue source_row)
        {
            return new WebServices.Cws.DocumentManagement.RowValue
            {
                Description = source_row.Description,
                Key = source_row.Key,
                Values = Array.ConvertAll(source_row.Values, ClonePrimitiveValue)
            };
        }

        private static DataValue ClonePrimitiveValue(DataValue source_value)
        {
            // The checks run one after another and the last match wins. A source of any other
            // type, such as a nested TableValue, leaves _cloneValue null, and the assignment below
            // then throws a NullReferenceException.
            DataValue _cloneValue = null;

            if (source_value is BooleanValue)
            {
                _cloneValue = new BooleanValue();
            }
            if (source_value is DateValue)
            {
                _cloneValue = new DateValue();
            }
            if (source_value is IntegerValue)
            {
                _cloneValue = new IntegerValue();
            }
            if (source_value is RealValue)
            {
                _cloneValue = new RealValue();
            }
            if (source_value is StringValue)
            {
                _cloneValue = new StringValue();
            }

            _cloneValue.Description = source_value.Description;
            _cloneValue.Key = source_value.Key;
            return _cloneValue;
        }

        #endregion
    }
}
