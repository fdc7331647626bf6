/*
 * Holds a field input control's state in memory, with no window behind it: caption, flags, text,
 * list items and per-character styles are plain stored values. The number of list items decides
 * the input type, and with it whether a list index change is copied into Text. AddRange,
 * SelectItem, SelectExisting and Clear change the list, the index and Text together. Selection and
 * focus members accept calls but store nothing and report zero or empty values.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GalmeVik.Common;
using GalmeVik.KFI.Controls;
using PriraTor.Collections.Extensions;

namespace GalmeVik.Controls
{
	class KfiFieldInputControlCache : IKfiFieldInputControlEx
	{

		#region Properties

		#region Public - KfiFieldInputControl

		public string Caption { get; set; }
		public string GroupName { get; set; }
		public int CaptionColour { get; set; }

		public bool BrowseButtonEnabled { get; set; }
		public bool BrowseButtonVisible { get; set; }
		public bool EditControlVisible { get; set; }
		public bool RetainCheckBoxVisible { get; set; }
		public bool RetainChecked { get; set; }
		public bool AutoWrapText { get; set; }
		public int TextRowCount { get; set; }
		public int DisplayLength { get; set; }
		public string Text { get; set; }
		bool IKfiFieldInputControlEx.AcceptsNonListEntries { get; set; }
		public System.Windows.Forms.Padding Margin { get; set; }
		public bool Enabled { get; set; }
		public bool Visible { get; set; }
		public bool Locked { get; set; }
		public bool HighlightBackground { get; set; }

		public int ListCount => _listItems.CountOrZero();

		private int _listIndex;
		public int ListIndex
		{
			get => _listIndex;

			set
			{
				// An unchanged index returns early, so Text is not overwritten again.
				if (value == _listIndex) return;
				_listIndex = value;

				// Text follows the index only in combo mode, meaning more than one item; for
				// example, items {"A","B"} with index 1 give Text "B". With a single item,
				// ApplySingleListItemToText has already set Text, and -1 leaves Text unchanged.
				if (_listIndex > -1 && InputType == InputControlTypes.ComboBoxControl)
				{
					MireTo.DebugMessage("Setting KfiFieldInputControlCache list item index to " + _listIndex);
					Text = _listItems[value];
				}
			}
		}

		private InputControlTypes InputType
		{
			get
			{
				// More than one item wins over AutoWrapText, so a wrapped field with two list
				// items still counts as a combo box.
				if (ListItems.CountOrZero() > 1) return InputControlTypes.ComboBoxControl;
				if (AutoWrapText) return InputControlTypes.MultilineTextBoxControl;
				return InputControlTypes.TextBoxControl;
			}
		}

		private List<string> _listItems;

		public List<string> ListItems
		{
			get => _listItems;
		}

		/// <summary>
		/// The selection members below keep no state: setters discard their value and getters
		/// report 0 or "".
		/// </summary>
		public int SelStart
		{
			get => 0;
			set { }
		}

		public int LastSelStart
		{
			get => 0;
			set { }
		}

		public int SelLength
		{
			get => 0;
			set { }
		}

		public int LastSelLength => 0;
		public string SelText
		{
			get => "";
			set { }
		}

		public void FocusOnEditControl()
		{
		}

		public void ShowDropDown()
		{
		}

		public string GetListItem(int list_index)
		{
			return _listItems[list_index];
		}

		/// <summary>
		/// Replaces the list value at the specified index with the new text value.
		/// </summary>
		public void SetListItem(int list_index, string new_value)
		{
			_listItems[list_index] = new_value;
		}

		/// <summary>
		/// Adds the enumerated values to the list, by default replacing existing list items and setting the list index to -1.
		/// Blank values are ignored unless they are allowed.
		/// </summary>
		public void AddRange(IEnumerable<string> list_values, bool clear_existing = true, bool allow_blank_values = false)
		{
			// The input is turned into an array once, so the source is enumerated a single time;
			// without allow_blank_values, {"A", "", null} becomes {"A"}.
			list_values = allow_blank_values ? list_values?.ToArray() : list_values?.Where(v => !string.IsNullOrEmpty(v)).ToArray();

			if (clear_existing)
			{
				_listItems?.Clear();
				// Resetting to -1 happens before new items arrive; at -1 the setter does not touch
				// Text.
				ListIndex = -1;
			}

			if (_listItems == null)
			{
				_listItems = new List<string>();
			}

			if (list_values != null)
			{
				_listItems.AddRange(list_values);
			}

			// One item becomes the text and an empty list blanks it; two or more items leave Text
			// as it was.
			ApplySingleListItemToText();
		}

		private void ApplySingleListItemToText()
		{
			if (ListCount == 1)
			{
				Text = GetListItem(0);
			}
			else if (ListCount == 0)
			{
				Text = "";
			}
		}


		/// <summary>
		/// Selects the list item matching the text, falling back to the default value or default index.
		/// </summary>
		public bool SelectItem(string value_text, string default_value = "", int default_index = 0, bool ignore_case = true)
		{
			return SelectListItem(value_text, default_value, default_index, ignore_case ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
		}

		private bool SelectListItem(string value_text, string default_value = "", int default_index = 0, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
		{
			bool found = false;
			int new_list_index;

			try
			{
				// A null list counts as no match. The fallbacks then run in order: a non-empty
				// default_value is found by exact IndexOf, which ignores the comparison argument;
				// otherwise a non-zero default_index is used; otherwise Text takes value_text. For
				// example, "c" against {"A","B"} with no defaults sets Text "c", the index -1 and
				// returns false.
				new_list_index = _listItems?.FindIndex(li => string.Equals(li, value_text, comparison)) ?? -1;
				found = new_list_index > -1;
				if (new_list_index <= -1)
				{
					if (string.IsNullOrEmpty(default_value))
					{
						if (default_index != 0)
						{
							new_list_index = default_index;
						}
						else
						{
							Text = value_text;
						}
					}
					else
					{
						new_list_index = _listItems.IndexOf(default_value);
					}
				}
				ListIndex = new_list_index;
			}
			catch (Exception ex)
			{
				// An exception, such as an out-of-range index, forces index 0 and reports no
				// match.
				MireTo.DebugError(ex);
				ListIndex = 0;
				found = false;
			}
			return found;
		}

		public bool SelectExisting(string value_text, bool ignore_case = true)
		{
			return SelectExistingListItem(value_text, ignore_case ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
		}

		private bool SelectExistingListItem(string value_text, StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
		{
			// Unlike SelectListItem, a miss leaves the index and Text untouched.
			int new_list_index = _listItems.FindIndex(li => string.Equals(li, value_text, comparison));
			bool found = new_list_index > -1;

			if (new_list_index > -1)
			{
				ListIndex = new_list_index;
			}

			return found;
		}

		public void Clear()
		{
			// Dropping the list sets ListCount to 0, and InputType falls back to a text box.
			_listItems = null;
			ListIndex = -1;
			Text = "";
		}

		public void SetListHeight(int parent_form_height, decimal max_height_as_percentage_of_form = 50.0M)
		{
		}

		#endregion

		#region Character Styles

		/// <summary>
		/// Styles are keyed by character index: start 3 with length 2 replaces the entries for
		/// indices 3 and 4, and a length of zero or less changes nothing.
		/// </summary>
		public void ApplyCharacterStyle(int start_index, int length, CharacterStyle style)
		{
			var strtPos = 0;
			var strtIndex = start_index;

			while (strtPos < length)
			{
				if (CharacterStyles.Contains(strtIndex))
				{
					CharacterStyles.Remove(strtIndex);
				}

				CharacterStyles.Add(strtIndex, style);
				strtPos += 1;
				strtIndex += 1;
			}
		}

		public void ClearCharacterStyle(int start_index, int length)
		{
			var strtPos = 0;
			var strtIndex = start_index;

			while (strtPos < length)
			{
				if (CharacterStyles.Contains(strtIndex))
				{
					CharacterStyles.Remove(strtIndex);
				}
				strtPos += 1;
				strtIndex += 1;
			}
		}

		public void ClearCharacterStyles()
		{
			CharacterStyles.Clear();
		}

		private CharacterStyleCollection _characterStyles;

		public CharacterStyleCollection CharacterStyles
		{
			get
			{
				// Created on first use, so the style methods still work after a null is assigned.
				if (_characterStyles == null) _characterStyles = new CharacterStyleCollection();
				return _characterStyles;
			}

			set => _characterStyles = value;
		}

		#endregion

		#endregion

	}

}
