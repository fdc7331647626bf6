/*
 * Declares managed wrappers for three COM coclasses, each tied to a class id by its Guid, so .NET
 * code can create them with new and call them. Every member is extern: the runtime forwards each
 * call to the COM object through the interfaces the class lists, and no managed state is kept. One
 * class is a collection of CStructuregoal items reachable by Count, Item and foreach, one is a
 * form, and one is a data object whose values are read and written by an integer field constant.
 * Marshaling attributes fix how arguments cross the boundary: object travels as a VARIANT, string
 * as a BSTR, and an enumerator as IEnumVARIANT.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;

    /// <summary>
    /// With ComImport and this Guid, new CStructuregoalsClass() creates the COM object registered
    /// under that class id. ClassInterfaceType.None means no class interface is generated, so COM
    /// sees the object only through the listed interfaces, and FCanCreate marks the coclass as
    /// creatable in the type library.
    /// </summary>
    [ComImport, Guid("CF3B1EAF-D471-4739-845F-9573099FF67C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CStructuregoalsClass : _CStructuregoals, CStructuregoals, IBBTopCollection, IBBDataObjectCursor, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Restricted slot (TypeLibFunc 1) with PreserveSig, so a returned HRESULT is dropped
        /// rather than thrown. Missing7 through Missing18 fill DispIds 0x60020000 to 0x6002000b in
        /// order.
        /// </summary>
        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020000)]
        public virtual extern void Missing7();

        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020001)]
        public virtual extern void Missing8();

        [PreserveSig, DispId(0x60020002), TypeLibFunc((short) 1)]
        public virtual extern void Missing9();

        [PreserveSig, DispId(0x60020003), TypeLibFunc((short) 1)]
        public virtual extern void Missing10();

        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020004)]
        public virtual extern void Missing11();

        [PreserveSig, DispId(0x60020005), TypeLibFunc((short) 1)]
        public virtual extern void Missing12();

        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020006)]
        public virtual extern void Missing13();

        [PreserveSig, DispId(0x60020007), TypeLibFunc((short) 1)]
        public virtual extern void Missing14();

        [PreserveSig, DispId(0x60020008), TypeLibFunc((short) 1)]
        public virtual extern void Missing15();

        [PreserveSig, DispId(0x60020009), TypeLibFunc((short) 1)]
        public virtual extern void Missing16();

        [PreserveSig, DispId(0x6002000a), TypeLibFunc((short) 1)]
        public virtual extern void Missing17();

        [PreserveSig, DispId(0x6002000b), TypeLibFunc((short) 1)]
        public virtual extern void Missing18();

        /// <summary>
        /// Members without PreserveSig, such as this one, turn a failing HRESULT into a thrown
        /// exception.
        /// </summary>
        [DispId(0x60030006)]
        public virtual extern int Count();

        /// <summary>
        /// vIndex is marshaled as a VARIANT (UnmanagedType.Struct on object), so a caller can pass
        /// any VARIANT-compatible value, such as an int or a string. The result arrives as a
        /// CStructuregoal interface pointer.
        /// </summary>
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CStructuregoal Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);

        /// <summary>
        /// oSC is ref with In and Out, so the callee receives the caller's session context and may
        /// replace the caller's variable on return. lFilter defaults to tvf_StructureGoal_All,
        /// sCustomWhereClause goes as a BSTR and may be omitted, and bReadOnlyMode defaults to
        /// false.
        /// </summary>
        [DispId(0x60030008)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [DefaultParameterValue(TopViewFilter_StructureGoal.tvf_StructureGoal_All), In, Optional] TopViewFilter_StructureGoal lFilter, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause, [In] bool bReadOnlyMode = false);

        [DispId(0x60030009)]
        public virtual extern void CloseDown();

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the id automation clients use to enumerate. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator so foreach works on this
        /// class, and TypeLibFunc 0x40 hides the member in type-library browsers.
        /// </summary>
        [DispId(-4), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// This explicit implementation answers only when the object is used through
        /// IBBTopCollection; calls on the class itself reach the public Count.
        /// </summary>
        extern int IBBTopCollection.Count();

        [return: MarshalAs(UnmanagedType.Interface)]
        extern IBBTopObject IBBTopCollection.Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);

        /// <summary>
        /// Shorter overload that takes only the session context, passed by ref, and the read-only
        /// flag; unlike the overload above it carries no DispId.
        /// </summary>
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In] bool bReadOnlyMode = false);

        extern void IBBTopCollection.CloseDown();

        public virtual extern void Refresh();

        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBTopCollection.GetEnumerator();

        /// <summary>
        /// This cursor member and the two after it are plain extern forwards: the wrapper enforces
        /// no call order.
        /// </summary>
        public virtual extern void OpenCursor();

        public virtual extern void CloseCursor();

        public virtual extern void MoveNext();

        [TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }

    /// <summary>
    /// Uses the same creation pattern as the class above, under its own Guid and FCanCreate flag.
    /// </summary>
    [ComImport, Guid("E7EEE916-3F64-4742-84A9-497640E4870F"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CStructuresFormClass : _CStructuresForm, CStructuresForm
    {
        /// <summary>
        /// oFormToCenterOn is an optional ref marshaled as IDispatch, so any automation object can
        /// be passed, and the caller's variable may be replaced on return.
        /// </summary>
        [DispId(0x60030002)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC, [MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn);

        [DispId(0x60030003)]
        public virtual extern void CloseDown();

        /// <summary>
        /// SpecialName and the DispId 0x68030001 shared with set_ConstituentObject mark this getter
        /// and that setter as accessors of one COM property, which late-bound callers see as a
        /// single member.
        /// </summary>
        [SpecialName, DispId(0x68030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_ConstituentObject();

        /// <summary>
        /// The value goes by ref, so a C# caller must pass a variable, not an expression.
        /// </summary>
        [SpecialName, DispId(0x68030001)]
        public virtual extern void set_ConstituentObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_2871);

        [DispId(0x60030004)]
        public virtual extern void ShowForm();
    }

    /// <summary>
    /// Unlike the two classes above, this declaration has no FCanCreate type-library flag.
    /// </summary>
    [ComImport, Guid("CF9C5B21-6F95-4BDD-BEBD-80AB7900A4D6"), ClassInterface(ClassInterfaceType.None)]
    public class CStructuretreeClass : _CStructuretree, CStructuretree, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBUIConfirmed
    {
        /// <summary>
        /// Explicit IBBMetaField.Count property. It is separate from the public Count() method near
        /// the end of the class, which callers reach when they don't go through IBBMetaField.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020000)]
        public virtual extern void Missing7();

        [PreserveSig, DispId(0x60020001), TypeLibFunc((short) 1)]
        public virtual extern void Missing8();

        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020002)]
        public virtual extern void Missing9();

        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020003)]
        public virtual extern void Missing10();

        [PreserveSig, DispId(0x60020004), TypeLibFunc((short) 1)]
        public virtual extern void Missing11();

        [PreserveSig, DispId(0x60020005), TypeLibFunc((short) 1)]
        public virtual extern void Missing12();

        [PreserveSig, DispId(0x60020006), TypeLibFunc((short) 1)]
        public virtual extern void Missing13();

        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020007)]
        public virtual extern void Missing14();

        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020008)]
        public virtual extern void Missing15();

        [PreserveSig, DispId(0x60020009), TypeLibFunc((short) 1)]
        public virtual extern void Missing16();

        [PreserveSig, TypeLibFunc((short) 1), DispId(0x6002000a)]
        public virtual extern void Missing17();

        [PreserveSig, DispId(0x6002000b), TypeLibFunc((short) 1)]
        public virtual extern void Missing18();

        /// <summary>
        /// Maps an int code level to an ECodeTableNumbers value; the mapping is decided entirely on
        /// the COM side.
        /// </summary>
        [DispId(0x6003003f)]
        public virtual extern ECodeTableNumbers GetTableNumberfromCodeLevel([In] int lCodeLevel);

        public virtual extern void QuickView([In] bool bNonModal = false);

        public virtual extern void Validate();

        /// <summary>
        /// Fields is an indexed property keyed by lFieldConstant, and both accessors carry the
        /// value as a VARIANT, so the COM side decides which value types it accepts for each field.
        /// </summary>
        [SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// TypeLibFunc 0x41 combines the restricted and hidden flags.
        /// </summary>
        [TypeLibFunc((short) 0x41)]
        public virtual extern void CloseDown();

        public virtual extern void ValidateField([In] int lFieldConstant);

        /// <summary>
        /// This method and the two after it take no arguments and return nothing, so their outcome
        /// shows only as an exception or in later reads.
        /// </summary>
        public virtual extern void BeginFieldsTransaction();

        public virtual extern void CommitFieldsTransaction();

        public virtual extern void RollbackFieldsTransaction();

        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);

        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        /// <summary>
        /// Looks up a BSTR name and returns the int used as lFieldConstant by the indexed accessors
        /// in this class.
        /// </summary>
        public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr), In] string sName);

        [SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);

        /// <summary>
        /// Each User* setter pairs with the getter of the same name above it, and both are keyed by
        /// the same lFieldConstant.
        /// </summary>
        [SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

        [SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);

        [SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

        [SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);

        [SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);

        [SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr), In] string __MIDL_0369);

        public virtual extern void Save();

        [SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        [SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);

        [SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

        /// <summary>
        /// The answer depends on both the field constant and an EBBFieldProperties value, so each
        /// field can allow editing of some properties and not others.
        /// </summary>
        [SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

        public virtual extern int Count();

        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);

        /// <summary>
        /// lInvalidField is an optional ref int, so the COM side can write a value back into the
        /// caller's variable next to the bool result.
        /// </summary>
        public virtual extern bool Valid([In] int lRuleNumber, [Optional, In, Out] ref int lInvalidField);
    }
}
