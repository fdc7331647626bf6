/*
 * Holds the shared state of one row in the property grid: its id and parent id, display text,
 * value, and flags for expansion, visibility, locking and enabling. Most setters store the field
 * and then call the matching PropertyGrid method when the row is attached to a grid. Subclasses
 * set the editor and override ApplyValuesToCell and the editing hooks to build their own cells.
 */
using System;
using GalmeVik.Common;

namespace GalmeVik.Controls
{

	internal class PropertyGridPropertyBase : IPropertyAndCategory
	{
		private string _displayName;
		private string _value;
		private bool _expanded;
		private bool _visible;
		private bool _locked;
		private bool _enabled;

		private PropertyGridPropertyBase()
		{
		}

		protected PropertyGridPropertyBase(string id, string parent_id)
		{
			Id = id;
			// A null parent id is stored as empty, which the collection's Add treats as a
			// top-level row.
			ParentId = parent_id ?? "";
		}

		#region Interface Implementation Properties

		public string Id { get; }
		public string ParentId { get; }
		public PropertyGrid PropertyGrid { get; set; }

		public string DisplayName
		{
			get { return _displayName; }
			set
			{
				_displayName = value;
				PropertyGrid?.SetPropertyRowDisplayName(this);
			}
		}

		public string Description { get; set; }

		public string Value
		{
			get { return _value; }
			set { SetValueInternal(value); }
		}

		/// <summary>
		/// Every write to Value passes through here; commit false stores the value without calling
		/// the grid, as the check box subclass does when it falls back to its default.
		/// </summary>
		protected virtual void SetValueInternal(string value, Boolean commit = true)
		{
			_value = value;
			if (PropertyGrid != null & commit)
			{
				PropertyGrid.SetPropertyRowValue(this);
			}
		}

		public string DefaultValue { get; set; }
		public PropertyEditors Editor { get; protected set; }

		public bool Expanded
		{
			get { return _expanded; }
			set
			{
				_expanded = value;
				PropertyGrid?.SetPropertyRowExpanded(this);
			}
		}

		public bool Visible
		{
			get { return _visible; }
			set
			{
				_visible = value;
				PropertyGrid?.SetPropertyRowVisible(this);
			}
		}

		/// <summary>
		/// ChildLevel, IsParent, Description and DefaultValue are plain auto-properties, so setting
		/// them never calls the grid.
		/// </summary>
		public int ChildLevel { get; set; }
		public bool IsParent { get; set; }
		public bool IsCategory { get; protected set; }

		public bool Locked
		{
			get { return _locked; }
			set
			{
				_locked = value;
				PropertyGrid?.SetPropertyRowLocked(this);
			}
		}

		public bool Enabled
		{
			get { return _enabled; }
			set
			{
				_enabled = value;
				PropertyGrid?.SetPropertyRowEnabled(this);
			}
		}

		public virtual bool Checked { get; set; }
		public virtual System.Collections.Generic.IList<string> ValueList { get; set; }

		#endregion Interface Implementation Properties

		//This method is called right before displaying an existing
		//cell in a cell editor and allows any dynamic editing changes to be applies before being displayed
		internal virtual void ApplyValuesToCell(ref System.Windows.Forms.DataGridViewCell cell)
		{
		}

		/// <summary>
		/// Base editors report a caret at position 0; text and combo subclasses read the real
		/// position.
		/// </summary>
		internal virtual int GetEditingControlCursorPosition(object editing_control)
		{
			return 0;
		}
		internal virtual void OnEditorKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//can be used to apply restrictions on the type of data user can enter
		}

		/// <summary>
		/// Tooltips show the raw value, or an empty string when no value is set.
		/// </summary>
		internal virtual string GetValueTooltip()
		{
			return Value ?? "";
		}

		/// <summary>
		/// Each access builds a new row with null Id and no grid; the collection's indexers return
		/// it when nothing matches.
		/// </summary>
		internal static PropertyGridPropertyBase Empty
		{
			get { return new PropertyGridPropertyBase(); }
		}
	}
}
