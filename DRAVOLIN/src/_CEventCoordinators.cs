/*
 * Declares a COM collection of CParticipant entries, bound to an existing COM object through its
 * GUID. Entries are appended by participant ID with an optional comment, and can be tested, looked
 * up, enumerated and removed. Calls go by vtable slot, so nine placeholders come first and the
 * named methods follow in their declared order. Item, with dispatch ID 0, is also the default
 * member, and GetEnumerator lets foreach walk the entries.
 */
namespace DRAVOLIN {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibTypeAttribute(((short)(4304)))]
    [DefaultMemberAttribute("Item")]
    [GuidAttribute("BFDD1791-65B7-11D5-8044-00E0290ECC04")]
    [ComImport()]
    public interface _CEventCoordinators : System.Collections.IEnumerable {
        
        /// <summary>
        /// Missing7 to Missing15 fill slots 7 to 15 after the seven IUnknown and IDispatch slots,
        /// so Append sits at slot 16, Count at 17, IsMember at 18, Item at 19, GetEnumerator at 20
        /// and Remove at 21. They are PreserveSig and void, so a call to one would drop its
        /// HRESULT.
        /// </summary>
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing13();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743815)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing14();
        
        [TypeLibFuncAttribute(((short)(1)))]
        [DispIdAttribute(1610743816)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing15();
        
        /// <summary>
        /// The comment crosses as a BSTR. When a C# caller leaves it out, the compiler passes the
        /// declared default, a one-character string holding a tab, rather than an empty string or
        /// null. The new CParticipant comes back as an interface pointer, and a failing HRESULT
        /// throws.
        /// </summary>
        [DispIdAttribute(1610809348)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CParticipant Append([InAttribute()] int lPartID, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] [OptionalAttribute()] [DefaultParameterValue("\t")] string sCoordinatorComment);
        
        [DispIdAttribute(1610809349)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        
        /// <summary>
        /// Unlike Append's int ID, this accepts any value as a VARIANT: an int crosses as VT_I4,
        /// while a COM object such as a CParticipant crosses as VT_DISPATCH or VT_UNKNOWN.
        /// </summary>
        [DispIdAttribute(1610809351)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vPartOrID);
        
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CParticipant Item([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Dispatch ID -4 marks the new-enum member, and the custom marshaler turns the COM
        /// IEnumVARIANT into an IEnumerator for foreach.
        /// </summary>
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// This takes the same VARIANT argument as IsMember, so a value that passed the membership
        /// test can be handed straight to Remove. A failure throws.
        /// </summary>
        [DispIdAttribute(1610809353)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vPartOrID);
    }
}
