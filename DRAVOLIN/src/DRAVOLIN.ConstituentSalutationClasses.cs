/*
 * Declares two COM-imported classes that let .NET code create and drive a native salutation object
 * and a native collection of such objects. Every member is extern and marked InternalCall, so each
 * call is forwarded through COM to the native object and no logic runs in managed code. The
 * single-object class exposes field values keyed by integer field constants, per-field metadata,
 * rule checks, validation, a fields transaction and Save. The collection class creates members
 * with Add, finds them by VARIANT index or key, removes them, and brackets changes in its own
 * collection transaction. Its native enumerator is bridged to IEnumerator so foreach works over
 * it.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;

    /// <summary>
    /// Because of ComImport and the Guid, new CConstituentSalutationClass() asks COM to create the
    /// native object with that class id. ClassInterfaceType.None means no class interface is
    /// generated, so clients reach the members through the interfaces listed on the class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BB4FED1F-8087-11D2-BCF0-00E0290E1347")]
    public class CConstituentSalutationClass : _CConstituentSalutation, CConstituentSalutation, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBUIConfirmed, IBBMetaField
    {
        /// <summary>
        /// Explicit IBBMetaField implementation of Count as a read-only property. It is kept apart
        /// from the public Count() method, so each interface resolves to its own native member.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing21 take no arguments and return nothing. PreserveSig stops the
        /// runtime from turning a failing HRESULT into an exception, and TypeLibFunc value 0x1 is
        /// the FRestricted flag. Their DispIds count up by one from 0x60020000 in the order shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x1)]
        [DispId(0x60020000)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x1)]
        [DispId(0x60020001)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x1)]
        [DispId(0x60020002)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x1)]
        [DispId(0x60020004)]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x1)]
        [DispId(0x60020005)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing13();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing14();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing15();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing16();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000A)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing17();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000B)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing18();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x1)]
        [DispId(0x6002000C)]
        public virtual extern void Missing19();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000D)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing20();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002000E)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing21();

        /// <summary>
        /// A caller holding this class type binds to the public Count, Description and two-argument
        /// Valid. Calls made through IBBDeletionRule reach the explicit Count and Description
        /// further down instead. The return is marshaled as a 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int Count();

        /// <summary>
        /// lRuleNumber picks which rule's text comes back; the text crosses as a BSTR and arrives
        /// as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([MarshalAs(UnmanagedType.I4)][In] int lRuleNumber);

        /// <summary>
        /// lInvalidField is both In and Out, so the native side can write a value back into the
        /// caller's variable. Optional marks it as omittable in the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [MarshalAs(UnmanagedType.I4)][Optional][In][Out] ref int lInvalidField);

        /// <summary>
        /// Explicit IBBDeletionRule versions of Count and Description, which are reached only by
        /// casting to IBBDeletionRule. They are separate native entries from the public Count and
        /// Description above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        extern int IBBDeletionRule.Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);

        /// <summary>
        /// Single-argument Valid overload, which has no parameter for writing an invalid field back
        /// to the caller, unlike the two-argument one above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([MarshalAs(UnmanagedType.I4)][In] int lRuleNumber);

        /// <summary>
        /// bNonModal defaults to false, so a C# call written with no argument passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);

        /// <summary>
        /// Validate takes no field argument, while ValidateField below targets one field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// set_Fields and get_Fields are SpecialName accessors for a Fields value indexed by
        /// lFieldConstant. The value travels as a VARIANT (UnmanagedType.Struct), so the object
        /// passed in is converted to a VARIANT and converted back to object on the way out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Fields(
            [MarshalAs(UnmanagedType.I4)][In] int lFieldConstant, 
            [MarshalAs(UnmanagedType.Struct)][In] object __MIDL_0329);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        /// <summary>
        /// TypeLibFunc 0x41 combines FHidden (0x40) with FRestricted (0x1), so CloseDown is both
        /// hidden and restricted in the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x41)]
        public virtual extern void CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction are three
        /// separate native calls. No managed code pairs them or closes an open one, so matching a
        /// begin with a commit or rollback, including on an exception path, rests with the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// Most getters from here down take the same lFieldConstant used with Fields and return one
        /// fact about that field. Among them, only UserRequired, UserHidden, UserLookup and
        /// DisplayText have setters. DefaultValue comes back as a VARIANT, like Fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_MaxFieldLength([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        /// <summary>
        /// Unlike its neighbours, this takes an EBBSpecialFields value rather than a field constant
        /// and returns an integer field number for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_TableNumber([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Required([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        /// <summary>
        /// FieldNumberFromName takes the name as a BSTR and returns an I4, so a caller that knows
        /// only a name gets an integer it can pass to the constant-keyed members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr)][In] string sName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_StaticTableNumber([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserRequired([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        /// <summary>
        /// Each set_ pairs with the get_ just above it and takes the field constant first, then the
        /// new value. The same shape repeats for UserHidden, UserLookup and DisplayText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserRequired(
            [MarshalAs(UnmanagedType.I4)][In] int lFieldConstant, 
            [In] bool __MIDL_0363);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserHidden([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserHidden(
            [MarshalAs(UnmanagedType.I4)][In] int lFieldConstant, 
            [In] bool __MIDL_0365);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserLookup([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserLookup(
            [MarshalAs(UnmanagedType.I4)][In] int lFieldConstant, 
            [In] bool __MIDL_0367);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DisplayText([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant, 
            [MarshalAs(UnmanagedType.BStr)][In] string __MIDL_0369);

        /// <summary>
        /// Save takes no arguments and has no PreserveSig, so a failing HRESULT from the native
        /// call surfaces as a .NET exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_UserTableNumber([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserCanEdit([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ReadOnly([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_MinNumericValue([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_MaxNumericValue([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        /// <summary>
        /// Takes two keys: the field constant and an EBBFieldProperties value naming which property
        /// of that field the question is about.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserCanEditProperty([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant, 
            [In] EBBFieldProperties eFieldProperty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForSystem([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([MarshalAs(UnmanagedType.I4)][In] int lFieldConstant);
    }

    /// <summary>
    /// Created the same way through its own Guid. Besides its COM interfaces it lists IEnumerable,
    /// so foreach over an instance calls the GetEnumerator below.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BB4FED24-8087-11D2-BCF0-00E0290E1347")]
    public class CConstituentSalutationsClass : _CConstituentSalutations, CConstituentSalutations, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Missing7 to Missing12 repeat the restricted, PreserveSig pattern of the single-object
        /// class, with DispIds from 0x60020000 to 0x60020005.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x1)]
        [DispId(0x60020002)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x1)]
        [DispId(0x60020003)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        [TypeLibFunc((short)0x1)]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x1)]
        [DispId(0x60020005)]
        public virtual extern void Missing12();

        /// <summary>
        /// Add takes no arguments and returns a CConstituentSalutation marshaled as an interface
        /// pointer. Fields of that object are then set through the returned reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809353)]
        public virtual extern CConstituentSalutation Add();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(1610809354)]
        public virtual extern int Count();

        /// <summary>
        /// IsMember tests by a 32-bit id, while Item and Remove take a VARIANT instead, so callers
        /// can pass whatever the native side accepts as index, key or object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        public virtual extern bool IsMember([MarshalAs(UnmanagedType.I4)][In] int lConstituentSalutationID);

        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound clients can write the index
        /// directly after the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CConstituentSalutation Item([MarshalAs(UnmanagedType.Struct)][In] object vIndex);

        /// <summary>
        /// Keys returns a single VARIANT whose contents are built on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809358)]
        public virtual extern object Keys();

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, and TypeLibFunc 0x40 is FHidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc((short)0x40)]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct)][In] object vConstituentSalutationOrKey);

        /// <summary>
        /// Collection-level transaction calls, separate from the per-object fields transaction. As
        /// there, nothing in managed code matches a begin with a commit or rollback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809368)]
        public virtual extern void BeginCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809369)]
        public virtual extern void CommitCollectionTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        public virtual extern void RollbackCollectionTransaction();

        /// <summary>
        /// IBBUICollection's own GetEnumerator uses the same marshaler and hidden flag, so
        /// enumerating through that interface also yields an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc((short)0x40)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
