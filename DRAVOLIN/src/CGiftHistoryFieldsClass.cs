/*
 * Declares a managed wrapper for a COM class. The runtime supplies every method body and forwards
 * each call to the COM object named by the Guid, so the wrapper keeps no state of its own. Most
 * members take an int field constant: get_Fields and set_Fields move a field's value as a VARIANT,
 * and the other per-field getters report metadata such as name, length, numeric limits and the
 * required, hidden, read-only and edit flags. FieldNumberFromName and get_SpecialFieldNumber
 * return ints of that same field-constant type. Count, Description and Valid deal in rule numbers
 * instead of field constants.
 */
namespace DRAVOLIN {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ComImport, every extern member below is carried out by the COM object rather than by
    /// managed code. ClassInterfaceType.None means no extra class interface is generated, so
    /// callers reach the members through the listed interfaces or directly on the class type.
    /// </summary>
    [ComImport()]
    [Guid("EC7E01FD-D7A9-46DB-A4BE-9EFFF6A8A0B4")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CGiftHistoryFieldsClass : _CGiftHistoryFields, CGiftHistoryFields, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule {
        /// <summary>
        /// This is an explicit interface implementation, so this Count can be reached only through
        /// an IBBMetaField reference. It is a separate member from the public Count() method
        /// further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// Missing7 through Missing21 all carry TypeLibFunc flag 1 (FRestricted) and consecutive
        /// DispIds starting at 0x60020000. PreserveSig stops the runtime from turning a returned
        /// HRESULT into an exception, and with a void return that HRESULT is simply dropped.
        /// </summary>
        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();

        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();

        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();

        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        
        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        
        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        
        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        
        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        
        [TypeLibFunc(((short)(01)))]
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        
        [TypeLibFunc(((short)(01)))]
        [DispId(0x6002000a)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing17();
        
        [TypeLibFunc(((short)(01)))]
        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing18();
        
        [TypeLibFunc(((short)(01)))]
        [DispId(0x6002000c)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing19();
        
        [TypeLibFunc(((short)(01)))]
        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing20();
        
        /// <summary>
        /// This is the last of the restricted run; DispId 0x6002000e is offset 14 from 0x60020000,
        /// making it the fifteenth entry, which matches the count from Missing7 to Missing21.
        /// </summary>
        [TypeLibFunc(((short)(01)))]
        [DispId(0x6002000e)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing21();
        
        /// <summary>
        /// Optional with DefaultParameterValue(false) lets C# callers omit bNonModal, in which case
        /// false is passed. QuickView and Validate lack PreserveSig, so a failing HRESULT from the
        /// object surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In(), Optional, DefaultParameterValue(false)] bool bNonModal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        
        /// <summary>
        /// This is the setter of an indexed property: lFieldConstant selects the field, and the
        /// value is marshaled as a VARIANT (UnmanagedType.Struct). Any boxed type a VARIANT can
        /// hold may therefore be passed; for example, a boxed int travels as a VT_I4 variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// This is the getter paired with set_Fields. The returned VARIANT is converted to an
        /// object, so callers must cast it, and an empty VARIANT arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc 65 is FRestricted (1) plus FHidden (64), so type-library browsers hide this
        /// member even though it can still be called through this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(65)))]
        public virtual extern void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// Begin, Commit and Rollback take no arguments and return nothing, so any transaction
        /// state lives inside the COM object and the wrapper tracks none of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        
        /// <summary>
        /// Like get_Fields, this returns a VARIANT converted to an object, here for the field
        /// chosen by lFieldConstant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        /// <summary>
        /// The int the object returns is taken as an EFormatDescriptors value without a range
        /// check, so a value with no named member can still come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        /// <summary>
        /// Takes an EBBSpecialFields value and returns an int of the same type that every per-field
        /// member takes as lFieldConstant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        /// <summary>
        /// BStr marshaling turns the returned BSTR into a managed string and frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        /// <summary>
        /// Maps a name, passed as a BSTR, to an int of the lFieldConstant type.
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
        /// Each User* flag is a get_/set_ pair keyed by lFieldConstant, and the setter takes the
        /// new value as its second argument. In COM interop a bool marshals as VARIANT_BOOL by
        /// default.
        /// </summary>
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
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);
        
        /// <summary>
        /// This is the setter for get_DisplayText; the string is handed to the object as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        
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
        /// The minimum and maximum come back as 32-bit ints, so a limit outside the Int32 range
        /// cannot be reported through these members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        /// <summary>
        /// Unlike the other per-field getters, this takes a second index, an EBBFieldProperties
        /// value, so each field can give a separate answer for each property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
        
        /// <summary>
        /// Takes no index and returns an int. Description and Valid below take an lRuleNumber
        /// rather than a field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In()] int lRuleNumber);
        
        /// <summary>
        /// lInvalidField is passed by ref with In and Out, so the object can write an int back into
        /// the caller's variable alongside the bool it returns. That int has the same type as
        /// lFieldConstant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In()] int lRuleNumber, [In()] [Out()] [Optional()] ref int lInvalidField);
    }
}
