/*
 * Freezes the settings of one editable target field definition as privately set properties, copied
 * once in the constructor. TargetFieldDefinition.AsReadOnly creates it, and
 * TargetField.FromDefinition reads its defaults to give a field its starting value and type.
 * DeepClone gives a copy with its own field type list.
 */
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using System.Collections;
using System.Collections.Generic;

namespace PriraTor.IntegrationServices.Connectors.Upload
{
    class ReadOnlyTargetFieldDefinition : ICoreReadOnlyFieldDefinitionObject, IReadOnlyTargetFieldDefinition
    {
        public ReadOnlyTargetFieldDefinition(TargetFieldDefinition field)
        {
            StaticValueDefault = field.StaticValueDefault;
            DefaultToStaticValue = field.DefaultToStaticValue;
            // FieldTypes is the same sequence object as the source definition's, not a copy; only
            // DeepClone separates them.
            FieldTypes = field.FieldTypes;
            DefaultFieldType = field.DefaultFieldType;
            SystemMaxLength = field.SystemMaxLength;
            UserMaxLengthDefault = field.UserMaxLengthDefault;
            ValueRequired = field.ValueRequired;
            ValueRequiredDefault = field.ValueRequiredDefault;
            Name = field.Name;
            // ObjectType is taken from the source rather than fixed here, so the snapshot reports
            // whatever type the editable definition carried.
            ObjectType = field.ObjectType;
            IsUserCustom = field.IsUserCustom;
            TemplateName = field.TemplateName;
        }

        public string StaticValueDefault { get; private set; }

        public bool DefaultToStaticValue { get; private set; }

        public IEnumerable<string> FieldTypes { get; private set; }

        public string DefaultFieldType { get; private set; }

        public int SystemMaxLength { get; private set; }

        public int UserMaxLengthDefault { get; private set; }

        public ValueRequiredTypes ValueRequired { get; private set; }

        public ValueRequiredTypes ValueRequiredDefault { get; private set; }

        public string Name { get; private set; }

        public FieldDefinitionObjectTypes ObjectType { get; private set; }

        public bool IsUserCustom { get; private set; }

        public string TemplateName { get; private set; }

        public ICoreReadOnlyFieldDefinitionObject DeepClone()
        {
            var cloned_item = (ReadOnlyTargetFieldDefinition)this.MemberwiseClone();
            // A null FieldTypes stays null in the clone; otherwise the values go into a new list,
            // so a source holding two types gives the clone its own two-item list.
            if (FieldTypes != null)
            {
                cloned_item.FieldTypes = new List<string>(FieldTypes);
            }
            return cloned_item;
        }
    }
}
