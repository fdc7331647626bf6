/*
 * Wraps a case definition from the Therefore API so that it can be used through ICategory wherever
 * a category is expected. Field lookups return CategoryField objects that hold this wrapper as
 * their parent, so CategoryField.GetKeywords calls back into GetKeywords here. Keywords are built
 * from two lists read from the server: the numbers come from the requested field and the names
 * from the field that belongs to it. The static helpers take the raw API objects directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Therefore.API;

namespace ThereforePlugin.Therefore
{
    /// <summary>
    ///     Represents a Therefore Case Definition
    /// </summary>
    public class CaseDefinition : ICategory
    {
        /// <summary>
        ///     Stores the server
        /// </summary>
        private readonly TheServer _server;

        /// <summary>
        ///     Stores the case definition
        /// </summary>
        private readonly TheCaseDefinition _caseDefinition;

        /// <summary>
        ///     Initializes a new instance of the <see cref="CaseDefinition" /> class
        /// </summary>
        internal CaseDefinition(TheServer server, TheCaseDefinition case_definition)
        {
            _server = server;
            _caseDefinition = case_definition;
        }

        public string Name
        {
            get { return _caseDefinition.Name; }
        }

        /// <summary>
        ///     Gets the case definition field by column_name
        /// </summary>
        public CategoryField GetFieldByColumnName(string column_name)
        {
            Connection.Logger.LogInfoNormal("Getting field by column name '{0}'", column_name);
            TheCategoryField field = _caseDefinition.GetFieldByColName(column_name);
            // The new CategoryField keeps this instance as its parent, which is how its
            // GetKeywords call reaches GetKeywords(CategoryField) below.
            return new CategoryField(this, field);
        }

        public CategoryField GetFieldByIndex(int field_index)
        {
            Connection.Logger.LogInfoNormal("Getting field by index '{0}'", field_index);
            TheCategoryField field = _caseDefinition.GetFieldByIndex(field_index);
            return new CategoryField(this, field);
        }

        public List<CategoryField> GetFields()
        {
            // The wrapped fields keep index order, from 0 up to FieldCount - 1.
            return GetFields(_caseDefinition)
                            .Select(field => new CategoryField(this, field))
                            .ToList();
        }

        /// <summary>
        ///     Gets the fields from the case definition
        /// </summary>
        internal static List<TheCategoryField> GetFields(TheCaseDefinition case_definition)
        {
            List<TheCategoryField> fields = new List<TheCategoryField>();
            // A FieldCount of 0 gives an empty list, and no lookups are made.
            for (int index = 0; index < case_definition.FieldCount; index++)
            {
                fields.Add(case_definition.GetFieldByIndex(index));
            }
            return fields;
        }

        /// <summary>
        ///     Get keywords from the category field
        /// </summary>
        public List<Keyword> GetKeywords(CategoryField field)
        {
            return GetKeywords(_server, _caseDefinition, field.Source);
        }

        /// <summary>
        ///     Gets the keywords from the category field
        /// </summary>
        internal static List<Keyword> GetKeywords(TheServer server, TheCaseDefinition case_definition,
                                                        TheCategoryField field)
        {
            // The name field is the first field whose BelongsTo equals the requested field's
            // FieldNo. For example, if field 5 holds keyword numbers, the names come from the
            // field whose BelongsTo is 5.
            TheCategoryField keywNameField = GetFields(case_definition)
                .FirstOrDefault(item => item.BelongsTo == field.FieldNo);

            if (keywNameField == null)
            {
                // Without a linked name field there is no source of names, so this throws.
                // BrowseField in KfiBrowse catches the exception and reports it to the user.
                throw new Exception("Unable to locate keyword name field");
            }

            Connection.Logger.LogInfoNormal("Getting keyword numbers for field no '{0}'", field.FieldNo);
            TheObjectList keywNumList = case_definition.GetKeywords(field.FieldNo, true, server);
            Connection.Logger.LogInfoNormal("Getting keyword names for field no '{0}'", keywNameField.FieldNo);
            TheObjectList keywNameList = case_definition.GetKeywords(keywNameField.FieldNo, true, server);


            List<Keyword> keywords = new List<Keyword>();
            int idx;
            // Numbers and names are paired by position, and the shorter list sets the count. For
            // example, 4 numbers and 3 names give 3 keywords, and the fourth number is dropped.
            for (idx = 0; idx < Math.Min(keywNumList.Count, keywNameList.Count); ++idx)
            {
                // If an entry is not a string or a boxed int, these casts throw
                // InvalidCastException.
                keywords.Add(new Keyword(
                    (string)keywNameList[idx],
                    (int)keywNumList[idx]
                    ));
            }

            return keywords;
        }
    }
}
