/*
 * Declares the IUnknown-based COM contract for a panel that holds field input controls. A COM
 * client fills or rebuilds the panel from settings through SetupFields or RefreshFields, then
 * reaches each field's control by index with GetField. It also uses that index to show, hide,
 * focus or scroll to a field. The panel's command buttons are switched on and off through paired
 * boolean properties, and processing state is read back through flags. Overloads and properties
 * that take .NET model types are marked ComVisible(false) and stay usable only from managed code.
 */
using GalmeVik.Common;
using GalmeVik.KFI.Controls;
using System;
using System.Windows.Forms;

namespace GalmeVik.Controls
{
	/// <summary>
	/// The COM vtable layout follows declaration order, so new members belong at the end of the
	/// interface.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.Guid("72113F9F-3115-43D8-9484-43CF3A55CF21")]
	public interface IKfiFieldPanel
	{
#region COM mapping interface - no .NET-only types
		/// <summary>
		/// Because the interface is IUnknown-based, COM clients bind to these members by slot
		/// position rather than by name through IDispatch.
		/// </summary>
		bool Enabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
						get; 
						// The attribute targets the setter's value parameter, so the incoming
						// 16-bit VARIANT_BOOL, with true as -1 and false as 0, is converted to a
						// managed bool on the way in.
						[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
						set; }

		bool UseWaitCursor { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
								get; 
								[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
								set; }

		/// <summary>
		/// Handle is a pointer-sized IntPtr, so its width in the COM signature follows the process
		/// bitness: 4 bytes in a 32-bit process and 8 bytes in a 64-bit one.
		/// </summary>
		IntPtr Handle { get; }

		/// <summary>
		/// LayoutModeLegacy is read-only for COM, while LayoutMode, which uses a .NET-only type, is
		/// hidden from COM and also settable.
		/// </summary>
		PriraTor.Models.KfiProcessingModes LayoutModeLegacy { get; }

		[System.Runtime.InteropServices.ComVisible(false)]
		PriraTor.Models.KfiProcessingModes LayoutMode { get; set; }

		/// <summary>
		/// This overload takes the legacy settings type for COM callers; the hidden overload below
		/// takes the .NET model.
		/// </summary>
		void SetupFields(GalmeVik.Legacy.Kfi_Class kfi_settings,
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
						bool allow_change_of_kfi,
						ref string[] available_kfi_names,
						int parent_form_height,
						GalmeVik.Common.AppContext app_context,
						GalmeVik.Common.ReplacePlaceholderSettings replace_settings);

		/// <summary>
		/// This overload is hidden from COM, so COM clients only ever see the legacy signature.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		void SetupFields(PriraTor.Models.Kfi kfi_settings,
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
						bool allow_change_of_kfi,
						ref string[] available_kfi_names,
						int parent_form_height,
						GalmeVik.Common.AppContext context,
						GalmeVik.Common.ReplacePlaceholderSettings replace_settings);

		/// <summary>
		/// RefreshFields has the same parameters as SetupFields, in both a legacy and a .NET model
		/// form.
		/// </summary>
		void RefreshFields(GalmeVik.Legacy.Kfi_Class kfi_settings,
						[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
						bool allow_change_of_kfi,
						ref string[] available_kfi_names,
						int parent_form_height,
						GalmeVik.Common.AppContext app_context,
						GalmeVik.Common.ReplacePlaceholderSettings replace_settings);

		/// <summary>
		/// available_kfi_names is passed by ref in every SetupFields and RefreshFields overload, so
		/// the callee may hand back a different array. For COM callers, the array crosses as an
		/// in/out SAFEARRAY of BSTR.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		void RefreshFields(PriraTor.Models.Kfi kfi_settings,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
						bool allow_change_of_kfi,
						ref string[] available_kfi_names,
						int parent_form_height,
						GalmeVik.Common.AppContext context,
						GalmeVik.Common.ReplacePlaceholderSettings replace_settings);

		/// <summary>
		/// The field_index passed here is the same index given to the field events in
		/// KfiFieldPanelEvents.
		/// </summary>
		IKfiFieldInputControl GetField(int field_index);

		/// <summary>
		/// FieldCount, like DisplayFieldIndex below, has only a getter, so neither value can be
		/// changed through this interface.
		/// </summary>
		int FieldCount { get; }

