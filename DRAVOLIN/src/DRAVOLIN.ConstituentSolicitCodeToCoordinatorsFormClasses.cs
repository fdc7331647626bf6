using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace DRAVOLIN
{
    /// <summary>
    /// COM class wrapper for one solicit-code record. Instances come from the component through the
    /// collection's Add or Item, not from managed code. With ClassInterfaceType.None, callers work
    /// through the listed interfaces and no class interface is generated. Calls cross into the
    /// component through the runtime, so this class holds no managed state.
    /// </summary>
#if !DRAVOLIN_STANDIN
    [Guid("453E45A8-7D66-11D2-BCEF-00E0290E1347")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CConstituentSolicitCodeClass : _CConstituentSolicitCode, CConstituentSolicitCode, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBUIConfirmed, IBBMetaField
    {
        extern int IBBMetaField.Count { get; }
        // Methods
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing7();
        /// <summary>
        /// Every MissingN entry is marked restricted (TypeLibFunc 1) and uses PreserveSig. Because
        /// these methods return void, PreserveSig drops any failure HRESULT instead of raising a
        /// COMException. Keep each DispId in sequence with its neighbours, since late-bound callers
        /// resolve members by these numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743809), TypeLibFunc((short) 1)]
        public virtual extern void Missing8();
        [DispId(1610743810), TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [DispId(1610743811), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743812), TypeLibFunc((short) 1)]
        public virtual extern void Missing11();
        [TypeLibFunc((short) 1), DispId(1610743813), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        [TypeLibFunc((short) 1), DispId(1610743814), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743815)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743816), TypeLibFunc((short) 1)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743817), TypeLibFunc((short) 1)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(1610743818)]
        public virtual extern void Missing17();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743819)]
        public virtual extern void Missing18();
        [TypeLibFunc((short) 1), DispId(1610743820), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(1610743821)]
        public virtual extern void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(1610743822)]
        public virtual extern void Missing21();
        /// <summary>
        /// Rule count for the specific-rule interface. The deletion-rule Count below is implemented
        /// explicitly, so reaching it needs a cast to IBBDeletionRule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// Text for one rule. lRuleNumber should fall within the range reported by the matching
        /// Count, and the component decides what an out-of-range number does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// This overload reports which field failed through lInvalidField, a field constant. The
        /// parameter is optional at the COM level. C# still needs a variable for a ref argument, so
        /// pass one initialised even when the value is not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In, MarshalAs(UnmanagedType.I4)] int lRuleNumber, [Out, Optional, MarshalAs(UnmanagedType.I4), In] ref int lInvalidField);
        /// <summary>
        /// Explicit implementation of the deletion-rule Count. It keeps the deletion rules apart
        /// from the specific rules, which share the same member names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// Deletion-rule check. It has no field out-parameter because it concerns the record as a
        /// whole.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In, MarshalAs(UnmanagedType.I4)] int lRuleNumber);
        /// <summary>
        /// With bNonModal false, the default, the call shows the view modally and blocks until it
        /// closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In, MarshalAs(UnmanagedType.VariantBool)] bool bNonModal = false);
        /// <summary>
        /// Validates the whole record. Failures come back as COM errors, which surface as
        /// COMException because this method does not use PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// Indexed Fields property setter, keyed by a field constant. The value is marshalled as a
        /// VARIANT, so the managed type passed decides the variant type the component receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Fields([MarshalAs(UnmanagedType.I4), In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([MarshalAs(UnmanagedType.I4), In] int lFieldConstant);
        /// <summary>
        /// Restricted and hidden (0x41), so type-library browsers and late-bound scripting clients
        /// do not list it. Call it when done with the record so the component can release what it
        /// holds. Later calls on the same object are then up to the component.
        /// </summary>
        [TypeLibFunc((short) 0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        /// <summary>
        /// Begin, Commit and Rollback FieldsTransaction form a pair. Every Begin should be closed
        /// by exactly one Commit or Rollback, so field edits made in between are kept or undone
        /// together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Value a field takes when nothing is set. It comes back as a VARIANT and can be empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([MarshalAs(UnmanagedType.I4), In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxFieldLength([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        /// <summary>
        /// Maps a named special-field kind to the field constant used by the other per-field
        /// members.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_TableNumber([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern string get_Name([MarshalAs(UnmanagedType.I4), In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Required([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        /// <summary>
        /// Reverse lookup from a field name to its constant. Its result feeds the lFieldConstant
        /// parameters used elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_StaticTableNumber([MarshalAs(UnmanagedType.I4), In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([MarshalAs(UnmanagedType.I4), In] int lFieldConstant);
        /// <summary>
        /// The User* setters change only the user-level flags that the matching getters report. The
        /// system-level Required and ReadOnly flags have no setters here.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([MarshalAs(UnmanagedType.I4), In] int lFieldConstant, [In, MarshalAs(UnmanagedType.VariantBool)] bool __MIDL_0363);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([MarshalAs(UnmanagedType.I4), In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserHidden([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant, [MarshalAs(UnmanagedType.VariantBool), In] bool __MIDL_0365);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([MarshalAs(UnmanagedType.I4), In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserLookup([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant, [In, MarshalAs(UnmanagedType.VariantBool)] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([MarshalAs(UnmanagedType.I4), In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_DisplayText([MarshalAs(UnmanagedType.I4), In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr), In] string __MIDL_0369);
        /// <summary>
        /// Persists the record. Running Validate first lets rule failures surface before the write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_UserTableNumber([MarshalAs(UnmanagedType.I4), In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MinNumericValue([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        /// <summary>
        /// Checks one property of a field, chosen through EBBFieldProperties, rather than the field
        /// as a whole as get_UserCanEdit does.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ValidForObjectState([In, MarshalAs(UnmanagedType.I4)] int lFieldConstant);
    }
#endif

    /// <summary>
    /// COM collection wrapper for a constituent's solicit-code records. It implements IEnumerable,
    /// so foreach works over it directly.
    /// </summary>
#if !DRAVOLIN_STANDIN
    [ClassInterface((short) 0)]
    [ComImport, Guid("453E45AD-7D66-11D2-BCEF-00E0290E1347")]
    public class CConstituentSolicitCodesClass : _CConstituentSolicitCodes, CConstituentSolicitCodes, IBBUICollection, IBBUIConfirmed, IEnumerable
    {
        // Methods
        [DispId(1610743808), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [TypeLibFunc((short) 1), DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [TypeLibFunc((short) 1), DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [TypeLibFunc((short) 1), DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [TypeLibFunc((short) 1), DispId(1610743812), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [DispId(1610743813), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        [TypeLibFunc((short) 1), DispId(1610743814), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        [DispId(1610743815), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743816), TypeLibFunc((short) 1)]
        public virtual extern void Missing15();
        /// <summary>
        /// Creates a new record inside this collection and returns it. The record is saved by
        /// calling Save on it, not through the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809356)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CConstituentSolicitCode Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809357)]
        public virtual extern int Count();
        /// <summary>
        /// Tests by the record's ID, not by its position or key.
        /// </summary>
        [DispId(1610809360), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([In] int lConstituentSolicitCodeID);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. vIndex is a VARIANT, so a number and a string can be passed through the same
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CConstituentSolicitCode Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// Keys are returned packed in a single VARIANT, so callers must unpack the result before
        /// use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809361)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Keys();
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and 0x40 hides the member. The custom marshaler wraps the
        /// component's IEnumVARIANT as a managed IEnumerator, which is what makes foreach work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Accepts either a record object or its key in the same VARIANT parameter.
        /// </summary>
        [DispId(1610809365), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vConstituentSolicitCodeOrKey);
        /// <summary>
        /// Collection-level transaction. Adds and removes made between Begin and Commit or Rollback
        /// are kept or undone as a unit, so each Begin should be closed exactly once.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809376)]
        public virtual extern void BeginCollectionTransaction();
        [DispId(1610809377), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitCollectionTransaction();
        [DispId(1610809378), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// Explicit implementation for IBBUICollection. It uses the same marshaler as the public
        /// GetEnumerator, so either route yields an equivalent IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
#endif

    /// <summary>
    /// FCanCreate lets managed code construct this form directly with new, unlike the record
    /// classes. Call Init before ShowForm, and call CloseDown when finished.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C4ACBF98-0FC4-43CA-BE5A-366F9363FACB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CCoordinatorsFormClass : _CCoordinatorsForm, CCoordinatorsForm, IObjectSafety
    {
        // Methods
        [DispId(1610743808)]
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743809)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743810), TypeLibFunc((short) 1)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809345)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Binds the form to a session. The other form members depend on this, so it must come
        /// first.
        /// </summary>
        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// oFormToCenterOn is an optional IDispatch parent window used for positioning. C# still
        /// needs a variable for the ref argument, and a null object can be passed to skip it.
        /// </summary>
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([Out, Optional, MarshalAs(UnmanagedType.IDispatch), In] ref object oFormToCenterOn);
        /// <summary>
        /// IObjectSafety members, through which hosts query and set the safety options this object
        /// reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
