/*
 * Wraps a creatable COM form that works on a gift data object. GiftObject reads or replaces that
 * object, ShowForm displays the form and CloseDown takes no arguments. All members are extern and
 * forwarded by the runtime to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("540AA024-2861-495E-8F6F-6BC384CA30C4")]
	public class CFundAccountabilityFormClass : _CFundAccountabilityForm, CFundAccountabilityForm
	{
		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBDataObject get_GiftObject();

		/// <summary>
		/// The setter takes the data object by in/out reference under the getter's dispatch ID, so
		/// the COM side may update the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1745027072), SpecialName]
		public virtual extern void set_GiftObject([In, Out, MarshalAs(UnmanagedType.Interface)]ref IBBDataObject __MIDL_4026);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809345)]
		public virtual extern void CloseDown();

		/// <summary>
		/// Omitting bModal passes false. oFormToCenterOn is an optional in/out IDispatch that the
		/// COM side may replace.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809347)]
		public virtual extern void ShowForm([Optional, DefaultParameterValue(false), In]bool bModal, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)]ref object oFormToCenterOn);
	}
}
