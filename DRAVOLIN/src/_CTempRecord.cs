/*
 * Declares the COM dual interface for one temporary record object. It exposes the record's data
 * object, per-field metadata lookups keyed by an integer field constant, an indexed field text
 * property and a split flag. Property accessors appear as get_/set_ method pairs that share one
 * DispId, the way COM pairs propget and propput. Every call dispatches through the native vtable
 * in declaration order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591

namespace DRAVOLIN
{
    [ComImport]
    [Guid("1CED8612-4D14-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _CTempRecord
    {
        /// <summary>
        /// The twelve restricted void entries through Missing18 only hold vtable positions. The
        /// typed members that follow rely on their count and order to reach the right native slots,
        /// and PreserveSig keeps any HRESULT from these slots from being thrown.
        /// </summary>
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743810)]
        void Missing9();
        [TypeLibFunc(1)]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [TypeLibFunc(1)]
        void Missing11();
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing12();
        [TypeLibFunc(1)]
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void Missing14();
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing15();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        void Missing16();
        [TypeLibFunc(1)]
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743819)]
        void Missing18();
        /// <summary>
        /// set_DataObject and get_DataObject are the two halves of one property. The setter passes
        /// the value by reference as an IDispatch, while the getter hands back an IBBDataObject
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027122)]
        void set_DataObject([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_1667);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027122)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_DataObject();
        /// <summary>
        /// These read-only lookups all take the same integer field constant and return either a
        /// per-field number or a metadata interface from the native object. If the native side
        /// rejects a constant with a failing HRESULT, the caller sees an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027120)]
        int get_ObjectSequenceID([In] int lFieldConstant);
        [DispId(1745027119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bbMetaObjects get_FieldNumber([In] int lFieldConstant);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CFieldAttribElement get_FieldAttrib([In] int lFieldConstant);
        [DispId(1745027117)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bbMetaObjects get_MetaObjectID([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027116)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBMetaField get_MetaObject([In] int lFieldConstant);
        /// <summary>
        /// Fields is an indexed string property. Both accessors take the field constant by
        /// reference, so the native side may rewrite the caller's variable, and the text crosses
        /// the boundary as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027115)]
        void set_Fields([In][Out] ref int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_1675);
        [DispId(1745027115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Fields([In][Out] ref int lFieldConstant);
        /// <summary>
        /// Maps a field name, passed as a BSTR, to an integer field number chosen by the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        int get_SpecialFieldNumber([In][MarshalAs(UnmanagedType.BStr)] string sFieldname);
        /// <summary>
        /// By default a bool crosses COM as a VARIANT_BOOL. The setter takes it by reference, so
        /// the native side may change the caller's variable after the call.
        /// </summary>
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsSplit();
        [DispId(1745027074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_IsSplit([In][Out] ref bool __MIDL_1677);
    }
}
