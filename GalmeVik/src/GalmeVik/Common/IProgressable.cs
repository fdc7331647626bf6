/*
 * Defines a progress-dialog contract for COM: setting it up with captions, a maximum and options,
 * advancing it step by step, and completing it. Cancellation, status text and position are read
 * through properties.
 */
using System;

using System.Runtime.InteropServices;
using System.Windows.Forms;


using GalmeVik;
using GalmeVik.Common;
using ZenviVia;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("FFC2EC87-1491-4AFC-9859-CD22F5BDBCCF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProgressable
	{
		/// <summary>
		/// Every argument, plain options included, goes by reference, so the implementation is able
		/// to write values back to the caller.
		/// </summary>
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool InitialiseProgress(ref string dialog_caption, [MarshalAs(UnmanagedType.VariantBool)]ref bool automatically_close, ref string initial_status_caption, [MarshalAs(UnmanagedType.VariantBool)]ref bool enable_cancel, ref Int32 status_max, [MarshalAs(UnmanagedType.VariantBool)]ref bool be_pessimistic, ref Int32 close_delay, [MarshalAs(UnmanagedType.VariantBool)]ref bool show_close_checkbox);

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool IncrementProgress(ref string status_text, ref Int32 progress_value, ref Int32 status_max);

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool CompleteProgress(ref string status_caption, [MarshalAs(UnmanagedType.VariantBool)]bool user_cancelled);

		/// <summary>
		/// Read-only: cancellation is reported here, not set through it.
		/// </summary>
		bool UserCancelled { [return: MarshalAs(UnmanagedType.VariantBool)]get; }

		string StatusMessage { get; set; }

		Int32 ProgressIncrements { get; set; }

		Int32 ProgressPosition { get; set; }
	}
}
