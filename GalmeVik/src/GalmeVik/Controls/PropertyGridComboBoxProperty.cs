/*
 * Backs a drop-down property whose choices come either from a string list or from a bound IList
 * data source. Changing the list, the data source or the member names calls the attached grid's
 * ApplyPropertyValues. When the property is locked, values written through SetValueInternal are
 * first matched against the list. ApplyValuesToCell builds a fixed-list combo cell for locked or
 * bound properties, and a typeable combo cell otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.Common;
using GalmeVik.DataGridView;

namespace GalmeVik.Controls
{
	internal class PropertyGridComboBoxProperty : PropertyGridPropertyBase
	{
		private IList<string> _valueList;
		private object _dataSource;
		private string _displayMember;
		private string _valueMember;

		public PropertyGridComboBoxProperty(string id, string parent_id)
			: base(id, parent_id)
		{
			Editor = PropertyEditors.ComboBoxPropertyEditor;
		}

		/// <summary>
		/// The setter calls the grid every time, even when the same list is assigned again.
		/// </summary>
		public override IList<string> ValueList
		{
			get
			{
				return _valueList;
			}
			set
			{
				_valueList = value;
				PropertyGrid?.ApplyPropertyValues(this);
			}
		}
		public object DataSource
		{
			get
			{
				return _dataSource;
			}
			// The check is on the incoming value, so a non-IList value is rejected when assigned.
			set
			{
				if (value != null && !(value is IList))
				{
					throw new ArgumentException("DataSource must be of type IList");
				}
				// Reference comparison: assigning the same object again skips the grid call.
				if (_dataSource != value)
				{
					_dataSource = value;
					PropertyGrid?.ApplyPropertyValues(this);
				}
			}
		}
		public string DisplayMember
		{
			get
			{
				return _displayMember;
			}
			set
			{
				if (!string.Equals(value, _displayMember))
				{
					_displayMember = value;
					PropertyGrid?.ApplyPropertyValues(this);
				}
			}
		}
		public string ValueMember
		{
			get
			{
				return _valueMember;
			}
			set
			{
				if (!string.Equals(value, _valueMember))
				{
					_valueMember = value;
					PropertyGrid?.ApplyPropertyValues(this);
				}
			}
		}

		/// <summary>
		/// Resolves a value to a list entry in four tries: exact match, case-insensitive match,
		/// exact DefaultValue, then case-insensitive DefaultValue. With list {"Red","Green"},
		/// "green" gives "Green"; "Blue" with default "red" gives "Red". With no match, or when a
		/// DataSource is set, the value comes back unchanged. ValueList must not be null when there
		/// is no DataSource, since IndexOf is called on it.
		/// </summary>
		private string MatchValueToListItem(string value)
		{
			if (DataSource == null)
			{
				//index is -1 if there is no match found
				var index = ValueList.IndexOf(value);
				//if match not found, try a looser match
				if (index < 0)
				{
					index = ValueList.ToList().FindIndex(item => string.Equals(item, value, StringComparison.CurrentCultureIgnoreCase));
				}

				//if match not found, use the default value
				if (index < 0)
				{
					index = ValueList.IndexOf(DefaultValue);
				}
				if (index < 0)
				{
					index = ValueList.ToList().FindIndex(item => string.Equals(item, DefaultValue, StringComparison.CurrentCultureIgnoreCase));
				}

				//if we match a value from the list, use that list item, otherwise don't use
				if (index > -1)
				{
					return ValueList[index];
				}
			}
			return value;
		}

		/// <summary>
		/// Only locked properties are matched to the list; unlocked ones keep whatever text was
		/// given.
		/// </summary>
		protected override void SetValueInternal(string value, Boolean commit = true)
		{
			if (Locked)
			{
				value = MatchValueToListItem(value);
			}
			base.SetValueInternal(value, commit);
		}

		/// <summary>
		/// Reports the caret position of a ComboBox editor; any other control falls back to the
		/// base, which returns 0.
		/// </summary>
		internal override int GetEditingControlCursorPosition(object editing_control)
		{
			ComboBox tb;

			if ((tb = editing_control as ComboBox) != null)
			{
				return tb.SelectionStart; ;
			}
			return base.GetEditingControlCursorPosition(editing_control);
		}

		internal override void ApplyValuesToCell(ref DataGridViewCell cell)
		{
			// Locked or bound properties get a DataGridViewComboBoxCell filled from DataSource or
			// ValueList; otherwise a DataGridViewStandardComboBoxCell gets the list through
			// ListItems.
			if (Locked || DataSource != null)
			{
				//locked will be a fixed list
				var tmp_cell = new DataGridViewComboBoxCell
				{
					DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox,
					FlatStyle = FlatStyle.Flat
				};
				cell = tmp_cell;
				if (DataSource != null)
				{
					if (tmp_cell.DataSource != DataSource)
					{
						tmp_cell.DataSource = null;
					}
					// Members are set before DataSource is assigned to the new cell.
					tmp_cell.DisplayMember = DisplayMember;
					tmp_cell.ValueMember = ValueMember;
					tmp_cell.DataSource = DataSource;
				}
				else
				{
					DataGridViewComboBoxCell.ObjectCollection tmp_items = tmp_cell.Items;
					// A string array is used directly, any other list is copied; a null ValueList
					// on a locked, unbound property throws here.
					var items = ValueList as string[] ?? ValueList.ToArray();
					tmp_items.AddRange(items);

				}
			}
			else
			{
				//Not locked, can user can type in value in combo box editor
				var tmp_cell = new DataGridViewStandardComboBoxCell
				{
					ListItems = ValueList?.ToArray(),
					DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox,
					FlatStyle = FlatStyle.Flat
				};

				// A null ValueList gives null ListItems on this cell rather than an exception.
				cell = tmp_cell;
			}
		}
	}
}
