/*
 * Exposes a COM coclass to managed code, so the runtime can create the native object and forward
 * each call to it. The class declares no fields and no method bodies: every member is an extern
 * stub that the runtime binds to the COM object, so all state lives on the native side, including
 * field values, per-field user settings and any open fields transaction. Most members take an int
 * lFieldConstant to pick a field. Where two implemented interfaces declare a member with the same
 * name, explicit implementations keep their calls apart from the public members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// ComImport with this Guid makes constructing CProspectClass create the COM object registered
    /// under that CLSID instead of a managed instance. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients reach the object only through the interfaces listed
    /// on the declaration.
    /// </summary>
    [ComImport]
    [Guid("2066BC88-6FA6-11D3-BE2C-00E0290E133D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CProspectClass : _CProspect, CProspect, IBBUIConfirmed, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IObjectSafety, IBBDataObject
    {
        /// <summary>
        /// Explicit implementation of IBBMetaField's Count property. It is reachable only through
        /// an IBBMetaField reference, which keeps it separate from the public Count() method
        /// further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing27 are restricted, parameterless members with consecutive
        /// DispIds from 1610743808 to 1610743828. Because they carry PreserveSig and return void, a
        /// failing HRESULT from any of them is not turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        public virtual extern void Missing8();
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        public virtual extern void Missing12();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void Missing13();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743821)]
        public virtual extern void Missing20();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing21();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing22();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743824)]
        public virtual extern void Missing23();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743825)]
        public virtual extern void Missing24();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing25();
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743828)]
        public virtual extern void Missing27();
        /// <summary>
        /// This member and the ones after it lack PreserveSig, so a failing HRESULT from the COM
        /// object is raised as an exception, typically COMException. Calls made on a CProspectClass
        /// reference reach this public Validate, while calls made through IBBDataObject reach the
        /// explicit IBBDataObject.Validate lower down.
        /// </summary>
        [DispId(1610809407)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// C# cannot declare properties that take arguments, so this indexed-property getter
        /// appears as get_DefaultValue(int). The value comes back as a VARIANT marshalled to
        /// object, so callers must check its runtime type. An empty VARIANT arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        /// <summary>
        /// The enum is read from the native integer, so a value that EFormatDescriptors does not
        /// name still arrives as its plain number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        /// <summary>
        /// As with every accessor here that takes lFieldConstant, only the COM object decides
        /// whether the constant is valid. An unknown constant surfaces as an exception, never as a
        /// managed check.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Takes an EBBSpecialFields member and returns an int, the same type that every
        /// lFieldConstant parameter uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        /// <summary>
        /// get_TableNumber, get_StaticTableNumber and get_UserTableNumber each make a separate call
        /// into the COM object for the same field constant. Nothing on the managed side links their
        /// results.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// The marshaller turns the returned BSTR into a managed string and frees the native copy.
        /// A null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// The name is passed as a BSTR, and the returned int is whatever the COM object answers.
        /// No managed code checks it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// Each setter takes the field constant first and the new value second. This is the
        /// index-then-value layout of a parameterised property setter, and the same layout holds
        /// for set_UserHidden, set_UserLookup and set_DisplayText.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        /// <summary>
        /// This getter and set_DisplayText below pass the text as a BSTR in both directions.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Save runs entirely in the COM object. A failure is raised as an exception, and no
        /// managed state needs restoring because the class holds none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// The minimum and maximum come back as 32-bit ints, so the range a caller can read is
        /// limited to Int32.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Takes a second argument, an EBBFieldProperties value, so the answer can differ between
        /// properties of the same field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// This public Count is separate from the IBBMetaField.Count property and from
        /// IBBDeletionRule.Count(). A call on a CProspectClass reference reaches this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is in/out and marked Optional, so the native side may overwrite the
        /// caller's variable. Its value after the call can differ from the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);
        /// <summary>
        /// Explicit implementation, used only when the object is called through an IBBDeletionRule
        /// reference. It never collides with the public Count().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();
        /// <summary>
        /// Explicit IBBDeletionRule counterpart of the public Description. It returns a BSTR
        /// marshalled to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// This one-argument Valid differs from the two-argument overload only by signature. C#
        /// overload resolution picks between them from the arguments supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// GetInterfaceSafetyOptions and SetInterfaceSafetyOptions belong to IObjectSafety, the COM
        /// interface that script hosts call to query and set safety options on an object's
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// Callers that omit bNonModal pass false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QuickView([In]bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// The setter converts the managed object to a VARIANT before calling COM. A value whose
        /// type cannot be mapped to a VARIANT fails in the marshaller before the native object sees
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Returns the field value as a VARIANT marshalled to object, with the same type checks and
        /// null-for-empty behaviour as get_DefaultValue.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// CloseDown is flagged restricted and hidden in the type library, unlike the other public
        /// calls. It has no PreserveSig, so a failure still raises an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Checks a single field, separately from the whole-object Validate. An error is reported
        /// as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// The class keeps no flag of its own, so pairing each BeginFieldsTransaction with
        /// CommitFieldsTransaction or RollbackFieldsTransaction is up to the caller and the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        /// <summary>
        /// Commit, like Begin and Rollback, is a direct call into the native object with no managed
        /// bookkeeping around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        /// <summary>
        /// Rollback is the counterpart to commit on the same native transaction. Since the class
        /// holds no managed copy of the fields, nothing here needs resetting afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
