/*
 * Models one runtime field set as an ordered list of child target fields and nested field sets,
 * found by position or by a case-insensitive name scan. FromDefinition builds the tree recursively
 * from a read-only definition. Add sets each child's Parent to this set and gives a nested set
 * this set's Root. The views split children by type and by whether their definition is
 * user-defined. DeepClone copies the tree and re-parents the copied children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;

namespace GalmeVik.Integrations.Connectors.Upload
{
	internal class FieldSet : ICoreFieldObject, IFieldSet
	{
		public ICoreFieldObject this[int index] => _items[index];
		IFieldObject IReadOnlyList<IFieldObject>.this[int index] => this[index];

		/// <summary>
		/// This is a linear scan using current-culture case-insensitive rules. First throws
		/// InvalidOperationException when no child matches, so check Contains when the name may be
		/// absent. When names are duplicated, the earliest match in list order wins.
		/// </summary>
		public ICoreFieldObject this[string name] => _items.First(item => string.Equals(item.Name, name, StringComparison.CurrentCultureIgnoreCase));
		IFieldObject IFieldsView<IFieldObject>.this[string name] => this[name];

		public bool Contains(string name) => _items.Any(item => string.Equals(item.Name, name, StringComparison.CurrentCultureIgnoreCase));

		#region Fields Management

		private List<ICoreFieldObject> _items = new List<ICoreFieldObject>();

		public ReadOnlyFieldSetDefinition Definition { get; set; }
		IReadOnlyFieldSetDefinition IFieldSet.Definition => Definition;
		public string Name { get; set; }
		public IFieldSet Root { get; set; }
		public IFieldSet Parent { get; set; }
		
		public bool IsIgnored { get; set; }

		public IFieldsView<ITargetField> Fields => new FieldsView<ITargetField>(_items.OfType<ITargetField>(), field => field.Name);
		/// <summary>
		/// Built-in and custom children are split by Definition.IsUserCustom, and each view is
		/// rebuilt on every read.
		/// </summary>
		public IFieldsView<ITargetField> BuiltinFields => new FieldsView<ITargetField>(_items.OfType<ITargetField>().Where(item => !item.Definition.IsUserCustom), field => field.Name);
		public IFieldsView<ITargetField> CustomFields => new FieldsView<ITargetField>(_items.OfType<ITargetField>().Where(item => item.Definition.IsUserCustom), field => field.Name);

		public IFieldsView<IFieldSet> FieldSets => new FieldsView<IFieldSet>(_items.OfType<IFieldSet>(), field => field.Name);
		public IFieldsView<IFieldSet> BuiltinFieldSets => new FieldsView<IFieldSet>(_items.OfType<IFieldSet>().Where(item => !item.Definition.IsUserCustom), field => field.Name);
		public IFieldsView<IFieldSet> CustomFieldSets => new FieldsView<IFieldSet>(_items.OfType<IFieldSet>().Where(item => item.Definition.IsUserCustom), field => field.Name);

		public void Add(ICoreFieldObject field)
		{
			// Root is copied at the moment of adding, so a later change to this set's Root does
			// not reach children already added. Target fields get only Parent.
			if (field is TargetField)
			{
				((TargetField)field).Parent = this;
			}
			else if (field is FieldSet)
			{
				((FieldSet)field).Parent = this;
				((FieldSet)field).Root = Root;
			}

			_items.Add(field);
		}
		#endregion

		public int Count => _items.Count;

		public IEnumerator<IFieldObject> GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public static FieldSet FromDefinition(ReadOnlyFieldSetDefinition definition)
		{
			// Root is left unset here, so nested sets added below inherit an unset Root too.
			var instance = new FieldSet { Definition = definition, Name = definition.Name, IsIgnored = true };
			foreach (var item in definition)
			{
				ICoreFieldObject item_object = null;
				// Children of any other object type leave item_object null and are skipped.
				switch (item.ObjectType)
				{
					case FieldDefinitionObjectTypes.TargetField:
						item_object = TargetField.FromDefinition(item as ReadOnlyTargetFieldDefinition);
						break;
					case FieldDefinitionObjectTypes.FieldSet:
						// Recurses for a nested set, building its whole subtree before it is added
						// here.
						item_object = FromDefinition(item as ReadOnlyFieldSetDefinition);
						break;
				}

				if (item_object != null)
					instance.Add(item_object);
			}
			return instance;
		}

		public FieldSet DeepClone()
		{
			// MemberwiseClone keeps the same Parent and Root references as the original. Only the
			// definition and the item list are replaced with copies, and the copied items are
			// given the clone as their parent.
			var clone = (FieldSet) MemberwiseClone();
			clone.Definition = (ReadOnlyFieldSetDefinition) Definition.DeepClone();
			clone._items = _items.Select(item => item.DeepClone()).ToList();
			// Nested sets cloned by this same method keep the Root of their originals; only Parent
			// is reassigned here.
			foreach (var item in clone._items)
			{
				if (item is TargetField)
					((TargetField)item).Parent = clone;
				else if (item is FieldSet)
					((FieldSet)item).Parent = clone;
			}
			return clone;
		}
		/// <summary>
		/// The interface form returns the same typed clone.
		/// </summary>
		ICoreFieldObject ICoreFieldObject.DeepClone() => DeepClone();
	}
}
