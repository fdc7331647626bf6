/*
 * A serializable data row whose properties map to Bank table columns through LINQ to SQL Column
 * attributes. It has no behaviour of its own.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace RaisersEdgePlugin.RaisersEdge
{
    /// <summary>
    /// Represents a row in the Bank table in RE
    /// </summary>
    [System.Serializable]
    public class Bank
    {
        #region Public Properties

        [Column(Name = "ID")]
        public int Id { get; set; }

        [Column(Name = "BANK")]
        public string BankName { get; set; }

        [Column(Name = "BRANCH_NAME")]
        public string BranchName { get; set; }

        [Column(Name = "CITY")]
        public string City { get; set; }

        [Column(Name = "POST_CODE")]
        public string PostCode { get; set; }

        [Column(Name = "SORT_CODE")]
        public string SortCode { get; set; }

        [Column(Name = "SORT_CODE_RAW")]
        public string SortCodeRaw { get; set; }

        [Column(Name = "STATE")]
        public string State { get; set; }

        /// <summary>
        /// Here the property name differs from the column name: the ADDRESS_BLOCK column maps to
        /// StreetAddress, so anything that works with the table itself must use the column name.
        /// </summary>
        [Column(Name = "ADDRESS_BLOCK")]
        public string StreetAddress { get; set; }

        [Column(Name = "SUBURB")]
        public string Suburb { get; set; }
        #endregion
    }
}
