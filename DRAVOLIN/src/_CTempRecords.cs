/*
 * Declares the COM dual interface for a collection of temporary records. It supports creation,
 * lookup by index, membership by batch gift ID, removal by temp ID, reloading, saving and
 * recalculation of running amounts. Item is the default member, and GetEnumerator bridges the
 * native enumerator to IEnumerable so that foreach works over the collection.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591

namespace DRAVOLIN
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [Guid("1CED8614-4D14-11D4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    public interface _CTempRecords : IEnumerable
    {
        /// <summary>
        /// These three restricted void slots only hold vtable positions ahead of Add. Their count
        /// and order must stay as they are, or every later call reaches the wrong native function.
        /// </summary>
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743809)]
        void Missing8();
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTempRecord Add();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        int Count();
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lBatchGiftID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTempRecord Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(64)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// bDontSave is optional and passed by reference. When it is omitted, the interop layer
        /// supplies false, and the native side may write back to it before returning the bool
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        bool Reload([Optional][DefaultParameterValue(false)] [In][Out] ref bool bDontSave);
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int lTempID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        int LocationInCollection([In] int lPrimaryKey);
        /// <summary>
        /// Both update calls return a VARIANT unboxed to object, so callers must check its runtime
        /// type before using it.
        /// </summary>
        [DispId(1610809365)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object UpdateRunningAmounts();
        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object UpdateBatchTempWithTempRecords();
    }
}
