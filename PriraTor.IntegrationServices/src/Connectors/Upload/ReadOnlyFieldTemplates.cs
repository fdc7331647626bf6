/*
 * Presents a collection of field and field-set definitions as an immutable snapshot built from an
 * editable FieldTemplates. Each item is converted with AsReadOnly into a dictionary keyed by name,
 * ignoring case under the current culture. That dictionary serves name and position lookups,
 * enumeration and the filtered Fields and FieldSets views. FieldTemplates can rebuild an editable
 * collection from this snapshot, and DeepClone gives a copy whose items are cloned independently.
 */
using PriraTor.Connectors.Sdk.Service.Actions.Upload;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.IntegrationServices.Connectors.Upload
{
    class ReadOnlyFieldTemplates : IEnumerable<ICoreReadOnlyFieldDefinitionObject>, IReadOnlyFieldTemplates
    {
        /// <summary>
        /// Typed as a read-only dictionary, so no member here can add or remove items after
        /// construction.
        /// </summary>
        private IReadOnlyDictionary<string, ICoreReadOnlyFieldDefinitionObject> _items;

        public ReadOnlyFieldTemplates(FieldTemplates templates)
        {
            // Items whose names matched ignoring case would make ToDictionary throw, but
            // FieldTemplates already keys its items with the same comparer, so its names are
            // distinct.
            _items = templates
                .OfType<ICoreFieldDefinitionObject>()
                .Select(item => item.AsReadOnly())
                .ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
        }

        public ICoreReadOnlyFieldDefinitionObject this[string name]
        {
            // Throws KeyNotFoundException for an unknown name.
            get { return _items[name]; }
        }

        IReadOnlyFieldDefinitionObject IFieldsView<IReadOnlyFieldDefinitionObject>.this[string name]
        {
            get
            {
                return this[name];
            }
        }

        public ICoreReadOnlyFieldDefinitionObject this[int index]
        {
            // Walks the values in enumeration order up to index; an out-of-range index throws
            // ArgumentOutOfRangeException.
            get { return _items.Values.ElementAt(index); }
        }

        IReadOnlyFieldDefinitionObject IReadOnlyList<IReadOnlyFieldDefinitionObject>.this[int index]
        {
            get
            {
                return this[index];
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



        public IFieldsView<IReadOnlyTargetFieldDefinition> Fields
        {
            get
            {
                return new FieldsView<IReadOnlyTargetFieldDefinition>(_items.Values.OfType<IReadOnlyTargetFieldDefinition>(), (field) => field.Name);
            }
        }

        public IFieldsView<IReadOnlyFieldSetDefinition> FieldSets
        {
            get
            {
                return new FieldsView<IReadOnlyFieldSetDefinition>(_items.Values.OfType<IReadOnlyFieldSetDefinition>(), (field) => field.Name);
            }
        }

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

        public ReadOnlyFieldTemplates DeepClone()
        {
            var cloned_item = (ReadOnlyFieldTemplates)this.MemberwiseClone();
            // A fresh dictionary of deep-cloned items replaces the one MemberwiseClone shared,
            // keeping the case-insensitive comparer.
            cloned_item._items = _items.Select(kvp => kvp.Value.DeepClone()).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
            return cloned_item;
        }
    }
}
