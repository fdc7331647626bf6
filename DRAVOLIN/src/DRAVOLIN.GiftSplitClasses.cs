/*
 * Declares runtime-callable wrappers for two COM coclasses, CGiftSplitClass and CGiftSplitsClass,
 * so managed code can create them with new and call them through the interfaces they list. No
 * member has a managed body. Each is extern with InternalCall and the Runtime code type, so the
 * runtime forwards every call to the underlying COM object and marshals arguments as the
 * attributes say. An object becomes a VARIANT, a string becomes a BSTR, and returned objects come
 * back as interface pointers. The single object offers a field store keyed by an integer field
 * constant, with per-field metadata queries, validation, transactions and save. The collection
 * adds, looks up and removes those objects and supports foreach through a marshaled COM
 * enumerator.
 */
using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
#pragma warning disable 1591

namespace DRAVOLIN
{

    /// <summary>
    /// ComImport with this Guid means constructing the class with new asks COM to create the object
    /// registered under that CLSID. ClassInterfaceType.None means no class interface is generated,
    /// so late-bound clients reach members only through the six interfaces listed on the next line.
    /// </summary>
    [ComImport, Guid("0E8DB0D2-7586-11D2-BCE8-00E0290E1347"), ClassInterface(ClassInterfaceType.None)]
    public class CGiftSplitClass : _CGiftSplit, CGiftSplit, IBBSpecificRule, IBBDataObject, IBBUIConfirmed, IBBMetaField
    {
        /// <summary>
        /// An explicit interface implementation, so this Count property is reachable only through
        /// an IBBMetaField reference. The public Count() method further down is a separate member
        /// with its own COM binding.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// TypeLibFunc value 1 marks the member restricted. PreserveSig stops a failing HRESULT
        /// from being turned into an exception, and because the return type is void, a failure from
        /// this call is neither thrown nor returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020000)]
        public virtual extern void Missing7();
        [DispId(0x60020001), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020003)]
        public virtual extern void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing11();
        [DispId(0x60020005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing13();
        /// <summary>
        /// Missing7 through Missing21 are fifteen members sharing one pattern, with consecutive
        /// DispIds from 0x60020000 to 0x6002000e. The attributes appear in a different order on
        /// each line, but their order has no effect.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing14();
        [DispId(0x60020008), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        [DispId(0x60020009), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        [TypeLibFunc((short) 1), DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing17();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing18();
        [DispId(0x6002000c), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing19();
        [DispId(0x6002000d), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing20();
        /// <summary>
        /// Missing21 is the last of the restricted, PreserveSig members. Every later member lacks
        /// PreserveSig, so a failing HRESULT from it surfaces as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x6002000e)]
        public virtual extern void Missing21();
        /// <summary>
        /// Campaign, Fund and Appeal each cross into COM and wrap whatever interface pointer comes
        /// back as the named interface type. A fresh call is made every time, and nothing is cached
        /// on the managed side.
        /// </summary>
        [DispId(0x6003002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CCampaign Campaign();
        [DispId(0x6003002c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CFund Fund();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003002d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAppeal Appeal();
        /// <summary>
        /// Count, Description and Valid all deal in rule numbers. No range check happens here, so
        /// an out-of-range lRuleNumber is handled or rejected by the COM object, with a failure
        /// arriving as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is an optional in/out argument passed by reference. The caller supplies a
        /// variable, and the COM side may write a field constant into it alongside the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);
        /// <summary>
        /// Callers that omit bNonModal pass false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// SpecialName turns set_Fields and get_Fields into the accessor pair of an indexed
        /// property keyed by lFieldConstant. The value crosses as a VARIANT, so any boxed primitive
        /// or string can be passed, and type conversion or rejection happens on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 0x41 combines the restricted flag (1) with the hidden flag (0x40), so
        /// type-library browsers do not list CloseDown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x41)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// The three FieldsTransaction calls are forwarded as they stand. Nothing in this wrapper
        /// tracks whether Begin was called before Commit or Rollback, so any pairing rule is
        /// enforced by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Each metadata getter from here to get_ValidForObjectState is keyed by the same field
        /// constant used with Fields. The constant is passed through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Unlike its neighbours, this getter is keyed by an EBBSpecialFields enum value rather
        /// than by a field constant, and it returns an int.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// The name crosses as a BSTR, and the int result comes straight from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// UserRequired, UserHidden and UserLookup are each a SpecialName get/set pair keyed by
        /// field constant with a bool value. This makes them indexed read/write properties, unlike
        /// the read-only Required or ReadOnly getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        /// <summary>
        /// The new display text is marshaled as a BSTR alongside the field constant it applies to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Save is a plain forwarded call that takes no arguments. Whatever it does with pending
        /// field values happens entirely on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Takes two keys: the field constant and an EBBFieldProperties value naming which property
        /// of that field is asked about.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
    }

    /// <summary>
    /// The collection coclass. Listing IEnumerable lets managed code use foreach, which goes
    /// through the custom-marshaled GetEnumerator below.
    /// </summary>
    [ComImport, Guid("0E8DB0D6-7586-11D2-BCE8-00E0290E1347"), ClassInterface(ClassInterfaceType.None)]
    public class CGiftSplitsClass : _CGiftSplits, CGiftSplits, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing12 repeat the restricted, PreserveSig, void pattern of the
        /// single-object class, with DispIds 0x60020000 to 0x60020005.
        /// </summary>
        [TypeLibFunc((short) 1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020001)]
        public virtual extern void Missing8();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing12();
        /// <summary>
        /// Add returns the COM interface pointer wrapped as CGiftSplit. Any failure raises an
        /// exception, because this member has no PreserveSig.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftSplit Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        public virtual extern int Count();
        /// <summary>
        /// Membership is asked by an int identifier, whereas Item and Remove take a VARIANT.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([In] int lGiftSplitID);
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes Item the default member for late-bound callers.
        /// vIndex is a VARIANT, so an int or a string both marshal, and the COM object decides how
        /// to interpret it.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftSplit Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 0x40 hides the member. The
        /// EnumeratorToEnumVariantMarshaler wraps the returned COM enumerator as an IEnumerator.
        /// That marshaler assembly, named here by its full identity, must be loadable for
        /// enumeration to work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Collection-level Validate is forwarded without arguments. A failing HRESULT surfaces as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        public virtual extern void Validate();
        /// <summary>
        /// Accepts either an item or a key, because the argument crosses as a VARIANT.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vGiftSplitOrKey);
        /// <summary>
        /// The three CollectionTransaction calls are forwarded without any managed state, so
        /// pairing Begin with Commit or Rollback is left to the caller and the COM object.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginCollectionTransaction();
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030017)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// An explicit implementation for IBBUICollection that uses the same enumerator marshaler.
        /// It is reached only through an IBBUICollection reference, while foreach on the class
        /// itself binds to the public GetEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }

}
