/*
 * Declares how .NET code calls a dual COM collection of jobs; its only calls count, index and
 * enumerate, with no add or remove. Nine restricted methods hold the first vtable slots, and
 * declaration order maps each later call to the slot the object expects. Item carries DispId 0,
 * which makes it the default member for late-bound access.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Item") pairs with Item's DispId 0. In C#, Item stays an ordinary method, not
    /// an indexer.
    /// </summary>
    [TypeLibType((short) 0x10d0), ComImport, Guid("BFDD17A0-65B7-11D5-8044-00E0290ECC04"), DefaultMember("Item")]
    public interface _CEventJobs : IEnumerable
    {
        /// <summary>
        /// These restricted slots are order-sensitive. Deleting or reordering them moves
        /// GetEnumerator, Item and Count onto the wrong vtable entries.
        /// </summary>
        [TypeLibFunc(1), DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), PreserveSig]
        void Missing8();
        [PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void Missing9();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc(1)]
        void Missing10();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), PreserveSig]
        void Missing11();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x60020005)]
        void Missing12();
        [PreserveSig, TypeLibFunc(1), DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing13();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007), PreserveSig, TypeLibFunc(1)]
        void Missing14();
        [PreserveSig, TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        void Missing15();
        /// <summary>
        /// Here GetEnumerator comes before Item, unlike the other collections. It must stay there
        /// because slot position, not name, selects the method.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40), DispId(-4)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// vIndex travels as a VARIANT, so an int and a string reach the object as different
        /// variant types. The object, not this declaration, decides how each is resolved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CJob Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// A failing HRESULT is raised as an exception. The int is read from the out-retval slot.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
    }
}
