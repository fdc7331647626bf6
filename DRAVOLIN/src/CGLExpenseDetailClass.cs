/*
 * Declares the runtime-callable wrapper for a COM coclass whose CLSID is given in the Guid
 * attribute. Constructing it with new has the runtime create the COM object from that CLSID. Each
 * member is an extern body with no managed code: the runtime forwards the call to the matching
 * method of the COM object and marshals arguments as the attributes declare. Per-field metadata
 * and values are addressed by an int field constant sent as a 32-bit integer. Values cross as
 * VARIANTs and text as BSTRs, so callers work with object and string.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated for this type. Managed callers
    /// use it through its public members or the four interfaces it lists.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DD885C23-C26B-404B-B19C-5F5541D22C94")]
    [ComImport()]
    public class CGLExpenseDetailClass : _CGLExpenseDetail, CGLExpenseDetail, DRAVOLIN.IBBMetaField, DRAVOLIN.IBBDataObject {
        /// <summary>
        /// Explicit interface implementation, so Count is reachable only through a reference typed
        /// as IBBMetaField, not on the class itself. It carries no DispId or marshalling
        /// attributes, so it takes the interface's declaration.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        //
        // _CGLExpenseDetail
        //
        
        [DispId(1610743808)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Like the entry above it, restricted (TypeLibFunc flag 1) and PreserveSig. The runtime
        /// does not turn a failure HRESULT into an exception here, and because the method returns
        /// void, any failure code is simply dropped.
        /// </summary>
        [DispId(1610743809)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        /// <summary>
        /// Restricted and PreserveSig, with the next consecutive DispId in this run of six.
        /// </summary>
        [DispId(1610743810)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Same attributes as its neighbours; only the DispId differs.
        /// </summary>
        [DispId(1610743811)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        
        /// <summary>
        /// Restricted and PreserveSig like the rest of this group.
        /// </summary>
        [DispId(1610743812)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        
        /// <summary>
        /// Last of the six restricted PreserveSig entries. The members after it carry no DispId
        /// attribute.
        /// </summary>
        [DispId(1610743813)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// The result is a VARIANT converted to object, so its runtime type depends on the variant
        /// type the COM object returns. An empty variant arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        /// <summary>
        /// Without a MarshalAs on the return, COM interop marshals bool as a VARIANT_BOOL. Unlike
        /// the methods above, these members are not PreserveSig, so a failure HRESULT surfaces as
        /// an exception instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_FieldIsForeignKey([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        /// <summary>
        /// The enum crosses as its underlying integer. A value that matches no named
        /// EFormatDescriptors member still comes through as that number cast to the enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        /// <summary>
        /// The only getter here keyed by an EBBSpecialFields value instead of a field constant. The
        /// enum is passed as its 32-bit integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([MarshalAs(UnmanagedType.I4), In()] EBBSpecialFields SpecialField);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        /// <summary>
        /// The BSTR result is copied into a managed string. A null BSTR from the COM side arrives
        /// as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_Required([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        /// <summary>
        /// Takes a name and returns an int, the opposite direction of the field-constant getters. A
        /// null string is sent as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr), In()] string sName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        /// <summary>
        /// The get_/set_ pairs are the accessors of COM indexed properties, exposed here as plain
        /// methods. Setting takes the field constant first and the new value second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant, [In()] bool prev_p);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant, [In()] bool prev_p);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant, [In()] bool prev_p);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        /// <summary>
        /// The text is sent as a BSTR; the COM object decides what it keeps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant, [MarshalAs(UnmanagedType.BStr), In()] string sDisplayText);
        
        /// <summary>
        /// Save takes and returns nothing, so the caller learns of a failure only through the
        /// exception raised from its HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        /// <summary>
        /// The only member taking both a field constant and an EBBFieldProperties value, each sent
        /// as a 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant, [MarshalAs(UnmanagedType.I4), In()] EBBFieldProperties eFieldProperty);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        /// <summary>
        /// bNonModal is optional and defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In()] bool bNonModal = false);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        
        /// <summary>
        /// The value is marshalled as a VARIANT chosen from its managed type. For example, an int
        /// becomes VT_I4, a string VT_BSTR, and null VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Fields([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant, [MarshalAs(UnmanagedType.Struct), In()] object prev_p);
        
        /// <summary>
        /// Reads back the field as a VARIANT converted to object, so the caller must cast or
        /// convert it to the expected type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc 65 combines the restricted flag (1) and the hidden flag (64), so
        /// type-library browsers hide CloseDown. It is still callable from C#.
        /// </summary>
        [TypeLibFunc(((short)(65)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        
        //
        // CGLExpenseDetail
        //
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([MarshalAs(UnmanagedType.I4), In()] int lFieldConstant);
        
        /// <summary>
        /// This and the next two calls take and return nothing. Any refusal by the COM object
        /// reaches the caller only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        
        /// <summary>
        /// Takes no arguments; a failing HRESULT is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        
        /// <summary>
        /// Same shape as the commit call: no arguments, no result, exceptions on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
