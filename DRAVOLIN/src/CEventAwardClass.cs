/*
 * Two COM-imported classes expose a native award record and a collection of such records to
 * managed code. Neither class declares a field, and every member is an extern that the runtime
 * forwards to the COM object it wraps. Creating either class with new asks COM for the coclass
 * named by its Guid. Add and Item on the collection return the CEventAward interface, which
 * CEventAwardClass also implements, so the record members here describe what a caller can do with
 * an item taken from the collection. Most record members are keyed by an int lFieldConstant, and
 * FieldNumberFromName and get_SpecialFieldNumber return ints of that same type.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
    /// object only through the interfaces listed in the base list. ComImport makes the CLR treat
    /// each instance as a wrapper around a COM object rather than a managed implementation.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("911c2c36-bf8e-11d2-bd4b-00e02907e1e5")]
    [ComImport()]
    public class CEventAwardClass : _CEventAward, DRAVOLIN.CEventAward, DRAVOLIN.IBBMetaField, DRAVOLIN.IBBSpecificRule, DRAVOLIN.IBBDeletionRule, DRAVOLIN.IBBUIConfirmed, DRAVOLIN.IBBDataObject, DRAVOLIN.IBBPermissionInfo {
        /// <summary>
        /// IBBMetaField declares Count as a property, while the public Count further down is a
        /// method. Implementing this one explicitly lets both exist on one class, and it is
        /// reachable only through an IBBMetaField reference.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// Missing7 through Missing24 take no arguments and return nothing, and TypeLibFunc 1 marks
        /// them restricted so scripting clients do not see them. With PreserveSig on a void method,
        /// the native return value is discarded, so a failure inside any of these calls is not
        /// raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743811)]
        public virtual extern void Missing10();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing14();
        
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing15();
        
        [DispId(1610743817)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing17();
        
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing18();
        
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing19();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743821)]
        public virtual extern void Missing20();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing21();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743823)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing22();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743824)]
        public virtual extern void Missing23();
        
        [DispId(1610743825)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing24();
        
        /// <summary>
        /// This public Validate carries its own DispId. The explicit IBBDataObject.Validate further
        /// down is a separate member, so which native method runs depends on the reference type the
        /// caller uses.
        /// </summary>
        [DispId(1610809401)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        
        /// <summary>
        /// The native VARIANT result is converted to a managed object. For example, a BSTR arrives
        /// as a string, a 4-byte integer arrives as an int, and an empty variant arrives as null,
        /// so callers must check the runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName()]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        /// <summary>
        /// Without a MarshalAs, COM interop marshals these bool results as VARIANT_BOOL, so any
        /// nonzero native value reads as true.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        /// <summary>
        /// Returns an EFormatDescriptors enum value for the field given by lFieldConstant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        /// <summary>
        /// The length limit comes from the COM object. Nothing in this wrapper enforces it when a
        /// value is written through set_Fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        /// <summary>
        /// The argument is an EBBSpecialFields enum rather than a field constant. The int it
        /// returns has the same type as the lFieldConstant parameter the other accessors take.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In()] DRAVOLIN.EBBSpecialFields SpecialField);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        /// <summary>
        /// The native BSTR result is copied into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName()]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        /// <summary>
        /// sName is marshaled as a BSTR. The int result has the same type as the lFieldConstant
        /// arguments used throughout this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);
        
        /// <summary>
        /// SpecialName set_ and get_ pairs that share an lFieldConstant index form an indexed
        /// property. The last parameter, whatever its name, is the value being assigned.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool __MIDL_0363);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool __MIDL_0365);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool __MIDL_0367);
        
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);
        
        /// <summary>
        /// The new text is passed as a BSTR together with the field index. It pairs with
        /// get_DisplayText to form an indexed string property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Save takes no arguments and does not use PreserveSig. A failing HRESULT from the COM
        /// object therefore surfaces as an exception rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        /// <summary>
        /// This minimum and the maximum below are plain ints read from the COM object. This class
        /// applies no range check itself.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        /// <summary>
        /// Unlike get_UserCanEdit, this asks about a single EBBFieldProperties aspect of the field
        /// rather than the field as a whole.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] DRAVOLIN.EBBFieldProperties eFieldProperty);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
        
        /// <summary>
        /// This public Count, Description and the two Valid overloads work on rule numbers. Calls
        /// made through an IBBDeletionRule reference bind to the explicit Count and Description
        /// below instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string Description([In()] int lRuleNumber);
        
        /// <summary>
        /// lInvalidField is In/Out, so the COM object can write a field constant back into the
        /// caller's variable. The overload below omits it for callers who only want the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In()] int lRuleNumber, [In()] [Out()] [Optional()] ref int lInvalidField);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In()] int lRuleNumber);
        
        /// <summary>
        /// This is the explicit IBBDeletionRule version of Count. Its return is marshaled as a
        /// 4-byte integer, and it is reachable only through an IBBDeletionRule reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int DRAVOLIN.IBBDeletionRule.Count();
        
        /// <summary>
        /// This is the explicit IBBDeletionRule version of Description, kept apart from the public
        /// Description that also takes an lRuleNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBDeletionRule.Description([In()] int lRuleNumber);
        
        /// <summary>
        /// A managed caller that omits bNonModal passes false through DefaultParameterValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In()] [Optional()] [DefaultParameterValue(false)] bool bNonModal);
        
        /// <summary>
        /// This is the explicit IBBDataObject version of Validate, distinct from the public
        /// Validate declared above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void DRAVOLIN.IBBDataObject.Validate();
        
        /// <summary>
        /// The value travels as a VARIANT, and its variant type follows the managed type passed.
        /// For example, a string becomes a BSTR and an int becomes a 4-byte integer. It pairs with
        /// get_Fields to form an indexed property keyed by lFieldConstant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc 65 combines the restricted flag (1) with the hidden flag (64), so
        /// type-library browsers and scripting clients do not list CloseDown.
        /// </summary>
        [TypeLibFunc(((short)(65)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Both optional parameters are In/Out, so the COM object can fill in a reason code and a
        /// message when it returns false. Callers must initialise them before the call because
        /// their values are also passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanBeSaved([In()] [Out()] [Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// This has the same reason and message contract as CanBeSaved and reuses the
        /// bbCantSaveReasons type for the deletion reason.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanBeDeleted([In()] [Out()] [Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// Validates a single field identified by lFieldConstant, as opposed to the whole-object
        /// Validate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// The wrapper keeps no state of its own. Any pairing or nesting of BeginFieldsTransaction
        /// with CommitFieldsTransaction or RollbackFieldsTransaction is therefore tracked only by
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }
    
    /// <summary>
    /// Because the class lists System.Collections.IEnumerable, a managed foreach over an instance
    /// calls the GetEnumerator marked with DispId -4. That is the standard COM new-enumerator id.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("911c2c3b-bf8e-11d2-bd4b-00e02907e1e5")]
    public class CEventAwardsClass : _CEventAwards, DRAVOLIN.CEventAwards, DRAVOLIN.IBBUICollection, DRAVOLIN.IBBUIConfirmed, System.Collections.IEnumerable {
        
        /// <summary>
        /// Missing7 through Missing15 have the same shape as the record's Missing members:
        /// restricted, with no arguments, and with PreserveSig on a void return, which discards the
        /// native result.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        public virtual extern void Missing11();
        
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing12();
        
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void Missing13();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743815)]
        public virtual extern void Missing14();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743816)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing15();
        
        /// <summary>
        /// The returned interface pointer is marshaled as an interface reference. Callers get back
        /// CEventAward, not CEventAwardClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CEventAward Add();
        
        /// <summary>
        /// Returns the count as an int. It does not use PreserveSig, so a failing HRESULT is raised
        /// as an exception.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        /// <summary>
        /// Takes an int lAwardID and returns a bool through COM interop's default VARIANT_BOOL
        /// marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809354)]
        public virtual extern bool IsMember([In()] int lAwardID);
        
        /// <summary>
        /// DispId 0 is the COM default member, so late-bound clients can index the collection
        /// directly. vIndex is marshaled as a VARIANT whose type follows the managed value passed,
        /// and the COM object decides which variant types it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CEventAward Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// The custom marshaler wraps the native IEnumVARIANT returned under DispId -4 as a managed
        /// IEnumerator. TypeLibFunc 64 hides this member from type-library browsers.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// vExpenseOrKey is marshaled as a VARIANT in the same way as Item's index. The COM object
        /// decides how it is interpreted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809358)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vExpenseOrKey);
        
        /// <summary>
        /// As with the field transactions on the record, this wrapper keeps no transaction state.
        /// Matching Begin with Commit or Rollback is tracked only inside the COM object.
        /// </summary>
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginCollectionTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809362)]
        public virtual extern void CommitCollectionTransaction();
        
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackCollectionTransaction();
        
        /// <summary>
        /// This is the explicit IBBUICollection version of GetEnumerator, with the same enumerator
        /// marshaling. It is reached only through an IBBUICollection reference, while foreach uses
        /// the public GetEnumerator.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
    }
}
