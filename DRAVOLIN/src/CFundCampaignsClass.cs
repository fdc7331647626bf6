/*
 * Exposes a COM collection of campaign objects to .NET. Every member is extern with no managed
 * body, so the runtime forwards each call to the underlying COM object. Callers can add or remove
 * an entry by identifier plus an optional sequence, test membership, count entries, fetch one
 * through Item, or loop over them with foreach. The managed class holds no state of its own; the
 * collection lives in the COM object.
 */
namespace DRAVOLIN {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    /// <summary>
    /// ComImport with this Guid makes new create the COM coclass with that identifier.
    /// ClassInterfaceType.None means no class interface is generated, so clients reach the object
    /// only through the interfaces listed.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("72427FA5-33B0-11D2-BCA2-00E0290E1347")]
    public class CFundCampaignsClass : _CFundCampaigns, CFundCampaigns, IBBUIConfirmed, IBBUICollection, IEnumerable {
        
        /// <summary>
        /// The restricted flag hides these members from scripting clients. With PreserveSig, a
        /// failure code they return is not turned into an exception, unlike the collection methods
        /// below.
        /// </summary>
        [DispId(0x60020000)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        public virtual extern void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020005)]
        public virtual extern void Missing12();
        
        [DispId(0x60020006)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020007)]
        public virtual extern void Missing14();
        
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        
        /// <summary>
        /// vCampaignorID is passed in and out by reference, so the COM side can write a value back
        /// into the caller's variable. lSequence is -1 when omitted. Without PreserveSig, a failing
        /// result surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030006)]
        public virtual extern void Add([In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object vCampaignorID, [In()] int lSequence = -1);
        
        /// <summary>
        /// Count is declared as a method here, not a property, so callers must write Count().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030007)]
        public virtual extern int Count();
        
        /// <summary>
        /// The identifier is marshaled as a VARIANT, matching what Add and Remove accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030009)]
        public virtual extern bool IsMember([In()] [MarshalAs(UnmanagedType.Struct)] object vCampaignorID);
        
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. The key or index is passed as a VARIANT and may be of either kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CCampaign Item([In()] [MarshalAs(UnmanagedType.Struct)] object vKeyOrIndex);
        
        /// <summary>
        /// DispId -4 marks the new-enum member. The custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator so that foreach works.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Remove takes the same identifier and sequence as Add, but the identifier goes in only
        /// and is not written back.
        /// </summary>
        [DispId(0x6003000B)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vCampaignorID, [In()] int lSequence = -1);
        
        /// <summary>
        /// This explicit implementation serves callers that hold an IBBUICollection reference.
        /// Their enumerator is marshaled the same way as the public one.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
