/*
 * Declares the COM-imported collection interface for event prices, so managed code can drive a
 * native collection through its vtable. Callers create a price with Add, test an ID with IsMember,
 * fetch one through Item (the default member, which takes a variant index) and remove one by
 * variant. A foreach loop works because the custom marshaler on GetEnumerator turns the COM
 * enumerator into an IEnumerator. The placeholders at the top fill the slots before Add, and each
 * later member reaches its native function only because every member is declared in slot order.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Defines methods to work with a collection of event prices.
    /// </summary>
    [ComImport]
    [Guid("BFDD1764-65B7-11D5-8044-00E0290ECC04")]
    [TypeLibType((short) 4304)]
    [DefaultMember("Item")]
    public interface _CEventPrices : System.Collections.IEnumerable
    {
        /// <summary>
        /// Occupies the first of the slots that come before Add. ComImport binds members by
        /// declaration order, so deleting or moving any placeholder shifts Add and every later
        /// member onto the wrong native function.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743808)]
        void Missing7();

        /// <summary>
        /// PreserveSig stops the native HRESULT from being turned into an exception, and the void
        /// return drops it, so a failure in this slot would not be reported.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc((short) 1)]
        void Missing8();

        [TypeLibFunc((short) 1)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        void Missing10();

        /// <summary>
        /// TypeLibFunc flag 1 marks the function as restricted in the type library; this has no
        /// effect on early-bound vtable calls made through this interface.
        /// </summary>
        [TypeLibFunc((short) 1)]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [TypeLibFunc((short) 1)]
        void Missing12();

        /// <summary>
        /// The DispId values rise by one per placeholder, in step with the declared order.
        /// </summary>
        [TypeLibFunc((short) 1)]
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        [TypeLibFunc((short) 1)]
        void Missing14();

        /// <summary>
        /// Last placeholder; Add takes the next slot. Unlike these members, Add and the members
        /// after it lack PreserveSig, so a failing HRESULT from them surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743816)]
        void Missing15();

        /// <summary>
        /// Adds a price to this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventPrice Add();
        
        /// <summary>
        /// Gets the number of prices in this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        int Count();
        /// <summary>
        /// Determines whether a specified price ID is in this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        bool IsMember([In] int lPriceID);
        /// <summary>
        /// Gets a specified price in this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventPrice Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Gets an enumerator for this collection.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc((short) 64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Removes a specified price from this collection.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vClassOrKey);
    }
}
