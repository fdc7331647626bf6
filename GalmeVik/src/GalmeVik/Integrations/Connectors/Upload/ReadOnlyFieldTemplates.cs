/*
 * Holds upload field definitions in mutable and read-only forms and converts between them.
 * ReadOnlyFieldTemplates takes the definition objects from a FieldTemplates collection, turns each
 * into its read-only form with AsReadOnly, and keys them by name. Its Fields and FieldSets
 * properties then filter those items by interface and wrap them in FieldsView.
 * TargetFieldDefinition is the editable definition, ReadOnlyTargetFieldDefinition its frozen copy,
 * and TargetField a field instance seeded from a read-only definition. Each type's DeepClone
 * starts from MemberwiseClone and then copies the parts that would otherwise be shared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;

namespace GalmeVik.Integrations.Connectors.Upload
{
    internal class ReadOnlyFieldTemplates : IEnumerable<ICoreReadOnlyFieldDefinitionObject>, IReadOnlyFieldTemplates
    {
        /// <summary>
        /// Name lookups ignore case under the current culture, so "Title" and "TITLE" reach the
        /// same item. The field is reassigned only on a clone, in DeepClone.
        /// </summary>
        private IReadOnlyDictionary<string, ICoreReadOnlyFieldDefinitionObject> _items;

        public ReadOnlyFieldTemplates(FieldTemplates templates)
        {
            // Items that are not ICoreFieldDefinitionObject are skipped. ToDictionary throws
            // ArgumentException when two items have names that differ only by case, such as "Date"
            // and "DATE".
            _items = templates.OfType<ICoreFieldDefinitionObject>()
                .Select(item => item.AsReadOnly()).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name, so call Contains first when the name
        /// may be absent.
        /// </summary>
        public ICoreReadOnlyFieldDefinitionObject this[string name] => _items[name];
        IReadOnlyFieldDefinitionObject IFieldsView<IReadOnlyFieldDefinitionObject>.this[string name] => this[name];
        /// <summary>
        /// Position follows the dictionary's value enumeration, and ElementAt walks the values on
        /// each call, so the cost grows with the index.
        /// </summary>
        public ICoreReadOnlyFieldDefinitionObject this[int index] => _items.Values.ElementAt(index);
        IReadOnlyFieldDefinitionObject IReadOnlyList<IReadOnlyFieldDefinitionObject>.this[int index] => this[index];
        public int Count => _items.Count;

        public bool Contains(string name)
        {
            return _items.ContainsKey(name);
        }

        public IEnumerator<ICoreReadOnlyFieldDefinitionObject> GetEnumerator()
        {
            return _items.Values.GetEnumerator();
        }

        System.Collections.Generic.IEnumerator<IReadOnlyFieldDefinitionObject> System.Collections.Generic.IEnumerable<IReadOnlyFieldDefinitionObject>.GetEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Each access builds a new view over a lazy filter of the items. The view sees only items
        /// implementing the target-field interface, filtered again on every lookup.
        /// </summary>
        public IFieldsView<IReadOnlyTargetFieldDefinition> Fields =>
        new FieldsView<IReadOnlyTargetFieldDefinition>(
            _items.Values.OfType<IReadOnlyTargetFieldDefinition>(),
            field => field.Name);

        public IFieldsView<IReadOnlyFieldSetDefinition> FieldSets => new FieldsView<IReadOnlyFieldSetDefinition>(_items.Values.OfType<IReadOnlyFieldSetDefinition>(),
        field => field.Name);

        public ReadOnlyFieldTemplates DeepClone()
        {
            var clone = (ReadOnlyFieldTemplates)MemberwiseClone();
            // The clone gets its own dictionary, filled with each item's DeepClone result and
            // using the same case-insensitive comparer, rather than sharing the original one.
            clone._items = _items.Select(kvp => kvp.Value.DeepClone())
                .ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
            return clone;
        }
    }
    internal class ReadOnlyTargetFieldDefinition : ICoreReadOnlyFieldDefinitionObject, IReadOnlyFieldDefinitionObject, IReadOnlyTargetFieldDefinition
    {
        public ReadOnlyTargetFieldDefinition(TargetFieldDefinition field)
        {
            // FieldTypes is taken by reference here, so the read-only definition shares the
            // sequence with its source until DeepClone copies it.
            StaticValueDefault = field.StaticValueDefault;
            DefaultToStaticValue = field.DefaultToStaticValue;
            FieldTypes = field.FieldTypes;
            DefaultFieldType = field.DefaultFieldType;
            SystemMaxLength = field.SystemMaxLength;
            UserMaxLengthDefault = field.UserMaxLengthDefault;
            ValueRequired = field.ValueRequired;
            ValueRequiredDefault = field.ValueRequiredDefault;
            IsCustomLookup = field.IsCustomLookup;
            Name = field.Name;
            ObjectType = field.ObjectType;
            IsUserCustom = field.IsUserCustom;
            TemplateName = field.TemplateName;
        }

        public string StaticValueDefault { get; }
        public bool DefaultToStaticValue { get; }
        /// <summary>
        /// The private setter lets DeepClone give a clone its own list.
        /// </summary>
        public IEnumerable<string> FieldTypes { get; private set; }
        public string DefaultFieldType { get; }
        public int SystemMaxLength { get; }
        public int UserMaxLengthDefault { get; }
        public ValueRequiredTypes ValueRequired { get; }
        public ValueRequiredTypes ValueRequiredDefault { get; }
        public bool IsCustomLookup { get; }
        public string Name { get; }
        public FieldDefinitionObjectTypes ObjectType { get; }
        public bool IsUserCustom { get; }
        public string TemplateName { get; }

        public ICoreReadOnlyFieldDefinitionObject DeepClone()
        {
            var clone = (ReadOnlyTargetFieldDefinition)MemberwiseClone();
            // FieldTypes may be null, so it is copied only when present, as in
            // TargetFieldDefinition.DeepClone.
            if (FieldTypes != null)
            {
                clone.FieldTypes = new List<string>(FieldTypes);
            }
            return clone;
        }
    }
    internal class TargetField : ICoreFieldObject, ITargetField
    {
        public ReadOnlyTargetFieldDefinition Definition { get; set; }
        IReadOnlyTargetFieldDefinition ITargetField.Definition => Definition;
        public IFieldSet Root { get; set; }
        public IFieldSet Parent { get; set; }
        public string Value { get; set; }
        public string SelectedType { get; set; }
        public string Name { get; set; }
        public bool IsIgnored { get; set; }

        /// <summary>
        /// A definition that defaults to a static value yields an active field holding
        /// StaticValueDefault. Otherwise the field starts ignored with an empty value. Root and
        /// Parent are left null.
        /// </summary>
        public static TargetField FromDefinition(ReadOnlyTargetFieldDefinition definition)
        {
            var c = new TargetField();
            c.Definition = definition;
            c.Name = definition.Name;
            c.SelectedType = definition.DefaultFieldType;
            if (definition.DefaultToStaticValue)
            {
                c.IsIgnored = false;
                c.Value = definition.StaticValueDefault;
            }
            else
            {
                c.IsIgnored = true;
                c.Value = "";
            }
            return c;
        }

        public TargetField DeepClone()
        {
            // Root, Parent and the strings stay shared with the original, while Definition is
            // cloned. Definition must be set, since it is dereferenced here.
            var clone = (TargetField)MemberwiseClone();
            clone.Definition = (ReadOnlyTargetFieldDefinition)Definition.DeepClone();
            return clone;
        }

        ICoreFieldObject ICoreFieldObject.DeepClone()
        {
            return DeepClone();
        }
    }
    internal class TargetFieldDefinition : ICoreFieldDefinitionObject, ITargetFieldDefinition
    {
        public TargetFieldDefinition(string name, bool is_user_custom)
        {
            Name = name;
            IsUserCustom = is_user_custom;
        }

        /// <summary>
        /// Copies each value from a read-only definition back into an editable one. FieldTypes
        /// again refers to the same sequence, not a copy.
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
            IsCustomLookup = item_to_copy.IsCustomLookup;
            Name = item_to_copy.Name;
            ObjectType = item_to_copy.ObjectType;
            IsUserCustom = item_to_copy.IsUserCustom;
            TemplateName = item_to_copy.TemplateName;
        }

        public string Name { get; set; }
        /// <summary>
        /// Fixed at TargetField for definitions built from a name. The copy constructor overwrites
        /// it with the source's ObjectType.
        /// </summary>
        public FieldDefinitionObjectTypes ObjectType { get; } = FieldDefinitionObjectTypes.TargetField;
        public bool IsUserCustom { get; set; }
        public string TemplateName { get; set; }
        public bool DefaultToStaticValue { get; set; }
        public IEnumerable<string> FieldTypes { get; set; }
        public bool IsCustomLookup { get; set; }
        public string DefaultFieldType { get; set; }
        public string StaticValueDefault { get; set; }
        public int SystemMaxLength { get; set; }
        public int UserMaxLengthDefault { get; set; }
        public ValueRequiredTypes ValueRequired { get; set; }
        public ValueRequiredTypes ValueRequiredDefault { get; set; }

        public ReadOnlyTargetFieldDefinition AsReadOnly()
        {
            return new ReadOnlyTargetFieldDefinition(this);
        }

        ICoreReadOnlyFieldDefinitionObject ICoreFieldDefinitionObject.AsReadOnly()
        {
            return AsReadOnly();
        }

        ICoreFieldDefinitionObject ICoreFieldDefinitionObject.DeepClone()
        {
            return DeepClone();
        }

        public TargetFieldDefinition DeepClone()
        {
            var clone = (TargetFieldDefinition)MemberwiseClone();
            // A null FieldTypes stays null in the clone. Otherwise the clone receives a new list
            // with the same strings, so the two no longer share the sequence.
            if (FieldTypes != null) {
                clone.FieldTypes = new List<string>(FieldTypes);
            }
            return clone;
        }
    }
}
