/*
 * Declares a COM collection of CEventExpense entries, bound to an existing COM object through its
 * GUID, through which managed code can add, count, test, fetch, enumerate and remove expenses.
 * Calls go by vtable slot, so nine placeholders precede the named methods and the declared order
 * has to match the COM object's. Item doubles as the default member, and the enumerator marshaling
 * lets foreach walk the entries.
 */
namespace DRAVOLIN {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibTypeAttribute(((short)(4304)))]
    [DefaultMemberAttribute("Item")]
    [GuidAttribute("BFDD1769-65B7-11D5-8044-00E0290ECC04")]
    [ComImport()]
    public interface _CEventExpenses : System.Collections.IEnumerable {
        
        /// <summary>
        /// Missing7 to Missing15 fill slots 7 to 15, so Add is at slot 16, Count at 17, IsMember at
        /// 18, Item at 19, GetEnumerator at 20 and Remove at 21.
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
        /// Add takes no arguments, so the returned CEventExpense is the caller's only handle on the
        /// new entry. A failing HRESULT throws rather than producing a result.
        /// </summary>
        [DispIdAttribute(1610809354)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventExpense Add();
        
        [DispIdAttribute(1610809355)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        
        /// <summary>
        /// IsMember takes a plain int expense ID, while Item and Remove take a VARIANT.
        /// </summary>
        [DispIdAttribute(1610809357)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([InAttribute()] int lExpenseID);
        
        /// <summary>
        /// Dispatch ID 0 together with DefaultMember makes this the default member. The index is
        /// converted to a VARIANT of the matching type before the call.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEventExpense Item([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// The enumerator is marshaled from the COM object's IEnumVARIANT, so each foreach step
        /// goes back to the COM side. Items come out typed as object, so they need a cast to
        /// CEventExpense.
        /// </summary>
        [TypeLibFuncAttribute(((short)(64)))]
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The argument crosses as a VARIANT, so either an int or a COM object can be passed. A
        /// removal the COM side rejects surfaces as an exception.
        /// </summary>
        [DispIdAttribute(1610809361)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vExpenseOrKey);
    }
}
