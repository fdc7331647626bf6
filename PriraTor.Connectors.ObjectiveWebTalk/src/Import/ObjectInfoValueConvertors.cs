/*
 * Defines ValueTypes, which serialise as "Date" and "DateTime", and ModifierTypes with
 * BeforeSearch and AfterSearch.
 */
using System;
using System.Runtime.Serialization;
using PriraTor.Connectors.ObjectiveWebTalk.Library.DataTypes;

namespace PriraTor.Connectors.ObjectiveWebTalk.Import
{
    [DataContract]
    public enum ValueTypes
    {
        [EnumMember(Value = "Date")]
        Date,
        [EnumMember(Value = "DateTime")]
        DateTime
    }

    public enum ModifierTypes
    {
        BeforeSearch,
        AfterSearch
    }
}
