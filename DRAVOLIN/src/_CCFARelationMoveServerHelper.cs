/*
 * Declares a COM dual interface. Init takes a session context, an ECFARelationMoveServerType, a
 * parent object type and a parent ID. Each of the four Get…Record calls sends the current record's
 * int ID and returns an int that the server computes, so it can be used to step through records
 * from any starting ID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("13EE79BC-1714-4410-841D-F9FD6338AFEC")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CCFARelationMoveServerHelper
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		void Init([MarshalAs(UnmanagedType.Interface)] [In] [Out] ref IBBSessionContext oSC, [In] ECFARelationMoveServerType eType, [In] bbDataObjConstants eParentType, [In] int lParentID);

		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		int GetFirstRecord([In] int lCurrentID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		int GetLastRecord([In] int lCurrentID);

		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetNextRecord([In] int lCurrentID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		int GetPreviousRecord([In] int lCurrentID);
	}
}
