/*
 * Declares a managed wrapper for one job special need object held by a COM server. Every member is
 * extern, so each call is forwarded through COM interop to the server's implementation and no
 * logic runs in managed code. Field access is keyed by an integer field constant. Metadata
 * accessors describe a field, such as its name, length, numeric range and required or read-only
 * flags. get_Fields and set_Fields read and write the field's value as a VARIANT, while
 * ValidateField, Validate and the rule methods check values. Field writes can be grouped with
 * BeginFieldsTransaction and then CommitFieldsTransaction or RollbackFieldsTransaction.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    /// <summary>
    /// Because of ComImport and the Guid, constructing this class makes the runtime activate the
    /// COM class with that CLSID. ClassInterfaceType.None means no class interface is generated, so
    /// members are reached through the listed interfaces or these extern declarations.
    /// </summary>
    [ComImport()]
    [Guid("7F6448E0-8AF5-11D2-BC74-00E0290E1343")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CJobSpecialNeedClass : _CJobSpecialNeed, CJobSpecialNeed, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject {
        /// <summary>
        /// Explicit implementation: this count can only be read through an IBBMetaField reference,
        /// and it is separate from the public Count() method declared further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// PreserveSig with a void return discards the COM HRESULT instead of turning a failure
        /// into an exception. FRestricted hides the member from late-bound and scripting callers.
        /// The same attributes apply to every declaration from here through Missing18.
        /// </summary>
        [PreserveSig]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        public virtual extern void Missing7();
        
        [PreserveSig]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [PreserveSig]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [PreserveSig]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        
        [PreserveSig]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [PreserveSig]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        
        [PreserveSig]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        
        [PreserveSig]
        [DispId(1610743815)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        
        [PreserveSig]
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        
        [PreserveSig]
        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        
        [PreserveSig]
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        
        [PreserveSig]
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        
        /// <summary>
        /// Each [SpecialName] get_ or set_ method is a COM indexed property surfaced as a method
        /// and keyed by the field constant. The default value comes back as a VARIANT, so the boxed
        /// type the caller receives depends on the field.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);

        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);

        [SpecialName]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);

        /// <summary>
        /// Unlike the neighbouring accessors, this one is keyed by an EBBSpecialFields value rather
        /// than by an integer field constant.
        /// </summary>
        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);

        [SpecialName]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);

        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In()] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_Required([In()] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);

        /// <summary>
        /// Maps a BSTR field name to an integer; the other field members here take their field
        /// argument as an integer of this kind.
        /// </summary>
        public virtual extern int FieldNumberFromName([In()] [MarshalAs(UnmanagedType.BStr)] string sName);

        [SpecialName]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);

        /// <summary>
        /// Each User* setter takes the field constant plus the new flag, and its matching getter is
        /// declared directly beside it.
        /// </summary>
        [SpecialName]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool bValue);

        [SpecialName]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);
        
        [SpecialName]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool bValue);
        
        [SpecialName]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);
        
        [SpecialName]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool bValue);
        
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);

        /// <summary>
        /// The display text crosses the interop boundary as a BSTR in both directions, the same way
        /// get_Name returns its string.
        /// </summary>
        [SpecialName]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.BStr)] string sValue);

        public virtual extern void Save();
        
        [SpecialName]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        [SpecialName]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [SpecialName]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        [SpecialName]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [SpecialName]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        /// <summary>
        /// Asks about one EBBFieldProperties property of one field, so it needs both the field
        /// constant and the property.
        /// </summary>
        [SpecialName]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        [SpecialName]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
        
        public virtual extern int Count();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In()] int lRuleNumber);
        
        /// <summary>
        /// lInvalidField is an optional by-reference argument marked In and Out, so the server can
        /// write a value back into the caller's variable. The rule number selects which rule is
        /// checked.
        /// </summary>
        public virtual extern bool Valid([In()] int lRuleNumber, [In()] [Out()] [Optional()] ref int lInvalidField);

        /// <summary>
        /// IBBDeletionRule gets its own explicit Count and Description, so calls made through that
        /// interface bind to these and not to the public Count and Description above.
        /// </summary>
        extern int IBBDeletionRule.Count();

        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In()] int lRuleNumber);

        /// <summary>
        /// This overload takes only the rule number, with no by-reference field argument like the
        /// Valid above.
        /// </summary>
        public virtual extern bool Valid([In()] int lRuleNumber);
        
        /// <summary>
        /// bNonModal defaults to false when the caller omits it.
        /// </summary>
        public virtual extern void QuickView([In()] [Optional()] [DefaultParameterValue(false)] bool bNonModal);
        
        public virtual extern void Validate();
        
        /// <summary>
        /// Values are written and read as VARIANTs, so the caller must supply an object whose
        /// runtime type suits the field being set.
        /// </summary>
        [SpecialName]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.Struct)] object vValue);
        
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// Here CloseDown is both restricted and hidden in the type library, whereas the jobs
        /// collection exposes its CloseDown publicly.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();
        
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// Begin, commit and rollback are declared as a group. The wrapper holds no state of its
        /// own, so pairing each Begin with one Commit or Rollback is the caller's job.
        /// </summary>
        public virtual extern void BeginFieldsTransaction();
        
        public virtual extern void CommitFieldsTransaction();
        
        public virtual extern void RollbackFieldsTransaction();
    }
}
