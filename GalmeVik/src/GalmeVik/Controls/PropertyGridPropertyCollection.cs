/*
 * Keeps the ordered rows of properties and categories that a PropertyGrid displays, in a
 * BindingList whose order is the display order. Each public Add helper builds a row of the right
 * subclass and passes it to the private Add, which places it: children go after their parent and
 * its rows, before the next category or shallower row, while categories go at the end. Ids are
 * unique without regard to case, and lookups by id or index return PropertyGridPropertyBase.Empty
 * when nothing matches. Deleting a row also deletes, recursively, each row whose ParentId names
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalmeVik.Common;

namespace GalmeVik.Controls
{
	internal class PropertyGridPropertyCollection : IEnumerable<IPropertyAndCategory>
	{
		private readonly BindingList<PropertyGridPropertyBase> _propertiesAndCategories;
		private PropertyGrid _propertyGrid;

		public PropertyGridPropertyCollection()
		{
			_propertiesAndCategories = new BindingList<PropertyGridPropertyBase>();
		}

		public BindingList<PropertyGridPropertyBase> BindingList
		{
			get
			{
				return _propertiesAndCategories;
			}
		}

		/// <summary>
		/// Assigning the grid also attaches it to every row already held, so their setters start
		/// calling it.
		/// </summary>
		public PropertyGrid PropertyGrid
		{
			get { return _propertyGrid; }
			set
			{
				_propertyGrid = value;
				_propertiesAndCategories.ToList().ForEach(property => property.PropertyGrid = value);
			}
		}

		/// <summary>
		/// When true, a row whose parent id is unknown gets an empty-description category created
		/// for it instead of being rejected.
		/// </summary>
		public Boolean AutoAddMissingCategories { get; set; }

		/// <summary>
		/// Out-of-range indexes, negatives included, return a new empty row rather than throwing.
		/// </summary>
		public IPropertyAndCategory this[int property_index]
		{
			get
			{
				if (property_index > -1 && property_index < _propertiesAndCategories.Count)
				{
					return _propertiesAndCategories[property_index];
				}
				return PropertyGridPropertyBase.Empty;
			}
		}

		public IPropertyAndCategory this[string property_id]
		{
			get
			{
				var index = IndexOf(property_id);
				if (index > -1)
				{
					return _propertiesAndCategories[index];
				}
				return PropertyGridPropertyBase.Empty;
			}
		}

		public int Count
		{
			get { return _propertiesAndCategories.Count; }
		}

		public int AddTextProperty(string property_id, string parent_id, string property_description,
			string property_value, string default_value,
			TextBoxValidations validation_type = TextBoxValidations.NoValidation, string display_name = "", Boolean is_visible = true,
			Boolean is_enabled = true)
		{
			// The row has no grid yet while the initializer runs, so its setters don't call one;
			// Add attaches the grid later.
			var property = new PropertyGridTextBoxProperty(property_id, parent_id, PropertyEditors.TextBoxPropertyEditor,
				validation_type, PropertyBrowseButtons.CustomBrowseButton)
				{
					DisplayName = display_name,
					Description = property_description,
					DefaultValue = default_value,
					Value = property_value,
					Locked = false,
					Visible = is_visible,
					Enabled = is_enabled,
					Expanded = true
				};

			return Add(property);
		}

		public int AddPasswordProperty(string property_id, string parent_id, string property_description,
			string property_value, string default_value, string display_name = "", Boolean is_visible = true,
			Boolean is_enabled = true)
		{
			var property = new PropertyGridTextBoxProperty(property_id, parent_id, PropertyEditors.PasswordPropertyEditor,
				TextBoxValidations.NoValidation, PropertyBrowseButtons.CustomBrowseButton)
				{
					DisplayName = display_name,
					Description = property_description,
					DefaultValue = default_value,
					Value = property_value,
					Locked = false,
					Visible = is_visible,
					Enabled = is_enabled,
					Expanded = true
				};

			return Add(property);
		}

		public int AddBrowsableProperty(string property_id, string parent_id, string property_description, string property_value, string default_value, PropertyBrowseButtons browse_type, Boolean is_locked, string display_name = "", Boolean is_visible = true, Boolean is_enabled = true)
		{

			var property = new PropertyGridTextBoxProperty(property_id, parent_id, PropertyEditors.TextWithBrowseButtonPropertyEditor, TextBoxValidations.NoValidation, browse_type)
			{
				DisplayName = display_name,
				Description = property_description,
				Value = property_value,
				DefaultValue = default_value,
				Locked = is_locked,
				Visible = is_visible,
				Enabled = is_enabled,
				Expanded = true
			};

			return Add(property);
		}

		/// <summary>
		/// The button caption is stored as the row's Value, and there is no default.
		/// </summary>
		public int AddButtonProperty(string property_id, string parent_id, string property_description, string button_text, string display_name = "", Boolean is_visible = true, Boolean is_enabled = true)
		{

			var property = new PropertyGridButtonProperty(property_id, parent_id)
			{
				DisplayName = display_name,
				Description = property_description,
				Value = button_text,
				DefaultValue = null,
				Locked = false,
				Visible = is_visible,
				Enabled = is_enabled,
				Expanded = true
			};
			return Add(property);
		}

		/// <summary>
		/// Locked is set after Value, so the initial value is stored without being matched against
		/// the list.
		/// </summary>
		public int AddLookupProperty(string property_id, string parent_id, string property_description,
			string property_value, IList<string> lookup_values, string default_value, Boolean is_locked,
			string display_name = "", Boolean is_visible = true, Boolean is_enabled = true)
		{
			var property = new PropertyGridComboBoxProperty(property_id, parent_id)
			{
				DisplayName = display_name,
				Description = property_description,
				ValueList = lookup_values,
				DefaultValue = default_value,
				Value = property_value,
				Locked = is_locked,
				Visible = is_visible,
				Enabled = is_enabled,
				Expanded = true
			};

			return Add(property);
		}

		public int AddLookupProperty(string property_id, string parent_id, string property_description,
			object data_source, string display_member, string value_member,
			string property_value, string default_value, Boolean is_locked,
			string display_name = "", Boolean is_visible = true, Boolean is_enabled = true)
		{
			var property = new PropertyGridComboBoxProperty(property_id, parent_id)
			{
				DisplayName = display_name,
				Description = property_description,
				DataSource = data_source,
				DisplayMember = display_member,
				ValueMember = value_member,
				DefaultValue = default_value,
				Value = property_value,
				Locked = is_locked,
				Visible = is_visible,
				Enabled = is_enabled,
				Expanded = true
			};
			return Add(property);
		}

		/// <summary>
		/// The bool arguments pick between the checked and unchecked strings; Locked stays false.
		/// </summary>
		public int AddCheckBoxProperty(string property_id, string parent_id, string property_description, bool property_value, bool checked_by_default, string checked_value = "true", string unchecked_value = "false", string display_name = "", Boolean is_visible = true, Boolean is_enabled = true)
		{
			var property = new PropertyGridCheckBoxProperty(property_id, parent_id)
			{
				DisplayName = display_name,
				Description = property_description,
				CheckedValue = checked_value,
				UncheckedValue = unchecked_value,
				DefaultValue = checked_by_default ? checked_value : unchecked_value,
				Value = property_value ? checked_value : unchecked_value,
				Visible = is_visible,
				Enabled = is_enabled,
				Expanded = true
			};
			return Add(property);
		}

		/// <summary>
		/// Categories take no parent id, and Add appends them after every existing row.
		/// </summary>
		public int AddCategory(string category_id, string category_description, string display_name = "", Boolean is_visible = true,
			Boolean is_enabled = true)
		{
			var property = new PropertyGridCategory(category_id, null)
			{
				DisplayName = display_name,
				Description = category_description,
				Visible = is_visible,
				Enabled = is_enabled,
				Expanded = true
			};
			return Add(property);
		}

		/// <summary>
		/// Returns the insert index, or -1 when the id already exists (case-insensitive) or the
		/// parent can't be found. Example: with [A(cat), a1, a2, B(cat)], a child of A starts at
		/// index 1, steps past a1 and a2, stops at B and lands at 3. With [A(cat), p, q] at level
		/// 0, a child of p gets level 1, starts at 2, stops at q because q's level 0 is below 1,
		/// and lands at 2.
		/// </summary>
		private int Add(PropertyGridPropertyBase property)
		{
			var index = -1;
			var parent_index = -1;
			var parent_was_parent = false;
			Boolean category_expanded = property.Expanded;

			PropertyGrid?.ReDrawExpandIconsInternal();
			if (!Contains(property.Id))
			{
				int child_level = 0;
				Boolean category_found = false;
				//search for a matching category
				index = -1;
				if (!string.IsNullOrEmpty(property.ParentId))
				{
					parent_index = IndexOf(property.ParentId);
					// AddCategory re-enters Add and appends the category, so parent_index becomes
					// the last row and the new child goes right after it.
					if (AutoAddMissingCategories && parent_index < 0)
					{
						parent_index = AddCategory(property.ParentId, "");
					}
					if (parent_index > -1)
					{
						index = parent_index + 1;
						var parent = _propertiesAndCategories[parent_index];
						// Only a property parent is flagged IsParent and indents its children;
						// under a category parent child_level stays 0.
						if (!parent.IsCategory)
						{
							// True only when this add turns the parent into a parent for the first
							// time, which triggers the parent redraw after insertion.
							parent_was_parent = !parent.IsParent;
							//silently set the is parent property
							//so that we don't redraw the display more than once
							var pg = parent.PropertyGrid;
							try
							{
								parent.PropertyGrid = null;
								parent.IsParent = true;
							}
							finally
							{
								parent.PropertyGrid = pg;
							}
							child_level = parent.ChildLevel + 1;
							// A child under a property parent is shown expanded when either its
							// own flag or its parent's Expanded is set.
							category_expanded = category_expanded || parent.Expanded;
						}
					}
					else
					{//parent not found, not able to add to grid
						return -1;
					}
				}
				else
				{
					index = 0;
				}
				// Categories skip this scan; for other rows it stops at the first category, or at
				// a row shallower than the new child.
				while (index < Count && (!category_found && !property.IsCategory))
				{
					if (_propertiesAndCategories[index].IsCategory)
					{
						category_found = true;
					}
					else if (child_level > 0 && _propertiesAndCategories[index].ChildLevel < child_level)
					{
						category_found = true;
					}
					else
					{
						index++;
					}
				}
				//index is -1 if ordering is not required
				//index will be >-1 if we are ordering under a category

				// if we are not adding category, insert at the index position,
				// otherwise insert the category at the end!
				if (index > -1 && !property.IsCategory)
				{
					index = index;
				}
				else
				{
					// Categories are appended after every existing row.
					index = Count;
				}

				//if no display name is specified, use the ID as the name
				if (string.IsNullOrEmpty(property.DisplayName))
				{
					// The id is used before the indent is added, so a level 1 child with id "Size"
					// and no display name shows as three spaces plus "Size".
					property.DisplayName = property.Id;
				}

				//format the display name
				property.DisplayName = new string(' ', child_level * 3) + property.DisplayName;
				property.Expanded = category_expanded;

				//silently set the child level so that we don't draw the grid more than once
				property.ChildLevel = child_level;
				property.PropertyGrid = PropertyGrid;

				_propertiesAndCategories.Insert(index, property);
				// The row is in the list before the grid is given its index.
				PropertyGrid?.ApplyAddedRowInternal(index);

				if (parent_was_parent)
				{
					//if we change the is_parent, we need to redraw the parent grid
					PropertyGrid?.RedrawPropertyInternal(parent_index);
				}
			}
			else
			{
				return -1;
			}
			return index;
		}

		#region Property Retrieval

		/// <summary>
		/// Matches by reference, not by id.
		/// </summary>
		public int IndexOf(PropertyGridPropertyBase property)
		{
			return _propertiesAndCategories.IndexOf(property);
		}

		/// <summary>
		/// Linear scan comparing ids with invariant culture, ignoring case; the first match wins.
		/// </summary>
		public int IndexOf(string property_id)
		{
			for (var i = 0; i < _propertiesAndCategories.Count; i++)
			{
				if (string.Equals(_propertiesAndCategories[i].Id, property_id, StringComparison.InvariantCultureIgnoreCase))
				{
					return i;
				}
			}
			return -1;
		}

		public bool Contains(string property_id)
		{
			return IndexOf(property_id) > -1;
		}

		/// <summary>
		/// True only when the id exists and that row is a category.
		/// </summary>
		public bool ContainsCategory(string category_id)
		{
			var property = IndexOf(category_id);
			return (property > -1 && _propertiesAndCategories[property].IsCategory);
		}

		#endregion
		#region Delete property/category functions

		public bool DeleteProperty(string property_id)
		{
			return DeleteItem(property_id);
		}

		public bool DeleteProperty(int property_index)
		{
			return DeleteItem(property_index);
		}

		private bool DeleteItem(string id)
		{
			var property_index = IndexOf(id);
			return (property_index > -1 && DeleteItem(property_index));
		}

		/// <summary>
		/// Removes the row, then deletes each row whose ParentId matches its id, each by id so its
		/// own children go too. Any exception, such as an index out of range, is passed to
		/// MireTo.DebugError and reported as false.
		/// </summary>
		private bool DeleteItem(int property_index)
		{
			try
			{
				var id = _propertiesAndCategories[property_index].Id;
				_propertiesAndCategories.RemoveAt(property_index);
				// ToList takes a snapshot, so removals made inside ForEach don't change the rows
				// being filtered.
				_propertiesAndCategories.ToList().Where(c => string.Equals(c.ParentId, id, StringComparison.InvariantCultureIgnoreCase)).Select(c => c.Id)
					.ToList().ForEach(c =>
					{
						DeleteItem(c);
					});
				return true;
			}
			catch (Exception e)
			{
				MireTo.DebugError(e);
				return false;
			}
		}

		public bool DeleteChildrenOf(string property_id)
		{
			var property_index = IndexOf(property_id);
			return (property_index > -1 && DeleteChildrenOf(property_index));
		}

		/// <summary>
		/// Children are removed only for categories or rows flagged IsParent; the row itself stays
		/// and keeps its IsParent flag.
		/// </summary>
		private bool DeleteChildrenOf(int property_index)
		{
			try
			{
				var property = _propertiesAndCategories[property_index];
				if (property.IsCategory || property.IsParent)
				{
					_propertiesAndCategories.ToList().Where(c => string.Equals(c.ParentId, property.Id, StringComparison.InvariantCultureIgnoreCase)).Select(c => c.Id)
						.ToList().ForEach(c =>
						{
							DeleteItem(c);
						});
				}
				return true;
			}
			catch (Exception e)
			{
				MireTo.DebugError(e);
				return false;
			}
		}

		public bool DeleteCategory(string category_id)
		{
			return DeleteItem(category_id);
		}

		#endregion

		/// <summary>
		/// Empties the list, then calls the grid's ClearTooltipInternal when a grid is attached.
		/// </summary>
		public void Clear()
		{
			_propertiesAndCategories.Clear();
			PropertyGrid?.ClearTooltipInternal();
		}

		/// <summary>
		/// Enumerates the rows in display order.
		/// </summary>
		public IEnumerator<IPropertyAndCategory> GetEnumerator()
		{
			return _propertiesAndCategories.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _propertiesAndCategories.GetEnumerator();
		}
	}
}
