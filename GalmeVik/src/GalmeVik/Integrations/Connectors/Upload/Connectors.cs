/*
 * Defines the editable tree of upload field definitions and its read-only snapshot. A field set
 * holds named target fields and nested field sets, and keeps a separate collection of templates
 * from which new nested sets can be cloned. Every collection is a dictionary keyed by name,
 * compared case-insensitively under the current culture, and every add method rejects a name that
 * is already present. AsReadOnly turns an editable set into a ReadOnlyFieldSetDefinition by
 * snapshotting each child, and the copy constructor goes back the other way through
 * ConnectorsUtil. DeepClone copies the child dictionaries and templates recursively, so a clone
 * can be edited without touching its source.
 */
using PriraTor.Connectors.Sdk.Client.Actions.Upload;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Integrations.Connectors.Upload
{
    /// <summary>
    /// Editable field set. It acts both as a container of fields and nested sets and, through
    /// ICoreFieldDefinitionObject, as one item inside a parent set.
    /// </summary>
    internal class FieldSetDefinition : ICoreFieldDefinitionObject, IEnumerable<ICoreFieldDefinitionObject>, IFieldSetDefinition
    {
        /// <summary>
        /// Starts as FieldSet, but the copy constructor overwrites it with the source's ObjectType.
        /// </summary>
        public FieldDefinitionObjectTypes ObjectType { get; } = FieldDefinitionObjectTypes.FieldSet;

        /// <summary>
        /// Child definitions keyed by name with StringComparer.CurrentCultureIgnoreCase, so
        /// "Amount" and "amount" count as the same name for Contains, the string indexer and the
        /// duplicate checks.
        /// </summary>
        private Dictionary<string, ICoreFieldDefinitionObject> _items;

        /// <summary>
        /// The new set starts with no children and an empty template collection.
        /// AvailableFieldTypes and TemplateName stay null and AllowArbitraryFieldNameEntry stays
        /// false until a caller sets them.
        /// </summary>
        public FieldSetDefinition(string name, bool is_user_custom)
        {
            Name = name;
            IsUserCustom = is_user_custom;
            _items = new Dictionary<string, ICoreFieldDefinitionObject>(StringComparer.CurrentCultureIgnoreCase);
            Templates = new FieldTemplates();
        }

        public FieldSetDefinition(ReadOnlyFieldSetDefinition item_to_copy)
        {
            // Each read-only child is converted back to an editable object by ConnectorsUtil.
            // ToDictionary throws ArgumentException if two converted children have names that
            // differ only in case. AvailableFieldTypes is copied as a reference, so both objects
            // share the same sequence.
            _items = item_to_copy.OfType<ICoreReadOnlyFieldDefinitionObject>().Select(item => ConnectorsUtil.ConvertToCoreFieldDefinitionObject(item)).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
            AllowArbitraryFieldNameEntry = item_to_copy.AllowArbitraryFieldNameEntry;
            AvailableFieldTypes = item_to_copy.AvailableFieldTypes;
            Templates = new FieldTemplates(item_to_copy.Templates);
            Name = item_to_copy.Name;
            ObjectType = item_to_copy.ObjectType;
            ValueRequired = item_to_copy.ValueRequired;
            ValueRequiredDefault = item_to_copy.ValueRequiredDefault;
            IsUserCustom = item_to_copy.IsUserCustom;
            TemplateName = item_to_copy.TemplateName;
        }

        public string Name { get; set; }
        public bool IsUserCustom { get; set; }
        public string TemplateName { get; set; }
        public ValueRequiredTypes ValueRequired { get; set; }
        public ValueRequiredTypes ValueRequiredDefault { get; set; }

        /// <summary>
        /// ElementAt walks the dictionary's values up to the index, so each positional lookup costs
        /// time linear in the number of children.
        /// </summary>
        public ICoreFieldDefinitionObject this[int index] => _items.Values.ElementAt(index);

        IFieldDefinitionObject IReadOnlyList<IFieldDefinitionObject>.this[int index] => this[index];

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name; call Contains first when the name may
        /// be absent.
        /// </summary>
        public ICoreFieldDefinitionObject this[string name] => _items[name];

        IFieldDefinitionObject IFieldsView<IFieldDefinitionObject>.this[string name] => this[name];

        public bool Contains(string name) => _items.ContainsKey(name);

        /// <summary>
        /// Builds a new view on each access, keeping only the children that implement
        /// IReadOnlyTargetFieldDefinition. FieldSets does the same for nested sets.
        /// </summary>
        public IFieldsView<IReadOnlyTargetFieldDefinition> Fields => new FieldsView<IReadOnlyTargetFieldDefinition>(_items.Values.OfType<IReadOnlyTargetFieldDefinition>(), field => field.Name);

        public IFieldsView<IReadOnlyFieldSetDefinition> FieldSets => new FieldsView<IReadOnlyFieldSetDefinition>(_items.Values.OfType<IReadOnlyFieldSetDefinition>(), field => field.Name);

        public int Count => _items.Count;

        /// <summary>
        /// Throws ArgumentException when the name is already used by any child, field or set,
        /// ignoring case. Otherwise it stores the new TargetFieldDefinition and returns that same
        /// instance, so callers can keep editing it in place.
        /// </summary>
        public TargetFieldDefinition AddField(
            string name,
            string static_value_default,
            bool default_to_static_value,
            string value,
            IEnumerable<string> field_types,
            string selected_type,
            int system_max_length,
            int user_max_length_default,
            ValueRequiredTypes value_required,
            ValueRequiredTypes value_required_default,
            bool is_custom_lookup,
            bool is_user_custom,
            bool is_ignored)
        {
            if (Contains(name))
                throw new ArgumentException("Item with the same name has already been added", nameof(name));
            var field = new TargetFieldDefinition(name, is_user_custom)
            {
                DefaultToStaticValue = default_to_static_value,
                FieldTypes = field_types != null ? field_types.ToList() : null,
                IsCustomLookup = is_custom_lookup,
                DefaultFieldType = selected_type,
                StaticValueDefault = static_value_default,
                SystemMaxLength = system_max_length,
                UserMaxLengthDefault = user_max_length_default,
                ValueRequiredDefault = value_required_default,
                ValueRequired = value_required
            };
            _items.Add(name, field);
            return field;
        }

        /// <summary>
        /// Shorter overload. It passes value_required_default as both ValueRequired and
        /// ValueRequiredDefault and always marks the field as not user-custom. For example,
        /// default_to_static_value true with static_value_default "X" forwards value "X" and
        /// is_ignored false, while default_to_static_value false forwards "" and true.
        /// </summary>
        public ITargetFieldDefinition AddField(
            string field_name,
            string static_value_default,
            bool default_to_static_value,
            IEnumerable<string> field_types,
            string selected_type,
            int system_max_length,
            int user_max_length_default,
            ValueRequiredTypes value_required_default,
            bool is_custom_lookup)
        {
            return AddField(
                field_name,
                static_value_default,
                default_to_static_value,
                default_to_static_value ? static_value_default : "",
                field_types,
                selected_type,
                system_max_length,
                user_max_length_default,
                value_required_default,
                value_required_default,
                is_custom_lookup,
                false,
                !default_to_static_value);
        }

        /// <summary>
        /// Creates an empty nested set that is not user-custom and has no template name, with
        /// ValueRequired starting equal to its default. The duplicate-name check runs only after
        /// construction, in AddFieldSetInternal.
        /// </summary>
        public IFieldSetDefinition AddFieldSet(
            string name,
            IEnumerable<string> field_types,
            bool allow_arbitrary_field_name_entry,
            ValueRequiredTypes value_required_default)
        {
            var field_set = new FieldSetDefinition(name, false);
            field_set.Name = name;
            field_set.TemplateName = null;
            field_set.AvailableFieldTypes = field_types;
            field_set.AllowArbitraryFieldNameEntry = allow_arbitrary_field_name_entry;
            field_set.ValueRequired = value_required_default;
            field_set.ValueRequiredDefault = value_required_default;
            field_set.IsUserCustom = false;
            AddFieldSetInternal(field_set);
            return field_set;
        }

        /// <summary>
        /// The template is found by name in this set's own Templates; the passed object supplies
        /// only that name. A missing name throws a plain Exception. The stored template must be a
        /// FieldSetDefinition for the cast to succeed. It is deep-cloned so that edits to the new
        /// set never reach the template, and TemplateName records which template it came from.
        /// </summary>
        public IFieldSetDefinition AddFieldSet(string name, IFieldSetDefinition copy_from_template, ValueRequiredTypes value_required_default)
        {
            if (!Templates.FieldSets.Contains(copy_from_template.Name))
                throw new Exception($"Could not find template '{copy_from_template.Name}'");
            var field_set = ((FieldSetDefinition)Templates.FieldSets[copy_from_template.Name]).DeepClone();
            field_set.Name = name;
            field_set.TemplateName = copy_from_template.Name;
            field_set.ValueRequired = value_required_default;
            field_set.ValueRequiredDefault = value_required_default;
            // Only the top-level clone is reset to not user-custom; children copied from the
            // template keep their own flags.
            field_set.IsUserCustom = false;
            AddFieldSetInternal(field_set);
            return field_set;
        }

        /// <summary>
        /// Shared duplicate check for both AddFieldSet overloads, applied to the final name after
        /// any renaming.
        /// </summary>
        private void AddFieldSetInternal(FieldSetDefinition field_set)
        {
            if (Contains(field_set.Name))
                throw new ArgumentException("Item with the same name has already been added", nameof(field_set));
            _items.Add(field_set.Name, field_set);
        }

        public bool AllowArbitraryFieldNameEntry { get; set; }
        public IEnumerable<string> AvailableFieldTypes { get; set; }
        /// <summary>
        /// Private setter, so the collection is replaced only inside this class, as DeepClone does.
        /// </summary>
        public FieldTemplates Templates { get; private set; }
        IFieldTemplates IFieldSetDefinition.Templates => Templates;

        public IEnumerator<ICoreFieldDefinitionObject> GetEnumerator() => _items.Values.GetEnumerator();
        IEnumerator<IFieldDefinitionObject> IEnumerable<IFieldDefinitionObject>.GetEnumerator() => GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// The snapshot copies the children at call time. Fields or sets added to this object
        /// afterwards do not appear in an earlier snapshot.
        /// </summary>
        public ReadOnlyFieldSetDefinition AsReadOnly() => new ReadOnlyFieldSetDefinition(this);
        ICoreReadOnlyFieldDefinitionObject ICoreFieldDefinitionObject.AsReadOnly() => new ReadOnlyFieldSetDefinition(this);
        ICoreFieldDefinitionObject ICoreFieldDefinitionObject.DeepClone() => DeepClone();
        /// <summary>
        /// MemberwiseClone copies the scalar properties and shares reference-typed ones such as
        /// AvailableFieldTypes. Templates and the child dictionary are then replaced with recursive
        /// deep copies, keyed again by name with the same case-insensitive comparer.
        /// </summary>
        public FieldSetDefinition DeepClone()
        {
            var clone = (FieldSetDefinition)MemberwiseClone();
            clone.Templates = Templates?.DeepClone();
            if (_items != null)
                clone._items = _items.Select(kvp => kvp.Value.DeepClone()).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
            return clone;
        }
    }

    /// <summary>
    /// Collection of reusable definitions held by a field set. Fields and sets created here are
    /// always marked user-custom, unlike those added through FieldSetDefinition.AddFieldSet.
    /// </summary>
    internal class FieldTemplates : IEnumerable<ICoreFieldDefinitionObject>, IFieldTemplates
    {
        private Dictionary<string, ICoreFieldDefinitionObject> _items;

        public FieldTemplates()
        {
            // Same case-insensitive current-culture key rule as the field set's own children.
            _items = new Dictionary<string, ICoreFieldDefinitionObject>(StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Converts each read-only template back to an editable object; names that collide ignoring
        /// case make ToDictionary throw.
        /// </summary>
        public FieldTemplates(ReadOnlyFieldTemplates item_to_copy)
        {
            _items = item_to_copy.OfType<ICoreReadOnlyFieldDefinitionObject>().Select(item => ConnectorsUtil.ConvertToCoreFieldDefinitionObject(item)).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
        }

        public ICoreFieldDefinitionObject this[int index] => _items.Values.ElementAt(index);
        IFieldDefinitionObject IReadOnlyList<IFieldDefinitionObject>.this[int index] => this[index];
        public ICoreFieldDefinitionObject this[string name] => _items[name];
        IFieldDefinitionObject IFieldsView<IFieldDefinitionObject>.this[string name] => this[name];
        public int Count => _items.Count;
        public bool Contains(string name) => _items.ContainsKey(name);
        public IFieldsView<ITargetFieldDefinition> Fields => new FieldsView<ITargetFieldDefinition>(_items.Values.OfType<ITargetFieldDefinition>(), (field) => field.Name);
        public IFieldsView<IFieldSetDefinition> FieldSets => new FieldsView<IFieldSetDefinition>(_items.Values.OfType<IFieldSetDefinition>(), (field) => field.Name);
        /// <summary>
        /// Rejects a name already present ignoring case. ValueRequired starts equal to
        /// value_required_default, and the field is created as user-custom.
        /// </summary>
        public ITargetFieldDefinition AddField(
            string name,
            string static_value_default,
            bool default_to_static_value,
            IEnumerable<string> field_types,
            string selected_type,
            int system_max_length,
            int user_max_length_default,
            ValueRequiredTypes value_required_default,
            bool is_custom_lookup
            )
        {
            if (Contains(name))
                throw new ArgumentException("Item with the same name has already been added", nameof(name));
            var field = new TargetFieldDefinition(name, true)
            {
                DefaultToStaticValue = default_to_static_value,
                FieldTypes = field_types != null ? field_types.ToList() : null,
                IsCustomLookup = is_custom_lookup,
                DefaultFieldType = selected_type,
                StaticValueDefault = static_value_default,
                SystemMaxLength = system_max_length,
                UserMaxLengthDefault = user_max_length_default,
                ValueRequiredDefault = value_required_default,
                ValueRequired = value_required_default
            };
            _items.Add(name, field);
            return field;
        }

        /// <summary>
        /// New template sets carry no TemplateName, start with an empty template collection of
        /// their own, and have ValueRequired equal to the given default.
        /// </summary>
        public IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> field_types, bool allow_arbitrary_field_name_entry, ValueRequiredTypes value_required_default)
        {
            if (Contains(name))
                throw new ArgumentException("Item with the same name has already been added", nameof(name));
            var field_set = new FieldSetDefinition(name, true);
            field_set.AvailableFieldTypes = field_types;
            field_set.AllowArbitraryFieldNameEntry = allow_arbitrary_field_name_entry;
            field_set.ValueRequired = value_required_default;
            field_set.ValueRequiredDefault = value_required_default;
            _items.Add(field_set.Name, field_set);
            return field_set;
        }

        public IEnumerator<ICoreFieldDefinitionObject> GetEnumerator() => _items.Values.GetEnumerator();
        IEnumerator<IFieldDefinitionObject> IEnumerable<IFieldDefinitionObject>.GetEnumerator() => GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        public ReadOnlyFieldTemplates AsReadOnly() => new ReadOnlyFieldTemplates(this);
        /// <summary>
        /// Unlike FieldSetDefinition.DeepClone there is no null check here; _items is always
        /// assigned by both constructors.
        /// </summary>
        public FieldTemplates DeepClone()
        {
            var clone = (FieldTemplates)MemberwiseClone();
            clone._items = _items.Select(kvp => kvp.Value.DeepClone()).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
            return clone;
        }
    }

    /// <summary>
    /// Immutable snapshot of a field set. Every property is assigned once in the constructor, and
    /// no member adds or removes children.
    /// </summary>
    internal class ReadOnlyFieldSetDefinition : ICoreReadOnlyFieldDefinitionObject, IEnumerable<ICoreReadOnlyFieldDefinitionObject>, IReadOnlyFieldSetDefinition
    {
        private Dictionary<string, ICoreReadOnlyFieldDefinitionObject> _items;

        public ReadOnlyFieldSetDefinition(FieldSetDefinition field_set)
        {
            // Each child is snapshotted through its own AsReadOnly, so nested sets become
            // ReadOnlyFieldSetDefinition recursively. ObjectType and the flags are copied as they
            // are at this moment.
            _items = field_set.OfType<ICoreFieldDefinitionObject>().Select(item => item.AsReadOnly()).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
            AllowArbitraryFieldNameEntry = field_set.AllowArbitraryFieldNameEntry;
            AvailableFieldTypes = field_set.AvailableFieldTypes;
            // Templates are snapshotted too, so later template additions on the source are not
            // visible here.
            Templates = field_set.Templates.AsReadOnly();
            Name = field_set.Name;
            ObjectType = field_set.ObjectType;
            ValueRequired = field_set.ValueRequired;
            ValueRequiredDefault = field_set.ValueRequiredDefault;
            IsUserCustom = field_set.IsUserCustom;
            TemplateName = field_set.TemplateName;
        }

        public ICoreReadOnlyFieldDefinitionObject this[int index] => _items.Values.ElementAt(index);
        IReadOnlyFieldDefinitionObject IReadOnlyList<IReadOnlyFieldDefinitionObject>.this[int index] => this[index];

        public ICoreReadOnlyFieldDefinitionObject this[string name] => _items[name];

        IReadOnlyFieldDefinitionObject IFieldsView<IReadOnlyFieldDefinitionObject>.this[string name] => this[name];

        public bool AllowArbitraryFieldNameEntry { get; }
        public IEnumerable<string> AvailableFieldTypes { get; }
        /// <summary>
        /// Set only by the constructor. DeepClone leaves it alone, so a clone shares the same
        /// ReadOnlyFieldTemplates instance as its source.
        /// </summary>
        public ReadOnlyFieldTemplates Templates { get; private set; }
        IReadOnlyFieldTemplates IReadOnlyFieldSetDefinition.Templates => Templates;
        public string Name { get; }
        public FieldDefinitionObjectTypes ObjectType { get; }
        public ValueRequiredTypes ValueRequired { get; }
        public ValueRequiredTypes ValueRequiredDefault { get; }
        public bool IsUserCustom { get; }
        public string TemplateName { get; }
        public int Count => _items.Count;
        /// <summary>
        /// Uses the same case-insensitive name comparison as the editable set this snapshot came
        /// from.
        /// </summary>
        public bool Contains(string name) => _items.ContainsKey(name);
        public IFieldsView<IReadOnlyTargetFieldDefinition> Fields => new FieldsView<IReadOnlyTargetFieldDefinition>(_items.Values.OfType<IReadOnlyTargetFieldDefinition>(), (field) => field.Name);
        public IFieldsView<IReadOnlyFieldSetDefinition> FieldSets => new FieldsView<IReadOnlyFieldSetDefinition>(_items.Values.OfType<IReadOnlyFieldSetDefinition>(), (field) => field.Name);

        public IEnumerator<ICoreReadOnlyFieldDefinitionObject> GetEnumerator() => _items.Values.GetEnumerator();
        IEnumerator<IReadOnlyFieldDefinitionObject> IEnumerable<IReadOnlyFieldDefinitionObject>.GetEnumerator() => GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Gives the clone its own dictionary of recursively cloned children, while scalar values,
        /// AvailableFieldTypes and Templates are carried over by MemberwiseClone.
        /// </summary>
        public ICoreReadOnlyFieldDefinitionObject DeepClone()
        {
            var clone = (ReadOnlyFieldSetDefinition)MemberwiseClone();
            clone._items = _items.Select(kvp => kvp.Value.DeepClone()).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
            return clone;
        }
    }
}
