/*
 * Holds an editable copy of a DbSearch's options and columns together with the ODBC connection
 * details. Three factories build it from a KFI field, from ODBC lookup settings, or from a grid
 * output column, and each one takes the search options through FromDbSearch and then fills in the
 * connection details from its own source. Callers edit this copy, or a Clone of it, and then write
 * it back with ApplyToDbSearchColumns, which writes every option and column, or with
 * ApplyRetainedValuesToDbSearchColumns, which writes only the Retain columns' last operator and
 * value. Neither write-back method touches the connection properties.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.KFI
{
    /// <summary>
    /// The settings of a database search (the search dialog and its configuration): the ODBC
    /// connection and table, and the search options and columns of a KFI field's or grid output
    /// column's DbSearch, which ApplyToDbSearchColumns writes back.
    /// </summary>
    internal class DbSearchSettings
    {
        public string DataSourceName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Despite its name, every factory fills this from a SQL statement or query property of its
        /// source.
        /// </summary>
        public string TableName { get; set; }
        public bool UseLookups { get; set; }

        public string SearchTitle { get; set; }
        public bool AllowEditCellValues { get; set; }
        public bool AllowMultiSelect { get; set; }
        public bool HideLockedSearchCriteria { get; set; }
        public bool HideSearchCriteriaAndRunSearch { get; set; }
        public bool ResultsInSearchOrder { get; set; }
        public int MaxRows { get; set; }
        public string ColumnDelimiter { get; set; }
        public string RowDelimiter { get; set; }
        public string DateDelimiter { get; set; }

        /// <summary>
        /// Starts as an empty list so a bare instance never has null Columns; the list order is the
        /// order ApplyToDbSearchColumns writes out.
        /// </summary>
        public List<DbColumnInfo> Columns { get; set; } = new List<DbColumnInfo>();

        internal static DbSearchSettings CreateFromKfiField(KfiField field)
        {
            var settings = FromDbSearch(field.DbSearch);
            settings.DataSourceName = field.OdbcDSN;
            settings.UserName = field.OdbcUserID;
            settings.Password = field.OdbcPassword;
            settings.TableName = field.OdbcSQLStatement;
            settings.UseLookups = field.OdbcViaLookup;
            return settings;
        }

        /// <summary>
        /// The connection comes from lookup_settings, while the search options and columns still
        /// come from the field's own DbSearch.
        /// </summary>
        internal static DbSearchSettings CreateFromOdbcLookupSettings(KfiField field, OdbcLookupSettings lookup_settings)
        {
            var settings = FromDbSearch(field.DbSearch);
            settings.DataSourceName = lookup_settings.DataSourceName;
            settings.UserName = lookup_settings.UserId;
            settings.Password = lookup_settings.Password;
            settings.TableName = lookup_settings.SqlStatement;
            settings.UseLookups = lookup_settings.UseLookup;
            return settings;
        }

        internal static DbSearchSettings CreateFromGridOutputColumn(GridOutputColumn output_column)
        {
            var settings = FromDbSearch(output_column.DbSearch);
            settings.DataSourceName = output_column.OdbcDSN;
            settings.UserName = output_column.OdbcUser;
            settings.Password = output_column.OdbcPassword;
            settings.TableName = output_column.SqlQuery;
            settings.UseLookups = output_column.UseLookups;
            return settings;
        }

        /// <summary>
        /// The index i is counted after null entries are removed, so positions stay contiguous: for
        /// columns [A, null, B], A gets 0 and B gets 1, and Clone reads that third constructor
        /// argument back as DeclaredPosition.
        /// </summary>
        private static DbSearchSettings FromDbSearch(DbSearch db_search)
        {
            // A null DbSearch is replaced by DbSearch.Default() here, so none of the factories
            // fail when a field has never had a search configured; a null Columns list below gives
            // no columns.
            db_search = db_search ?? DbSearch.Default();
            return new DbSearchSettings
            {
                SearchTitle = db_search.SearchTitle,
                AllowEditCellValues = db_search.AllowEditCellValues,
                AllowMultiSelect = db_search.AllowMultiSelect,
                HideLockedSearchCriteria = db_search.HideLockedSearchCriteria,
                HideSearchCriteriaAndRunSearch = db_search.HideSearchCriteriaAndRunSearch,
                ResultsInSearchOrder = db_search.ResultsInSearchOrder,
                MaxRows = db_search.MaxRows,
                ColumnDelimiter = db_search.ColumnDelimiter,
                RowDelimiter = db_search.RowDelimiter,
                DateDelimiter = db_search.DateDelimiter,
                Columns = (db_search.Columns ?? new List<DbSearchColumn>()).Where(column => column != null).Select((column, i) => new DbColumnInfo(column.Name, column.ColumnType, i)
                {
                    DisplayName = column.DisplayName,
                    CaseType = column.ColumnCase,
                    Operator = column.PreviousOperator,
                    Value = column.PreviousSearch,
                    State = column.State,
                    AllowSearching = column.AllowSearching,
                    ShowInResults = column.ShowInResults,
                    IncludeInOutput = column.IncludeInOutput,
                    SearchPosition = column.SearchPosition
                }).ToList()
            };
        }

        /// <summary>
        /// Writes the search options and columns (in their current order) to the DbSearch they are kept in.
        /// </summary>
        internal void ApplyToDbSearchColumns(DbSearch db_search)
        {
            // Only the search options and columns are written; the data source, user, password,
            // table and lookup settings stay as they are in their own source.
            db_search.SearchTitle = SearchTitle;
            db_search.AllowEditCellValues = AllowEditCellValues;
            db_search.AllowMultiSelect = AllowMultiSelect;
            db_search.HideLockedSearchCriteria = HideLockedSearchCriteria;
            db_search.HideSearchCriteriaAndRunSearch = HideSearchCriteriaAndRunSearch;
            db_search.ResultsInSearchOrder = ResultsInSearchOrder;
            db_search.MaxRows = MaxRows;
            db_search.ColumnDelimiter = ColumnDelimiter;
            db_search.RowDelimiter = RowDelimiter;
            db_search.DateDelimiter = DateDelimiter;
            // Replaces the DbSearch's column list with new objects built from Columns in their
            // current order, so the saved order is whatever order the list has been rearranged to;
            // DeclaredPosition is not written.
            db_search.Columns = Columns.Select(column => new DbSearchColumn
            {
                Name = column.Name,
                DisplayName = column.DisplayName,
                ColumnType = column.Type,
                ColumnCase = column.CaseType,
                PreviousOperator = column.Operator,
                PreviousSearch = column.Value,
                State = column.State,
                AllowSearching = column.AllowSearching,
                ShowInResults = column.ShowInResults,
                IncludeInOutput = column.IncludeInOutput,
                SearchPosition = column.SearchPosition
            }).ToList();
        }

        /// <summary>
        /// After a search, the operator and value of each column set to Retain are kept for the next search.
        /// </summary>
        internal void ApplyRetainedValuesToDbSearchColumns(DbSearch db_search)
        {
            // With no target or no target columns there is nothing to update, so the call returns
            // quietly.
            if (db_search?.Columns == null) return;
            foreach (var column in Columns.Where(c => c.State == DbColumnStates.Retain))
            {
                // Columns are matched by name, and only the first match is updated; a Retain
                // column with no match in db_search is skipped.
                var target = db_search.Columns.FirstOrDefault(c => c != null && c.Name == column.Name);
                if (target != null)
                {
                    target.PreviousOperator = column.Operator;
                    target.PreviousSearch = column.Value;
                }
            }
        }

        /// <summary>
        /// The searchable columns in search order.
        /// </summary>
        internal List<DbColumnInfo> ColumnsToSearch()
        {
            // List.Sort is not stable, so columns that SortInDisplayOrder ranks as equal can come
            // out in any order.
            var columns = Columns.Where(column => column.AllowSearching).ToList();
            columns.Sort(DbColumnInfo.SortInDisplayOrder);
            return columns;
        }

        /// <summary>
        /// The columns the search selects (shown or output), in search order when ResultsInSearchOrder is set.
        /// </summary>
        internal List<DbColumnInfo> ColumnsToSelect()
        {
            var columns = Columns.Where(column => column.ShowInResults || column.IncludeInOutput).ToList();
            // Without ResultsInSearchOrder the columns keep the order they have in Columns.
            if (ResultsInSearchOrder)
            {
                columns.Sort(DbColumnInfo.SortInDisplayOrder);
            }
            return columns;
        }

        internal DbSearchSettings Clone()
        {
            // MemberwiseClone copies the scalar and string properties but shares the Columns
            // reference, so the next step gives the clone its own list of new DbColumnInfo
            // objects, and editing the clone's columns leaves this instance unchanged.
            var clone = (DbSearchSettings)MemberwiseClone();
            clone.Columns = Columns.Select(column => new DbColumnInfo(column.Name, column.Type, column.DeclaredPosition)
            {
                DisplayName = column.DisplayName,
                CaseType = column.CaseType,
                Operator = column.Operator,
                Value = column.Value,
                State = column.State,
                AllowSearching = column.AllowSearching,
                ShowInResults = column.ShowInResults,
                IncludeInOutput = column.IncludeInOutput,
                SearchPosition = column.SearchPosition
            }).ToList();
            return clone;
        }
    }
}
