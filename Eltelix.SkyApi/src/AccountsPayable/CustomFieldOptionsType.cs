/*
 * Lists the kinds a custom field can have. CustomFieldOptions.Type holds one of these, and its
 * StringEnumConverter reads and writes the EnumMember text, such as "Money", instead of the
 * number.
 */
using System = global::System;

namespace Eltelix.SkyApi.AccountsPayable
{
    /// <summary>
    /// Represents the set of possible values for a type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum CustomFieldOptionsType
    {
        /// <summary>
        /// Numbers run from 0 to 6 in declaration order. The JSON carries the names, so renumbering
        /// does not change the text the service sees.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = "Date")]
        Date = 0,
        [global::System.Runtime.Serialization.EnumMember(Value = "Number")]
        Number = 1,
        [global::System.Runtime.Serialization.EnumMember(Value = "Money")]
        Money = 2,
        [global::System.Runtime.Serialization.EnumMember(Value = "String")]
        String = 3,
        [global::System.Runtime.Serialization.EnumMember(Value = "TableOne")]
        TableOne = 4,
        [global::System.Runtime.Serialization.EnumMember(Value = "TableTwo")]
        TableTwo = 5,
        [global::System.Runtime.Serialization.EnumMember(Value = "TableThree")]
        TableThree = 6,
    }
}
