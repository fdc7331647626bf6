/*
 * Holds the user-defined upload field and field-set definitions in one name-keyed dictionary,
 * compared case-insensitively under the current culture, so a field and a field set cannot share a
 * name. The constructor loads the initial items and keeps the template catalogue. AddField and
 * both AddFieldSet overloads then append new definitions, and each rejects a name that is already
 * present. Fields and FieldSets are filtered views rebuilt from the dictionary on each access, and
 * the explicit interface members forward to the typed indexers and enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.Client.Actions.Upload;

namespace GalmeVik.Integrations.Connectors.Upload
{
	internal class CustomFields : IEnumerable<ICoreFieldDefinitionObject>, ICustomFields
	{
		/// <summary>
		/// The key comparer governs every lookup, so "Email" and "EMAIL" are the same entry under
		/// the current culture's casing rules.
		/// </summary>
		private readonly Dictionary<string, ICoreFieldDefinitionObject> _items;

		public CustomFields(IEnumerable<ICoreFieldDefinitionObject> items, ReadOnlyFieldTemplates templates)
		{
			// ToDictionary throws ArgumentException if two incoming items have names that are
			// equal under this comparer, so the input must already be free of such duplicates.
			_items = items.ToDictionary(item => item.Name, StringComparer.CurrentCultureIgnoreCase);
			Templates = templates;
		}

		/// <summary>
		/// Positional access walks the dictionary values with ElementAt, so it scans up to index
		/// and follows the dictionary's enumeration order rather than a stored position.
		/// </summary>
		public ICoreFieldDefinitionObject this[int index] => _items.Values.ElementAt(index);
		IFieldDefinitionObject IReadOnlyList<IFieldDefinitionObject>.this[int index] => this[index];

		public ICoreFieldDefinitionObject this[string name] => _items[name];
		IFieldDefinitionObject IFieldsView<IFieldDefinitionObject>.this[string name] => this[name];

		public bool Contains(string name) => _items.ContainsKey(name);

		/// <summary>
		/// A new view is built on each read, holding only the items that are target field
		/// definitions; field sets are left out.
		/// </summary>
		public IFieldsView<ITargetFieldDefinition> Fields => new FieldsView<ITargetFieldDefinition>(_items.Values.OfType<ITargetFieldDefinition>(), field => field.Name);

		public IFieldsView<IFieldSetDefinition> FieldSets => new FieldsView<IFieldSetDefinition>(_items.Values.OfType<IFieldSetDefinition>(), field => field.Name);

		public int Count => _items.Count;

		private TargetFieldDefinition AddFieldInternal(string name, string static_value_default, bool default_to_static_value,
			string value,
			IEnumerable<string> field_types, string selected_type,
			int system_max_length, int user_max_length_default,
			ValueRequiredTypes value_required, ValueRequiredTypes value_required_default, 
			bool is_custom_lookup)
		{
			// Names are compared case-insensitively, so adding "Phone" after "phone" throws here.
			if (Contains(name))
				throw new ArgumentException("Item with the same name has already been added", nameof(name));

			var field = new TargetFieldDefinition(name, true)
			{
				DefaultToStaticValue = default_to_static_value,
				FieldTypes = field_types?.ToList(), 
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
		/// ValueRequired and ValueRequiredDefault both take value_required_default, so a new field
		/// starts at its default requirement.
		/// </summary>
		public ITargetFieldDefinition AddField(string field_name, string static_value_default, bool default_to_static_value,
			IEnumerable<string> field_types, string selected_type, 
			int system_max_length, int user_max_length_default, 
			ValueRequiredTypes value_required_default, bool is_custom_lookup) 
			=> AddFieldInternal(field_name, static_value_default, default_to_static_value,
								default_to_static_value ? static_value_default : "",
								field_types, selected_type,
								system_max_length, user_max_length_default,
								value_required_default, value_required_default,
								is_custom_lookup);

		public IFieldSetDefinition AddFieldSet(string name, IEnumerable<string> field_types, bool allow_arbitrary_field_name_entry, ValueRequiredTypes value_required_default)
		{
			// A set made this way has no template and is marked user-defined, with its current
			// requirement equal to its default.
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

		public IFieldSetDefinition AddFieldSet(string name, IReadOnlyFieldSetDefinition copy_from_template, ValueRequiredTypes value_required_default)
		{
			// Only the passed template's name is used; the definition actually copied is the one
			// the catalogue holds under that name.
			if (!Templates.Contains(copy_from_template.Name))
				throw new ArgumentException($"Could not find template '{copy_from_template.Name}' in current view");

			// The cast throws InvalidCastException if the catalogue returns a field set of another
			// type.
			var template = (ReadOnlyFieldSetDefinition) Templates.FieldSets[copy_from_template.Name];
			// The copy keeps the template's content but takes the new name and records the
			// template's name, so one template can seed several differently named sets.
			var field_set = new FieldSetDefinition(template)
			{
				Name = name,
				TemplateName = copy_from_template.Name,
				IsUserCustom = true,
				ValueRequired = value_required_default,
				ValueRequiredDefault = value_required_default
			};
			// The duplicate-name check runs only after the copy is built, so on a clash the copy
			// is discarded and an ArgumentException is thrown.
			AddFieldSetInternal(field_set);

			return field_set;
		}

		private void AddFieldSetInternal(FieldSetDefinition field_set)
		{
			if (Contains(field_set.Name))
				throw new ArgumentException("Item with the same name has already been added", nameof(field_set));

			_items.Add(field_set.Name, field_set);
		}

		public IReadOnlyFieldTemplates Templates { get; }

		/// <summary>
		/// Enumerates the dictionary values directly; the base-typed and non-generic enumerators
		/// below forward here.
		/// </summary>
		public IEnumerator<ICoreFieldDefinitionObject> GetEnumerator()
		{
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
	}
}
