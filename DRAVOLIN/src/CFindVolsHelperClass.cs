/*
 * Wraps a creatable COM helper set up with a session context and a CJob. Init takes both by value,
 * the Job property reads or replaces the job, and CloseDown takes no arguments. Calls pass
 * straight to the COM object through extern methods that the runtime supplies.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7C2223E7-D3CD-11D5-A70C-00B0D029A7D3"), ClassInterface(ClassInterfaceType.None)]
	public class CFindVolsHelperClass : _CFindVolsHelper, CFindVolsHelper
	{
		/// <summary>
		/// Unlike the Job setter, Init takes its arguments by value with In only, so the caller's
		/// variables are never replaced.
		/// </summary>
		[DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)]IBBSessionContext oSC, [In, MarshalAs(UnmanagedType.Interface)]CJob oJob);

		/// <summary>
		/// The getter and setter share dispatch ID 1745027074, which is how late-bound callers see
		/// them as one Job property.
		/// </summary>
		[DispId(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern void set_Job([In, Out, MarshalAs(UnmanagedType.Interface)]ref CJob __MIDL_5149);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		public virtual extern CJob get_Job();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809349)]
		public virtual extern void CloseDown();
	}
}
