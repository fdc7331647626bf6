/*
 * Declares the COM interface of an address form. Init takes a session context, an optional form to
 * center on and a read-only flag. Properties then set the constituent's address collection, a move
 * server, a field default set ID, the current address ID, a caption and three flags. Each property
 * is a get_/set_ pair sharing a DispId, and each setter takes its value by ref. ShowForm is
 * declared after the properties and takes no arguments, so it works only from what the object
 * already holds.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("07CC5079-4D15-11D4-80B5-00B0D0119B1C"), ComImport(), TypeLibType(((short)(4304)))]
    public interface _CAddressForm
    {
        
        /// <summary>
        /// These three entries occupy the vtable slots ahead of Init. Binding is by position, so
        /// they must stay in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        void Missing7();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        void Missing8();

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        void Missing9();
        
        /// <summary>
        /// bReadOnly is by value and defaults to false. Here oFormToCenterOn is optional but passed
        /// by ref, unlike the by-value version in the appeal form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, Optional(), MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional(), DefaultParameterValue(false)] bool bReadOnly);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        void CloseDown();
        
        /// <summary>
        /// This property uses IBBUICollection rather than the IBBStandardCollection of the filter
        /// interface. The setter takes it by ref, so the reference may be replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027081)]
        IBBUICollection get_ConstitAddresses();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027081)]
        void set_ConstitAddresses([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBUICollection __MIDL_2655);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027080)]
        IBBMoveServer get_MoveServer();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027080)]
        void set_MoveServer([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2657);
        
        /// <summary>
        /// The int properties have no MarshalAs and cross as 32-bit integers. Their by-ref setters
        /// let the callee alter the value it was handed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        int get_FieldDefaultSetID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        void set_FieldDefaultSetID([In, Out] ref int __MIDL_2659);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        int get_CurrentAddressID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        void set_CurrentAddressID([In, Out] ref int __MIDL_2661);
        
        /// <summary>
        /// Caption crosses as a BSTR in both directions, and a null string goes across as a null
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027077)]
        string get_Caption();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        void set_Caption([In, Out, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_2663);
        
        /// <summary>
        /// With no MarshalAs, these bool members marshal as VARIANT_BOOL, the default for COM
        /// interface methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        bool get_PreferredOnly();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        void set_PreferredOnly([In, Out] ref bool __MIDL_2665);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        bool get_DeleteOnly();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        void set_DeleteOnly([In, Out] ref bool __MIDL_2667);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        bool get_LoadForConstituentBatch();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        void set_LoadForConstituentBatch([In, Out] ref bool __MIDL_2669);
        
        /// <summary>
        /// ShowForm's DispId continues the Init/CloseDown sequence, but its vtable slot comes after
        /// the properties. Moving the declaration would call a different slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        void ShowForm();
    }
}
