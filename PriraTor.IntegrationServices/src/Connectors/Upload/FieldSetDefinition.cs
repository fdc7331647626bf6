/*
 * Describes the editable schema of a field set: a case-insensitive dictionary of child
 * definitions, either target fields or nested sets, plus settings for allowed field types,
 * required values and a library of templates. Children are added through AddField and AddFieldSet,
 * which refuse duplicate names, and the templated AddFieldSet deep-clones a named template from
 * this set's own Templates. The copy constructor turns a ReadOnlyFieldSetDefinition back into an
 * editable one by converting each child through ConnectorsUtil, and AsReadOnly wraps it the other
 * way.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using PriraTor.Connectors.Sdk.Service.Actions.Upload;

namespace PriraTor.IntegrationServices.Connectors.Upload
{
	internal class FieldSetDefinition : ICoreFieldDefinitionObject, IFieldSetDefinition
	{
    /// <summary>
    /// Keyed by child name with a current-culture, case-insensitive comparer, so "Phone" and
    /// "phone" cannot both be stored; both constructors create it.
    /// </summary>
    private Dictionary<string, ICoreFieldDefinitionObject> _items = null;

    public FieldSetDefinition(string name, bool is_user_custom)
    {
      this.Name = name;
      this.IsUserCustom = is_user_custom;
      _items = new Dictionary<string, ICoreFieldDefinitionObject>(StringComparer.CurrentCultureIgnoreCase);
			this.Templates = new FieldTemplates();
    }

    public FieldSetDefinition(ReadOnlyFieldSetDefinition item_to_copy)
    {
      // ToDictionary throws ArgumentException if two copied children have names differing only in
      // case, since the comparer treats them as one key.
      _items = item_to_copy.OfType<ICoreReadOnlyFieldDefinitionObject>().Select(item => ConnectorsUtil.ConvertToCoreFieldDefinitionObject(item)).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase); 

      this.AllowArbitraryFieldNameEntry = item_to_copy.AllowArbitraryFieldNameEntry;
      this.AvailableFieldTypes = item_to_copy.AvailableFieldTypes;
      this.Templates = new FieldTemplates(item_to_copy.Templates);
      this.Name = item_to_copy.Name;
      // Assigning the get-only ObjectType is allowed in a constructor and replaces its FieldSet
      // initializer with the copied value.
      this.ObjectType = item_to_copy.ObjectType;
      this.ValueRequired = item_to_copy.ValueRequired;
      this.ValueRequiredDefault = item_to_copy.ValueRequiredDefault;
      this.IsUserCustom = item_to_copy.IsUserCustom;
      this.TemplateName = item_to_copy.TemplateName;
    }


    public FieldDefinitionObjectTypes ObjectType { get; } = FieldDefinitionObjectTypes.FieldSet;


    public string Name { get; set; }

    public bool IsUserCustom { get; set; }

    public string TemplateName { get; set; }



    public ICoreFieldDefinitionObject this[int index]
    {
      // Position follows the dictionary's value enumeration, and ElementAt walks it from the
      // start, so each positional read scans up to index.
      get { return _items.Values.ElementAt(index); }
    }

    IFieldDefinitionObject IReadOnlyList<IFieldDefinitionObject>.this[int index]
    {
      get { return this[index]; }
    }

    public ICoreFieldDefinitionObject this[string name]
    {
      // Unlike the FieldsView lookups, a missing name here throws KeyNotFoundException.
      get { return _items[name]; }
    }

    IFieldDefinitionObject IFieldsView<IFieldDefinitionObject>.this[string name]
    {
      get { return this[name]; }
    }


    public bool Contains(string name)
    {
      return _items.ContainsKey(name);
    }


    public IFieldsView<IReadOnlyTargetFieldDefinition> Fields
    {
      get
      {
        return new FieldsView<IReadOnlyTargetFieldDefinition>(_items.Values.OfType<IReadOnlyTargetFieldDefinition>(), field => field.Name);
      }
    }


    public IFieldsView<IReadOnlyFieldSetDefinition> FieldSets
    {
      get
      {
        return new FieldsView<IReadOnlyFieldSetDefinition>(_items.Values.OfType<IReadOnlyFieldSetDefinition>(), field => field.Name);
      }
    }


    public int Count
    {
      get { return _items.Count; }
    }





    public TargetFieldDefinition AddField(string name, string static_value_default, bool default_to_static_value, string value, IEnumerable<string> field_types, string selected_type, int system_max_length, int user_max_length_default, ValueRequiredTypes value_required, ValueRequiredTypes value_required_default, bool is_user_custom, bool is_ignored)
    {
      // The check uses the dictionary comparer, so adding "City" after "CITY" fails here.
      if (this.Contains(name))
        throw new ArgumentException("Item with the same name has already been added", "name");

      TargetFieldDefinition field = new TargetFieldDefinition(name, is_user_custom);

      field.DefaultToStaticValue = default_to_static_value;
      // A null field_types stays null; otherwise the sequence is copied into a new list, so later
      // changes to the caller's source are not seen.
      field.FieldTypes = field_types != null ? field_types.ToList() : null;
      field.DefaultFieldType = selected_type;
      field.StaticValueDefault = static_value_default;
      field.SystemMaxLength = system_max_length;
      field.UserMaxLengthDefault = user_max_length_default;
      field.ValueRequiredDefault = value_required_default;
      field.ValueRequired = value_required;

      _items.Add(name, field);
			return field;
    }

    public ITargetFieldDefinition AddField(string field_name, string static_value_default, bool default_to_static_value, IEnumerable<string> field_types, string selected_type, int system_max_length, int user_max_length_default, ValueRequiredTypes value_required_default)
    {
      // Fills the remaining settings from the defaults: value is the static default when
      // default_to_static_value is true and "" otherwise, value_required equals
      // value_required_default, the field is built-in, and is_ignored is the inverse of
      // default_to_static_value; for example false gives value "" and is_ignored true.
      return AddField(field_name, static_value_default, default_to_static_value, default_to_static_value ? static_value_default : "", field_types, selected_type, system_max_length, user_max_length_default, value_required_default, value_required_default, false, !default_to_static_value);
    }


    public IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> field_types, bool allow_arbitrary_field_name_entry, ValueRequiredTypes value_required_default)
    {
			// The new set gets its own empty Templates from the constructor and a null
			// TemplateName, marking it as not derived from a template.
			FieldSetDefinition fieldset = new FieldSetDefinition(name, false);

			fieldset.Name = name;
			fieldset.TemplateName = null;
			fieldset.AvailableFieldTypes = field_types;
			fieldset.AllowArbitraryFieldNameEntry = allow_arbitrary_field_name_entry;
			fieldset.ValueRequired = value_required_default;
			fieldset.ValueRequiredDefault = value_required_default;
			fieldset.IsUserCustom = false;

			AddFieldSetInternal(fieldset);
			return fieldset;
		}


    public IFieldSetDefinition AddFieldSet(string name, IFieldSetDefinition copy_from_template, ValueRequiredTypes value_required_default)
    {
      // Only the argument's Name is used; the template copied is the one of that name in this
      // set's Templates, and a missing name throws a plain Exception.
      if (!Templates.FieldSets.Contains(copy_from_template.Name))
        throw new Exception("Could not find template '" + copy_from_template.Name + "'");

			// Cloning means edits to the new set leave the stored template unchanged; the cast
			// expects the template to be a FieldSetDefinition.
			FieldSetDefinition fieldset = ((FieldSetDefinition)this.Templates.FieldSets[copy_from_template.Name]).DeepClone();

			fieldset.Name = name;
			fieldset.TemplateName = copy_from_template.Name;
			fieldset.ValueRequired = value_required_default;
			fieldset.ValueRequiredDefault = value_required_default;
			fieldset.IsUserCustom = false;

			AddFieldSetInternal(fieldset);
			return fieldset;
		}

    private void AddFieldSetInternal(FieldSetDefinition field_set)
    {
      // Checked here so both AddFieldSet overloads report a duplicate with the same message before
      // the dictionary is touched.
      if (this.Contains(field_set.Name))
        throw new ArgumentException("Item with the same name has already been added", "field_set");

     _items.Add(field_set.Name, field_set);
		}

    

		public bool AllowArbitraryFieldNameEntry { get; set; }

    public IEnumerable<string> AvailableFieldTypes { get; set; }

    public ValueRequiredTypes ValueRequired { get; set; }

    public ValueRequiredTypes ValueRequiredDefault { get; set; }


    public FieldTemplates Templates
    {
			get;
			private set;
    }

    IFieldTemplates IFieldSetDefinition.Templates
    {
			get { return this.Templates; }
		}

    public IEnumerator<ICoreFieldDefinitionObject> GetEnumerator()
    {
      return _items.Values.GetEnumerator();
    }

    IEnumerator<IFieldDefinitionObject> IEnumerable<IFieldDefinitionObject>.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }


    public ReadOnlyFieldSetDefinition AsReadOnly()
    {
      return new ReadOnlyFieldSetDefinition(this);
    }

    ICoreReadOnlyFieldDefinitionObject ICoreFieldDefinitionObject.AsReadOnly()
    {
      return new ReadOnlyFieldSetDefinition(this);
    }

    ICoreFieldDefinitionObject ICoreFieldDefinitionObject.DeepClone()
    {
      return this.DeepClone();
    }

    public FieldSetDefinition DeepClone()
    {
			// MemberwiseClone shares AvailableFieldTypes and other reference fields with the
			// original; Templates and the children are replaced with deep copies below.
			FieldSetDefinition clone = (FieldSetDefinition)this.MemberwiseClone();

      clone.Templates = Templates?.DeepClone();

			if (_items != null)
				clone._items = _items?.Select(kvp => kvp.Value.DeepClone()).ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);

			return clone;
		}
	}
}
