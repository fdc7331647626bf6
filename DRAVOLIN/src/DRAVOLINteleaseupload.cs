/*
 * Declares five COM interfaces so managed code can call objects described by a COM type library,
 * with every call going through runtime interop to the native object. Three of them implement
 * IEnumerable, make Item the default member, and expose Count, Item and an enumerator, so they can
 * be indexed and used with foreach. _CConstituentForm gets and sets a data object and shows a
 * form, while _CConstituentSalutation declares only the void Missing slots. Nothing is stored on
 * the managed side, so each interface's GUID, method order and DispIds must match the native
 * layout exactly.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

    /// <summary>
    /// The runtime matches this interface to the native one by its Guid, and DefaultMember("Item")
    /// lets callers index the collection directly. Adding, removing or reordering members shifts
    /// the vtable and sends calls to the wrong native method.
    /// </summary>
    [ComImport, TypeLibType((short)4304), Guid("9D8694E2-4B9B-11D4-80B5-00B0D0119B1C"), DefaultMember("Item")]
    public interface _CConstituentCodes : IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing12 are parameterless void slots declared in order ahead of the
        /// real members. Declaring them keeps Add and every later method at the vtable offset the
        /// native object uses. Because they are PreserveSig, a failure HRESULT from them is not
        /// turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short)1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short)1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc((short)1)]
        void Missing10();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing12();
        /// <summary>
        /// Add has no PreserveSig, so a failure HRESULT from the native call is raised as a managed
        /// exception rather than returned. The new item comes back as an interface reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        CConstituentCode Add();
        /// <summary>
        /// Count is a method here, not a property, so callers write Count() and the call goes
        /// through DispId 0x6003000a.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        int Count();
        /// <summary>
        /// IsMember takes an integer ID, while Item and Remove take a VARIANT. A membership check
        /// therefore needs the numeric ID, not a key string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        bool IsMember([In] int lConstituentCodeID);
        /// <summary>
        /// DispId 0 is the COM default-value member. vIndex is marshaled as a VARIANT, so an int or
        /// a string can be passed, and the native object decides how to read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CConstituentCode Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// The return is unmarshaled from a VARIANT into a boxed object. Callers must cast it to
        /// whatever the native object actually put in the VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        object Keys();
        /// <summary>
        /// DispId -4 is the COM new-enumerator slot. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach over this interface reach the
        /// native items.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc((short)0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// The argument is packed into a VARIANT like Item's index, so the caller picks which kind
        /// of value to pass. A failure HRESULT, for example for an unknown entry, surfaces as an
        /// exception.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vConstituencyOrKey);
        /// <summary>
        /// These three calls are only declared here. Any required pairing, such as commit or
        /// rollback after begin, is enforced by the native object and not by this interface.
        /// </summary>
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }

    /// <summary>
    /// Has no IEnumerable and no default member, unlike the collection interfaces. Its six Missing
    /// slots come before the accessors and keep them at the native vtable offsets.
    /// </summary>
    [Guid("07CC5017-4D15-11D4-80B5-00B0D0119B1C"), ComImport, TypeLibType((short)4304)]
    public interface _CConstituentForm
    {
        [TypeLibFunc((short)1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing8();
        [DispId(0x60020002), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [DispId(0x60020003), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing12();
        /// <summary>
        /// The getter and setter share DispId 0x68030001, and SpecialName marks them as one
        /// property's accessors, so ConstituentObject resolves to this pair.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        IBBDataObject get_ConstituentObject();
        /// <summary>
        /// The setter takes the reference by ref with In and Out. After the call the caller's
        /// variable holds whatever reference the native side leaves in it.
        /// </summary>
        [SpecialName, DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        void set_ConstituentObject([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_2568);
        /// <summary>
        /// CloseDown and Init are plain calls with no return value. Any order they require relative
        /// to ShowForm is kept by the native object, not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        void CloseDown();
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false. oFormToCenterOn is passed as IDispatch and oMoveServer as an
        /// interface, both by ref, so the native call can replace them. Because every parameter is
        /// Optional, a caller can omit any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [Out, In, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [MarshalAs(UnmanagedType.Interface), Optional, Out, In] ref IBBMoveServer oMoveServer);
        /// <summary>
        /// Returns the form's result as a bool. The optional ref argument is marshaled as
        /// IDispatch, the same as in ShowForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        bool ShowFormOKCancel([Optional, Out, In, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }

    /// <summary>
    /// Has the same collection shape as _CConstituentCodes but no Add, Remove, Keys or transaction
    /// methods. Callers can only count, index and enumerate items.
    /// </summary>
    [ComImport]
    [TypeLibType((short)4304)]
    [DefaultMember("Item")]
    [Guid("EFE4530B-4B9B-11D4-80B5-00B0D0119B1C")]
    public interface _CConstituentGifts : IEnumerable
    {
        /// <summary>
        /// Fifteen Missing slots, Missing7 through Missing21, come before Count here, so Count sits
        /// further down the vtable than in the other collections. Its DispId is 0x60030009, the
        /// value Add uses elsewhere in this file.
        /// </summary>
        [TypeLibFunc((short)1), DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [TypeLibFunc((short)1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short)1)]
        void Missing9();
        [DispId(0x60020003), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020005)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc((short)1)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc((short)1)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc((short)1)]
        void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020009)]
        void Missing16();
        [DispId(0x6002000a), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing18();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void Missing19();
        [TypeLibFunc((short)1), DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000e)]
        void Missing21();
        /// <summary>
        /// A failure HRESULT from Count raises an exception, because only the Missing slots use
        /// PreserveSig.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// Returns a CGift for an index or key passed as a VARIANT, reached through the default
        /// DispId 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CGift Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Uses the same IEnumVARIANT-to-IEnumerator marshaler as the other collections, so foreach
        /// works on gifts too.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Declares only Missing7 through Missing21. The type can be held and passed around, but none
    /// of its members do any work for managed callers.
    /// </summary>
    [ComImport, Guid("9D8694D3-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short)4304)]
    public interface _CConstituentSalutation
    {
        /// <summary>
        /// These fifteen slots hold vtable positions 7 through 21 in order. Any member added later
        /// must come after Missing21 to keep its offset.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short)1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short)1)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020005)]
        void Missing12();
        [DispId(0x60020006), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020007)]
        void Missing14();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing15();
        [DispId(0x60020009), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void Missing17();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing18();
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing19();
        [DispId(0x6002000d), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x6002000e)]
        void Missing21();
    }

    /// <summary>
    /// Mirrors _CConstituentCodes member for member and DispId for DispId, but with salutation
    /// items. Code written for one collection can follow the same calls on the other.
    /// </summary>
    [ComImport]
    [Guid("9D8694D6-4B9B-11D4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    [TypeLibType((short)4304)]
    public interface _CConstituentSalutations : IEnumerable
    {
        [DispId(0x60020000), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [TypeLibFunc((short)1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short)1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020003)]
        void Missing10();
        [TypeLibFunc((short)1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        /// <summary>
        /// Add returns the new CConstituentSalutation through an interface marshal. A failure
        /// HRESULT throws, because PreserveSig is absent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CConstituentSalutation Add();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMember([In] int lConstituentSalutationID);
        /// <summary>
        /// Default member through DispId 0. A numeric index or a key goes in as a VARIANT and a
        /// CConstituentSalutation comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CConstituentSalutation Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        [TypeLibFunc((short)0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Takes the entry or its key as a VARIANT, the same way Item reads vIndex.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object vConstituentSalutationOrKey);
        /// <summary>
        /// These transaction calls share their DispIds (0x60030018 through 0x6003001a) with the
        /// constituent-codes collection. Any ordering between them is left to the native object.
        /// </summary>
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001a)]
        void RollbackCollectionTransaction();
    }

}
