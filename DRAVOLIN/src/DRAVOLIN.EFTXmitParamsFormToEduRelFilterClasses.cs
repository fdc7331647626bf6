/*
 * Declares three COM coclass wrappers whose members have no managed bodies, so the runtime
 * forwards every call to the native COM object named by each class's GUID. A parameters form
 * exposes a data-object property, an `Init`/`ShowForm`/`CloseDown` lifecycle taking a session
 * context, and `IObjectSafety`. A statistics object implements `IBBMetaField` and `IBBDataObject`,
 * reading and writing values and per-field metadata by an integer field constant. A relationship
 * filter exposes one `ExcludeIDs` collection property keyed by relationship type. Any state and
 * call-order rules live in the native objects, not here.
 */
namespace DRAVOLIN {
    
    
    /// <summary>
    /// Because the class is `ComImport`, `new CEFTXmitParamsFormClass()` creates the native object
    /// registered under the GUID below rather than a managed instance. `ClassInterfaceType.None`
    /// means no class interface is generated, so callers reach members through the listed
    /// interfaces. `FCanCreate` marks the coclass as creatable in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("6D0B49BA-4D16-11D4-80B5-00B0D0119B1C")]
    public class CEFTXmitParamsFormClass : _CEFTXmitParamsForm, CEFTXmitParamsForm, IObjectSafety {
        
        /// <summary>
        /// `Missing7` through `Missing9` occupy dispatch IDs 0x60000000 to 0x60000002 so the slots
        /// that follow line up with the native vtable. Removing or reordering them would shift
        /// every later call to the wrong native entry. `PreserveSig` with a void return means any
        /// HRESULT the native side returns is discarded instead of raised.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60000000)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Second of the three restricted placeholder slots; its position in the declaration order,
        /// not its name, is what keeps the vtable aligned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60000001)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        /// <summary>
        /// Third restricted placeholder slot, ending at 0x60000002 just before the property
        /// accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60000002)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// The getter shares dispatch ID 0x68030000 with `set_EFTXmitParams` below, so late-bound
        /// callers see a single `EFTXmitParams` property. The result is marshaled as a COM
        /// interface pointer. Without `PreserveSig`, a failing HRESULT is thrown as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x68030000)]
        public virtual extern IBBDataObject get_EFTXmitParams();
        
        /// <summary>
        /// This is the setter half of the `EFTXmitParams` property. The argument is passed by
        /// reference in both directions, so the native side can write back the interface pointer
        /// the caller's variable holds after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x68030000)]
        public virtual extern void set_EFTXmitParams([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref IBBDataObject __MIDL_4503);
        
        /// <summary>
        /// Receives the session context as an input-only interface pointer. Its dispatch ID comes
        /// right after the property pair, as the first lifecycle call. Whether `ShowForm` or
        /// `CloseDown` need it to run first is decided by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60010002)]
        public virtual extern void Init([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] IBBSessionContext oSC);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure HRESULT from the native object
        /// surfaces as an exception, since `PreserveSig` is not set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60010003)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// `bModal` falls back to false when omitted, through `DefaultParameterValue`.
        /// `oFormToCenterOn` travels as an `IDispatch` reference in both directions.
        /// `bDoNotCloseDataObject` is optional but has no declared default here. How these flags
        /// affect the form and the data object is handled natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60010004)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bModal, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.Out()] ref object oFormToCenterOn, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] bool bDoNotCloseDataObject);
        
        /// <summary>
        /// Implements the standard COM `IObjectSafety` query. The interface ID and both option
        /// values are declared as `int`, the option values as by-reference inputs, and the call is
        /// forwarded as-is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// The `IObjectSafety` setter takes the interface ID, a mask of option bits to change and
        /// their new values, all passed by value to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions);
    }
    
