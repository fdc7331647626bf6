/*
 * Holds an editable, name-keyed collection of field and field-set definitions for an upload
 * connector, matching names case-insensitively under the current culture. AddField and AddFieldSet
 * add new entries, both marked user-custom, and both refuse a name already present. AsReadOnly
 * hands out a read-only snapshot, and the copy constructor turns a ReadOnlyFieldTemplates back
 * into an editable collection. Fields and FieldSets expose typed views filtered from the same
 * single dictionary, and DeepClone gives a copy whose entries are independent of this one.
 */
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.IntegrationServices.Connectors.Upload
{
    class FieldTemplates : IEnumerable<ICoreFieldDefinitionObject>, IFieldTemplates
    {
        /// <summary>
        /// Single store for both fields and field sets, keyed by each item's Name, so a field and a
        /// field set cannot share a name, even one that differs only in case.
        /// </summary>
        private Dictionary<string, ICoreFieldDefinitionObject> _items;

        public FieldTemplates()
        {
            // The case-insensitive comparer makes "Amount" and "amount" the same key; Contains,
            // the indexers and both Add methods depend on this.
            _items = new Dictionary<string, ICoreFieldDefinitionObject>(StringComparer.CurrentCultureIgnoreCase);
        }

        public FieldTemplates(ReadOnlyFieldTemplates item_to_copy)
        {
            // ConnectorsUtil converts each read-only item to an editable definition; ToDictionary
            // throws ArgumentException if two converted items have names that are equal ignoring
            // case.
            _items = item_to_copy
                .OfType<ICoreReadOnlyFieldDefinitionObject>()
                .Select(item => ConnectorsUtil.ConvertToCoreFieldDefinitionObject(item))
                .ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
        }


        public ICoreFieldDefinitionObject this[int index]
        {
            // Position follows the dictionary's enumeration order, and ElementAt walks the values
            // from the start, so a lookup costs time proportional to index. An index outside
            // 0..Count-1 throws ArgumentOutOfRangeException.
            get { return _items.Values.ElementAt(index); }
        }

        IFieldDefinitionObject IReadOnlyList<IFieldDefinitionObject>.this[int index]
        {
            get
            {
                return this[index];
            }
        }

        public ICoreFieldDefinitionObject this[string name]
        {
            // Throws KeyNotFoundException when no item has this name, ignoring case.
            get { return _items[name]; }
        }

        IFieldDefinitionObject IFieldsView<IFieldDefinitionObject>.this[string name]
        {
            get
            {
                return this[name];
            }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public bool Contains(string name)
        {
            return _items.ContainsKey(name);
        }

        public IFieldsView<ITargetFieldDefinition> Fields
        {
            get
            {
                // Builds a new view on every access, holding only the items that are target field
                // definitions, keyed by their Name.
                return new FieldsView<ITargetFieldDefinition>(_items.Values.OfType<ITargetFieldDefinition>(), (field) => field.Name);
            }
        }
        public IFieldsView<IFieldSetDefinition> FieldSets
        {
            get
            {
                return new FieldsView<IFieldSetDefinition>(_items.Values.OfType<IFieldSetDefinition>(), (field) => field.Name);
            }
        }

        public ITargetFieldDefinition AddField(
            string name,
            string static_value_default,
            bool default_to_static_value,
            IEnumerable<string> field_types,
            string selected_type,
            int system_max_length,
            int user_max_length_default,
            ValueRequiredTypes value_required_default)
        {
            // A name equal to an existing field or field set, ignoring case, is refused before
            // anything is built; a null name makes ContainsKey throw ArgumentNullException.
            if (Contains(name) == true) throw new ArgumentException("Item with the same name has already been added", "name");

            // The field types are copied into a list, so later changes to the caller's sequence do
            // not reach the definition. ValueRequired starts equal to its default: passing one
            // value_required_default sets both properties to that value.
            var item = new TargetFieldDefinition(
                name: name,
                is_user_custom: true)
            {
                DefaultToStaticValue = default_to_static_value,
                FieldTypes = field_types == null ? null : field_types.ToList(),
                DefaultFieldType = selected_type,
                StaticValueDefault = static_value_default,
                SystemMaxLength = system_max_length,
                UserMaxLengthDefault = user_max_length_default,
                ValueRequiredDefault = value_required_default,
                ValueRequired = value_required_default
            };

            // Keyed by the name argument, which is also the new definition's Name.
            _items.Add(name, item);

            return item;
        }

        public IFieldSetDefinition AddFieldSet(
            string name,
            IEnumerable<string> field_types,
            bool allow_arbitrary_field_name_entry,
            ValueRequiredTypes value_required_default)
        {
            if (Contains(name) == true) throw new ArgumentException("Item with the same name has already been added", "name");

            // Created as user-custom, like fields from AddField; ValueRequired and
            // ValueRequiredDefault both start at value_required_default.
            var set = new FieldSetDefinition(name, is_user_custom: true);
            set.AvailableFieldTypes = field_types;
            set.AllowArbitraryFieldNameEntry = allow_arbitrary_field_name_entry;
            set.ValueRequired = value_required_default;
            set.ValueRequiredDefault = value_required_default;

            // Stored under set.Name; if that key is already present, Dictionary.Add throws
            // ArgumentException.
            _items.Add(set.Name, set);

            return set;
        }

        public IEnumerator<ICoreFieldDefinitionObject> GetEnumerator()
        {
            // Yields the items in the dictionary's enumeration order, the same order the integer
            // indexer uses.
            return _items.Values.GetEnumerator();
        }

        IEnumerator<IFieldDefinitionObject> IEnumerable<IFieldDefinitionObject>.GetEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public ReadOnlyFieldTemplates AsReadOnly()
        {
            // The snapshot builds its own dictionary from each item's AsReadOnly, so later
            // additions to this collection do not change the snapshot's membership.
            return new ReadOnlyFieldTemplates(this);
        }

        public FieldTemplates DeepClone()
        {
            // MemberwiseClone alone would leave both objects sharing one dictionary. The next line
            // replaces it with a fresh one holding a deep clone of every item, keyed by the
            // clone's Name with the same case-insensitive comparer.
            var cloned_item = (FieldTemplates)this.MemberwiseClone();
            cloned_item._items = _items.Select(kvp => kvp.Value.DeepClone()).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
            return cloned_item;
        }
    }
}