		int DisplayFieldIndex { get; }
		/// <summary>
		/// The visibility result goes back as a VARIANT_BOOL return value. SetFieldVisible takes
		/// the same field_index to change that state.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		bool IsFieldVisible(int field_index);

		/// <summary>
		/// new_value carries its own VARIANT_BOOL marshalling, because the attribute on a method
		/// parameter does not come from the return value above it.
		/// </summary>
		void SetFieldVisible(int field_index, 
							[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
							bool new_value);

		/// <summary>
		/// FocusOnField and ScrollToField are separate calls taking the same field_index as
		/// GetField, so scrolling a field into view and giving it focus can be requested
		/// independently.
		/// </summary>
		void FocusOnField(int field_index);

		void ScrollToField(int field_index);

		/// <summary>
		/// The single flag crosses as a VARIANT_BOOL; how the button caption is chosen from it is
		/// left to the implementing panel.
		/// </summary>
		void UpdateShowHiddenFieldsButton(
					[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
					bool use_hide_caption);

		/// <summary>
		/// FocusOnSubmit takes no index, unlike the field-focus calls above.
		/// </summary>
		void FocusOnSubmit();
		/// <summary>
		/// From here to ShowButtonVisible, every property pairs a VARIANT_BOOL getter return with a
		/// VARIANT_BOOL setter parameter, so each one takes a getter slot and a setter slot in
		/// declaration order.
		/// </summary>
		bool PreviousFieldButtonEnabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
											get;
											[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
											set; }

		bool NextFieldButtonEnabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
										get; 
										[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
										set; }

		bool AddZoneButtonEnabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									get; 
									[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									set; }

		bool PerformRecognitionButtonEnabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
												get; 
												[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
												set; }

		bool SubmitButtonEnabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									get; 
									[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									set; }

		/// <summary>
		/// Submit, add-zone and recognition buttons each have both a Visible and an Enabled
		/// property. The print, email, delete and route buttons below expose only Enabled here.
		/// </summary>
		bool SubmitButtonVisible { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									get; 
									[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									set; }

		bool PrintButtonEnabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									get; 
									[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									set; }

		bool EmailButtonEnabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									get; 
									[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									set; }

		bool DeleteButtonEnabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									get; 
									[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									set; }

		bool RouteButtonEnabled { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									get; 
									[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									set; }

		bool AddZoneButtonVisible { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									get; 
									[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
									set; }

		bool PerformRecognitionButtonVisible { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
												get; 
												[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
												set; }

		/// <summary>
		/// ShowButtonVisible has no Enabled counterpart in this interface.
		/// </summary>
		bool ShowButtonVisible { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
								get; 
								[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
								set; }

		/// <summary>
		/// The proposed size is passed by reference as a legacy size structure so a COM caller can
		/// supply it without copying a managed type.
		/// </summary>
		ZenviVia.SizeLong GetPreferredSize(ref ZenviVia.SizeLong proposed_size);

		void Clear();

		/// <summary>
		/// BeginUpdateFields and EndUpdateFields are meant to be called as a pair around batches of
		/// field changes.
		/// </summary>
		void BeginUpdateFields();

		void EndUpdateFields();
		/// <summary>
		/// SetAllFieldsRetain exists only in the legacy Kfi_Class form, with no hidden .NET model
		/// overload. Its success result comes back as a VARIANT_BOOL.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		bool SetAllFieldsRetain(GalmeVik.Legacy.Kfi_Class kfi_settings, 
								[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
								bool retain_value);
		/// <summary>
		/// IsProcessing and IsKfiProcessing are read-only from COM, so processing state can be
		/// observed here but changed only through the lock methods and the halt flag.
		/// </summary>
		bool IsProcessing { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
							get; }

		bool IsKfiProcessing { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
								get; }

		/// <summary>
		/// HaltPressedDuringProcessing is the one processing flag with a setter, so a client can
		/// both raise it and reset it.
		/// </summary>
		bool HaltPressedDuringProcessing { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
											get;
											[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
											set; }

		/// <summary>
		/// Processing locks are named by caller, so each AddProcessingLock needs a matching
		/// RemoveProcessingLock with the same name.
		/// </summary>
		void AddProcessingLock(string caller_name);

		/// <summary>
		/// caller_name crosses as a BSTR, so the exact same string passed to AddProcessingLock must
		/// be passed here for the names to match.
		/// </summary>
		void RemoveProcessingLock(string caller_name);
#endregion
	}
}
