/*
 * Lets managed code use a COM collection of cSectionTable objects like an ordinary enumerable
 * collection. Item, the default member on dispatch ID 0, fetches an entry by a VARIANT index,
 * TableByName looks one up by a BSTR name, and GetEnumerator wraps the server's enumerator so
 * foreach works. Further members add and remove entries, count them, test membership by an int ID,
 * validate, and bracket changes with three transaction calls.
 */
namespace DRAVOLIN
{
    #pragma warning disable CS1591, CS0108, CS0649

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.CSharp;
    using Microsoft.VisualBasic;
    using VB6 = global::Microsoft.VisualBasic.CompilerServices;
    
    [ComImport()]
    [Guid("3EA134E8-E6D0-4359-B562-9076BD66766F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [DefaultMember("Item")]
    public interface _cSectionTables : IEnumerable 
    {
        
        /// <summary>
        /// The six leading Missing entries are restricted, parameterless and PreserveSig. They
        /// occupy the vtable slots ahead of Add, so removing any of them would shift Add and every
        /// later member onto the wrong server methods.
        /// </summary>
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing7();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing8();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing10();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing11();
        
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
        
        /// <summary>
        /// Add takes no arguments and returns a cSectionTable as an interface pointer.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cSectionTable Add();
        
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
        
        /// <summary>
        /// MarshalAs Struct sends the argument as a VARIANT, so the server receives whatever type
        /// the caller passes and decides how to match it.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In][MarshalAs(UnmanagedType.Struct)] object vSectionTableOrKey);
        
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
        
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([In] int lSectionTableID);
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the slot default-member access uses. vIndex also travels as a
        /// VARIANT, so any index type the caller can box goes through this one call.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cSectionTable Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        cSectionTable TableByName([In][MarshalAs(UnmanagedType.BStr)] string sTABLENAME);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The EnumeratorToEnumVariantMarshaler adapts the server's
        /// IEnumVARIANT to IEnumerator, and TypeLibFunc(64), FHidden, keeps the member out of
        /// object browsers. This declaration also satisfies IEnumerable.GetEnumerator for foreach.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(64)]
        IEnumerator GetEnumerator();
        
        /// <summary>
        /// The three transaction calls take no arguments and return nothing, so nothing in these
        /// declarations enforces an order between Begin, Commit and Rollback.
        /// </summary>
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginCollectionTransaction();
        
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackCollectionTransaction();
    }
}
