/*
 * Declares two COM class wrappers. Every member is an extern call that the runtime forwards to the
 * COM object registered under the class's Guid, so no logic or state lives on the managed side.
 * The first class is one record. It offers per-field metadata and user settings looked up by an
 * integer field constant, rule counts with descriptions and validity checks, field values read and
 * written as VARIANTs, and save, validate and field-transaction calls. The second is a collection
 * of those records with add, count, membership, indexed lookup, removal and enumeration. Its
 * records come back typed as CJobInterest, one of the interfaces the first class lists.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes `new CJobInterestClass()` create the COM object registered
    /// under that class ID rather than a managed instance. ClassInterfaceType.None keeps the class
    /// from exposing an automatic class interface of its own, so its members are reached through
    /// the listed interfaces.
    /// </summary>
    [ComImport()]
    [Guid("196DC9BF-4B9C-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CJobInterestClass : _CJobInterest, CJobInterest, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject {
        /// <summary>
        /// Explicit implementation: this property is seen only through an IBBMetaField reference,
        /// which keeps it apart from the public Count() method declared further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// TypeLibFunc value 1 is the restricted flag, which hides these entries from ordinary
        /// scripting clients. PreserveSig with a void return means a failing HRESULT is neither
        /// thrown nor handed back, so a failure here is not reported to the caller.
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
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        
        [DispId(1610743814)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        
        [DispId(1610743815)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        
        [DispId(1610743817)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing18();
        
        /// <summary>
        /// COM indexed properties appear as getter methods that take the field constant. The result
        /// is marshaled from a VARIANT, so callers must cast or convert the returned object
        /// themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        /// <summary>
        /// This is the only getter keyed by an EBBSpecialFields value instead of a field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        /// <summary>
        /// Strings cross as BSTRs; the marshaler converts the returned BSTR to a managed string and
        /// frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        /// <summary>
        /// Goes from a name to an integer, the opposite direction of get_Name. What comes back for
        /// an unknown name is decided by the COM object. Because PreserveSig is absent, a failing
        /// HRESULT surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);
        
        /// <summary>
        /// Put accessors of indexed COM properties take the field constant first and the assigned
        /// value last; pParam1 is the new value. The same order holds for set_UserHidden,
        /// set_UserLookup, set_DisplayText and set_Fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool pParam1);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool pParam1);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool pParam1);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.BStr)] string pParam1);
        
        /// <summary>
        /// Save, Validate, ValidateField and the transaction calls have no PreserveSig, so a
        /// failing HRESULT from the COM object is raised as an exception in the caller rather than
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        /// <summary>
        /// Unlike the other per-field getters, this one takes a second key, an EBBFieldProperties
        /// value, so its answer is given per field and per property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
        
        /// <summary>
        /// Public Count(), Description and Valid(int, ref int) serve whichever interface maps to
        /// them publicly. IBBDeletionRule's Count and Description are explicit implementations
        /// further down, so which one runs depends on the interface type the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In()] int lRuleNumber);
        
        /// <summary>
        /// lInvalidField is passed by reference and marked in/out and optional, so the COM side can
        /// write a value back into the caller's variable. The other Valid overload below has no
        /// such parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In()] int lRuleNumber, [In()] [Out()] [Optional()] ref int lInvalidField);
        
        /// <summary>
        /// Reached only through an IBBDeletionRule reference; a call on the class type itself binds
        /// to the public Count() above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int DRAVOLIN.IBBDeletionRule.Count();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBDeletionRule.Description([In()] int lRuleNumber);
        
        /// <summary>
        /// Overloads Valid by dropping the by-ref parameter. A call that passes only a rule number
        /// binds here, because overload resolution prefers the candidate that needs no omitted
        /// optional argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In()] int lRuleNumber);
        
        /// <summary>
        /// Omitting the argument passes false for bNonModal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In()] bool bNonModal = false);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Field values are written and read as VARIANTs keyed by field constant. set_Fields takes
        /// the constant and then the value, and get_Fields returns a plain object that callers must
        /// convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.Struct)] object pParam1);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc 65 is restricted (1) plus hidden (64), so this call is kept out of
        /// type-library browsers and scripting clients while staying callable from managed code.
        /// </summary>
        [TypeLibFunc(((short)(65)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// The wrapper holds no state, so pairing BeginFieldsTransaction with
        /// CommitFieldsTransaction or RollbackFieldsTransaction is tracked only inside the COM
        /// object. Whatever happens on out-of-order calls is decided there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }
    
    /// <summary>
    /// Follows the same wrapper pattern as the record class with its own class ID. Implementing
    /// IEnumerable lets C# foreach walk the COM collection directly.
    /// </summary>
    [ComImport()]
    [Guid("196DC9C2-4B9C-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CJobInterestsClass : _CJobInterests, CJobInterests, IBBUICollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// These restricted entries reuse the DispIds seen in the record class. DispIds are scoped
        /// to each dispatch interface, so the repetition causes no clash.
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
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Returns the new record as an interface pointer typed CJobInterest; the record's state
        /// after creation is set by the COM object.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CJobInterest Add();
        
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        /// <summary>
        /// Tests membership by an integer ID, whereas Item and Remove take a VARIANT argument.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([In()] int JobInterestID);
        
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound clients can index the collection
        /// object directly. vIndex travels as a VARIANT, so the kinds of index it accepts are set
        /// by the COM object.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CJobInterest Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the IEnumVARIANT
        /// returned by the COM object in a managed IEnumerator, which is what foreach on this class
        /// calls.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes a VARIANT, so what it accepts as a record or as a key is decided on the COM side.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vJobInterestOrKey);
        
        /// <summary>
        /// Explicit IBBUICollection version with the same hidden flag and enumerator marshaling; a
        /// call through that interface lands here instead of on the public GetEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie="")]
        extern System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
    }
}
