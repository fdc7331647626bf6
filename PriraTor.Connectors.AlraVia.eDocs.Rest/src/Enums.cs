/*
 * Declares two enums: internal trustee kinds and public column types.
 */
using System;

namespace PriraTor.Connectors.AlraVia.eDocs.Rest
{
    internal enum TrusteeFlags
    {
        None,
        Group,
        Person
    }

    public enum ColumnTypes
    {
        Varchar,
        Date,
        Time,
        /// <summary>
        /// Varchar, Date and Time implicitly take 0, 1 and 2, and from here values are set
        /// explicitly as 4, 8 and 128.
        /// </summary>
        Integer = 4,
        DateTime = 8,
        MultiValue = 128
    }
}
