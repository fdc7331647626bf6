/*
 * Declares a COM interface for reading and replacing eight ID collections on a filter object:
 * category, status, type, priority, progress, solicitor, fund and campaign IDs. Each collection is
 * a get_/set_ method pair that shares one DispId, so the two methods act as the read and write
 * sides of a single COM property. Values pass in both directions as IBBStandardCollection
 * interface pointers. No method has a managed body, so every call is forwarded through the runtime
 * wrapper to the COM object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// The GUID is the interface ID the runtime uses when a COM object is cast to this type, so
    /// changing it makes the cast fail. With no InterfaceType given, early-bound calls go through
    /// the vtable in declaration order, so members must not be reordered, inserted or removed.
    /// </summary>
    [Guid("F1711798-4B9D-11D4-80B5-00B0D0119B1C"), ComImport(), TypeLibType(((short)(4304)))]
    public interface _CActionsFilter
    {
        
        /// <summary>
        /// The getter returns whatever collection the COM object currently holds. Every getter
        /// below follows this same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027083)]
        IBBStandardCollection get_CategoryIDs();
        
        /// <summary>
        /// The collection is passed by ref and marked In and Out, so the COM side may swap the
        /// caller's reference during the call. The caller's variable can hold a different object
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027083)]
        void set_CategoryIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1576);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027082)]
        IBBStandardCollection get_StatusIDs();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027082)]
        void set_StatusIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1578);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027081)]
        IBBStandardCollection get_TypeIDs();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027081)]
        void set_TypeIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1580);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027080)]
        IBBStandardCollection get_PriorityIDs();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027080)]
        void set_PriorityIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1582);
        
        /// <summary>
        /// Progress and the later pairs use the same pattern. Only the DispId and the vtable
        /// position tell one pair from another on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027079)]
        IBBStandardCollection get_ProgressIDs();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        void set_ProgressIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1584);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027078)]
        IBBStandardCollection get_SolicitorIDs();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        void set_SolicitorIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1586);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027077)]
        IBBStandardCollection get_FundIDs();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        void set_FundIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1588);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027076)]
        IBBStandardCollection get_CampaignIDs();
        
        /// <summary>
        /// Campaign IDs is the last pair declared, so it takes the final slot the COM object must
        /// provide.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        void set_CampaignIDs([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBStandardCollection __MIDL_1590);
    }
}
