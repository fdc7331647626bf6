namespace PriraTor.Models
{
    /// <summary>
    /// One column of a database search (written from the INI serialiser; the defaults are the values
    /// older builds stored as "DB SEARCH COLUMN DEFAULTS").
    /// </summary>
    public class DbSearchColumn
    {
        public static DbSearchColumn Default()
        {
            return new DbSearchColumn()
            {
                ColumnType = DbDataTypes.DbVarChar,
                SearchPosition = -1,
            };
        }

        public DbSearchColumn DeepClone() => MemberwiseClone() as DbSearchColumn;

        public bool AllowSearching { get; set; }
        public DbCaseTypes ColumnCase { get; set; }
        public DbDataTypes ColumnType { get; set; }
        public string DisplayName { get; set; }
        public bool IncludeInOutput { get; set; }
        public string Name { get; set; }
        public string PreviousOperator { get; set; }
        public string PreviousSearch { get; set; }
        public int SearchPosition { get; set; }
        public bool ShowInResults { get; set; }
        public DbColumnStates State { get; set; }
    }
}
