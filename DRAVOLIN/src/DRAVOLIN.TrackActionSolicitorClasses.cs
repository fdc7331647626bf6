/*
 * Declares two COM classes with no managed bodies: one for a single record and one for a
 * collection of them. Every member is an extern InternalCall method, so the runtime sends each
 * call to the matching slot of the native object. The single-record class reads and writes fields
 * by an integer field constant, gives per-field metadata and user-level flags, and exposes
 * validation, saving and numbered rules. The collection class adds, looks up, removes and
 * enumerates records, and returns each item typed as the single-record interface. Neither class
 * has managed fields, so all state lives in the native objects.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Because of ComImport, the runtime creates the native object with this Guid as its CLSID when
    /// new is used, and wraps it. ClassInterfaceType.None means no class interface is generated, so
    /// callers reach the members through the listed interfaces.
    /// </summary>
    [Guid("F1711783-4B9D-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CTrackActionSolicitorClass : _CTrackActionSolicitor, CTrackActionSolicitor, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule {
        /// <summary>
        /// Explicit implementation of the IBBMetaField.Count property. It is a separate member from
        /// the public Count() method further down, so which one a caller reaches depends on the
        /// interface it calls through.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// TypeLibFunc(1) sets the FRestricted flag. With PreserveSig the HRESULT is not turned
        /// into an exception, and since the return type is void any failure code is dropped. This
        /// block and the next fourteen take consecutive DispIds from 0x60030000 to 0x6003000E.
        /// </summary>
        [DispId(0x60030000)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing7() ;
        
        [DispId(0x60030001)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing8() ;
        
        [DispId(0x60030002)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing9() ;
        
        [DispId(0x60030003)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing10() ;
        
        [DispId(0x60030004)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing11() ;
        
        [DispId(0x60030005)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing12() ;
        
        [DispId(0x60030006)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing13() ;
        
        [DispId(0x60030007)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing14() ;
        
        [DispId(0x60030008)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing15() ;
        
        [DispId(0x60030009)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing16() ;
        
        [DispId(0x6003000A)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing17() ;
        
        [DispId(0x6003000B)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing18() ;
        
        [DispId(0x6003000C)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing19() ;
        
        [DispId(0x6003000D)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing20() ;
        
        [DispId(0x6003000E)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing21() ;
        
        /// <summary>
        /// The default of false is compiled into the calling code, so a caller that omits the
        /// argument always passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void QuickView([In()] bool bNonModal = false) ;

        /// <summary>
        /// This method lacks PreserveSig, so a failing HRESULT from the native object is raised as
        /// a managed exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void Validate() ;

        /// <summary>
        /// Together with get_Fields this is the setter of an indexed property keyed by
        /// lFieldConstant. The value travels as a VARIANT, so a boxed primitive or a string passes
        /// as its matching variant type, and null passes as VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void set_Fields([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329) ;

        /// <summary>
        /// The VARIANT that comes back is unboxed into object, so callers must cast to the type
        /// they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern  object get_Fields([In()] int lFieldConstant) ;
        
        /// <summary>
        /// TypeLibFunc(65) combines FRestricted (1) and FHidden (64), which marks this method as
        /// hidden from type-library browsers as well as restricted.
        /// </summary>
        [TypeLibFunc(((short)(65)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void CloseDown() ;

        /// <summary>
        /// Validates one field, chosen by the same integer constant used by get_Fields. As with
        /// Validate, a failure arrives as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void ValidateField([In()] int lFieldConstant) ;

        /// <summary>
        /// Declared as a begin/commit/rollback set alongside the two methods that follow. What they
        /// group and undo is decided entirely by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void BeginFieldsTransaction() ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void CommitFieldsTransaction() ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void RollbackFieldsTransaction() ;

        /// <summary>
        /// Returns a VARIANT, like get_Fields, so the result can be null or a boxed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern  object get_DefaultValue([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool get_FieldIsForeignKey([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int get_MaxFieldLength([In()] int lFieldConstant) ;

        /// <summary>
        /// Takes an EBBSpecialFields value and returns an int, which is the same type as the
        /// lFieldConstant arguments elsewhere in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int get_TableNumber([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern  string get_Name([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool get_Required([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UpdateIfNotDirty([In()] int lFieldConstant) ;

        /// <summary>
        /// The name is marshalled as a BSTR. The int result has the same type as the field
        /// constants the other members take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int FieldNumberFromName([In()] [MarshalAs(UnmanagedType.BStr)] string sName) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int get_StaticTableNumber([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UserRequired([In()] int lFieldConstant) ;

        /// <summary>
        /// Setter paired with get_UserRequired above. UserHidden and UserLookup follow the same
        /// get/set pattern, each keyed by field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void set_UserRequired([In()] int lFieldConstant, [In()] bool __MIDL_0363) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UserHidden([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void set_UserHidden([In()] int lFieldConstant, [In()] bool __MIDL_0365) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UserLookup([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void set_UserLookup([In()] int lFieldConstant, [In()] bool __MIDL_0367) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern  string get_DisplayText([In()] int lFieldConstant) ;

        /// <summary>
        /// Setter paired with get_DisplayText; both directions marshal the text as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void set_DisplayText([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void Save() ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int get_UserTableNumber([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UserCanEdit([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool get_ReadOnly([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int get_MinNumericValue([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int get_MaxNumericValue([In()] int lFieldConstant) ;

        /// <summary>
        /// Unlike the other per-field queries, this one takes a second key, an EBBFieldProperties
        /// value, so the answer can differ for each property of the same field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool get_ValidForSystem([In()] int lFieldConstant) ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool get_ValidForObjectState([In()] int lFieldConstant) ;

        /// <summary>
        /// Public Count, Description and Valid(int, ref int) index rules by lRuleNumber. The
        /// explicit IBBDeletionRule members below take the same parameters but are reached only
        /// through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int Count() ;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern  string Description([In()] int lRuleNumber) ;

        /// <summary>
        /// lInvalidField is In/Out, so the native side may write a value back into the caller's
        /// variable. Optional lets COM clients leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool Valid([In()] int lRuleNumber, [In()] [Out()] [Optional()] ref int lInvalidField) ;

        /// <summary>
        /// Explicit implementation that callers reach only when they hold the object as
        /// IBBDeletionRule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In()] int lRuleNumber);

        /// <summary>
        /// This one-argument overload of Valid differs from the earlier one only by lacking the ref
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool Valid([In()] int lRuleNumber) ;
    }
    
    /// <summary>
    /// The collection class. Because it also implements System.Collections.IEnumerable, a C#
    /// foreach loop goes through the GetEnumerator method below.
    /// </summary>
    [Guid("F1711786-4B9D-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CTrackActionSolicitorsClass : _CTrackActionSolicitors, CTrackActionSolicitors, IBBUIConfirmed, IBBUICollection, global::System.Collections.IEnumerable {
        
        /// <summary>
        /// Restricted, PreserveSig slots with DispIds 0x60030000 to 0x60030005, the same numbers as
        /// the first six in the single-record class.
        /// </summary>
        [DispId(0x60030000)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing7() ;
        
        [DispId(0x60030001)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing8() ;
        
        [DispId(0x60030002)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing9() ;
        
        [DispId(0x60030003)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing10() ;
        
        [DispId(0x60030004)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing11() ;
        
        [DispId(0x60030005)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern  void Missing12() ;

        /// <summary>
        /// Returns the new element as a COM interface pointer, wrapped as CTrackActionSolicitor.
        /// </summary>
        [DispId(0x60040007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern  CTrackActionSolicitor Add() ;

        [DispId(0x60040008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  int Count() ;

        /// <summary>
        /// Looks up membership by an integer ID, whereas Item and Remove take a VARIANT.
        /// </summary>
        [DispId(0x6004000A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  bool IsMember([In()] int TrackActionSolicitorID) ;

        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes this the default member for late-bound callers.
        /// vIndex is sent as a VARIANT, so its runtime type decides the variant type the native
        /// object receives.
        /// </summary>
        [DispId(0x00000000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern  CTrackActionSolicitor Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex) ;
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM and TypeLibFunc(64) is FHidden. The
        /// EnumeratorToEnumVariantMarshaler wraps the native IEnumVARIANT as an IEnumerator, which
        /// is what IEnumerable.GetEnumerator must return.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler," +
            " CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator() ;

        [DispId(0x6004000D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void Validate() ;

        /// <summary>
        /// Accepts either an element or a key inside one VARIANT parameter. A failing HRESULT
        /// surfaces as an exception.
        /// </summary>
        [DispId(0x6004000E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object vTrackActionSolicitorOrKey) ;

        /// <summary>
        /// Collection-level counterpart of the field transaction methods, declared as a
        /// begin/commit/rollback set.
        /// </summary>
        [DispId(0x60040013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void BeginCollectionTransaction() ;

        [DispId(0x60040014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void CommitCollectionTransaction() ;

        [DispId(0x60040015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern  void RollbackCollectionTransaction() ;
        
        /// <summary>
        /// Explicit IBBUICollection implementation that uses the same custom marshaler, so
        /// enumeration through that interface also yields a managed IEnumerator.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler," +
            " CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern global::System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
}
