/*
 * Lists the distribution type codes, which are exchanged as the EnumMember strings.
 * CreateDistribution's TypeCode uses the separate CreateDistributionTypeCode type, so members
 * added here do not reach that property.
 */
using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents the set of possible distribution type codes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum DistributionTypeCode
    {
        /// <summary>
        /// Each EnumMember text matches its member name, and the numbers run from 0 to 5 in order.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "Expense")]
        Expense = 0,
        [global::System.Runtime.Serialization.EnumMember(Value = "Tax")]
        Tax = 1,
        [global::System.Runtime.Serialization.EnumMember(Value = "Freight")]
        Freight = 2,
        [global::System.Runtime.Serialization.EnumMember(Value = "Miscellaneous")]
        Miscellaneous = 3,
        [global::System.Runtime.Serialization.EnumMember(Value = "Item")]
        Item = 4,
        [global::System.Runtime.Serialization.EnumMember(Value = "Deposit")]
        Deposit = 5,
    }
}
