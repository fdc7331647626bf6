/*
 * Lets managed code drive a COM form for duplicate items. A UI collection property is read and
 * written through paired get/set methods. Init passes in the session context, and ShowForm and
 * CloseDown display and end the form.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BBDomainObjects;

    [Guid("6D0B49C3-4D16-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 4304), ComImport]
    public interface _CDupItemsForm
    {
        [TypeLibFunc((short) 1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020002)]
        void Missing9();
        /// <summary>
        /// The getter and setter share DispId 0x68030000, forming one COM property, and the
        /// setter's In/Out reference lets the caller's variable come back changed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [DispId(0x68030000)]
        IBBUICollection get_EFTGenerateDupItems();
        [DispId(0x68030000), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        void set_EFTGenerateDupItems([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBUICollection __MIDL_4508);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Both flags default to false, and omitting the optional by-reference oFormToCenterOn
        /// makes C# pass Type.Missing.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([Optional, DefaultParameterValue(false), In] bool bModal, [In, Optional, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);
    }
}
