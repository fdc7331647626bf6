/*
 * Declares the COM contract for a document's KFI state as a whole. It is set up or refreshed from
 * Kfi_Class settings and an AppContext, and exposes field, page and group collections as concrete
 * classes. It tracks a current field by index, and carries flags for showing all fields, forcing
 * output of the original file, skipping and searching for problem fields.
 */
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.Legacy;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("19EF65BA-95BF-4424-B0C9-8082FBD5877D")]
	public interface DocumentKfiInterface
	{
		void Initialise(Kfi_Class kfi_settings, AppContext app_context);

		void Refresh(Kfi_Class kfi_settings, AppContext app_context);

		string Name { get; }

		DocumentKfiFields Fields { get; }
		DocumentKfiPages Pages { get; }
		DocumentKfiGroups Groups { get; }

		bool ShowAllFields
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ForceOutputOriginalFile
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		int CurrentFieldIndex { get; set; }
		DocumentKfiField CurrentField { get; }

		bool SubmittedBeforeLastField
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		int SkippingToFieldIndex { get; set; }

		bool IndexFileImportException
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool SearchingForProblemFields
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		/// <summary>
		/// Dispose is declared directly here rather than inherited from IDisposable, so COM clients
		/// reach it through this vtable. IsDisposed is the read-only flag exposed beside it.
		/// </summary>
		void Dispose();
	}
}
