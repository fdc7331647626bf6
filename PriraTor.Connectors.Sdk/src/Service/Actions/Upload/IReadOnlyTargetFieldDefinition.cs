using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.Service.Actions.Upload
{
    /// <summary>
    /// Read-only view of the Target Field Definition.
    /// Defines the available Field Types and defaults.
    /// </summary>
    public interface IReadOnlyTargetFieldDefinition : IReadOnlyFieldDefinitionObject
    {
        /// <summary>
        /// These members mirror the settable ITargetFieldDefinition one for one, so a property
        /// added or renamed there needs the same change here.
        /// </summary>
        string StaticValueDefault { get; }
        bool DefaultToStaticValue { get; }
        IEnumerable<string> FieldTypes { get; }
        string DefaultFieldType { get; }
        int SystemMaxLength { get; }
        int UserMaxLengthDefault { get; }
        ValueRequiredTypes ValueRequired { get; }
        ValueRequiredTypes ValueRequiredDefault { get; }
    }
}
