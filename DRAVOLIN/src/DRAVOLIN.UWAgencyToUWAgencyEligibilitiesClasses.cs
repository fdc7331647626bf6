/*
 * Declares two managed wrappers for COM classes. One is a single agency record that exposes
 * per-field metadata, field values, rule checks and safety options; the other is a collection of
 * eligibility items. Neither class has managed code: each member is `extern` with
 * `MethodCodeType.Runtime`, so the runtime forwards every call to the COM object named by the
 * class `Guid`. A caller creates a class with `new`, works through one of its listed interfaces or
 * its public members, and gets back COM values marshalled as BSTR strings, VARIANT objects or
 * interface pointers. Any checks, ordering or state live inside the COM object, not in these
 * declarations.
 */
namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// `ComImport` with this `Guid` makes `new CUWAgencyClass()` ask COM to create the object
    /// registered under that class id, so creation fails if it is not registered.
    /// `ClassInterfaceType.None` means no class interface is generated, so late-bound callers reach
    /// members only through the interfaces listed after the colon. Some of those interfaces declare
    /// members with the same name, so which version runs depends on the interface reference the
    /// caller holds.
    /// </summary>
    [ComImport, Guid("541CF42D-98EC-470E-B377-A1238D6C1260"), ClassInterface(ClassInterfaceType.None)]
    public class CUWAgencyClass : _CUWAgency, CUWAgency, IBBMetaField, IBBUIConfirmed, IBBDeletionRule, IObjectSafety, IBBDataObject, IBBSpecificRule, IBBUWAgency2
    {
        /// <summary>
        /// Explicit implementation of `IBBMetaField.Count` as a property, so it is reached only
        /// through an `IBBMetaField` reference. It is a different entry point from the public
        /// `Count()` method further down, which the same class exposes separately.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// `Missing7` to `Missing30` carry `DispId` values 0x60020000 to 0x60020017 in steady
        /// order, and `TypeLibFunc(1)` marks each as restricted. `PreserveSig` means a failing
        /// HRESULT is not turned into a managed exception. They take and return nothing, and are
        /// kept in declaration order alongside the interface.
        /// </summary>
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern void Missing7();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc((short) 1)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc((short) 1)]
        public virtual extern void Missing10();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005), TypeLibFunc((short) 1)]
        public virtual extern void Missing12();
        [DispId(0x60020006), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020008)]
        public virtual extern void Missing15();
        [TypeLibFunc((short) 1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a), TypeLibFunc((short) 1)]
        public virtual extern void Missing17();
        [DispId(0x6002000b), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing18();
        [TypeLibFunc((short) 1), DispId(0x6002000c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x6002000d)]
        public virtual extern void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x6002000e)]
        public virtual extern void Missing21();
        [DispId(0x6002000f), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing22();
        [DispId(0x60020010), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing23();
        [DispId(0x60020011), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012), TypeLibFunc((short) 1)]
        public virtual extern void Missing25();
        [DispId(0x60020013), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing26();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        public virtual extern void Missing27();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        public virtual extern void Missing28();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020016)]
        public virtual extern void Missing29();
        [DispId(0x60020017), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing30();
        /// <summary>
        /// Metadata accessors below take a field constant and ask the COM object about that one
        /// field. `SpecialName` marks each `get_`/`set_` pair as the halves of an indexed property,
        /// and `MarshalAs(Struct)` returns the default as a VARIANT, so the managed type of the
        /// result depends on the field.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        /// <summary>
        /// Tells whether the given field is a foreign key, letting a caller decide whether a value
        /// must match a record in another table before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// The name comes back as a BSTR converted to a managed string. `FieldNumberFromName` below
        /// maps a name to a field constant, so a caller can look up a field by its constant or by
        /// its name.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Converts a field name into the field constant that every indexed accessor in this class
        /// expects. What it returns for an unknown name is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// Each `set_User…` here pairs with the `get_User…` just above it. The first argument picks
        /// the field and the second is the new value. These per-user flags stay in the COM object
        /// until `Save` is called, if they are kept at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Sends the user-level metadata changes (required, hidden, lookup, display text) to the
        /// COM object for storage. It takes no arguments and acts on whatever state the setters
        /// left.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Combines a field constant with an `EBBFieldProperties` value, so edit rights can differ
        /// per property of the same field rather than per field only.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Public `Count`, `Description` and `Valid(int)` serve a rule interface other than
        /// `IBBSpecificRule`, which has its own explicit `Count` and `Description` further down. A
        /// rule number passed to `Description` or `Valid` is meaningful only within the interface
        /// through which `Count` was read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// Reads the safety options of `IObjectSafety` through the two `ref` integers, which the
        /// COM object fills in. The first argument selects the interface being asked about.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Sets safety options: only the bits set in `dwOptionsSetMask` are changed, and they take
        /// their values from `dwEnabledOptions`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// `DefaultParameterValue(false)` means a call with no argument passes `false`, so the
        /// default is the modal view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In, Optional, DefaultParameterValue(false)] bool bNonModal);
        /// <summary>
        /// Runs validation of the whole record inside the COM object. No result is returned, so a
        /// failure can only surface as an exception from the HRESULT, since this member lacks
        /// `PreserveSig`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// Field values are written and read as VARIANTs by field constant, so one pair of
        /// accessors covers every field. Whether the value fits the field's format, length or
        /// numeric range is checked by the COM object, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Getter matching `set_Fields`; the returned object holds whatever VARIANT type the field
        /// stores.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// `TypeLibFunc(0x41)` marks `CloseDown` as both restricted and hidden in the type library,
        /// so type-library browsers do not list it, though managed code can still call it.
        /// </summary>
        [TypeLibFunc(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Validates a single field picked by its constant, unlike `Validate`, which covers the
        /// whole record.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Begin, commit and rollback are three separate COM calls. Nothing in these declarations
        /// ties them together, so any pairing or nesting rule is kept by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Explicit `IBBSpecificRule` versions of `Count` and `Description`, reached only through
        /// an `IBBSpecificRule` reference. A cast to that interface picks these instead of the
        /// public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IBBSpecificRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBSpecificRule.Description([In] int lRuleNumber);
        /// <summary>
        /// This overload of `Valid` adds an optional `ref int` that can carry a field constant back
        /// to the caller. Being optional, it may be left out from COM clients that honour optional
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
    }

    /// <summary>
    /// Collection wrapper created from its own class id. `IEnumerable` plus a custom-marshalled
    /// `GetEnumerator` lets managed code walk the items with `foreach`.
    /// </summary>
    [ComImport, Guid("BBB9C78A-A547-4B6E-8B56-0775EE4A1553"), ClassInterface(ClassInterfaceType.None)]
    public class CUWAgencyEligibilitiesClass : _CUWAgencyEligibilities, CUWAgencyEligibilities, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        /// <summary>
        /// `Missing7` to `Missing12` follow the same pattern as in the agency class: restricted,
        /// `PreserveSig`, no arguments, `DispId` 0x60020000 to 0x60020005.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020001)]
        public virtual extern void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020004)]
        public virtual extern void Missing11();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void Missing12();
        /// <summary>
        /// Returns the new item as a `CUWAgencyEligibility` interface pointer. The caller fills its
        /// fields through that pointer, and whether the item stays in the collection is up to the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUWAgencyEligibility Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        public virtual extern int Count();
        /// <summary>
        /// Checks membership by numeric eligibility id rather than by position. This differs from
        /// `Item` and `Remove`, which take a VARIANT that may be an index, a key or an item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        public virtual extern bool IsMember([In] int lUWAgencyEligibilityID);
        /// <summary>
        /// `DispId(-4)` is the COM new-enum id, which late-bound `For Each` clients look for.
        /// `EnumeratorToEnumVariantMarshaler` wraps the returned `IEnumVARIANT` as a managed
        /// `IEnumerator`, and `TypeLibFunc(0x40)` hides the member from browsers.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// `DispId(0)` makes `Item` the default member, so late-bound clients can index the
        /// collection directly. The VARIANT argument lets a caller pass either a number or a key,
        /// and the COM object decides how to interpret it.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUWAgencyEligibility Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        public virtual extern void Validate();
        /// <summary>
        /// Takes a VARIANT that may be an eligibility object or a key, as its parameter name says.
        /// The COM object resolves which one was given.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vUWAgencyEligibilityOrKey);
        /// <summary>
        /// Collection-level transaction calls, separate from the field-level ones on the agency
        /// record. The same holds: no order between them is enforced in these declarations.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginCollectionTransaction();
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitCollectionTransaction();
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// Explicit `IBBUICollection.GetEnumerator` with the same marshaller, so a caller holding
        /// an `IBBUICollection` reference also gets a managed enumerator. Which COM entry point is
        /// used depends on the interface the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
