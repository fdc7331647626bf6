/*
 * Wraps a category from the Therefore API through ICategory, following the same pattern as
 * CaseDefinition. Lookups by field number, column name or index each return a CategoryField that
 * holds this wrapper as its parent. Keyword lists come from pairing two server lists, one of
 * numbers and one of names. The static GetKeywords also serves CategoryField.GetKeywordByName,
 * which searches its result case-insensitively. GetTableField finds a table field by its caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Therefore.API;

namespace ThereforePlugin.Therefore
{
    /// <summary>
    ///     Represents a Therefore category
    /// </summary>
    public class Category : ICategory
    {
        /// <summary>
        ///     Stores the server
        /// </summary>
        private readonly TheServer _server;

        /// <summary>
        ///     Stores the category
        /// </summary>
        private readonly TheCategory _category;

        /// <summary>
        ///     Initializes a new instance of the <see cref="Category" /> class
        /// </summary>
        internal Category(TheServer server, TheCategory category)
        {
            _server = server;
            _category = category;
        }

        public string Name
        {
            get { return _category.Name; }
        }

        /// <summary>
        ///     Gets the category field by number
        /// </summary>
        public CategoryField GetFieldByFieldNumber(int field_number)
        {
            Connection.Logger.LogInfoNormal("Getting field by number '{0}'", field_number);
            TheCategoryField field = _category.GetFieldByFieldNo(field_number);
            // Each lookup wraps its field with this instance as parent, so keyword requests on the
            // result come back here.
            return new CategoryField(this, field);
        }

        public CategoryField GetFieldByColumnName(string column_name)
        {
            Connection.Logger.LogInfoNormal("Getting field by column name '{0}'", column_name);
            TheCategoryField field = _category.GetFieldByColName(column_name);
            return new CategoryField(this, field);
        }

        public CategoryField GetFieldByIndex(int field_index)
        {
            Connection.Logger.LogInfoNormal("Getting field by index '{0}'", field_index);
            TheCategoryField field = _category.GetFieldByIndex(field_index);
            return new CategoryField(this, field);
        }

        public List<CategoryField> GetFields()
        {
            return GetFields(_category)
                .Select(field => new CategoryField(this, field))
                .ToList();
        }

        /// <summary>
        ///     Gets the field by table caption
        /// </summary>
        public static TheCategoryField GetTableField(TheCategory category, string caption)
        {
            try
            {
                List<TheCategoryField> fields = Category.GetFields(category);
                // Only fields of type TableField match, and captions are compared
                // case-insensitively under the current culture. If no field matches,
                // FirstOrDefault returns null rather than throwing.
                return fields.FirstOrDefault(field => field.FieldType == TheCategoryFieldType.TableField
                                                      && String.Equals(field.Caption, caption,
                                                          StringComparison.CurrentCultureIgnoreCase));
            }
            catch
            {
                // Any exception raised while reading the fields is replaced by this one, which
                // names the caption. The original exception is not attached.
                throw new Exception(string.Format("Unable to find table field '{0}'", caption));
            }
        }

        /// <summary>
        ///     Gets the fields from the category
        /// </summary>
        internal static List<TheCategoryField> GetFields(TheCategory category)
        {
            List<TheCategoryField> fields = new List<TheCategoryField>();
            // Fields are read by index, so the list order matches the API's field order.
            for (int index = 0; index < category.FieldCount; index++)
            {
                fields.Add(category.GetFieldByIndex(index));
            }
            return fields;
        }

        /// <summary>
        ///     Get keywords from the category field
        /// </summary>
        public List<Keyword> GetKeywords(CategoryField field)
        {
            return GetKeywords(_server, _category, field.Source);
        }

        /// <summary>
        ///     Gets the keywords from the category field
        /// </summary>
        internal static List<Keyword> GetKeywords(TheServer server, TheCategory category, TheCategoryField field)
        {
            // The linked name field is the first field whose BelongsTo equals the requested
            // field's FieldNo.
            TheCategoryField keywNameField = GetFields(category)
                .FirstOrDefault(item => item.BelongsTo == field.FieldNo);

            if (keywNameField == null)
            {
                // When no field is linked, this throws. GetKeywordByName logs the exception and
                // wraps it again with the keyword name.
                throw new Exception("Unable to locate keyword name field");
            }

            Connection.Logger.LogInfoNormal("Getting keyword numbers for field no '{0}'", field.FieldNo);
            // Two separate server calls are made, one for the requested field's numbers and one
            // for the linked field's names.
            TheObjectList keywNumList = category.GetKeywords(field.FieldNo, true, server);
            Connection.Logger.LogInfoNormal("Getting keyword names for field no '{0}'", keywNameField.FieldNo);
            TheObjectList keywNameList = category.GetKeywords(keywNameField.FieldNo, true, server);


            List<Keyword> keywords = new List<Keyword>();
            int idx;
            // Pairing is by index and stops at the shorter list. For example, 3 numbers and 5
            // names yield 3 keywords, and names 4 and 5 are ignored.
            for (idx = 0; idx < Math.Min(keywNumList.Count, keywNameList.Count); ++idx)
            {
                keywords.Add(new Keyword(
                    (string)keywNameList[idx],
                    (int)keywNumList[idx]
                    ));
            }

            return keywords;
        }
    }
}
