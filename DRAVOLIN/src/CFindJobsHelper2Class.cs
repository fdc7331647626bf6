/*
 * Wraps a creatable COM helper bound to a session context and a volunteer data object. Init
 * receives both, the Volunteer property reads or replaces the data object, and Refresh and
 * CloseDown take no arguments. Every member is extern and forwarded by the runtime to the COM
 * object, which keeps the state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7C2223E9-D3CD-11D5-A70C-00B0D029A7D3")]
	public class CFindJobsHelper2Class : _CFindJobsHelper2, CFindJobsHelper2, IBBFindJobsHelper2
	{
		/// <summary>
		/// Both arguments are passed by reference as In and Out, so the COM side may replace the
		/// caller's variables during Init.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)]ref IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.Interface)]ref IBBDataObject oVolunteer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CloseDown();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBDataObject get_Volunteer();

		/// <summary>
		/// The setter also takes its value by ref, so the COM object can write back to the variable
		/// the caller passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_Volunteer([In, Out, MarshalAs(UnmanagedType.Interface)]ref IBBDataObject oVolunteer);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Refresh();
	}
}
