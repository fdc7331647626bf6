/*
 * Declares managed views of COM dual interfaces for gift GL distribution collections and their
 * items, a gift history fields object and a gift instruction details form, so .NET code can call
 * an unmanaged type library through runtime callable wrappers. Each method without PreserveSig
 * turns a failing HRESULT into a COMException and hands back the COM [out, retval] value as its
 * result. The collection interfaces chain together: _CGiftGLDistributions.Item yields a
 * CGiftGLDistribution, whose GiftGLDistAccounts call yields a CGiftGLDistAccounts collection whose
 * Item yields CGiftGLDistAccount objects. ComImport interfaces map members to vtable slots by
 * declaration order, so each interface's members must keep the order shown, restricted Missing
 * entries included.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Collection of CGiftGLDistAccount objects, reachable from
    /// _CGiftGLDistribution.GiftGLDistAccounts; as a dual interface it can be called through its
    /// vtable or late-bound through IDispatch, and DefaultMember makes Item the default member.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("EFE45305-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CGiftGLDistAccounts : IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing12 are restricted, PreserveSig, argument-less entries at DispIds
        /// 0x60020000 upward; they fill the first vtable positions after the IDispatch methods so
        /// that Count and the later members line up with the native layout, and removing or
        /// reordering them would send every later call to the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        /// <summary>
        /// Declared as a method, not a property, so managed callers write Count(); a failing
        /// HRESULT surfaces as an exception rather than as a zero count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        int Count();
        /// <summary>
        /// Looks up by integer id rather than by position; which ids count as members is decided
        /// entirely by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        bool IsMember([In] int lGiftGLDistAccountId);
        /// <summary>
        /// The index goes across as a VARIANT and the call is dispatched at DispId 0, the standard
        /// default-value id, which together with DefaultMember lets late-bound callers write
        /// collection(index); the returned interface pointer comes back as a CGiftGLDistAccount
        /// wrapper.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        CGiftGLDistAccount Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id; the custom marshaler wraps the returned COM
        /// IEnumVARIANT in a .NET IEnumerator, which is what lets foreach run over this collection
        /// through the IEnumerable base.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Returns nothing, and because PreserveSig is not set, a failure reported by the COM side
        /// arrives as a COMException, so a caller that must react to a failed validation has to
        /// catch it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        void Validate();
    }

    /// <summary>
    /// Consists only of restricted PreserveSig entries, so through this declaration managed code
    /// can hold a reference of this type but has no member that returns data.
    /// </summary>
    [ComImport, Guid("EFE452FF-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CGiftGLDistAcctProject
    {
        /// <summary>
        /// These twelve entries, DispIds 0x60020000 to 0x6002000b, keep the vtable the same length
        /// and order as the native interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
        void Missing9();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing11();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing15();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020009)]
        void Missing16();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000a)]
        void Missing17();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing18();
    }

    /// <summary>
    /// Collection of CGiftGLDistAcctProject objects laid out slot for slot like
    /// _CGiftGLDistAccounts, with the same DispIds for Count, IsMember, Item, GetEnumerator and
    /// Validate.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("EFE45302-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CGiftGLDistAcctProjects : IEnumerable
    {
        /// <summary>
        /// Same six restricted leading slots as in the accounts collection; they must stay ahead of
        /// Count for the vtable positions to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001)]
        void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing11();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing12();
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// Checks membership by project id; the bool comes straight from the COM return value.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lGiftGLDistAcctProjectId);
        /// <summary>
        /// Works like the accounts Item: a VARIANT index at DispId 0, returning a
        /// CGiftGLDistAcctProject wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        CGiftGLDistAcctProject Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The custom marshaler adapts the COM enumerator to IEnumerator, so foreach over this
        /// collection goes through this member.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// As with the accounts collection, failure shows up only as an exception, since the method
        /// returns nothing.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
    }

    /// <summary>
    /// A single distribution whose one callable member, after twelve restricted slots, leads to its
    /// accounts collection.
    /// </summary>
    [ComImport, Guid("EFE45306-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CGiftGLDistribution
    {
        /// <summary>
        /// Restricted entries Missing7 to Missing18 occupy DispIds 0x60020000 to 0x6002000b and
        /// must precede GiftGLDistAccounts for its vtable slot to be correct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing12();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing14();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing15();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020009), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing16();
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing17();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000b), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing18();
        /// <summary>
        /// Each call goes to the COM object and returns its accounts collection as a
        /// CGiftGLDistAccounts wrapper, from which Count, IsMember, Item and enumeration over the
        /// accounts are reached.
        /// </summary>
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        CGiftGLDistAccounts GiftGLDistAccounts();
    }

    /// <summary>
    /// Top of the chain: a collection of CGiftGLDistribution objects, enumerable and indexable by
    /// default member like the other collections here.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("EFE45308-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CGiftGLDistributions : IEnumerable
    {
        /// <summary>
        /// Six restricted leading slots, as in the other collection interfaces.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing12();
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// Takes a distribution id and returns whether the COM collection holds it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        bool IsMember([In] int lGiftDistributionId);
        /// <summary>
        /// Dispatched at DispId 0 with a VARIANT index; returns a CGiftGLDistribution wrapper,
        /// whose GiftGLDistAccounts call leads further down the chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        CGiftGLDistribution Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Enumerates the distributions through the same IEnumVARIANT-to-IEnumerator marshaler used
        /// by the other collections.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// This collection ends in Refresh where the others end in Validate; it returns nothing and
        /// reports failure only through an exception.
        /// </summary>
        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }

    /// <summary>
    /// Like _CGiftGLDistAcctProject, it declares only restricted slots, here fifteen of them, so it
    /// offers managed callers no member that returns data.
    /// </summary>
    [ComImport, Guid("2DE83C8D-677A-4652-83DC-977F2B32ED93"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _CGiftHistoryFields
    {
        /// <summary>
        /// Missing7 to Missing21 cover DispIds 0x60020000 to 0x6002000e in order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing11();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005)]
        void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing13();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020008)]
        void Missing15();
        [DispId(0x60020009), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing16();
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing17();
        [DispId(0x6002000b), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing18();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000c), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing19();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000d), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Missing20();
        [DispId(0x6002000e), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing21();
    }

    /// <summary>
    /// Contract for a gift instruction details form: it holds a gift data object, is set up with a
    /// session context, shown with display options and closed down through its own call.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("D7BB1D6D-4F29-4210-9E35-2B2BE9E21229")]
    public interface _CGiftInstructionDetailsForm
    {
        /// <summary>
        /// Three restricted slots come before the GiftObject accessors and fix their vtable
        /// positions.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020002)]
        void Missing9();
        /// <summary>
        /// get_GiftObject and set_GiftObject share DispId 0x68030000, the pattern of a COM property
        /// get/put pair; SpecialName marks them as accessors, yet C# code calls them as plain
        /// methods.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_GiftObject();
        /// <summary>
        /// The object is passed by reference as [In, Out], so the COM side can replace the caller's
        /// variable; pass a local copy if the original reference must stay unchanged.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
        void set_GiftObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4024);
        /// <summary>
        /// Takes nothing and returns nothing; any failure it reports reaches the caller as a
        /// COMException.
        /// </summary>
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// The session context goes in only ([In]) as an interface pointer, so nothing the COM side
        /// does to the parameter flows back to the caller's variable.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal and bViewOnly default to false, so a call that omits them passes false for both;
        /// oFormToCenterOn is passed by reference and marshaled as IDispatch, so the object
        /// supplied must be reachable through IDispatch, and the COM side may write a different
        /// object back into the caller's variable.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, MarshalAs(UnmanagedType.IDispatch), Out, Optional] ref object oFormToCenterOn, [In, Optional, DefaultParameterValue(false)] bool bViewOnly);
    }
}
