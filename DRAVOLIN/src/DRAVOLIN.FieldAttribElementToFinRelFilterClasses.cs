/*
 * Declares runtime-callable wrappers for three COM classes, so managed code creates them with new
 * and calls them without any managed method bodies. Every method is extern with InternalCall and
 * Runtime code type, so the CLR forwards each call to the COM object whose CLSID is given in the
 * class's Guid attribute. CFieldAttribElementClass exposes one field's settings as get_/set_
 * accessor pairs. CFieldAttribElementsClass is a collection whose Add and Item hand back
 * CFieldAttribElement objects. CFinRelFilterClass holds exclusion collections chosen by
 * relationship type, and none of the classes declare fields, so all state stays in the COM
 * objects.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComImport with ClassInterfaceType.None means no class interface is generated for this type,
    /// so callers reach its members through _CFieldAttribElement, CFieldAttribElement or
    /// IBBBatchFieldAttrib, which are the interfaces it lists.
    /// </summary>
    [Guid("1CED860F-4D14-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CFieldAttribElementClass : _CFieldAttribElement, CFieldAttribElement, IBBBatchFieldAttrib
    {
        /// <summary>
        /// Each setter takes its value by ref with [In, Out], matching a property put that receives
        /// a pointer. Any change the COM side makes to the argument is copied back into the
        /// caller's variable, so pass a local copy when the original must stay as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000e), SpecialName]
        public virtual extern void set_eFormat([In, Out] ref EFormatDescriptors __MIDL_1627);
        /// <summary>
        /// Each getter shares its DispId with its setter, so late-bound callers see the pair as one
        /// property, and SpecialName marks both methods as accessors of that property.
        /// </summary>
        [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern EFormatDescriptors get_eFormat();
        /// <summary>
        /// With no MarshalAs, a bool crosses COM interop as VARIANT_BOOL, so true reaches the
        /// native side as -1 and false as 0.
        /// </summary>
        [DispId(0x6803000d), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_bRequired([In, Out] ref bool __MIDL_1629);
        [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_bRequired();
        [SpecialName, DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_bLookUp([In, Out] ref bool __MIDL_1631);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6803000c)]
        public virtual extern bool get_bLookUp();
        [DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_lMaxLength([In, Out] ref int __MIDL_1633);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000b), SpecialName]
        public virtual extern int get_lMaxLength();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000a)]
        public virtual extern void set_lTableNumber([In, Out] ref int __MIDL_1635);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000a)]
        public virtual extern int get_lTableNumber();
        /// <summary>
        /// The meta-object value is typed as the bbMetaObjects enum, so it crosses as that enum's
        /// underlying integer and is cast back on the getter.
        /// </summary>
        [SpecialName, DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_lMetaObjectID([In, Out] ref bbMetaObjects __MIDL_1637);
        [DispId(0x68030009), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bbMetaObjects get_lMetaObjectID();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)]
        public virtual extern void set_lFieldNumber([In, Out] ref int __MIDL_1639);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)]
        public virtual extern int get_lFieldNumber();
        [SpecialName, DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_lObjectID([In, Out] ref int __MIDL_1641);
        [SpecialName, DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_lObjectID();
        [SpecialName, DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_lObjectSequence([In, Out] ref int __MIDL_1643);
        [DispId(0x68030006), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_lObjectSequence();
        /// <summary>
        /// BStr marshalling copies the managed string into a COM BSTR on the way in and back out
        /// again because of [In, Out]. A null managed string crosses as a null BSTR.
        /// </summary>
        [SpecialName, DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_sFieldname([In, Out, MarshalAs(UnmanagedType.BStr)] ref string __MIDL_1645);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030005)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_sFieldname();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)]
        public virtual extern void set_lColWidth([In, Out] ref int __MIDL_1647);
        [DispId(0x68030004), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_lColWidth();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)]
        public virtual extern void set_bColHidden([In, Out] ref bool __MIDL_1649);
        [SpecialName, DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_bColHidden();
        [DispId(0x68030002), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_lBatchFieldsID([In, Out] ref int __MIDL_1651);
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_lBatchFieldsID();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
        public virtual extern void set_lSequence([In, Out] ref int __MIDL_1653);
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_lSequence();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)]
        public virtual extern void set_sDefaultValue([MarshalAs(UnmanagedType.BStr), In, Out] ref string __MIDL_1655);
        [DispId(0x68030000), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_sDefaultValue();
        /// <summary>
        /// TypeLibFunc 1 is FRestricted, and PreserveSig stops a failure HRESULT from being raised
        /// as an exception, so with a void return a failure here is not reported. These three
        /// entries stay in their declared order ahead of the bUserLookup and lUserTableNumber
        /// accessors.
        /// </summary>
        [TypeLibFunc((short) 1), DispId(0x6002001e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MissingVTable1();
        [TypeLibFunc((short) 1), DispId(0x6002001f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MissingVTable2();
        [DispId(0x60020020), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void MissingVTable3();
        /// <summary>
        /// The bUserLookup pair follows the same by-ref setter and VARIANT_BOOL rules as bLookUp
        /// above.
        /// </summary>
        [DispId(0x68030021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_bUserLookup([In, Out] ref bool __MIDL_1657);
        [SpecialName, DispId(0x68030021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_bUserLookup();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030020)]
        public virtual extern void set_lUserTableNumber([In, Out] ref int __MIDL_1659);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030020)]
        public virtual extern int get_lUserTableNumber();
    }

    /// <summary>
    /// DefaultMember("Item") makes Item the default member for languages that honour it. FCanCreate
    /// marks the coclass as creatable, so new CFieldAttribElementsClass() asks COM for an instance.
    /// </summary>
    [Guid("1CED8611-4D14-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class CFieldAttribElementsClass : _CFieldAttribElements, CFieldAttribElements, IEnumerable
    {
        /// <summary>
        /// Add takes no arguments, so the caller sets up a new element through the setters on the
        /// returned CFieldAttribElement after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CFieldAttribElement Add();
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// IsMember takes a plain int, while Item and Remove take a VARIANT, so only an integer
        /// index can be tested here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        public virtual extern bool IsMember([In] int lIndex);
        /// <summary>
        /// UnmanagedType.Struct boxes vIndex into a VARIANT whose type follows the runtime type of
        /// the object passed. For example, an int becomes VT_I4 and a string becomes VT_BSTR.
        /// DispId 0 makes this the value member that late-bound callers reach without naming it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CFieldAttribElement Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the standard enumerator member, and TypeLibFunc 0x40 hides it from
        /// browsers. The custom marshaler wraps the COM IEnumVARIANT as an IEnumerator, which is
        /// what lets foreach walk the collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Like Item, Remove receives its argument as a VARIANT built from the runtime type of the
        /// object passed.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object vFieldAttribOrID);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// Both keys cross as BSTRs, and the VARIANT result comes back as a boxed object whose type
        /// depends on what the COM side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object UpdateKey([MarshalAs(UnmanagedType.BStr), In] string sOldKey, [MarshalAs(UnmanagedType.BStr), In] string sNewKey);
    }

    /// <summary>
    /// The filter implements four interfaces, so the same object can be passed wherever
    /// IBBRelationship2Filter or IBBFinRelFilter is expected.
    /// </summary>
    [Guid("B5A10812-2A40-4047-81B1-124A15F5EEC9"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CFinRelFilterClass : _CFinRelFilter, CFinRelFilter, IBBRelationship2Filter, IBBFinRelFilter
    {
        /// <summary>
        /// Missing7 to Missing12 are restricted entries with PreserveSig, like those above, and
        /// they keep their order ahead of the ExcludeIDs accessors.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing8();
        [DispId(0x60020002), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [TypeLibFunc((short) 1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing12();
        /// <summary>
        /// eRelationshipType carries [Optional], so C# callers may leave it out, and the compiler
        /// then passes this enum type's default value, zero. These accessors declare no DispId.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBStandardCollection get_ExcludeIDs([In, Optional] ERelationshipTypes eRelationshipType);
        /// <summary>
        /// This overload picks the exclusion collection for the given relationship type. The
        /// collection reference is passed by ref with [In, Out], so the COM side may replace the
        /// reference the caller holds.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ExcludeIDs([In, Optional] ERelationshipTypes eRelationshipType, [MarshalAs(UnmanagedType.Interface), In, Out] ref IBBStandardCollection __MIDL_1351);
        /// <summary>
        /// This overload takes no relationship type and passes only the collection, by ref, just as
        /// the two-argument form does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ExcludeIDs([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBStandardCollection __MIDL_1353);
    }
}
