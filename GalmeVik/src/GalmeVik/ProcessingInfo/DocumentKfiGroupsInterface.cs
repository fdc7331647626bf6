/*
 * Declares the COM contract for the KFI groups, addressed by group index through Contains and
 * ItemAt, with a HasErrors flag and an int array from GetGroupsWithErrors.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("A1994711-E492-47FF-8B82-80B8DC51CBFB")]
	public interface DocumentKfiGroupsInterface
	{
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool Contains(int group_index);

		int Count { get; }

		bool HasErrors
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		int[] GetGroupsWithErrors();

		DocumentKfiGroup ItemAt(int group_index);
	}
}
