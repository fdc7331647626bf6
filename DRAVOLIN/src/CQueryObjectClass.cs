/*
 * Wraps a creatable COM class as a managed type whose members have no managed bodies; every call
 * runs in the underlying COM object. Creating an instance with new asks COM for the object
 * registered under the class GUID, and calls are forwarded through the interfaces the class lists.
 * Per-field members take an integer field constant, values travel as VARIANTs and text as BSTRs,
 * and a session context reaches the object through Init. Nothing here enforces a call order; any
 * sequencing rules belong to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// ComImport with the Guid makes the runtime create the object through COM rather than the CLR.
    /// ClassInterfaceType.None means no class interface is generated, so COM and late-bound clients
    /// reach the object only through the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F085B627-68EF-11D2-BCDB-00E0290E1347")]
    public class CQueryObjectClass : _CQueryObject, CQueryObject, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBTopObject, IObjectSafety
    {
        /// <summary>
        /// This is an explicit implementation, so it can be reached only through an IBBMetaField
        /// reference. It is separate from the public Count method further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030034)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// The returned number is the kind of field constant that the per-field getters and setters
        /// below take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// This is the IObjectSafety query. The two ref arguments receive the supported and the
        /// currently enabled safety option bits for the interface named by riid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// The session context is passed in both directions, so the object can replace the
        /// reference and the caller's variable holds the new one after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003F)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030040)]
        public virtual extern void Load([In] int lID);
        /// <summary>
        /// vFieldValue is marshaled as a VARIANT, so whatever is boxed into object is sent in its
        /// VARIANT form, alongside the bbQueryUniqueFields selector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030051)]
        public virtual extern void LoadByField([In] bbQueryUniqueFields lUniqueField, [In, MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        /// <summary>
        /// When the argument is omitted, the default false is compiled into the call site, so the
        /// COM object always receives an explicit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// The Missing members are marked restricted in the type library. Because of PreserveSig
        /// with a void return, any failure code they produce is dropped instead of being raised as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020005)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020007)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020008)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020009)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000a)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000b)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000c)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000d)]
        public virtual extern void Missing20();

        /// <summary>
        /// Declaration order here does not follow DispId order; for example, Missing7 to Missing9
        /// carry the lowest DispIds but appear after Missing19. Late-bound callers identify each
        /// member by its DispId, not its position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000e)]
        public virtual extern void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000f)]
        public virtual extern void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020010)]
        public virtual extern void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020011)]
        public virtual extern void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020012)]
        public virtual extern void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020013)]
        public virtual extern void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020014)]
        public virtual extern void Missing27();
        /// <summary>
        /// SpecialName marks these get_ and set_ members as accessors of indexed COM properties
        /// keyed by field constant. C# callers invoke them as ordinary methods with the field
        /// constant first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        /// <summary>
        /// The default comes back as a VARIANT unboxed into object, so its CLR type follows
        /// whatever VARIANT type the object returns. Check it before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// __MIDL_0363 is the new value for the given field. set_UserHidden, set_UserLookup and
        /// set_DisplayText take their arguments in the same order: field constant first, then
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// This getter is keyed by both a field constant and an EBBFieldProperties value, so its
        /// answer is per property of a field rather than per field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is optional and marshaled in and out, so the object can write a value back
        /// into it. A caller that wants that value must pass its own variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);

        /// <summary>
        /// The value is converted to a VARIANT by the marshaler, so its CLR type decides the
        /// VARIANT type sent. get_Fields below returns the same kind of value unboxed into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// This CloseDown is reachable only through IBBDataObject. IBBTopObject has its own
        /// explicit CloseDown, Init, Load and Save below, so the interface type a caller holds
        /// decides which member runs.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Save();
        /// <summary>
        /// Following IObjectSafety, dwOptionsSetMask selects which safety bits change for the
        /// interface named by riid, and dwEnabledOptions gives their new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);

        /// <summary>
        /// Begin, Commit and Rollback are forwarded unchanged. Nothing in this wrapper tracks
        /// whether a fields transaction is open, so pairing them correctly is left to the caller
        /// and the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
