/*
 * Holds one bank branch row, with each property filled from the database column named in its LINQ
 * to SQL Column attribute, not from the property name.
 */
using System;
using System.Data.Linq.Mapping;

namespace PriraTor.Connectors.RaisersEdge.Library.Types
{
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    class Bank
    {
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
        /// The column name differs from the property name; the mapping follows the attribute, so
        /// renaming this property leaves the column it reads unchanged.
        /// </summary>
        [Column(Name = "ADDRESS_BLOCK")]
        public string StreetAddress { get; set; }

        [Column(Name = "SUBURB")]
        public string Suburb { get; set; }

    }
}
