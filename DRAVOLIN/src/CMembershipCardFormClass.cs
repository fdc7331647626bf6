/*
 * Exposes a creatable COM card form whose extern members the runtime forwards to the COM object.
 * Init takes a session, a membership object and a card ID, ShowForm displays the form, and
 * CloseDown ends it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
    [Guid("24D4506D-4D16-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CMembershipCardFormClass : _CMembershipCardForm, CMembershipCardForm
    {
        /// <summary>
        /// All three parameters are in/out, so a session, membership or card ID the COM side writes
        /// back replaces the caller's value.
        /// </summary>
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSession, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oMembership, [In, Out] ref int lCardID);
        /// <summary>
        /// Every parameter is ref, but C# lets COM calls omit ref arguments; an omitted bModal is
        /// then false and bEditable true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        public virtual extern void ShowForm([In, Out, Optional, DefaultParameterValue(false)] ref bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Out, Optional, DefaultParameterValue(true)] ref bool bEditable, [Optional, In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
    }
}
