/*
 * Editable definition of one target field: its static default value and whether to use it, the
 * allowed field types and the default one, length limits and required-value settings.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Client.Actions.Upload
{
    /// <summary>
    /// Interface for a Target Field Definition
    /// </summary>
    public interface ITargetFieldDefinition : IFieldDefinitionObject
    {
        string StaticValueDefault { get; set; }
        bool DefaultToStaticValue { get; set; }
        IEnumerable<string> FieldTypes { get; set; }
        string DefaultFieldType { get; set; }
        int SystemMaxLength { get; set; }
        int UserMaxLengthDefault { get; set; }
        ValueRequiredTypes ValueRequired { get; set; }
        ValueRequiredTypes ValueRequiredDefault { get; set; }
    }
}
