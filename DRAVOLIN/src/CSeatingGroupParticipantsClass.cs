/*
 * Exposes a COM collection of seating-group participants to .NET as a wrapper class with no
 * managed bodies: every member is an extern InternalCall that the runtime forwards to the COM
 * object. Callers add, look up, test and remove entries through Add, Item, IsMember and Remove,
 * and can walk the entries with foreach through GetEnumerator. The Begin, Commit and Rollback
 * collection-transaction calls let edits be grouped. Init ties the object to a session context and
 * a parent cEventSeatGroup, while Save and CloseDown are separate calls; any required order among
 * them is enforced by the COM object, not by these declarations.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Permissions;

    /// <summary>
    /// ComImport together with the Guid makes new create the COM class registered under that CLSID,
    /// and ClassInterfaceType.None means no class interface is generated, so members are reached
    /// only through the listed interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("34DBF847-CE8D-4FB5-8DDD-EDAF608F9BB4")]
    public class CSeatingGroupParticipantsClass : _CSeatingGroupParticipants, CSeatingGroupParticipants, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// Missing7 to Missing12 carry TypeLibFunc value 1, the restricted flag. They also use
        /// PreserveSig, so a failing HRESULT is not turned into an exception, and with a void
        /// return it is simply dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60010000), TypeLibFunc((short) 1)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60010001), TypeLibFunc((short) 1)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60010002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60010003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60010004)]
        public virtual extern void Missing11();
        [DispId(0x60010005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing12();
        /// <summary>
        /// The new participant comes back as a COM interface pointer, marshaled to
        /// CSeatingGroupParticipant.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CSeatingGroupParticipant Add();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vSeatingGroupParticipantOrKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000A)]
        public virtual extern void Validate();
        /// <summary>
        /// Takes a participant ID, and the bool result is marshaled as a VARIANT_BOOL, the COM
        /// interop default.
        /// </summary>
        [DispId(0x6002000B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In] int lSeatingGroupParticipantID);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly; vIndex travels as a VARIANT.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CSeatingGroupParticipant Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum ID, and TypeLibFunc 0x40 hides the member. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator, so the class works with
        /// foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The three collection-transaction calls take no arguments and return nothing, so pairing
        /// Begin with Commit or Rollback is left to the caller and the COM object.
        /// </summary>
        [DispId(0x6002000C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000D)]
        public virtual extern void CommitCollectionTransaction();
        [DispId(0x6002000E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// oSessionContext is passed by reference in both directions, so the COM side may replace
        /// the caller's reference. lOneParticipantID is optional and defaults to 0 when omitted.
        /// </summary>
        [DispId(0x6002000F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, MarshalAs(UnmanagedType.Interface)] cEventSeatGroup oParent, [In, Optional, DefaultParameterValue(0)] int lOneParticipantID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern void CloseDown();
        /// <summary>
        /// This explicit IBBUICollection implementation uses the same hidden flag and enumerator
        /// marshaling, so a caller holding that interface also gets foreach support.
        /// </summary>
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
