using System;
using System.Collections.Generic;
using System.Linq;
using Therefore.API;

namespace ThereforePlugin.Therefore
{
    /// <summary>
    /// Wraps an API category field together with its owning category or case definition, so keyword
    /// lookups go back to the right source.
    /// </summary>
    public class CategoryField
    {
        /// <summary>
        ///     Stores the parent category
        /// </summary>
        private readonly ICategory _parent;

        /// <summary>
        ///     Stores the category field
        /// </summary>
        private readonly TheCategoryField _field;

        /// <summary>
        ///     Initializes a new instance of the <see cref="CategoryField" /> class
        /// </summary>
        public CategoryField(ICategory parent, TheCategoryField field)
        {
            _parent = parent;
            _field = field;
        }

        /// <summary>
        ///     Gets the source category field
        /// </summary>
        internal TheCategoryField Source
        {
            get { return _field; }
        }

        /// <summary>
        ///     Gets the parent table field number
        /// </summary>
        public int ParentTableFieldNumber
        {
            get { return _field.BelongsToTable; }
        }

        /// <summary>
        ///     Gets the caption
        /// </summary>
        public string Caption
        {
            get { return _field.Caption; }
        }

        /// <summary>
        ///     Gets the field number
        /// </summary>
        public int FieldNo
        {
            get { return _field.FieldNo; }
        }

        /// <summary>
        ///     Gets the column name
        /// </summary>
        public string ColumnName
        {
            get { return _field.ColName; }
        }

        /// <summary>
        ///     Gets the field type
        /// </summary>
        public CategoryFieldTypes FieldType
        {
            get
            {
                switch (_field.FieldType)
                {

                    case TheCategoryFieldType.DateField:
                        return CategoryFieldTypes.Date;

                    case TheCategoryFieldType.IntField:
                        return CategoryFieldTypes.Integer;

                    case TheCategoryFieldType.LabelField:
                        return CategoryFieldTypes.Label;

                    case TheCategoryFieldType.LogicalField:
                        return CategoryFieldTypes.Boolean;

                    case TheCategoryFieldType.MoneyField:
                        return CategoryFieldTypes.Currency;

                    case TheCategoryFieldType.NumericCounter:
                        return CategoryFieldTypes.NumericCounter;

                    case TheCategoryFieldType.StringField:
                        return CategoryFieldTypes.String;

                    case TheCategoryFieldType.TableField:
                        return CategoryFieldTypes.Table;

                    case TheCategoryFieldType.TextCounter:
                        return CategoryFieldTypes.TextCounter;

                    case TheCategoryFieldType.CustomField:
                        // A custom field is reported as a single keyword first, then as a multiple
                        // keyword, and otherwise as custom.
                        if (_field.IsSingleKeyword)
                        {
                            return CategoryFieldTypes.SingleKeyword;
                        }
                        if (_field.IsMultipleKeyword)
                        {
                            return CategoryFieldTypes.MultipleKeyword;
                        }
                        return CategoryFieldTypes.Custom;

                    // Any field type not listed above is also reported as custom.
                    default:
                        return CategoryFieldTypes.Custom;
                }
            }
        }

        /// <summary>
        ///     Gets a value indicating whether the field is a mandatory field
        /// </summary>
        public bool Mandatory
        {
            get { return _field.Mandatory; }
        }

        /// <summary>
        ///     Gets the field length
        /// </summary>
        public int MaxLength
        {
            get { return _field.Length; }
        }

        /// <summary>
        ///     Gets the keywords from the field
        /// </summary>
        public List<Keyword> GetKeywords()
        {
            // Delegates to the parent, so Category or CaseDefinition decides how the keywords are
            // read.
            return _parent.GetKeywords(this);
        }

        /// <summary>
        ///     Get Keyword by name from category field
        /// </summary>
        internal static Keyword GetKeywordByName(TheServer server, TheCategory category, TheCategoryField field,
                                                    string keyword_name)
        {
            try
            {
                // This always goes through Category, so it only works for a category, not a case
                // definition.
                List<Keyword> keywordList = Category.GetKeywords(server, category, field);
                // Names are compared ignoring case with the current culture; when no name matches,
                // First throws and the catch below reports the missing keyword.
                return keywordList.First(item => String.Equals(item.Name, keyword_name, StringComparison.CurrentCultureIgnoreCase));
            }
            catch (Exception e)
            {
                Connection.Logger.LogException(e);
                throw new Exception(string.Format("Could not find keyword '{0}'", keyword_name), e);
            }
        }

    }
}
