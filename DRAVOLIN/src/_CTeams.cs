/*
 * Declares the COM dual interface through which managed code drives a team collection object
 * implemented outside this assembly. Calls dispatch through the object's vtable in declaration
 * order. The leading restricted entries only hold slot positions, and the callable members follow
 * them. Add, Remove and the three transaction calls change the same native collection, and Item,
 * Count and IsMember read it back.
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
    [Guid("E543774D-4B9A-11D4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _CTeams : IEnumerable
    {
        /// <summary>
        /// The nine void entries through Missing15 are restricted (TypeLibFunc 1) and exist only to
        /// keep their vtable slots. Deleting or reordering any of them shifts every later method
        /// onto the wrong native function. Because of PreserveSig, a failing HRESULT from these
        /// slots is not raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        void Missing7();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void Missing8();
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743811)]
        void Missing10();
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [TypeLibFunc(1)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        [TypeLibFunc(1)]
        void Missing13();
        [DispId(1610743815)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing14();
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing15();
        /// <summary>
        /// These calls have no PreserveSig. A failing HRESULT from them is thrown as an exception,
        /// and the declared return value is read from the native out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTeam Add();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        bool IsMember([In] int TeamID);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers that index the collection
        /// land here. vIndex travels as a VARIANT, and the native object decides how to interpret
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CTeam Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard enumerator slot. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator so that foreach
        /// goes through this slot.
        /// </summary>
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        void Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        void Remove([In][MarshalAs(UnmanagedType.Struct)] object vTeamOrKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        void CommitCollectionTransaction();
        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        int NewIDValues([In] int lOldKey);
    }
}
