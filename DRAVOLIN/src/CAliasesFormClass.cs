/*
 * Declares a runtime-callable wrapper for a COM form class marked creatable in its type library.
 * It exposes Init with a session context and an optional form to center on, a ConstituentObject
 * property holding an IBBDataObject, ShowForm and CloseDown.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A8E1EB78-65C2-11D5-8044-00E0290ECC04"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CAliasesFormClass : _CAliasesForm, CAliasesForm
    {
        /// <summary>
        /// Both arguments are passed by reference, so the COM side may replace either variable.
        /// oFormToCenterOn is optional and marshaled as an IDispatch pointer.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern void CloseDown();
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_ConstituentObject();
        /// <summary>
        /// Getter and setter share DispId 0x68030001, so together they form one COM property; the
        /// setter takes the data object by reference.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
        public virtual extern void set_ConstituentObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_2740);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm();
    }
}
