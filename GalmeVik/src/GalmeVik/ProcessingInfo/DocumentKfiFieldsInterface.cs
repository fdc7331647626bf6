/*
 * Declares the COM contract for a document's KFI fields: lookup by name with Contains, access by
 * index with ItemAt, validation-error and exception flags with int index arrays from their Get
 * methods, and ClearValues.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("7BF30E36-4850-4409-B7E2-3DD56890D55D")]
	public interface DocumentKfiFieldsInterface
	{
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool Contains(string field_name);

		int Count { get; }

		bool HasValidationErrors
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		int[] GetValidationErrorFields();

		bool HasExceptions
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		int[] GetExceptionFields();

		DocumentKfiField ItemAt(int field_index);

		void ClearValues();
	}
}
