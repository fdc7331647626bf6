/*
 * Lets managed code use a COM coclass. Creating an instance starts the COM object registered under
 * the class id in the Guid attribute, and each extern member is passed by the runtime to that
 * object's matching member on one of the listed interfaces. Most members take an integer field
 * constant and read or change that field's value, metadata or user settings. Rule members take a
 * rule number instead. BeginFieldsTransaction, CommitFieldsTransaction and
 * RollbackFieldsTransaction are separate calls, so the caller must pair them correctly.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Value 0 is ClassInterfaceType.None, so the runtime builds no class interface for this type,
    /// and late-bound callers reach members only through the interfaces named on the declaration.
    /// </summary>
    [ClassInterface(((short)(0)))]
    [ComImport()]
    [Guid("0E8DB0C7-7586-11D2-BCE8-00E0290E1347")]
    public class CGiftSoftCreditClass : _CGiftSoftCredit, CGiftSoftCredit, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed {
        /// <summary>
        /// This explicit implementation is visible only through an IBBMetaField reference. The
        /// public Count() method further down is a separate member, so the two can be called
        /// independently.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// Flag value 1 is TypeLibFuncFlags.FRestricted, which keeps the member away from
        /// macro-language callers. PreserveSig stops a failing HRESULT from becoming an exception.
        /// Missing8 through Missing18 repeat this pattern with dispatch ids that rise by one each
        /// time.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        
        [DispId(1610743814)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();
        
        [DispId(1610743815)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();
        
        [DispId(1610743817)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();
        
        /// <summary>
        /// The returned CRecord is marshaled as a COM interface pointer, not copied into a managed
        /// object.
        /// </summary>
        [DispId(1610809386)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CRecord Constituent();
        
        /// <summary>
        /// UnmanagedType.Struct marshals the result as a VARIANT, so the managed return type is
        /// object, and its runtime type depends on the field asked for. Like the other get_ and
        /// set_ members marked SpecialName, this is an indexed property keyed by field constant. C#
        /// cannot declare named indexed properties, so it appears as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName()]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        /// <summary>
        /// Returns the field's format as an EFormatDescriptors value for the given field constant.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        /// <summary>
        /// Unlike its neighbours, this takes an EBBSpecialFields value instead of a field constant
        /// and returns an integer number.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        /// <summary>
        /// Maps a field name, passed as a BSTR, to the integer that the field-constant members
        /// expect, so code holding only a name can reach the indexed members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr)] [In()] string sName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);
        
        /// <summary>
        /// Setter paired with get_UserRequired above. The second parameter, __MIDL_0363, carries
        /// the new value. The UserHidden, UserLookup and DisplayText setters below follow the same
        /// pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool __MIDL_0363);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool __MIDL_0365);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool __MIDL_0367);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);
        
        /// <summary>
        /// The text value is marshaled as a BSTR, matching what get_DisplayText returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [MarshalAs(UnmanagedType.BStr)] [In()] string __MIDL_0369);
        
        /// <summary>
        /// Save takes no arguments, so it acts on whatever state the earlier setters left on the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        /// <summary>
        /// The minimum and maximum numeric bounds are returned as 32-bit integers per field
        /// constant.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        /// <summary>
        /// Needs both a field constant and an EBBFieldProperties value, because the answer is given
        /// per property of a field, not per field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In()] int lRuleNumber);
        
        /// <summary>
        /// lInvalidField is marked In and Out and passed by reference, so the caller's value goes
        /// to the COM side and whatever that side stores is copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In()] int lRuleNumber, [Out()] [In()] [Optional()] ref int lInvalidField);
        
        /// <summary>
        /// bNonModal defaults to false, so a call with no argument passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In()] bool bNonModal = false);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Writes a field value as a VARIANT. get_Fields below reads it back in the same form.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In()] int lFieldConstant, [MarshalAs(UnmanagedType.Struct)] [In()] object __MIDL_0329);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// Flag 65 combines FRestricted (1) and FHidden (64), so the member is both restricted and
        /// hidden from type browsers.
        /// </summary>
        [TypeLibFunc(((short)(65)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Takes a single field constant, unlike Validate above, which takes no argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// Starts a group of field edits. The next two methods end that group, and nothing in this
        /// class enforces the order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
