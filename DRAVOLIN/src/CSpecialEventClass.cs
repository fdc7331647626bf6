/*
 * Declares the managed face of a COM class. Writing new CSpecialEventClass() activates the native
 * object registered under the class Guid. Every member is extern, and the runtime forwards each
 * call to that object through one of the thirteen interfaces listed on the class. No state lives
 * on the managed side, because the class declares no fields. Several names (Init, Save, Validate,
 * Delete, CloseDown, Count, Description, CanBeSaved, CanBeDeleted) appear once as a public virtual
 * member and again as explicit interface implementations, so which one runs depends on the static
 * type the caller holds. Indexed COM properties appear as get_ and set_ methods keyed by an int
 * field constant.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    /// The Guid is the CLSID used for COM activation when the class is constructed, and
    /// construction throws a COMException if no server is registered for it. TypeLibType 2 is the
    /// FCanCreate flag, marking the class as creatable.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None), Guid("376BF906-74E4-11D2-BD02-00E02907E1E5")]
    public class CSpecialEventClass : _CSpecialEvent, CSpecialEvent, IBBDataObject, IBBUIConfirmed, IBBSpecificRule, IBBDeletionRule, IBBMetaField, IBBTopObject, IBBTopLockable, IBBPermissionInfo, IObjectSafety, IBBSpecialEvent, IBBEventQuickCounts
    {
        /// <summary>
        /// This is a property, unlike the public Count() method and IBBDeletionRule.Count(). It is
        /// reachable only after casting to IBBMetaField, so code holding the class type can't read
        /// it directly.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Starts a run of parameterless, resultless members whose DispIds run consecutively from
        /// 0x60020000 to 0x60020023, thirty-six in all. Each carries TypeLibFunc 1, the FRestricted
        /// flag, which keeps it out of reach of most late-bound and scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short) 1)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short) 1)]
        public virtual extern void Missing8();
        [DispId(0x60020002), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003)]
        public virtual extern void Missing10();
        [TypeLibFunc((short) 1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        [DispId(0x60020005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc((short) 1)]
        public virtual extern void Missing13();
        [TypeLibFunc((short) 1), DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing15();
        [DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing16();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000a)]
        public virtual extern void Missing17();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing18();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x6002000d)]
        public virtual extern void Missing20();
        [DispId(0x6002000e), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing22();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern void Missing23();
        [DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing24();
        [TypeLibFunc((short) 1), DispId(0x60020012), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing25();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020013)]
        public virtual extern void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020014), TypeLibFunc((short) 1)]
        public virtual extern void Missing27();
        [DispId(0x60020015), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing28();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020016)]
        public virtual extern void Missing29();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020017), TypeLibFunc((short) 1)]
        public virtual extern void Missing30();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020018)]
        public virtual extern void Missing31();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020019), TypeLibFunc((short) 1)]
        public virtual extern void Missing32();
        [TypeLibFunc((short) 1), DispId(0x6002001a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing33();
        [TypeLibFunc((short) 1), DispId(0x6002001b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing34();
        [TypeLibFunc((short) 1), DispId(0x6002001c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing35();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001d)]
        public virtual extern void Missing36();
        [TypeLibFunc((short) 1), DispId(0x6002001e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing37();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001f), TypeLibFunc((short) 1)]
        public virtual extern void Missing38();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020020), TypeLibFunc((short) 1)]
        public virtual extern void Missing39();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020021), TypeLibFunc((short) 1)]
        public virtual extern void Missing40();
        [TypeLibFunc((short) 1), DispId(0x60020022), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing41();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020023), TypeLibFunc((short) 1)]
        public virtual extern void Missing42();
        /// <summary>
        /// From here the DispIds switch to the 0x6003 range. Late-bound callers invoking by DispId
        /// reach this public CloseDown. The explicit CloseDown members further down answer calls
        /// made through IBBDataObject, IBBTopObject and IBBSpecialEvent.
        /// </summary>
        [DispId(0x6003004b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is marshalled in and out by reference, so the COM object may write a
        /// different interface pointer back into the caller's variable. The Init overload near the
        /// end takes the context by value, which leaves the caller's variable untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003005a)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// A call with one argument does not bind here. Load(5) picks Load(int) further down,
        /// because C# prefers the overload that needs no default value filled in. Only Load(5,
        /// false) or Load(5, true) reaches this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003005c)]
        public virtual extern void Load([In] int lID, [In] bool bReadOnly = false);
        /// <summary>
        /// A reference typed as the class reaches this Save. References typed as IBBTopObject or
        /// IBBMetaField call that interface's explicit Save instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003005e)]
        public virtual extern void Save();
        [DispId(0x6003005f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003007e)]
        public virtual extern void Delete();
        /// <summary>
        /// The marshalling attribute on vFieldValue sends it as a VARIANT. A boxed int, a string or
        /// another COM-compatible value can therefore be passed, and the unique field enum tells
        /// the object which field the value is matched against.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003007f)]
        public virtual extern void LoadByField([In] bbEventUniqueFields lUniqueField, [In, MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        [DispId(0x60030080), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GenerateSchedule();
        /// <summary>
        /// Both trailing arguments are optional by-ref slots. The object can write a reason code
        /// and a BSTR message into them, and a caller that omits them gets back only the bool.
        /// </summary>
        [DispId(0x60030086), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeDeleted([In, Optional, Out] ref bbCantSaveReasons lDeniedReason, [MarshalAs(UnmanagedType.BStr), In, Out, Optional] ref string sDeniedMsg);
        /// <summary>
        /// Takes the same out-style pair as CanBeDeleted. The IBBPermissionInfo versions near the
        /// end are separate explicit entries with the same signature.
        /// </summary>
        [DispId(0x60030087), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [Out, In, MarshalAs(UnmanagedType.BStr), Optional] ref string sDeniedMsg);
        /// <summary>
        /// Because bNonModal defaults to false, QuickView() with no argument passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        /// <summary>
        /// Answers Validate calls made through an IBBDataObject reference, while the public
        /// Validate above serves the class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();

        /// <summary>
        /// Setter half of the indexed Fields property. lFieldConstant selects the field, and the
        /// value goes out as a VARIANT, so the parameter name carries no meaning for callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

        /// <summary>
        /// Returns the field value as a VARIANT unboxed into object, so callers must cast it to the
        /// type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// TypeLibFunc 65 combines FRestricted (1) and FHidden (64), so this entry is both
        /// restricted and hidden from browsers of the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 65)]
        extern void IBBDataObject.CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// This is the Count that code holding the class type calls. IBBDeletionRule.Count() and
        /// the IBBMetaField.Count property are separate calls, reached only through those
        /// interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// Valid(n) with a single argument binds to Valid(int) below, because that overload needs
        /// no optional parameter filled in. To reach this overload, pass the second int by
        /// reference so the object can report a field number through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Optional, Out] ref int lInvalidField);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// Valid(int) has a separate table slot from the two-argument Valid above, and the overload
        /// chosen depends on how many arguments the call passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);

        /// <summary>
        /// Returns the per-field default as a VARIANT in object form, the same shape get_Fields
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// This is the only getter here keyed solely by an EBBSpecialFields value rather than an
        /// int field constant. It returns an int, the same type the other per-field members accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        /// <summary>
        /// Takes the name as a BSTR and returns an int, the same type as the lFieldConstant
        /// arguments used throughout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

        /// <summary>
        /// UserRequired, UserHidden and UserLookup each come as a getter and setter pair keyed by
        /// field constant. In each setter the second argument, whatever its generated name, is the
        /// new flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);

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

        /// <summary>
        /// The display text travels as a BSTR in both directions, through get_DisplayText and
        /// set_DisplayText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Answers Save only through an IBBMetaField reference, so it is a different call from the
        /// public Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBMetaField.Save();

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
        /// Takes two keys: the field constant and an EBBFieldProperties value naming which property
        /// of that field the edit check applies to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

        /// <summary>
        /// Answers Init through an IBBTopObject reference and has the same by-reference marshalling
        /// as the public Init above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Init([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// This is the overload that Load(lID) with one argument resolves to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadReadOnly([In] int lID);
        /// <summary>
        /// The IBBPermissionInfo versions of CanBeSaved and CanBeDeleted reach the object through
        /// that interface's slots, even though their signatures match the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeSaved([In, Optional, Out] ref bbCantSaveReasons lDeniedReason, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string sDeniedMsg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeDeleted([In, Optional, Out] ref bbCantSaveReasons lDeniedReason, [Out, MarshalAs(UnmanagedType.BStr), In, Optional] ref string sDeniedMsg);
        /// <summary>
        /// These two members implement IObjectSafety, through which a hosting container queries and
        /// sets safety options for an interface. Here riid is declared as an int, and the option
        /// words pass by reference in the getter and by value in the setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// This is the by-value Init. The object receives the session context but cannot replace
        /// the caller's reference, unlike the ref overload above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface), Out] IBBSessionContext oSC);
        /// <summary>
        /// This is the last of the four CloseDown entries and answers calls made through an
        /// IBBSpecialEvent reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBSpecialEvent.CloseDown();
    }
}
