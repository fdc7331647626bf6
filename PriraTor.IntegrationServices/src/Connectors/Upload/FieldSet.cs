/*
 * Holds the live tree of upload target fields: an ordered list of child fields and nested field
 * sets, built recursively from a read-only definition by FromDefinition. Add links each child to
 * its containing set through Parent, and nested sets also take the Root of the set they join. Name
 * lookups and the filtered built-in and custom views all read the same list, and DeepClone copies
 * the whole subtree with its definition.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using PriraTor.Connectors.Sdk.Service.Actions.Upload;


namespace PriraTor.IntegrationServices.Connectors.Upload
{
	internal class FieldSet : ICoreFieldObject, IFieldSet
	{
		/// <summary>
		/// Ordered children, mixing target fields and nested sets; indexers and enumeration follow
		/// the order of Add calls.
		/// </summary>
		private List<ICoreFieldObject> _items = new List<ICoreFieldObject>();

		public ICoreFieldObject this[int index]
		{
			get { return _items[index]; }
		}

		IFieldObject IReadOnlyList<IFieldObject>.this[int index]
		{
			get { return this[index]; }
		}

		public ICoreFieldObject this[string name]
		{
			get
			{
 				// Names match with the current culture ignoring case, so "Email" finds "EMAIL";
 				// First throws InvalidOperationException when nothing matches, so check Contains
 				// first if a miss is possible.
 				return _items.First(item => string.Equals(item.Name, name, StringComparison.CurrentCultureIgnoreCase));
			}
		}


		IFieldObject IFieldsView<IFieldObject>.this[string name]
		{
			get { return this[name]; }
		}


		public bool Contains(string name)
		{
			return _items.Any(item => string.Equals(item.Name, name, StringComparison.CurrentCultureIgnoreCase));
		}

		public ReadOnlyFieldSetDefinition Definition { get; set; }

		IReadOnlyFieldSetDefinition IFieldSet.Definition
		{
			get { return this.Definition; }
		}


		public string Name { get; set; }

		public IFieldSet Root { get; set; }

		public IFieldSet Parent { get; set; }

		public bool IsIgnored { get; set; }


		public IFieldsView<ITargetField> Fields
		{
			get
			{
				// Each access wraps a new lazy query over _items, so an earlier view still sees
				// later additions and re-scans the list on every lookup.
				return new FieldsView<ITargetField>(_items.OfType<ITargetField>(), field => field.Name);
			}
		}
	
		public IFieldsView<ITargetField> BuiltinFields
		{
			get
			{
				return new FieldsView<ITargetField>(_items.OfType<ITargetField>().Where(item => !item.Definition.IsUserCustom), field => field.Name);
			}
		}


		public IFieldsView<ITargetField> CustomFields
		{
			get
			{
				return new FieldsView<ITargetField>(_items.OfType<ITargetField>().Where(item => item.Definition.IsUserCustom), field => field.Name);
			}
		}			


		public IFieldsView<IFieldSet> FieldSets
		{
			get
			{
				return new FieldsView<IFieldSet>(_items.OfType<IFieldSet>(), field => field.Name);
			}
		}
			

		public IFieldsView<IFieldSet> BuiltinFieldSets
		{
			get
			{
				return new FieldsView<IFieldSet>(_items.OfType<IFieldSet>().Where(item => !item.Definition.IsUserCustom), field => field.Name);
			}
		}


		public IFieldsView<IFieldSet> CustomFieldSets
		{
			get
			{
				return new FieldsView<IFieldSet>(_items.OfType<IFieldSet>().Where(item => item.Definition.IsUserCustom), field => field.Name);
			}
		}

	
    public void Add(ICoreFieldObject field)
    {
      if (field is TargetField)
        ((TargetField)field).Parent = this;
      else if (field is FieldSet)
      {
        ((FieldSet)field).Parent = this;
        ((FieldSet)field).Root = Root;
      }

      _items.Add(field);
    }

    public int Count
    {
      get { return _items.Count; }
    }

    public IEnumerator<IFieldObject> GetEnumerator()
    {
      return _items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

		public static FieldSet FromDefinition(ReadOnlyFieldSetDefinition definition)
		{
		  FieldSet fieldset = new FieldSet();
		  fieldset.Definition = definition;
		  fieldset.Name = definition.Name;
		  // Every set built here, nested ones included, starts with IsIgnored true.
		  fieldset.IsIgnored = true;
			foreach (ICoreReadOnlyFieldDefinitionObject item in definition)
			{
                ICoreFieldObject fieldobj = null;

                switch(item.ObjectType)
				{
				case FieldDefinitionObjectTypes.Field:
					fieldobj = TargetField.FromDefinition(item as ReadOnlyTargetFieldDefinition);
					break;
				case FieldDefinitionObjectTypes.FieldSet:
					fieldobj = FieldSet.FromDefinition(item as ReadOnlyFieldSetDefinition);
					break;
				}

				// Items whose ObjectType is neither Field nor FieldSet leave fieldobj null and are
				// skipped.
				if (fieldobj != null)
		      fieldset.Add(fieldobj);
			}

			return fieldset;
		}

		public FieldSet DeepClone()
		{
			FieldSet clone = (FieldSet)this.MemberwiseClone();

			clone.Definition = (ReadOnlyFieldSetDefinition)this.Definition.DeepClone();
			clone._items = _items.Select(item => item.DeepClone()).ToList();
			// MemberwiseClone kept Name, IsIgnored, Root and Parent; the cloned children still
			// point at their old parent, so each is re-parented to the clone here, while their
			// Root is left as cloned.
			foreach (ICoreFieldObject item in clone._items)
			{
				if (item is TargetField)
					((TargetField)item).Parent = clone;
				else if (item is FieldSet)
					((FieldSet)item).Parent = clone;
			}

			return clone;
		}

		ICoreFieldObject ICoreFieldObject.DeepClone()
		{
			return this.DeepClone();
		}
	}
}
