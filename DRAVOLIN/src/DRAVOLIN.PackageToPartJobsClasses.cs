using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    ///This class implements CPackageClass.
    ///</summary>
#if !DRAVOLIN_STANDIN
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("72427F90-33B0-11D2-BCA2-00E0290E1347")]
    public class CPackageClass : _CPackage, CPackage, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBUIConfirmed
    {
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Restricted placeholder that keeps this method at its vtable slot so the members after it
        /// line up with the interface layout. Removing or reordering any MissingN entry shifts
        /// every later slot and calls land on the wrong method.
        /// </summary>
        [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing7();
        [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing8();
        [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing9();
        [DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing10();
        [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing11();
        [DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing12();
        [DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing13();
        [DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing14();
        [DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing15();
        [DispId(1610743817), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing16();
        [DispId(1610743818), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing17();
        [DispId(1610743819), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing18();
        [DispId(1610743820), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing19();
        [DispId(1610743821), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing20();
        [DispId(1610743822), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing21();
        [DispId(1610743823), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing22();
        [DispId(1610743824), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing23();
        [DispId(1610743825), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing24();
        /// <summary>
        /// Both checks run unless the caller passes false. The parameterless Validate below is a
        /// separate member with no DispId of its own, so which overload a late-bound caller reaches
        /// depends on the interface it goes through.
        /// </summary>
        [DispId(1610809403)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Validate([In] bool bValidateNumberSolicited = true, [In] bool bValidateOverallGoal = true);
        /// <summary>
        /// With the default of false the view is shown modally.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// The value is marshalled as a VARIANT, so any type the COM side accepts for the field can
        /// be passed. A type it rejects surfaces as a COMException, not a compile error.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Returns a VARIANT boxed as object. The caller has to cast it to the field's actual type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// Hidden and restricted, so it does not appear to normal COM clients.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// The begin, commit and rollback calls below are meant to bracket a group of set_Fields
        /// calls. Commit or rollback without a matching begin is left to the COM object to reject.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Takes an EBBSpecialFields value and returns a field constant that can be passed to the
        /// per-field getters in this class.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Maps a field name back to the int field constant used by the other per-field members.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// set_UserRequired, set_UserHidden and set_UserLookup change per-field user settings. They
        /// pair with the getters of the same name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Public Count, Description and Valid belong to the specific-rule interface. The
        /// deletion-rule Count and Description are implemented explicitly below, so they are
        /// reachable only through an IBBDeletionRule reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// The optional ref argument is in/out. When a rule fails, the COM side can write the
        /// offending field constant back into it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        /// <summary>
        /// Explicit implementation: calling Count on a CPackageClass variable gets the
        /// specific-rule count, not this one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// The single-argument Valid overload is the deletion-rule check. Overload resolution, not
        /// the interface name, picks it over the two-argument specific-rule Valid.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);
    }
#endif
    /// <summary>
    ///This class implements CPackagesClass.
    ///</summary>
#if !DRAVOLIN_STANDIN
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("72427F93-33B0-11D2-BCA2-00E0290E1347")]
    public class CPackagesClass : _CPackages, CPackages, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// Restricted placeholders fixing the vtable slots of the collection members that follow.
        /// They must stay in order and in number.
        /// </summary>
        [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing7();
        [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing8();
        [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing9();
        [DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing10();
        [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing11();
        [DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing12();
        /// <summary>
        /// Returns the new package through its CPackage interface.
        /// </summary>
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern CPackage Add();
        [DispId(1610809354)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [DispId(1610809357)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In] int lPackageID);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. vIndex is a VARIANT and may be a position or a key. Which one the COM object
        /// applies depends on the type passed.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern CPackage Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Returns a VARIANT, cast by the caller to whatever array type the COM side hands back.
        /// </summary>
        [DispId(1610809358)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern object Keys();
        /// <summary>
        /// DispId -4 is the standard COM enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach works on this class.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Accepts either a package object or a key in the VARIANT.
        /// </summary>
        [DispId(1610809362)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vPackageOrKey);
        /// <summary>
        /// Same enumerator exposed through IBBUICollection, marshalled the same way, so both paths
        /// enumerate as IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
#endif
    /// <summary>
    ///This class implements CPartJobsClass.
    ///</summary>
    [ComImport(), ClassInterface(ClassInterfaceType.None), Guid("EF7AD175-1819-11D3-BDB4-00E02907E1E5")]
    public class CPartJobsClass : _CPartJobs, CPartJobs, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Placeholders keeping the later slots aligned. This class has three of them, not the six
        /// in the packages collection, so its layout must not be copied from that class.
        /// </summary>
        [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing7();
        [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing8();
        [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing9();
        /// <summary>
        /// DispId -4 enumerator, wrapped by the custom marshaler so the collection can be used with
        /// foreach.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Default member (DispId 0). Returns a CJobAssignment for a VARIANT index.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern CJobAssignment Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// This DispId matches IsMember in the packages collection. The ids are specific to each
        /// interface and must not be shared between the classes.
        /// </summary>
        [DispId(1610809357)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        /// <summary>
        /// Enumerator reached through IBBUICollection. It is marshalled the same way as the public
        /// GetEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
