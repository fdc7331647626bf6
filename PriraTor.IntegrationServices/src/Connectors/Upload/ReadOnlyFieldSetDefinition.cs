/*
 * Captures a field set definition as an immutable snapshot of its child fields and nested sets,
 * its settings and its templates, all exposed through privately set members. The constructor
 * converts each child with AsReadOnly into a dictionary keyed by name, ignoring case. That
 * dictionary backs the indexers, Contains, Count, enumeration and the typed Fields and FieldSets
 * views. DeepClone copies the child dictionary and every child, while the other members are
 * carried over by reference.
 */
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.IntegrationServices.Connectors.Upload
{
    class ReadOnlyFieldSetDefinition : ICoreReadOnlyFieldDefinitionObject, IEnumerable<ICoreReadOnlyFieldDefinitionObject>, IReadOnlyFieldSetDefinition
    {
        /// <summary>
        /// Children keyed by Name, ignoring case under the current culture; only the constructor
        /// and DeepClone assign it.
        /// </summary>
        private Dictionary<string, ICoreReadOnlyFieldDefinitionObject> _items;

        public ReadOnlyFieldSetDefinition(FieldSetDefinition field_set)
        {
            // Each child of the editable set becomes its read-only form; two children whose names
            // match ignoring case make ToDictionary throw ArgumentException.
            _items = field_set
                .OfType<ICoreFieldDefinitionObject>()
                .Select(item => item.AsReadOnly())
                .ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
            AllowArbitraryFieldNameEntry = field_set.AllowArbitraryFieldNameEntry;
            // Stored by reference, not copied, so the snapshot shares the sequence object with the
            // source set.
            AvailableFieldTypes = field_set.AvailableFieldTypes;
            // The templates are turned into their own read-only collection rather than kept as the
            // editable instance.
            Templates = field_set.Templates.AsReadOnly();
            Name = field_set.Name;
            ObjectType = field_set.ObjectType;
            ValueRequired = field_set.ValueRequired;
            ValueRequiredDefault = field_set.ValueRequiredDefault;
            IsUserCustom = field_set.IsUserCustom;
            TemplateName = field_set.TemplateName;
        }

        public ICoreReadOnlyFieldDefinitionObject this[int index]
        {
            // Position follows the dictionary's enumeration order; an index outside 0..Count-1
            // throws ArgumentOutOfRangeException.
            get { return _items.Values.ElementAt(index); }
        }

        IReadOnlyFieldDefinitionObject IReadOnlyList<IReadOnlyFieldDefinitionObject>.this[int index]
        {
            get
            {
                return this[index];
            }
        }

        public ICoreReadOnlyFieldDefinitionObject this[string name]
        {
            // A name that is not present, ignoring case, throws KeyNotFoundException.
            get { return _items[name]; }
        }

        IReadOnlyFieldDefinitionObject IFieldsView<IReadOnlyFieldDefinitionObject>.this[string name]
        {
            get
            {
                return this[name];
            }
        }

        public bool AllowArbitraryFieldNameEntry { get; private set; }
        public IEnumerable<string> AvailableFieldTypes { get; private set; }
        public ReadOnlyFieldTemplates Templates { get; private set; }
        /// <summary>
        /// The explicit implementation returns the same ReadOnlyFieldTemplates instance as the
        /// public property, seen through the interface.
        /// </summary>
        IReadOnlyFieldTemplates IReadOnlyFieldSetDefinition.Templates
        {
            get { return Templates; }
        }
        public string Name { get; private set; }
        public FieldDefinitionObjectTypes ObjectType { get; private set; }
        public bool IsUserCustom { get; private set; }
        public string TemplateName { get; private set; }
        public int Count
        {
            get { return _items.Count; }
        }

        public bool Contains(string name)
        {
            return _items.ContainsKey(name);
        }

        public IFieldsView<IReadOnlyTargetFieldDefinition> Fields
        {
            get
            {
                // Builds a new view on each access, holding only the children that are read-only
                // target fields.
                return new FieldsView<IReadOnlyTargetFieldDefinition>(_items.Values.OfType<IReadOnlyTargetFieldDefinition>(), (field) => field.Name);
            }
        }

        public IFieldsView<IReadOnlyFieldSetDefinition> FieldSets
        {
            get
            {
                // Holds only nested read-only field sets; target fields are reached through the
                // Fields view.
                return new FieldsView<IReadOnlyFieldSetDefinition>(_items.Values.OfType<IReadOnlyFieldSetDefinition>(), (field) => field.Name);
            }
        }

        public ValueRequiredTypes ValueRequired { get; private set; }

        public ValueRequiredTypes ValueRequiredDefault { get; private set; }

        public IEnumerator<ICoreReadOnlyFieldDefinitionObject> GetEnumerator()
        {
            return _items.Values.GetEnumerator();
        }

        IEnumerator<IReadOnlyFieldDefinitionObject> IEnumerable<IReadOnlyFieldDefinitionObject>.GetEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public ICoreReadOnlyFieldDefinitionObject DeepClone()
        {
            // The clone gets its own dictionary of deep-cloned children. Templates and
            // AvailableFieldTypes are copied by MemberwiseClone as references and stay shared with
            // this instance.
            var cloned_item = (ReadOnlyFieldSetDefinition)this.MemberwiseClone();
            cloned_item._items = _items.Select(kvp => kvp.Value.DeepClone()).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
            return cloned_item;
        }
    }
}
