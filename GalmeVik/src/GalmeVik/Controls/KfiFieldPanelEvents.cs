/*
 * Outgoing event interface that a field panel raises to COM clients. It derives from IDispatch, so
 * event sinks are matched by the DispId on each method, not by name or order; changing an id
 * breaks existing sinks. Events cover toolbar buttons, processing halt, showing hidden fields,
 * changing the named item, container resize, and per-field input events keyed by field_index.
 * Several arguments are passed by reference so a handler's changes are written back to the raiser.
 */
using GalmeVik.Common;
using GalmeVik.KFI.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalmeVik.Controls
{
	#region COM interop types
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.Guid("56705280-B486-4FA8-B603-ECC70A92ACEE")]
	public interface KfiFieldPanelEvents
	{
		#region Buttons
		/// <summary>
		/// Ids run from 3 to 15 and resume at 21, leaving 16 to 20 unused; new events need ids
		/// outside the ones in use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		void PreviousFieldClick();

		[System.Runtime.InteropServices.DispId(4)]
		void NextFieldClick();

		[System.Runtime.InteropServices.DispId(5)]
		void AddZoneClick(int field_index);

		[System.Runtime.InteropServices.DispId(6)]
		void PerformRecognitionClick(int field_index);

		[System.Runtime.InteropServices.DispId(7)]
		void SubmitClick();

		[System.Runtime.InteropServices.DispId(8)]
		void PrintClick();

		[System.Runtime.InteropServices.DispId(9)]
		void EmailClick();

		[System.Runtime.InteropServices.DispId(10)]
		void DeleteClick();

		[System.Runtime.InteropServices.DispId(11)]
		void RouteClick();
		#endregion
		#region Processing
		[System.Runtime.InteropServices.DispId(12)]
		void HaltClick();
		#endregion
		#region Display control
		[System.Runtime.InteropServices.DispId(13)]
		void ShowHiddenFieldsClick();
		#endregion
		#region KFI events
		[System.Runtime.InteropServices.DispId(14)]
		void ChangingKfi(string new_kfi_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref Boolean cancel_change);
		#endregion
		#region Container events
		/// <summary>
		/// layout_needed is marshalled as VARIANT_BOOL, so script handlers see -1 for true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		void Resize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool layout_needed);
		#endregion
		#region Input field events
		[System.Runtime.InteropServices.DispId(21)]
		void FieldBrowseClick(int field_index);

		[System.Runtime.InteropServices.DispId(22)]
		void FieldRetainClick(int field_index);

		/// <summary>
		/// Mouse button, shift state and coordinates are passed by reference as short and float, so
		/// handler changes are written back.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		void FieldCaptionMouseDown(int field_index, ref short Button, ref short Shift, ref float X, ref float Y);

		[System.Runtime.InteropServices.DispId(24)]
		void FieldTextChanged(int field_index);

		[System.Runtime.InteropServices.DispId(25)]
		void FieldSelectedIndexChanged(int field_index);
		#endregion
		#region TextBox emulation events
		/// <summary>
		/// KeyCode and Shift are by reference, so a handler can change them and the raiser sees the
		/// new values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		void FieldKeyDown(int field_index, ref short KeyCode, ref short Shift);

		/// <summary>
		/// KeyAscii is by reference, so a handler can replace the character code it receives.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		void FieldKeyPress(int field_index, ref short KeyAscii);

		[System.Runtime.InteropServices.DispId(28)]
		void FieldKeyUp(int field_index, ref short KeyCode, ref short Shift);

		[System.Runtime.InteropServices.DispId(29)]
		void FieldGotFocus(int field_index);

		[System.Runtime.InteropServices.DispId(30)]
		void FieldRetainAllClick();
		[System.Runtime.InteropServices.DispId(31)]
		void FieldRetainNoneClick();

		#endregion
	}
	#endregion
}
