/*
 * Lets managed code drive a COM currency-exchange form through its vtable. A data-object property
 * is read and written through paired get/set methods. Init receives the session context, and
 * ShowForm and CloseDown display and end the form.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BBDomainObjects;

    [Guid("8396E8BB-4D15-11D4-80B5-00B0D0119B1C"), ComImport, TypeLibType((short) 4304)]
    public interface _CCurrencyExchangeForm
    {
        /// <summary>
        /// These restricted entries only reserve vtable slots after IDispatch, so they must keep
        /// their position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020000)]
        void Missing7();
        [TypeLibFunc((short) 1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short) 1)]
        void Missing9();
        /// <summary>
        /// The getter and setter share DispId 0x68030000, which is what joins them into one COM
        /// property.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030000)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        IBBDataObject get_GiftObject();
        /// <summary>
        /// The setter takes the object by reference with In and Out marshaling, so the caller's
        /// variable can come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030000)]
        void set_GiftObject([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBDataObject __MIDL_3901);
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal and bViewOnly default to false; oFormToCenterOn is an optional by-reference
        /// IDispatch, and when it is left out C# passes Type.Missing.
        /// </summary>
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, MarshalAs(UnmanagedType.IDispatch), Out, Optional] ref object oFormToCenterOn, [In] bool bViewOnly = false);
    }
}
