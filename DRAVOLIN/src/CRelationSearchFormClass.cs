/*
 * Wraps a creatable COM relation search form that also raises events through the
 * __CRelationSearchForm source interface named in ComSourceInterfaces. Init hands it a session and
 * an oConstit object, both by reference.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("07CC4FA6-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ComSourceInterfaces("DRAVOLIN.__CRelationSearchForm\x0\0")]
    public class CRelationSearchFormClass : _CRelationSearchForm, CRelationSearchForm, __CRelationSearchForm_Event, IBBRelationSearch
    {
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSession, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oConstit);
        /// <summary>
        /// Both arguments are optional and passed by reference. bModal is false when omitted, and
        /// the COM object may write back to either argument.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In, Out, Optional, DefaultParameterValue(false)] ref bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        public virtual extern void CloseDown();
    }
}
