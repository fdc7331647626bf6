/*
 * Editable collection of user-defined field and field-set definitions, keyed by name
 * case-insensitively under the current culture. It starts from existing definitions and a
 * read-only set of templates. New items can be a custom field, a blank field set, or a field set
 * copied from a template. Every add path rejects a name that is already present. Fields and
 * FieldSets give filtered, typed views over the same items. The int indexer and the enumerators
 * follow the dictionary's enumeration order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.Service.Actions.Upload;

namespace PriraTor.IntegrationServices.Connectors.Upload
{
  internal class CustomFields : IEnumerable<ICoreFieldDefinitionObject>, ICustomFields
  {
    public CustomFields(IEnumerable<ICoreFieldDefinitionObject> items, ReadOnlyFieldTemplates templates)
    {
      // ToDictionary throws if two starting items share a name when case is ignored, or if a name
      // is null.
      _items = items.ToDictionary((ICoreFieldDefinitionObject item) => item.Name, StringComparer.CurrentCultureIgnoreCase);
      Templates = templates;
    }

    /// <summary>
    /// ElementAt walks the values on every call; an index out of range throws.
    /// </summary>
    public ICoreFieldDefinitionObject this[int index] => _items.Values.ElementAt(index);
    IFieldDefinitionObject IReadOnlyList<IFieldDefinitionObject>.this[int index] => this[index];
    public ICoreFieldDefinitionObject this[string name] => _items[name];
    IFieldDefinitionObject IFieldsView<IFieldDefinitionObject>.this[string name] => this[name];
    public bool Contains(string name) => _items.ContainsKey(name);

    /// <summary>
    /// A new view is built on each read, holding only the items that implement
    /// ITargetFieldDefinition. FieldSets below works the same way for IFieldSetDefinition.
    /// </summary>
    public IFieldsView<ITargetFieldDefinition> Fields => new FieldsView<ITargetFieldDefinition>(_items.Values.OfType<ITargetFieldDefinition>(), (field) => field.Name);

    public IFieldsView<IFieldSetDefinition> FieldSets => new FieldsView<IFieldSetDefinition>(_items.Values.OfType<IFieldSetDefinition>(), (field) => field.Name);

    public int Count => _items.Count;

    /// <summary>
    /// Throws ArgumentException before building anything when the name already exists. The new
    /// definition is stored and also returned, so callers can keep adjusting it.
    /// </summary>
    private TargetFieldDefinition AddFieldInternal(string name, string static_value_default, bool default_to_static_value, string value, IEnumerable<string> field_types, string selected_type, int system_max_length, int user_max_length_default, ValueRequiredTypes value_required, ValueRequiredTypes value_required_default, bool is_ignored)
    {
      if (Contains(name))
      {
        throw new System.ArgumentException("Item with the same name has already been added", "name");
      }

      var custom_field = new TargetFieldDefinition(name, true)
      {
        DefaultToStaticValue = default_to_static_value,
        FieldTypes = field_types?.ToList(),
        DefaultFieldType = selected_type,
        StaticValueDefault = static_value_default,
        SystemMaxLength = system_max_length,
        UserMaxLengthDefault = user_max_length_default,
        ValueRequiredDefault = value_required_default,
        ValueRequired = value_required,
      };
      _items.Add(name, custom_field);

      return custom_field;
    }

    /// <summary>
    /// ValueRequired starts out equal to value_required_default.
    /// </summary>
    public ITargetFieldDefinition AddField(string field_name, string static_value_default, bool default_to_static_value, IEnumerable<string> field_types, string selected_type, int system_max_length, int user_max_length_default, ValueRequiredTypes value_required_default)
    {
      return AddFieldInternal(field_name, static_value_default, default_to_static_value, default_to_static_value ? static_value_default : string.Empty, field_types, selected_type, system_max_length, user_max_length_default, value_required_default, value_required_default, !default_to_static_value);
    }

    /// <summary>
    /// Builds a blank set with no template. The duplicate-name check happens in
    /// AddFieldSetInternal, after the object has been constructed.
    /// </summary>
    public IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> field_types, bool allow_arbitrary_field_name_entry, ValueRequiredTypes value_required_default)
    {
      var field_set = new FieldSetDefinition(name, true)
      {
        Name = name,
        TemplateName = null,
        IsUserCustom = true,
        AvailableFieldTypes = field_types,
        AllowArbitraryFieldNameEntry = allow_arbitrary_field_name_entry,
        ValueRequired = value_required_default,
        ValueRequiredDefault = value_required_default
      };

      AddFieldSetInternal(field_set);

      return field_set;
    }

    /// <summary>
    /// The template is looked up again by name in Templates rather than taken from the argument,
    /// and the lookup throws if it is missing. Example: name "Parties" copied from template
    /// "Contacts" gives a set named "Parties" with TemplateName "Contacts".
    /// </summary>
    public IFieldSetDefinition AddFieldSet(string name, IReadOnlyFieldSetDefinition copy_from_template, ValueRequiredTypes value_required_default)
    {
      if (!Templates.Contains(copy_from_template.Name))
        throw new System.ArgumentException("Could not find template '" + copy_from_template.Name + "' in current view");

      // The cast needs the template stored under that name to be a ReadOnlyFieldSetDefinition.
      var definition = (ReadOnlyFieldSetDefinition)Templates.FieldSets[copy_from_template.Name];

      // Create a new Field Set as a copy of the template
      var field_set = new FieldSetDefinition(definition)
      {
        Name = name,
        TemplateName = copy_from_template.Name,
        IsUserCustom = true,
        ValueRequired = value_required_default,      // Value Required is not copied from the template as it refers to the collection rather than a field type
        ValueRequiredDefault = value_required_default
      };

      AddFieldSetInternal(field_set);

      return field_set;
    }

    /// <summary>
    /// Both AddFieldSet overloads use this method. Checking first gives a named ArgumentException
    /// instead of the dictionary's own duplicate-key error.
    /// </summary>
    private void AddFieldSetInternal(FieldSetDefinition field_set)
    {
      if (Contains(field_set.Name))
      {
        throw new System.ArgumentException("Item with the same name has already been added", "field_set");
      }

      _items.Add(field_set.Name, field_set);
    }

    public IReadOnlyFieldTemplates Templates { get; }

    public IEnumerator<ICoreFieldDefinitionObject> GetEnumerator()
    {
      return _items.Values.GetEnumerator();
    }

    /// <summary>
    /// Both non-generic and interface enumerators hand back the typed enumerator, so every path
    /// yields the same order.
    /// </summary>
    IEnumerator<IFieldDefinitionObject> IEnumerable<IFieldDefinitionObject>.GetEnumerator()
    {
      return GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    #region Private Fields

    private readonly Dictionary<string, ICoreFieldDefinitionObject> _items;

    #endregion Private Fields
  }
}
