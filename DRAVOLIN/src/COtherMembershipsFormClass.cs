/*
 * Wraps a creatable COM form class (TypeLibType 2); every call goes to the COM object. Init takes
 * a session, a memberships object and an ID by reference, ShowForm takes an optional modal flag
 * and a form to center on, and CloseDown takes nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	[ComImport()]
	[GuidAttribute("24D45075-4D16-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(2)]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[ComConversionLoss()]
	public class COtherMembershipsFormClass : _COtherMembershipsForm,COtherMembershipsForm
	{
		[DispId(0x60030001)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSession, [In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oMemberships, [In][Out] ref int lMembershipID);
		[DispId(0x60030002)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShowForm([In][Out][Optional][DefaultParameterValue(false)] ref bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
		[DispId(0x60030003)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDown();
	}
}
