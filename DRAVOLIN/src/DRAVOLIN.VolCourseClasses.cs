/*
 * Declares .NET wrappers for two COM classes: CVolCourseClass, one record whose values, rules,
 * permissions and field metadata are reached through integer field constants, and
 * CVolCoursesClass, a collection that adds, looks up, removes and enumerates CVolCourse items.
 * Every member is extern with MethodCodeType.Runtime, so no body runs in .NET and the runtime
 * forwards each call to the COM object. Items returned by the collection's Add, Item or enumerator
 * are CVolCourse interface references, which is how a caller moves from the collection to
 * per-record calls. Members without PreserveSig turn a failing HRESULT into a COMException.
 */
namespace DRAVOLIN
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes constructing the class create the COM object registered under
    /// that CLSID. ClassInterfaceType.None means no class interface is generated, so callers reach
    /// behaviour only through the listed interfaces or these members.
    /// </summary>
    [ComImport, Guid("196DC9D3-4B9C-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
    public class CVolCourseClass : _CVolCourse, CVolCourse, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBPermissionInfo, IBBMetaField
    {
        /// <summary>
        /// Explicit implementation, so this Count is reachable only through an IBBMetaField
        /// reference and is separate from the public Count() method below.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020000)]
        public virtual extern void Missing7();
        /// <summary>
        /// Like the neighbouring MissingN members, this keeps a DispId slot in the 0x6002000x range
        /// filled. TypeLibFunc(1) marks it restricted. PreserveSig with a void return means any
        /// HRESULT it yields is dropped instead of being raised.
        /// </summary>
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [DispId(0x60020002), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [TypeLibFunc(1), DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        public virtual extern void Missing11();
        [TypeLibFunc(1), DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        [DispId(0x60020006), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007), TypeLibFunc(1)]
        public virtual extern void Missing14();
        [DispId(0x60020008), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        [TypeLibFunc(1), DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        [DispId(0x6002000a), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x6002000b)]
        public virtual extern void Missing18();
        [TypeLibFunc(1), DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        public virtual extern void Missing20();
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        public virtual extern void Missing21();
        /// <summary>
        /// Both ref parameters are marked Optional for COM callers, but C# callers must still pass
        /// variables. On return they may hold the denial reason and message, so the bool result
        /// should be read together with them.
        /// </summary>
        [DispId(0x60030044), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanBeSaved([Optional, In, Out] ref bbCantSaveReasons lDeniedReason, [MarshalAs(UnmanagedType.BStr), Out, Optional, In] ref string sDeniedMsg);
        /// <summary>
        /// Public Count; the IBBDeletionRule and IBBMetaField counts are declared separately and
        /// may return different numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// This overload adds an in/out lInvalidField argument and has a different signature from
        /// the single-argument Valid below, so the two are separate COM entry points. When the
        /// check fails, read lInvalidField after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Optional, Out] ref int lInvalidField);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// Reachable only through an IBBDeletionRule reference; the public Count() does not
        /// dispatch here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();
        /// <summary>
        /// Single-argument Valid overload. Which rule set it consults is decided by the interface
        /// it maps to, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// bNonModal defaults to false, so a call without arguments passes false across COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        /// <summary>
        /// Returns nothing. Without PreserveSig, a failure surfaces only as a COMException, so
        /// callers that need the failure reason must catch it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// SpecialName accessor pair for an indexed property keyed by lFieldConstant. C# cannot use
        /// named indexed properties, so callers call set_Fields and get_Fields as methods. The
        /// value is marshalled as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [MarshalAs(UnmanagedType.Struct), In] object __MIDL_0329);
        /// <summary>
        /// Returns the field value boxed from a VARIANT, so callers must cast or convert it to the
        /// field's actual type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc(0x41) marks this member both restricted and hidden, so type-library browsers
        /// do not list it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x41)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Paired by name with CommitFieldsTransaction and RollbackFieldsTransaction. These three
        /// are plain COM calls with no state held on the .NET side, so any grouping of set_Fields
        /// calls is handled by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Explicit IBBPermissionInfo entry with the same signature as the public CanBeSaved. A
        /// call made through an IBBPermissionInfo reference lands here, not on the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBPermissionInfo.CanBeSaved([Optional, In, Out] ref bbCantSaveReasons lDeniedReason, [Out, Optional, In, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanBeDeleted([Optional, In, Out] ref bbCantSaveReasons lDeniedReason, [Out, In, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Default value comes back as a VARIANT-marshalled object keyed by the same field constant
        /// used with get_Fields.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// The only metadata getter here keyed by an EBBSpecialFields value instead of a field
        /// constant. Its int result can then be passed to the field-constant getters.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Turns a BSTR field name into the integer constant that the get_/set_ accessors take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr), In] string sName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// The UserRequired, UserHidden and UserLookup setters each take the field constant first
        /// and the new bool second, matching their get_ counterparts.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        /// <summary>
        /// The text crosses as a BSTR, so a null string in .NET is passed as a null BSTR.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// No arguments and no return value. A failed save is reported only by a COMException, so
        /// callers can check CanBeSaved beforehand to get a reason and message instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Takes a second EBBFieldProperties argument, so editability is asked per field and per
        /// property, unlike get_UserCanEdit, which takes only the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
    }

    /// <summary>
    /// Collection wrapper created from its own CLSID. It implements System.Collections.IEnumerable,
    /// so foreach works over it through the custom-marshalled GetEnumerator.
    /// </summary>
    [ComImport, Guid("196DC9D7-4B9C-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
    public class CVolCoursesClass : _CVolCourses, CVolCourses, IBBUICollection, System.Collections.IEnumerable
    {
        // Methods
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern void Missing7();
        /// <summary>
        /// Restricted placeholder slot with PreserveSig; it returns void, so any HRESULT is
        /// discarded.
        /// </summary>
        [TypeLibFunc(1), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020002)]
        public virtual extern void Missing9();
        /// <summary>
        /// Returns the new item as a CVolCourse interface reference marshalled as an interface
        /// pointer. Its fields are then set through that reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CVolCourse Add();
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// Checks by integer ID; Item and Remove take a VARIANT instead.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([In] int VolCourseID);
        /// <summary>
        /// DispId(0) makes this the default member for late-bound callers. vIndex is passed as a
        /// VARIANT, so whether an int, a string or another type is accepted is decided by the COM
        /// object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CVolCourse Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId(-4) is the standard new-enumerator id. EnumeratorToEnumVariantMarshaler wraps the
        /// COM IEnumVARIANT as a .NET IEnumerator, so each item arrives as an object that needs a
        /// cast to CVolCourse.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(0x40), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// The argument is marshalled as a VARIANT, so it can hold either of the kinds its name
        /// lists. What counts as a match is decided by the COM object.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object vVolCourseOrKey);
        /// <summary>
        /// Explicit IBBUICollection version using the same marshaler but hidden and without a
        /// DispId. It is called only through an IBBUICollection reference, while foreach uses the
        /// public method.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
}
