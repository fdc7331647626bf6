/*
 * Wraps a COM collection of CTimeSheet objects so managed code can call it directly. Every member
 * is extern, and the runtime forwards each call to the COM object, so no collection state lives on
 * the managed side. Entries are created with Add, looked up with Item or IsMember, dropped with
 * Remove, and walked with either GetEnumerator. Three argument-free transaction calls sit beside
 * them.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The Guid is the class id the runtime uses to bind this type to its COM object. Unlike the
    /// two form classes, this class carries no FCanCreate flag.
    /// </summary>
    [Guid("196DC9FD-4B9C-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CTimeSheetsClass : _CTimeSheets, CTimeSheets, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        
        /// <summary>
        /// Missing7 through Missing12 sit at six consecutive restricted dispatch ids starting at
        /// 1610743808, which hides them from type-library browsers. With PreserveSig and a void
        /// return, no HRESULT is checked, so a failure in these calls raises no exception.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        public virtual extern void Missing8();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// The returned interface pointer is wrapped as a CTimeSheet. A failing HRESULT from Add,
        /// as from every member here without PreserveSig, becomes a managed exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CTimeSheet Add();
        
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        /// <summary>
        /// IsMember takes a numeric id, while Item and Remove take a VARIANT. The COM boolean
        /// result is marshaled to a managed bool.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([In] int TimesheetID);
        
        /// <summary>
        /// Dispatch id 0 makes Item the default member, so late-bound callers can index the
        /// collection directly. Because vIndex is marshaled as a VARIANT, any managed value can be
        /// passed, and which kinds are accepted is decided by the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CTimeSheet Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Dispatch id -4 marks the enumerator used by For Each style loops. The custom marshaler
        /// wraps the returned IEnumVARIANT as a managed IEnumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Like Item, this takes a VARIANT, so the COM object decides how the argument picks the
        /// entry to drop.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vTimesheetOrKey);
        
        /// <summary>
        /// The three transaction calls take no arguments, so any transaction state between them is
        /// held inside the COM object.
        /// </summary>
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginCollectionTransaction();
        
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitCollectionTransaction();
        
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackCollectionTransaction();
        
        /// <summary>
        /// This explicit IBBUICollection version is reached only through that interface. It uses
        /// the same marshaler, so both enumerator paths yield a managed IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
