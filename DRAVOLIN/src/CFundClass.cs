/*
 * Wraps a native fund record object for managed code: creating CFundClass activates the registered
 * coclass, and every member is extern, so each call goes straight to that one native instance with
 * no managed logic in between. The members work in groups on that shared instance: session setup
 * and closedown, loading by ID or by a unique field, validate, save and delete with bool-returning
 * permission checks, field values and per-field metadata keyed by an integer field constant,
 * numbered specific and deletion rules, and field-change batches. Several operations are declared
 * twice, once public and once as an explicit interface slot. Which native entry point runs
 * therefore depends on the static type of the reference the caller holds. Values cross the
 * boundary as VARIANTs, BSTRs, enums and ints, and the wrapper checks none of them.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Binds this class to the registered COM coclass with this CLSID, so "new CFundClass()"
    /// creates the native object through COM. The GUID must match the registered component exactly,
    /// or creation fails with "class not registered".
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("72427F83-33B0-11D2-BCA2-00E0290E1347")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CFundClass : _CFund, CFund, IBBDataObject, IBBSpecificRule, IBBDeletionRule, IBBMetaField, IBBTopObject, IBBUIConfirmed, IBBTopLockable, IBBPermissionInfo, IObjectSafety, IBBFund {
        /// <summary>
        /// The property is explicit, so it can be read only through an IBBMetaField reference.
        /// ((IBBMetaField)fund).Count reads it, while fund.Count() on the class calls the
        /// parameterless rule-count method further down. It has only a getter and no body, so the
        /// native object supplies the value on each read.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// These restricted members carry consecutive DispIds starting at 0x60020000, and the run
        /// continues unbroken through Missing42. They are hidden from type-library browsers, and
        /// changing their order or DispIds shifts the dispatch mapping of every member that
        /// follows.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Missing8 shows the numbering rule. A member MissingN carries 0x60020000 plus (N - 7), so
        /// here 0x60020000 + 1 = 0x60020001, and Missing42 ends at 0x60020000 + 35 = 0x60020023,
        /// thirty-six slots in all. With PreserveSig set and a void return, the HRESULT the native
        /// slot returns is dropped rather than raised as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing8();
        
        /// <summary>
        /// The DispId and TypeLibFunc attributes appear here in the opposite order from Missing7
        /// and Missing8. Attribute order carries no meaning, so either layout gives the same
        /// metadata; 9 - 7 = 2 confirms 0x60020002.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing9();
        
        /// <summary>
        /// These slots take no arguments and return nothing, so a call from managed code passes no
        /// data in and gets none back. Only the effects inside the native object remain, and 10 - 7
        /// = 3 gives 0x60020003.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing10();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing11();
        
        /// <summary>
        /// FRestricted marks the slot as not meant for macro languages, but the C# compiler ignores
        /// that flag. Early-bound managed code can still call Missing12 directly as an ordinary
        /// public virtual method.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing12();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing13();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing14();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing15();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing16();
        
        /// <summary>
        /// The numbering passes nine in hexadecimal: Missing17 is 17 - 7 = 10, written 0x6002000a.
        /// Missing22 below reaches 15, written 0x6002000f.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000a)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing17();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000b)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing18();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000c)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing19();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000d)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing20();
        
        /// <summary>
        /// Another slot with DispId listed first. The value 0x6002000e matches 21 - 7 = 14, so the
        /// layout change does not break the run.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000e)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing21();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000f)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing22();
        
        /// <summary>
        /// 0x60020010 is 16, one past Missing22's 0x6002000f, which matches 23 - 7. The low digit
        /// rolls over here, and the run continues without a gap.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020010)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing23();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020011)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing24();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020012)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing25();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020013)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing26();
        
        /// <summary>
        /// 0x60020014 is 20, which matches 27 - 7. This is again the DispId-first attribute layout,
        /// with no effect on the assigned number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020014)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing27();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020015)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing28();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020016)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing29();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020017)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing30();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020018)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing31();
        
        /// <summary>
        /// When editing this run, check each entry against the rule. With Missing7 fixed at
        /// 0x60020000, Missing32 must read 32 - 7 = 25, written 0x60020019, as it does.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020019)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing32();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001a)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing33();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001b)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing34();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001c)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing35();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001d)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing36();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001e)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing37();
        
        /// <summary>
        /// Missing38 takes 31, written 0x6002001f, and Missing39 below rolls over to 0x60020020
        /// (32). That pattern confirms 38 - 7 = 31 and 39 - 7 = 32.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001f)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing38();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020020)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing39();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020021)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing40();
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020022)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing41();

        /// <summary>
        /// Missing42 closes the restricted run at 0x60020023, since 42 - 7 = 35. The public members
        /// below switch to the 0x6003 range, starting with CloseDown at 0x6003003B.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020023)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        public virtual extern void Missing42();
        
        /// <summary>
        /// Unlike the restricted slots above, these members have no PreserveSig, so a failing
        /// HRESULT from the native object surfaces as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003003B)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// The session context is passed by reference in both directions, so the native side may
        /// replace the caller's reference. Callers should read the variable again after the call.
        /// Init is expected before any load, save or field access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003004A)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out()] ref IBBSessionContext oSessionContext);
        
        /// <summary>
        /// Leaving bReadOnly out loads for editing, because the default is false. Passing true
        /// loads the record read-only; LoadReadOnly takes the ID alone for the same purpose.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003004B)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] int lID, [System.Runtime.InteropServices.In()] bool bReadOnly = false);
        
        /// <summary>
        /// Save and Delete here go through the fund's own interface. The IBBTopObject and
        /// IBBMetaField versions below are separate explicit slots and may reach different native
        /// entry points.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003004E)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        /// <summary>
        /// Validate returns nothing, so any problem the native object reports can come back only as
        /// a failing HRESULT raised as a COMException. CanBeSaved and the numbered Valid overloads
        /// are the members here that answer with a bool instead. Its DispId 0x6003004F sits between
        /// Save at 0x6003004E and Delete at 0x60030050.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003004F)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Called on the class, Delete goes through the fund's own slot at 0x60030050. A reference
        /// typed as IBBTopObject reaches the explicit IBBTopObject.Delete further down instead.
        /// CanBeDeleted, with its reason code and message, is the bool-returning companion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030050)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The value is marshalled as a VARIANT, so its runtime type must suit the chosen unique
        /// field. The COM object, not this wrapper, decides whether the value matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030067)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadByField([System.Runtime.InteropServices.In()] bbFUNDUniqueFields lUniqueField, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object vFieldValue);
        
        /// <summary>
        /// Both out parameters are ref, so C# callers must supply variables even though COM marks
        /// them optional. When the method returns false, they receive the reason code and the
        /// message text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030069)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeDeleted([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref string sDeniedMsg);
        
        /// <summary>
        /// Asking CanBeSaved before Save lets a caller show the denial reason instead of relying on
        /// an exception from Save.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003006A)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeSaved([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref string sDeniedMsg);
        
        /// <summary>
        /// QuickView takes no DispId attribute, so late-bound callers get the DispId the type
        /// library assigns. The default is a modal view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.In()] bool bNonModal = false);
        
        /// <summary>
        /// This is the IBBDataObject slot for Validate. It is called only when the object is used
        /// through that interface, and the public Validate above is dispatched through the fund's
        /// own interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();
        
        /// <summary>
        /// set_Fields and get_Fields are the accessors of the indexed Fields property, keyed by a
        /// field constant. The value travels as a VARIANT, and the native object checks and
        /// converts it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_Fields([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object __MIDL_0329);
        
        /// <summary>
        /// The interop marshaller converts the VARIANT result: an empty VARIANT arrives as null and
        /// a database-null VARIANT as DBNull.Value. Callers testing for "no value" should check
        /// both. No property is declared over get_Fields and set_Fields, so C# code calls them by
        /// name, for example fund.get_Fields(lFieldConstant).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// This explicit slot is both restricted and hidden, and only an IBBDataObject reference
        /// reaches it. fund.CloseDown() on the class calls the public member with DispId 0x6003003B
        /// instead. Which one runs depends only on the static type of the reference.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IBBDataObject.CloseDown();
        
        /// <summary>
        /// ValidateField checks a single field constant, whereas Validate checks the whole record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// This begins a batch of field changes. Each begin should be closed by
        /// CommitFieldsTransaction to keep the changes or by RollbackFieldsTransaction to discard
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        /// <summary>
        /// The wrapper keeps no record of whether a batch is open. A commit with no batch open, or
        /// a second commit, is handled entirely by the native object. If a set_Fields call inside
        /// the batch throws a COMException, a catch block that calls RollbackFieldsTransaction
        /// keeps the begin from being left unmatched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        /// <summary>
        /// Rollback takes no argument naming fields, so it cannot pick out a subset of the batch to
        /// discard. The wrapper holds no list of the pending changes; only the native object knows
        /// what is undone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        
        /// <summary>
        /// Count, Description and the first Valid overload make up the specific-rule set, with
        /// rules addressed by number. The IBBDeletionRule versions below count and describe a
        /// separate set of deletion rules.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        /// <summary>
        /// The rule description comes back as a BSTR converted to a .NET string. Rule numbers are
        /// not checked here, and an out-of-range number reaches the native object unchanged. The
        /// usable range is whatever the native rule set accepts, and Count() reports how many rules
        /// there are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.In()] int lRuleNumber);
        
        /// <summary>
        /// When a rule fails, lInvalidField receives the field constant that broke it, so a UI can
        /// focus on that field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int lInvalidField);
        
        /// <summary>
        /// This method is explicit, so the deletion-rule total is read with
        /// ((IBBDeletionRule)fund).Count(), while fund.Count() on the class returns the
        /// specific-rule total. Both are parameterless int methods, so using the wrong reference
        /// type silently gives the other set's count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        
        /// <summary>
        /// Like the Count above, this is reached only through an IBBDeletionRule reference.
        /// Describe a rule number taken from the deletion Count through this slot, not through the
        /// public Description, which reads the specific-rule set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([System.Runtime.InteropServices.In()] int lRuleNumber);
        
        /// <summary>
        /// This overload has no lInvalidField parameter. It is the deletion-rule check, telling
        /// apart the two Valid methods that otherwise share a name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber);
        
        /// <summary>
        /// The result is a VARIANT with the same null conversions as get_Fields, so a field with no
        /// default may come back as null or DBNull.Value. It is keyed by the same field constants
        /// as get_Fields, so its result can be compared with a current value or written back with
        /// set_Fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// This getter is keyed by field constant like the other metadata getters. The wrapper does
        /// no lookup of its own, so an unknown constant goes straight to the native object, which
        /// decides whether to fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The result is cast to the EFormatDescriptors enum without a range check. A value the
        /// enum does not name still arrives, so a switch over it needs a default branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The length comes back as a 32-bit int. set_Fields does not consult it in this wrapper,
        /// so a caller that wants to trim input must read this first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// This maps a role from EBBSpecialFields to the field constant this object uses for it, so
        /// callers need not hard-code fund field numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.In()] EBBSpecialFields SpecialField);
        
        /// <summary>
        /// get_TableNumber, get_StaticTableNumber and get_UserTableNumber each take a field
        /// constant and return an int. The wrapper ties them together in no way, so any relation
        /// between the three numbers rests with the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The name comes back as a BSTR marshalled to a string. The round trip
        /// FieldNumberFromName(get_Name(c)) pairs this getter with its reverse.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// get_Required and get_UserRequired are separate getters for the same field constant. Only
        /// the user variant has a setter, set_UserRequired, so code that changes requiredness goes
        /// through that one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_Required([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// This is another per-field bool keyed by field constant. No setter is declared for it in
        /// this class, so managed code can only read it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// FieldNumberFromName is the reverse of get_Name. It takes a field name in a BSTR and
        /// returns the field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string sName);
        
        /// <summary>
        /// Like get_TableNumber, this is read-only here, because no set_StaticTableNumber exists in
        /// this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The wrapper caches nothing, so each call asks the native object again, including right
        /// after set_UserRequired changes the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The UserRequired, UserHidden and UserLookup setters change per-user field metadata.
        /// IBBMetaField.Save below is the separate slot that saves metadata, apart from saving the
        /// fund record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0363);
        
        /// <summary>
        /// This getter pairs with set_UserHidden below. Like every getter here, it makes a fresh
        /// round trip to the native object on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The new value arrives in the parameter __MIDL_0365. C# callers pass it by position, for
        /// example fund.set_UserHidden(c, true).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0365);
        
        /// <summary>
        /// This getter reads the flag that set_UserLookup below writes, for the same field
        /// constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The new value travels in __MIDL_0367 as a plain bool. No VARIANT is involved, unlike
        /// set_Fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0367);
        
        /// <summary>
        /// DisplayText has both a getter and a setter keyed by field constant, with the text
        /// carried as a BSTR in both directions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// A null string marshals as a null BSTR and an empty string as a zero-length BSTR. The
        /// native object decides whether it treats them alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string __MIDL_0369);
        
        /// <summary>
        /// This saves field metadata through IBBMetaField and is distinct from the public Save of
        /// the fund record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IBBMetaField.Save();
        
        /// <summary>
        /// This is the third table-number getter, again an int per field constant, and, like the
        /// other two, it has no setter in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The wrapper does not combine this with get_ReadOnly or get_UserCanEditProperty. A caller
        /// deciding whether a field can be written reads each one it needs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// This flag is keyed by field constant, unlike the bReadOnly flag passed to Load, which
        /// applies to the whole record load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Both numeric bounds come back as 32-bit ints. set_Fields does not check a value against
        /// them in this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Read this together with get_MinNumericValue. The two calls are independent round trips,
        /// and the wrapper does nothing to make them consistent with each other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// This reports whether the current user may change the given property of a field, not the
        /// field's value. Use get_UserCanEdit for the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] EBBFieldProperties eFieldProperty);
        
        /// <summary>
        /// get_ValidForSystem and get_ValidForObjectState are separate per-field bools. The wrapper
        /// does not relate them, so a caller that needs both conditions reads both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// This getter is keyed by the same field constant as get_ValidForSystem and also returns a
        /// bool, asked of the native object on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Init, Delete, Save and CloseDown are declared again as explicit IBBTopObject slots. Code
        /// that holds the object as IBBTopObject calls these, not the public members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Init([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref IBBSessionContext oSessionContext);
        
        /// <summary>
        /// This overload with the ID alone is the one IBBTopObject callers reach. The two-argument
        /// Load above belongs to the fund's own interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] int lID);
        
        /// <summary>
        /// Only an IBBTopObject reference reaches this slot. Holding the object as CFundClass calls
        /// the public Delete at DispId 0x60030050 instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Delete();
        
        /// <summary>
        /// This explicit Save carries no DispId attribute, unlike the public Save at 0x6003004E.
        /// The two are separate slots chosen by the caller's reference type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Save();
        
        /// <summary>
        /// This is the IBBTopObject route to CloseDown, apart from both the public CloseDown and
        /// the IBBDataObject slot above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IBBTopObject.CloseDown();
        
        /// <summary>
        /// A call fund.Load(5) binds to the one-argument Load, not Load(5, false), because C#
        /// prefers the overload that needs no defaulted parameter. LoadReadOnly(5) and Load(5,
        /// true) are the two read-only routes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadReadOnly([System.Runtime.InteropServices.In()] int lID);
        
        /// <summary>
        /// This is the explicit twin of the public CanBeSaved, with the same parameters but reached
        /// only through an IBBPermissionInfo reference. Both ref arguments must still be variables
        /// declared beforehand, as in ((IBBPermissionInfo)fund).CanBeSaved(ref r, ref m).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeSaved([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref string sDeniedMsg);
        
        /// <summary>
        /// The message comes back as a BSTR in sDeniedMsg. The parameter is both In and Out, so any
        /// string the caller puts in the variable is also sent to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeDeleted([System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref string sDeniedMsg);
        
        /// <summary>
        /// These members implement IObjectSafety. The supported and enabled option masks come back
        /// through the two ref integers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// By the IObjectSafety convention, dwOptionsSetMask picks which option bits to change and
        /// dwEnabledOptions gives their new values. With mask 0b11 and enabled 0b01, bit 0 is
        /// turned on, bit 1 is turned off, and all other bits keep their state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions);
        
        /// <summary>
        /// lFundID is optional but not ref, so a C# caller that leaves it out passes 0. bFromFund
        /// chooses where the defaults come from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyDefaultDistributions([System.Runtime.InteropServices.In()] bool bFromFund, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] int lFundID);
        
        /// <summary>
        /// This takes no arguments and returns nothing, so it acts on whatever record state the
        /// native object holds when called. Without PreserveSig, a failing HRESULT is raised just
        /// as with the other public members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveFundProjectsToAccounts();
    }
}
