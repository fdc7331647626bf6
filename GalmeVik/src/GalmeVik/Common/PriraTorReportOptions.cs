/*
 * Holds report options: a title, a main query and a detail query, each given by table, columns,
 * conditions and grouping or ordering, plus a date range.
 */
namespace GalmeVik.Common
{

    using System;

    using System.Data.SqlClient;

    public struct PriraTorReportOptions
    {
        public string ReportTitle;

        public string FromTable;
        public string[] SelectColumns;
        public string[] WhereConditions;
        public string GroupBy;

        public string DetailFromTable;
        public string[] DetailSelectColumns;
        public string[] DetailWhereConditions;
        public string DetailOrderBy;

        /// <summary>
        /// As struct fields, DateFrom and DateTo are DateTime.MinValue unless they are set.
        /// </summary>
        public DateTime DateFrom;
        public DateTime DateTo;
    }
}
