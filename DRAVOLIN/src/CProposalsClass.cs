/*
 * Declares a managed proxy for a COM collection of proposals. The runtime forwards each body-less
 * member to the COM object created from the class GUID, marshaling VARIANT indexes and
 * interface-pointer results. Unlike the gift and media collections, it has only a public route
 * plus an IBBUICollection enumerator, so any transaction state is held by the COM object alone.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating the class instantiates the COM coclass registered under this Guid. Clients see only
    /// the listed interfaces, because no class interface is generated.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("C57DCA64-76C6-11D3-BE3C-00E0290E133D"), ComImport]
    public class CProposalsClass : _CProposals, CProposals, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Six restricted void members, Missing7 through Missing12. With PreserveSig, their failure
        /// HRESULTs are dropped rather than thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        /// <summary>
        /// Returns the new proposal as a wrapped interface pointer. A failing HRESULT surfaces as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CProposal Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        public virtual extern int Count();
        /// <summary>
        /// Checks membership by numeric proposal ID, not by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        public virtual extern bool IsMember([In] int lProposalID);
        /// <summary>
        /// Default member (DispId 0) taking a VARIANT index whose meaning the COM object defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CProposal Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Returns a VARIANT shaped by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys();
        /// <summary>
        /// The new-enum member, hidden by 0x40, and marshaled from IEnumVARIANT to IEnumerator. The
        /// order of the attributes makes no difference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Removes by proposal object or by a key passed as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vProposalOrKey);
        /// <summary>
        /// This proxy holds no record of an open transaction; the COM object decides what Commit or
        /// Rollback without a Begin does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030018)]
        public virtual extern void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030019)]
        public virtual extern void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001a)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// Gives IBBUICollection callers the same kind of converted enumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
