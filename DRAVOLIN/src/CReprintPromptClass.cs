/*
 * Declares a COM class whose members have no managed bodies; the runtime routes each extern member
 * to the native object created from the class Guid. Integer field constants are the key shared by
 * the metadata getters, the user-setting accessors, the field value accessors and ValidateField.
 * Field values and default values cross the boundary as VARIANTs, which arrive as object and must
 * be cast by the caller. Apart from the PreserveSig placeholders, a failing HRESULT from the
 * native side surfaces as a managed exception rather than a return code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// COM coclass wrapper; instances are created through COM from this class id, and every member
    /// forwards to the native object. Interface order and member layout must match the type
    /// library, so members cannot be reordered, renamed or removed.
    /// </summary>
    [ComImport, Guid("27D50EAA-D493-11D5-A70C-00B0D029A7D3"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CReprintPromptClass : _CReprintPrompt, CReprintPrompt, IBBUIConfirmed, IBBMetaField, IBBDataObject, IObjectSafety, IBBSpecificRule, IBBStaticDataServer
    {
        /// <summary>
        /// Explicit property, reachable only through an IBBMetaField reference; a call to Count on
        /// a CReprintPromptClass reference binds to the public Count method further down instead.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Placeholder slots holding vtable positions 0x60020000 onward; the hidden flag keeps them
        /// out of browsing. Removing one shifts every later member onto the wrong native slot.
        /// </summary>
        [TypeLibFunc((short)(1)), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000)]
        public virtual extern void Missing7();
        /// <summary>
        /// DispIds rise by one per placeholder. With PreserveSig on a void method, the runtime
        /// drops the native HRESULT, so a failing call here raises no exception.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)(1))]
        public virtual extern void Missing8();
        [TypeLibFunc((short)(1)), DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing9();
        [TypeLibFunc((short)(1)), DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004), TypeLibFunc((short)(1))]
        public virtual extern void Missing11();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)(1))]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020006), TypeLibFunc((short)(1))]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020007), TypeLibFunc((short)(1))]
        public virtual extern void Missing14();
        [TypeLibFunc((short)(1)), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020008)]
        public virtual extern void Missing15();
        [DispId(0x60020009), TypeLibFunc((short)(1)), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000a), TypeLibFunc((short)(1))]
        public virtual extern void Missing17();
        [TypeLibFunc((short)(1)), DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)(1)), DispId(0x6002000c)]
        public virtual extern void Missing19();
        [TypeLibFunc((short)(1)), DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing20();
        [TypeLibFunc((short)(1)), DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing21();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000f), TypeLibFunc((short)(1))]
        public virtual extern void Missing22();
        [DispId(0x60020010), TypeLibFunc((short)(1)), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing23();
        [TypeLibFunc((short)(1)), DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing24();
        [TypeLibFunc((short)(1)), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020012)]
        public virtual extern void Missing25();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020013), TypeLibFunc((short)(1))]
        public virtual extern void Missing26();
        /// <summary>
        /// Last placeholder. DispId 0x60020014 is 0x60020000 plus 20, so Missing7 to Missing27 fill
        /// 21 consecutive slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc((short)(1)), DispId(0x60020014)]
        public virtual extern void Missing27();
        /// <summary>
        /// Init takes the session context by reference and must run before fields, metadata or
        /// rules are used; CloseDown ends that use.
        /// </summary>
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Public entry for ending the session; IBBDataObject has its own CloseDown slot,
        /// implemented explicitly below.
        /// </summary>
        [DispId(0x6003002b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Without PreserveSig, a validation failure reported as an error HRESULT reaches the
        /// caller as an exception.
        /// </summary>
        [DispId(0x6003002c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// Metadata getters are indexed properties keyed by a field constant; the getter and setter
        /// pair of each must keep the same constant meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        /// <summary>
        /// Like the other indexed getters here, this sends a field constant to the native side and
        /// returns its answer without caching anything in managed code.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        /// <summary>
        /// Returns an EFormatDescriptors value, so callers can switch on named cases rather than
        /// raw integers.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Unlike its neighbours, this is keyed by an EBBSpecialFields value and returns an int
        /// field number, which can then serve as a field constant.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        /// <summary>
        /// One of three table lookups for a field, next to StaticTableNumber and UserTableNumber,
        /// each returning a separate int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// The string comes back as a BSTR marshalled to a managed string. FieldNumberFromName's
        /// signature runs the other way, from a string to an int.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// The name is sent as a BSTR, and the int result is the same type the indexed getters take
        /// as their key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// Read side of a user-level flag that is separate from get_Required; the matching setter
        /// follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// User-level settings for required, hidden, lookup and display text are writable per
        /// field, unlike the fixed Required and ReadOnly flags above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        /// <summary>
        /// Read side of the user hidden flag; its setter comes next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        /// <summary>
        /// Lookup flag read, paired with set_UserLookup just below.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        /// <summary>
        /// Display text is read and written as a BSTR per field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Takes no field constant, so it acts on the object as a whole rather than on one field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        /// <summary>
        /// A per-field edit permission that is separate from the get_ReadOnly flag below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// Numeric limits come back as 32-bit integers, so bounds outside the int range cannot be
        /// expressed here.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Paired with get_MinNumericValue; both return plain ints for the given field constant.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Takes both a field constant and an EBBFieldProperties value, so edit permission is
        /// answered per property of a field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        /// <summary>
        /// Along with get_ValidForObjectState, returns a bool for a single field constant.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// With the default value false, a caller that omits the argument gets the modal form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In, Optional, DefaultParameterValue(false)] bool bNonModal);
        /// <summary>
        /// Explicit implementation so IBBDataObject.Validate gets its own slot in that interface,
        /// separate from the public Validate above; the same applies to CloseDown below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// The value goes out as a VARIANT, so any object the marshaller can turn into one is
        /// accepted; the native side decides whether it fits the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Returns the field value as a VARIANT-backed object that the caller casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 0x41 combines the hidden and restricted flags for this explicit
        /// IBBDataObject slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x41)]
        extern void IBBDataObject.CloseDown();
        /// <summary>
        /// Validates one field by its constant rather than the whole object; failures arrive as
        /// exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Begin must precede Commit or Rollback; field writes between them are kept or discarded
        /// as a group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        /// <summary>
        /// Keeps the field writes made since BeginFieldsTransaction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        /// <summary>
        /// Discards the field writes made since BeginFieldsTransaction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// IObjectSafety query: the two ref ints carry the supported and enabled safety option bit
        /// masks for the interface named by riid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Under the IObjectSafety contract, only the option bits set in dwOptionsSetMask are
        /// changed, and each takes its value from dwEnabledOptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// Sits with Description and Valid, which take a rule number, so its int result is the
        /// count those rule numbers index into.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        /// <summary>
        /// Returns the rule description as a BSTR for the given rule number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// The In and Out ref lets the native side write an int back into lInvalidField, and
        /// Optional allows late-bound callers to omit it. C# callers must still pass a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [Optional, In, Out] ref int lInvalidField);
        /// <summary>
        /// Returns a VARIANT for the static table number given; the caller must cast the object to
        /// the array type it holds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object StaticGetTableDataArray([In] int StaticTableNum);
    }
}
