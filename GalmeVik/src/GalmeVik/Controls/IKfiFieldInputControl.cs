/*
 * Contract for a field input control exposed to COM through an IUnknown interface. Members in the
 * mapping region use only COM-friendly types: colours and lengths as int and booleans as
 * VARIANT_BOOL. Members taking generic collections are marked ComVisible(false), since generic
 * types cannot cross COM; index-based GetListItem and SetListItem give COM clients list access
 * instead. The internal IKfiFieldInputControlEx extends the same contract with members that use
 * .NET-only types such as Padding and the character style types, for callers inside the assembly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeVik.Controls
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("0A55DD78-2E96-437B-8315-85B75A2DF323")]
    public interface IKfiFieldInputControl
    {

#region COM mapping interface - no .NET-only types
        
		bool AutoWrapText { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
							get;
							[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
							set; }

		bool BrowseButtonEnabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									get;
									[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									set; }

		bool BrowseButtonVisible { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									get;
									[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									set; }

		string Caption { get; set; }

		string GroupName { get; set; }

		/// <summary>
		/// The colour is an int rather than a .NET colour type so it can cross the COM boundary
		/// unchanged.
		/// </summary>
		int CaptionColour { get; set; }

		int DisplayLength { get; set; }

		bool EditControlVisible { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									get; 
									[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									set; }

		bool Enabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
						get; 
						[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
						set; }

		/// <summary>
		/// Read-only, and separate from the settable SelStart and SelLength below.
		/// </summary>
		int LastSelLength { get; }

		int LastSelStart { get; }

		/// <summary>
		/// ListCount together with ListIndex, GetListItem and SetListItem lets COM clients walk the
		/// list without the hidden ListItems collection.
		/// </summary>
		int ListCount { get; }

		int ListIndex { get; set; }

		bool Locked { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
						get; 
						[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
						set; }

		bool RetainCheckBoxVisible { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
										get; 
										[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
										set; }

		bool RetainChecked { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
								get;
								[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
								set; }
		int SelLength { get; set; }

		int SelStart { get; set; }

		string SelText { get; set; }

		string Text { get; set; }

		int TextRowCount { get; set; }
#endregion

		/// <summary>
		/// Hidden from COM because IEnumerable&lt;string&gt; is generic; both boolean flags still
		/// carry VariantBool marshalling.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		void AddRange(IEnumerable<string> list_values, 
					  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
					  bool clear_existing, 
					  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
					  bool allow_blank_values);

		/// <summary>
		/// Hidden from COM because List&lt;string&gt; is generic.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		List<string> ListItems { get; }

		string GetListItem(int list_index);

		void SetListItem(int list_index, string new_value);
		/// <summary>
		/// ignore_case defaults to true, so callers that omit it get a case-insensitive match
		/// request.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		bool SelectExisting(string value_text, 
							[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
							bool ignore_case = true);
		/// <summary>
		/// Takes a fallback text and index alongside the text to match; ignore_case defaults to
		/// true as in SelectExisting.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		bool SelectItem(string value_text, 
						string default_value, 
						int default_index,
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
						bool ignore_case = true);

		void ShowDropDown();

		void Clear();

		/// <summary>
		/// A caller that omits the second argument gets 50.0M.
		/// </summary>
		void SetListHeight(int parent_form_height, decimal max_height_as_percentage_of_form = 50.0M);

		void ClearCharacterStyles();
	}

    /// <summary>
    /// Internal, so it is not exposed to COM, which lets its members use .NET-only types such as
    /// Padding and CharacterStyleCollection; an implementer serves both the COM and the .NET
    /// contract through one object.
    /// </summary>
    internal interface IKfiFieldInputControlEx : IKfiFieldInputControl
    {
		// .NET-only members
		void ApplyCharacterStyle(int start_index, int length, KFI.Controls.CharacterStyle style);

		void ClearCharacterStyle(int start_index, int length);

		KFI.Controls.CharacterStyleCollection CharacterStyles { get; set; }

		bool HighlightBackground { get; set; }

		Padding Margin { get; set; }

		bool Visible { get; set; }

		bool AcceptsNonListEntries { get; set; }
	}
}
