/*
 * Wraps a COM data object for one record as a runtime-callable wrapper whose extern members all
 * forward to the COM class bound by the Guid. Fields are addressed by an integer field constant:
 * get_Fields and set_Fields read and write values as VARIANTs, FieldNumberFromName turns a name
 * into such a constant, and the other get_ accessors report per-field metadata such as length,
 * numeric range, table, format and user flags. Numbered rules are read through Description and
 * Valid, while Validate, ValidateField, Save and CloseDown act on the object. Field changes can be
 * bracketed by the fields transaction calls, whose state is held by the COM object.
 */
namespace DRAVOLIN
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None means members are reached only through the implemented interfaces,
    /// and ComImport with this Guid gives the CLSID the runtime binds to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EFE4521A-4B9B-11D4-80B5-00B0D0119B1C")]
    [ComImport()]
    public class CGiftTributeClass : object, CGiftTribute, _CGiftTribute, IBBSpecificRule, IBBDataObject, IBBUIConfirmed, IBBMetaField
    {
        /// <summary>
        /// This explicit implementation is distinct from the public Count method below, so code
        /// must cast to IBBMetaField to read it. The two may return different counts.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// Missing7 through Missing21 are restricted by TypeLibFunc(1), which hides them from type
        /// browsers and scripting clients. With PreserveSig and a void result, no HRESULT is turned
        /// into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        public virtual extern void Missing7();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x60020001)]
        [PreserveSig()]
        public virtual extern void Missing8();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        [PreserveSig()]
        [TypeLibFunc(1)]
        public virtual extern void Missing9();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x60020003)]
        [PreserveSig()]
        public virtual extern void Missing10();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x60020004)]
        [PreserveSig()]
        public virtual extern void Missing11();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        public virtual extern void Missing12();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x60020006)]
        [PreserveSig()]
        public virtual extern void Missing13();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020007)]
        [PreserveSig()]
        [TypeLibFunc(1)]
        public virtual extern void Missing14();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x60020008)]
        [PreserveSig()]
        public virtual extern void Missing15();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        [DispId(0x60020009)]
        public virtual extern void Missing16();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002000a)]
        [PreserveSig()]
        [TypeLibFunc(1)]
        public virtual extern void Missing17();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [PreserveSig()]
        [DispId(0x6002000b)]
        public virtual extern void Missing18();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x6002000c)]
        [PreserveSig()]
        public virtual extern void Missing19();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        [TypeLibFunc(1)]
        [DispId(0x6002000d)]
        public virtual extern void Missing20();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(0x6002000e)]
        [PreserveSig()]
        public virtual extern void Missing21();
        
        /// <summary>
        /// This public Count is not the explicit IBBMetaField.Count property above, and the two are
        /// bound separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        /// <summary>
        /// The result comes back as a BSTR and is marshalled into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In()] int lRuleNumber);
        
        /// <summary>
        /// lInvalidField is passed by reference in both directions, so the COM side can write a
        /// value into the caller's variable. Optional lets COM-aware callers leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In()] int lRuleNumber, [In()] [Out()] [Optional()] ref int lInvalidField);
        
        /// <summary>
        /// The default of false means a call with no argument passes false to the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In()] bool bNonModal = false);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        
        /// <summary>
        /// With SpecialName, this method and get_Fields form the indexed Fields property keyed by
        /// lFieldConstant. The value crosses as a VARIANT, so its accepted type is decided per
        /// field by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// Returns the field value as a VARIANT unboxed to object, so callers must cast to the type
        /// the field actually holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName()]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc(0x41) marks CloseDown as both restricted and hidden in the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x41)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Takes a single field constant, unlike Validate, which takes none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// These three calls carry no arguments or results, so whether a fields transaction is open
        /// is known only to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        
        /// <summary>
        /// Like get_Fields, the default comes back as a VARIANT, so its managed type depends on the
        /// field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName()]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        /// <summary>
        /// Returns an EFormatDescriptors enum value rather than a string, so callers switch on the
        /// enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        /// <summary>
        /// Returns a plain int per field constant, so the COM side decides what it reports for
        /// fields where a length does not apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        /// <summary>
        /// This is the only accessor keyed by an EBBSpecialFields enum value instead of an int
        /// field constant, and it returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);
        
        /// <summary>
        /// get_TableNumber, get_StaticTableNumber and get_UserTableNumber are three separate COM
        /// calls taking the same field constant, so their results need not agree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName()]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        /// <summary>
        /// The name is sent as a BSTR, and the int that comes back is looked up by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);
        
        /// <summary>
        /// get_UserRequired and set_UserRequired form a bool property pair indexed by field
        /// constant. get_UserHidden, get_UserLookup and their setters follow the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool __MIDL_0363);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool __MIDL_0365);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool __MIDL_0367);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName()]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);
        
        /// <summary>
        /// The new text is sent as a BSTR, and it pairs with get_DisplayText for the same field
        /// constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Save takes no arguments, so it acts on whatever state the COM object holds at that
        /// point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        /// <summary>
        /// The bounds are 32-bit ints, so the range get_MinNumericValue and get_MaxNumericValue
        /// report cannot exceed the int range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        /// <summary>
        /// Unlike the other per-field flags, this one also takes an EBBFieldProperties value, so
        /// editability is reported per field and per property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        /// <summary>
        /// get_ValidForSystem and get_ValidForObjectState are separate bool checks on the same
        /// field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
    }
}