    /// <summary>
    /// Unlike the form class, this coclass carries no `TypeLibType FCanCreate` attribute; `new`
    /// still resolves through its GUID. Implementing both `IBBMetaField` and `IBBDataObject` lets
    /// one native object serve field values and field metadata.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("4444532B-4D14-11D4-80B5-00B0D0119B1C")]
    public class CEFTXmitStatsClass : _CEFTXmitStats, CEFTXmitStats, IBBMetaField, IBBDataObject {
        /// <summary>
        /// This is an explicit interface implementation, so `Count` can be read only through an
        /// `IBBMetaField`-typed reference, not through the class type itself.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// `Missing7` through `Missing12` fill dispatch IDs 0x60000000 to 0x60000005 as restricted
        /// placeholders. Their count and order keep the later metadata members on the right native
        /// vtable slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60000000)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60000001)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60000002)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60000003)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60000004)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60000005)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// The default value comes back as a VARIANT, through `UnmanagedType.Struct`, so the
        /// managed `object` can hold whatever type the native field uses. Most metadata getters
        /// below take the same `lFieldConstant` integer that selects a field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// This getter alone is keyed by an `EBBSpecialFields` enum instead of a field constant,
        /// and it returns an integer field number. Pass that number back into the other field-keyed
        /// members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.In()] EBBSpecialFields SpecialField);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Returns the field's name as a BSTR for the given constant. `FieldNumberFromName` below
        /// maps the other way, from a name string back to an integer field number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Takes a BSTR name and returns the matching field number. What it returns for an unknown
        /// or empty name is decided by the native object, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string sName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The setter for the per-field `UserRequired` flag. Each user flag, `UserRequired`,
        /// `UserHidden` and `UserLookup`, has a getter and a setter that take the same field
        /// constant plus a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0363);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0365);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0367);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Writes the display text as a BSTR for one field; `get_DisplayText` reads it back per
        /// field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string __MIDL_0369);
        
        /// <summary>
        /// Persists the object's state through the native implementation. Failures surface as
        /// exceptions, because the method does not preserve the signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The bounds are returned as 32-bit `int` values for the given field, so any range the
        /// native field allows beyond `int` cannot be represented through these getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Checks editability of one property of one field, so it takes both the field constant and
        /// an `EBBFieldProperties` value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] EBBFieldProperties eFieldProperty);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The C# default makes `bNonModal` false when omitted, so a call with no argument requests
        /// the modal form of the view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.In()] bool bNonModal = false);
        
        /// <summary>
        /// `Validate` checks the whole object; `ValidateField` below takes a single field constant.
        /// Both report problems only through the HRESULT, which becomes an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Field values are written as VARIANTs keyed by field constant. This setter and
        /// `get_Fields` below form the `Fields` indexed property for the data object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object __MIDL_0329);
        
        /// <summary>
        /// Reads a field value as a VARIANT. Callers must cast the returned `object` to the type
        /// the field actually holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// `CloseDown` is flagged restricted and hidden in the type library, which hides it from
        /// type-library browsers and scripting clients, while C# callers can still invoke it
        /// directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Validates the one field named by `lFieldConstant`, with errors raised as exceptions
        /// through the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Starts a fields transaction. The begin, commit and rollback calls are separate native
        /// entries, so any pairing or nesting rule among them is enforced by the COM object rather
        /// than by this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        /// <summary>
        /// Commit entry of the fields transaction trio; it takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        /// <summary>
        /// Rollback entry of the fields transaction trio; like commit, its effect on field values
        /// is defined natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
    
    /// <summary>
    /// The filter coclass implements `IBBRelationship2Filter` alongside its own interfaces. Its
    /// single property exchanges a collection of IDs to exclude.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("E5C4F406-5E4C-4B73-BF54-B17C2784A499")]
    public class CEduRelFilterClass : _CEduRelFilter, CEduRelFilter, IBBRelationship2Filter {
        
        /// <summary>
        /// The relationship type is optional. The returned collection comes back as a COM interface
        /// pointer, so changes made through it act on the native object's collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBStandardCollection get_ExcludeIDs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] ERelationshipTypes eRelationshipType);
        
        /// <summary>
        /// The setter takes the same optional relationship type first, then passes the collection
        /// by reference in both directions, letting the native side replace the caller's reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ExcludeIDs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] ERelationshipTypes eRelationshipType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref IBBStandardCollection __MIDL_1351);
    }
}
