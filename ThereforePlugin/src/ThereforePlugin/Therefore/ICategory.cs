using System;
using System.Collections.Generic;

namespace ThereforePlugin.Therefore
{
    /// <summary>
    /// Plain members numbered from 0, unlike TheCategoryFieldType, so converting between the two
    /// needs an explicit mapping. Keywords get two extra kinds, single and multiple.
    /// </summary>
    public enum CategoryFieldTypes
    {
        String,
        Integer,
        Date,
        Label,
        Currency,
        Boolean,
        NumericCounter,
        TextCounter,
        Table,
        Custom,
        SingleKeyword,
        MultipleKeyword
    }

    /// <summary>
    /// A storage category and its index fields, looked up by column name or by index.
    /// </summary>
    public interface ICategory
    {
        /// <summary>
        /// Gets the category name
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Returns a CategoryField for this category that has the specified column name.
        /// </summary>
        /// <param name="column_name"></param>
        /// <returns>The category field with the given column name.</returns>
        CategoryField GetFieldByColumnName(string column_name);
        /// <summary>
        /// Returns a CategoryField for this category field has the specified index.
        /// </summary>
        /// <param name="field_index"></param>
        /// <returns>The category field with the given field index.</returns>
        CategoryField GetFieldByIndex(int field_index);
        /// <summary>
        /// Returns a List of category fields for this category.
        /// </summary>
        /// <returns>A List of category fields for this category.</returns>
        List<CategoryField> GetFields();
        /// <summary>
        /// Returns a List of Keywords for the given keyword list field.
        /// </summary>
        List<Keyword> GetKeywords(CategoryField field);
    }
}
