/*
 * Binds a COM collection of membership transaction objects into .NET, so managed code can add,
 * look up, count, enumerate and remove CMembershipTransaction items. It can also bracket edits
 * with collection-level begin, commit and rollback calls. Every member is extern with
 * InternalCall, so the runtime forwards each call to the COM object identified by the class Guid,
 * and the class keeps no managed state of its own. With ClassInterfaceType.None, callers reach the
 * object through the interfaces it lists, and foreach works through its IEnumerable
 * implementation.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
    [Guid("2E649718-4B9C-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CMembershipTransactionsClass : _CMembershipTransactions, CMembershipTransactions, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing12 carry consecutive DispIds and FRestricted, which hides them
        /// from scripting clients; PreserveSig means a failure HRESULT from them is not turned into
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        /// <summary>
        /// Returns the new item as a COM interface pointer; without PreserveSig, a failure HRESULT
        /// here surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CMembershipTransaction Add();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        public virtual extern bool IsMember([In] int lMembershipID);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound clients can index the collection
        /// directly; vIndex is marshaled as a VARIANT, so one parameter can carry values of
        /// different types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CMembershipTransaction Item([In, MarshalAs(UnmanagedType.Struct)] 
                                                          object vIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys();
        /// <summary>
        /// DispId -4 is the standard new-enumerator id; the custom marshaler wraps the object's
        /// IEnumVARIANT in a managed IEnumerator, which is what foreach over this class uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, 
                           MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// vMembershipOrKey is also a VARIANT, so the same call accepts the differently typed
        /// values its name allows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] 
                                         object vMembershipOrKey);
        /// <summary>
        /// Begin, commit and rollback take no arguments and return nothing, so any
        /// pending-transaction state lives inside the COM object rather than in a handle the caller
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        public virtual extern void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        public virtual extern void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// lTransID is passed by reference in both directions, so the COM side may overwrite the
        /// caller's variable; pass a local copy if the original ID must survive the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        public virtual extern bool TransactionCanBeDeleted([In][Out] ref int lTransID);

        /// <summary>
        /// IBBUICollection declares its own GetEnumerator, implemented explicitly here with the
        /// same marshaler; it has no DispId and is reachable only through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, 
                           MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
