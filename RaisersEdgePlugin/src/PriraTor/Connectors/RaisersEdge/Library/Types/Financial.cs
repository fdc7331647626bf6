/*
 * Maps one account row to properties through Column attributes, tying the account to a bank branch
 * through BankId and to a constituent through ConstituentId.
 */
using System;
using System.Data.Linq.Mapping;

namespace PriraTor.Connectors.RaisersEdge.Library.Types
{
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    class Financial
    {
         [Column(Name = "ID")]
         public int Id { get; set; }

        /// <summary>
        /// Reads the BRANCH_ID column despite the property name.
        /// </summary>
        [Column(Name = "BRANCH_ID")]
        public int BankId { get; set; }

        [Column(Name = "ACCOUNT_NO")]
        public string AccountNumber { get; set; }

        [Column(Name = "ACCOUNT_NAME")]
        public string AccountName { get; set; }

        [Column(Name = "BANKSTATENUMBER")]
        public string BankCode { get; set; }

        [Column(Name = "CONSTIT_ID")]
        public int ConstituentId { get; set; }
    }
}
