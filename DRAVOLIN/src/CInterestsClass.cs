/*
 * Wraps a COM collection of CPhilanthropy objects so managed code can call it directly, with every
 * extern member forwarded to the COM object created from the class Guid. Add returns a new item
 * and Item finds one by a VARIANT index. IsMember checks a numeric ID, Keys returns a VARIANT, and
 * Remove takes an item or a key. The three collection transaction calls pass straight through.
 * Enumeration runs through two GetEnumerator members, a public one and one reached through
 * IBBUICollection, and both turn the COM enumerator into an IEnumerator.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace DRAVOLIN 
{
    /// <summary>
    /// With no class interface generated, COM clients reach these members only through the
    /// interfaces listed on the class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C57DCA43-76C6-11D3-BE3C-00E0290E133D")]
    [ComImport]
    public class CInterestsClass : _CInterests, CInterests, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// These restricted members use PreserveSig with a void return, so any HRESULT they produce
        /// is discarded instead of thrown.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        public extern virtual void Missing8();

        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing9();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public extern virtual void Missing10();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public extern virtual void Missing11();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing12();

        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public extern virtual void Missing13();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public extern virtual void Missing14();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public extern virtual void Missing15();

        /// <summary>
        /// The new item comes back as a COM interface pointer, wrapped in a runtime callable
        /// wrapper for managed callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CPhilanthropy Add();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        public extern virtual int Count();

        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsMember([In] int lPhilanthropyID);

        /// <summary>
        /// DispId 0 makes Item the default member, so a COM client writing the collection name with
        /// an argument calls it; vIndex travels as a VARIANT and the COM side decides how to read
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CPhilanthropy Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// The VARIANT result is converted to a managed object whose shape depends entirely on what
        /// the COM object puts in it.
        /// </summary>
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual object Keys();

        /// <summary>
        /// DispId -4 is the standard COM enumeration ID, and the custom marshaler wraps the
        /// returned COM enumerator as an IEnumerator so foreach works over the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        public extern virtual void Remove([In][MarshalAs(UnmanagedType.Struct)] object vPhilanthropyOrKey);

        /// <summary>
        /// These lack PreserveSig, so a failing HRESULT from any transaction call raises a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        public extern virtual void BeginCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        public extern virtual void CommitCollectionTransaction();

        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RollbackCollectionTransaction();

        /// <summary>
        /// This explicit implementation is reached only through an IBBUICollection reference and
        /// uses the same enumerator marshaling as the public GetEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
