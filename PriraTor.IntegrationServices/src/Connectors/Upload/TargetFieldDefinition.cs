/*
 * Holds the editable settings of one upload target field: name, user-custom flag, template name,
 * static default, accepted types, lengths and required state. FieldTemplates.AddField builds one
 * through the name constructor and fills in the rest, and the copy constructor rebuilds one from a
 * read-only snapshot. AsReadOnly produces that snapshot, and DeepClone copies the definition with
 * its own type list.
 */
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using System.Collections.Generic;

namespace PriraTor.IntegrationServices.Connectors.Upload
{
    /// <summary>
    /// Editable target field definition; its object type is always Field unless copied from a
    /// read-only definition.
    /// </summary>
    class TargetFieldDefinition : ICoreFieldDefinitionObject, ITargetFieldDefinition
    {
        public FieldDefinitionObjectTypes ObjectType { get; } = FieldDefinitionObjectTypes.Field;

        /// <summary>
        /// Every other property keeps its default: null strings and types, false, zero lengths and
        /// the enum's default value.
        /// </summary>
        public TargetFieldDefinition(string name, bool is_user_custom)
        {
            Name = name;
            IsUserCustom = is_user_custom;
        }

        /// <summary>
        /// FieldTypes is shared with the read-only source rather than copied.
        /// </summary>
        public TargetFieldDefinition(ReadOnlyTargetFieldDefinition item_to_copy)
        {
            StaticValueDefault = item_to_copy.StaticValueDefault;
            DefaultToStaticValue = item_to_copy.DefaultToStaticValue;
            FieldTypes = item_to_copy.FieldTypes;
            DefaultFieldType = item_to_copy.DefaultFieldType;
            SystemMaxLength = item_to_copy.SystemMaxLength;
            UserMaxLengthDefault = item_to_copy.UserMaxLengthDefault;
            ValueRequired = item_to_copy.ValueRequired;
            ValueRequiredDefault = item_to_copy.ValueRequiredDefault;
            Name = item_to_copy.Name;
            ObjectType = item_to_copy.ObjectType;
            IsUserCustom = item_to_copy.IsUserCustom;
            TemplateName = item_to_copy.TemplateName;
        }

        public string Name { get; set; }

        public bool IsUserCustom { get; set; }

        public string TemplateName { get; set; }

        public bool DefaultToStaticValue { get; set; }

        public IEnumerable<string> FieldTypes { get; set; }

        public string DefaultFieldType { get; set; }

        public string StaticValueDefault { get; set; }

        public int SystemMaxLength { get; set; }

        public int UserMaxLengthDefault { get; set; }

        public ValueRequiredTypes ValueRequired { get; set; }

        public ValueRequiredTypes ValueRequiredDefault { get; set; }

        public ReadOnlyTargetFieldDefinition AsReadOnly()
        {
            // Each call makes a new snapshot of the current values; later edits here do not change
            // an earlier snapshot, except through the shared FieldTypes object.
            return new ReadOnlyTargetFieldDefinition(this);
        }

        ICoreReadOnlyFieldDefinitionObject ICoreFieldDefinitionObject.AsReadOnly()
        {
            return this.AsReadOnly();
        }

        ICoreFieldDefinitionObject ICoreFieldDefinitionObject.DeepClone()
        {
            return this.DeepClone();
        }

        public TargetFieldDefinition DeepClone()
        {
            // MemberwiseClone copies every value, and only FieldTypes gets a new list so the clone
            // and the original do not share it; a null FieldTypes stays null.
            TargetFieldDefinition cloned_item = (TargetFieldDefinition)this.MemberwiseClone();
            if (FieldTypes != null)
            {
                cloned_item.FieldTypes = new List<string>(FieldTypes);
            }
            return cloned_item;
        }
    }
}
