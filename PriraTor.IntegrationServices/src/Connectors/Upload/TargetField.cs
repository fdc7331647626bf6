/*
 * Represents one target field with its current value, chosen type and ignore flag, tied to a
 * read-only definition and to the field sets above it. FromDefinition builds a field from the
 * definition's defaults, and DeepClone copies it with its own cloned definition.
 */
using PriraTor.Connectors.Sdk.Service.Actions.Upload;

namespace PriraTor.IntegrationServices.Connectors.Upload
{
    class TargetField : ICoreFieldObject, ITargetField
    {
        public ReadOnlyTargetFieldDefinition Definition { get; set; }
        IReadOnlyTargetFieldDefinition ITargetField.Definition
        {
            get { return Definition; }
        }

        public IFieldSet Root { get; set; }

        public IFieldSet Parent { get; set; }

        public string Value { get; set; }

        public string SelectedType { get; set; }

        public string Name { get; set; }

        public bool IsIgnored { get; set; }

        /// <summary>
        /// Requires a non-null definition. When DefaultToStaticValue is true, the field starts
        /// active with the static default as its value; otherwise it starts ignored with an empty
        /// value.
        /// </summary>
        public static TargetField FromDefinition(ReadOnlyTargetFieldDefinition definition)
        {
            TargetField item = new TargetField();
            item.Definition = definition;
            item.Name = definition.Name;
            // The selected type starts at the definition's default type.
            item.SelectedType = definition.DefaultFieldType;
            if (definition.DefaultToStaticValue)
            {
                item.IsIgnored = false;
                item.Value = definition.StaticValueDefault;
            }
            else
            {
                item.IsIgnored = true;
                item.Value = "";
            }
            return item;
        }

        public TargetField DeepClone()
        {
            // The next line deep-clones Definition, while Root and Parent still point at the same
            // field sets as the original. Definition must not be null at this point.
            var cloned_item = (TargetField)this.MemberwiseClone();
            cloned_item.Definition = (ReadOnlyTargetFieldDefinition)this.Definition.DeepClone();
            return cloned_item;
        }

        ICoreFieldObject ICoreFieldObject.DeepClone()
        {
            return this.DeepClone();
        }
    }
}
