/*
 * Declares a managed proxy for a COM class. ComImport with the Guid lets the runtime create the
 * native object, and every member is extern, so calls are forwarded through COM rather than run in
 * managed code. Nearly every member takes an int field constant, so a caller first gets one from
 * FieldNumberFromName or get_SpecialFieldNumber. With it the caller reads field metadata, reads or
 * writes values, validates and saves. Members without PreserveSig turn a failing HRESULT into a
 * managed exception, so most calls here can throw instead of returning an error code.
 */
namespace DRAVOLIN {
    
    
    /// <summary>
    /// Wrapper for one report record; fields are addressed by integer field constants, and the same
    /// object exposes field metadata through IBBMetaField and load or save through IBBDataObject.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("44445346-4D14-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CSOReportInfoClass : DRAVOLIN._CSOReportInfo, DRAVOLIN.CSOReportInfo, DRAVOLIN.IBBMetaField, DRAVOLIN.IBBDataObject {
        /// <summary>
        /// This is an explicit interface implementation, so it cannot be called on a
        /// CSOReportInfoClass reference. Code holding the class must cast to IBBMetaField first.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// Reserved slots that keep the native vtable layout; PreserveSig with no body means
        /// calling one does nothing useful, and removing one misaligns all later members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Follows the same reserved-slot pattern as Missing7. Because the void signature is
        /// preserved, no HRESULT is read back, so a failure in this slot never reaches the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing8();
        
        /// <summary>
        /// This is another reserved slot. Its DispId continues the consecutive run that starts at
        /// Missing7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing9();
        
        /// <summary>
        /// This reserved slot has the same attributes as its neighbours. Only the DispId and the
        /// name differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing10();
        
        /// <summary>
        /// This is a reserved slot. Like the others it takes no arguments and returns nothing, so
        /// there is nothing to marshal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing11();
        
        /// <summary>
        /// This is the last reserved slot. The DispIds from Missing7 through this one run from
        /// 1610743808 to 1610743813 with no gaps, one per slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing12();
        
        /// <summary>
        /// Returns a VARIANT marshalled as object; the runtime type depends on the field, so
        /// callers must check or convert it before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// SpecialName with the get_ prefix makes this the accessor of a read-only indexed property
        /// keyed by field constant. This class declares no matching setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The enum is marshalled as its underlying integer with no range check. A value that
        /// matches none of the declared EFormatDescriptors members can still arrive, so switches
        /// over it need a default branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This is a per-field int with no setter declared here, so managed code can only read the
        /// value the native object reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Maps a general special-field enum value onto this record's own field constant, so shared
        /// code can find fields without knowing the record type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBSpecialFields SpecialField);
        
        /// <summary>
        /// This is one of three table-number getters, with get_StaticTableNumber and
        /// get_UserTableNumber. Each is a separate native call taking the same field constant, and
        /// nothing in this class ties their results together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The marshaller copies the returned BSTR into a managed string and frees the native one.
        /// A null BSTR arrives as null, so callers should not assume every field constant yields a
        /// non-null name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This value is read-only. The user-adjustable flag is the separate get_UserRequired and
        /// set_UserRequired property further down, so changing that one does not go through this
        /// accessor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_Required([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This is another read-only per-field bool. Like the other single-argument get_ accessors,
        /// its only index is the field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Reverse of get_Name; turns a field name into the integer constant that every other
        /// member expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// This is a separate native call from get_TableNumber and get_UserTableNumber, with the
        /// same field-constant index. Do not substitute one for another without checking what the
        /// native side returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This getter opens the first of four get_/set_ pairs: UserRequired, UserHidden,
        /// UserLookup and DisplayText. Unlike the metadata getters above, these can be written from
        /// managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The __MIDL_ parameter is the property value; the paired get_ and set_ methods form one
        /// indexed property keyed by field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0363);
        
        /// <summary>
        /// This is the read side of the UserHidden indexed property. Its setter follows immediately
        /// and takes the same field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The field constant comes first and the new bool second, matching the single index of the
        /// getter. Swapping the argument order would not compile because the types differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0365);
        
        /// <summary>
        /// This is the read side of the UserLookup pair. It is indexed by field constant like the
        /// other User* flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This setter takes the field constant and the new flag in the same order as
        /// set_UserHidden. Without PreserveSig, a refused write surfaces as an exception rather
        /// than a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0367);
        
        /// <summary>
        /// The return value is a BSTR converted to a managed string, as with get_Name. A null BSTR
        /// becomes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The managed string is passed as a newly allocated BSTR that the marshaller frees once
        /// the call returns, so the native side must copy it to keep it. Passing null sends a null
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Persists the record; run Validate first if errors should surface before the write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        /// <summary>
        /// This is the third table-number getter, with the same field-constant index as
        /// get_TableNumber and get_StaticTableNumber.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This getter answers for the field as a whole. get_UserCanEditProperty below takes an
        /// extra EBBFieldProperties argument and answers for one property, so the two can differ
        /// for the same field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This is a per-field bool read from the native object. No setter is declared, so managed
        /// code cannot change it through this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The bound comes back as a 32-bit int, so it cannot express fractional limits or limits
        /// beyond the int range. Pair it with get_MaxNumericValue for the other end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This is the upper bound paired with get_MinNumericValue. It is also int-typed and
        /// indexed by field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Checks one property of a field, such as required or hidden, for whether the user may
        /// change it, not the field's value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBFieldProperties eFieldProperty);
        
        /// <summary>
        /// This is a per-field bool with the same index as the other metadata getters. Nothing here
        /// relates it to get_ValidForObjectState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This is a separate per-field bool from get_ValidForSystem. Each is its own native call,
        /// so check both where both conditions matter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Defaults to modal display; pass true to return at once while the view stays open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.InAttribute()] bool bNonModal = false);
        
        /// <summary>
        /// It takes no arguments and returns nothing, so a failing HRESULT, which arrives as a
        /// COMException, is the only way a problem reaches managed code. Wrap calls where a failed
        /// check is expected; ValidateField below does the same for a single field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Writes a field value as a VARIANT; value and field constant must agree in type, or the
        /// native side rejects the write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// The VARIANT is unpacked into a boxed managed value whose type follows the variant type.
        /// VT_EMPTY comes back as null and VT_NULL as DBNull, so check for both before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc 65 marks this as restricted and hidden in the type library, but it can still
        /// be called from .NET.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(65)))]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// This is the single-field form of Validate. It takes the same field constant as
        /// get_Fields and set_Fields and, like Validate, reports failure only through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Groups several field writes so they can be committed together or undone with
        /// RollbackFieldsTransaction; each begin should end in exactly one commit or rollback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        /// <summary>
        /// No transaction handle is passed, so which transaction is committed is decided by state
        /// inside the native object opened by BeginFieldsTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        /// <summary>
        /// Like the commit, it takes no handle and acts on state the native object keeps from
        /// BeginFieldsTransaction. A failure surfaces as an exception, not a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
