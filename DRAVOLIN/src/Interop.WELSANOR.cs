namespace DRAVOLIN
{
    /// <summary>
    /// Runtime-callable wrapper for the native temporary-records collection. ComImport with this
    /// GUID means that constructing the class creates the native object through COM activation, so
    /// the GUID must match the registered class. ClassInterfaceType.None leaves no class interface
    /// of its own, so every call goes through one of the listed interfaces.
    /// </summary>
#if !DRAVOLIN_STANDIN
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1CED8615-4D14-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CTempRecordsClass : _CTempRecords, CTempRecords, IBBUICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// The MissingN members are restricted slots (TypeLibFunc 1) that keep the dispatch IDs
        /// 0x60020000 onward in line with the interface. PreserveSig passes any HRESULT through
        /// unchecked rather than raising an exception. Leave the names and dispatch IDs as they
        /// stand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing7();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing8();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing9();

        /// <summary>
        /// The new record comes back as a COM interface reference, not a copy. Changes made through
        /// it act on the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030007)]
        public virtual extern CTempRecord Add();

        /// <summary>
        /// The count comes from the native collection on each call, so it can change after Add,
        /// Remove or Reload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030009)]
        public virtual extern int Count();

        /// <summary>
        /// The argument is a batch gift ID. It is not a position in the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000B)]
        public virtual extern bool IsMember([System.Runtime.InteropServices.In] int lBatchGiftID);

        /// <summary>
        /// Dispatch ID 0 makes this the default member, so late-bound callers can index the
        /// collection directly. The index is passed as a VARIANT, so the native side, not the
        /// compiler, decides which argument types it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern CTempRecord Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// The flag is passed by reference in both directions, so the native side may change it.
        /// Read it again after the call if it matters. Its default is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000C)]
        public virtual extern bool Reload([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool bDontSave);

        /// <summary>
        /// Removal is keyed by a temp ID, while IsMember takes a batch gift ID. Take care not to
        /// pass one where the other is expected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000E)]
        public virtual extern void Remove([System.Runtime.InteropServices.In] int lTempID);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000F)]
        public virtual extern void Save();

        /// <summary>
        /// Maps a primary key to a location in the collection. Use this result, not the key itself,
        /// where a position is wanted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030014)]
        public virtual extern int LocationInCollection([System.Runtime.InteropServices.In] int lPrimaryKey);

        /// <summary>
        /// The result is a VARIANT marshalled to object. VT_EMPTY arrives as null and VT_NULL as
        /// DBNull.Value, so check for both before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030015)]
        public virtual extern object UpdateRunningAmounts();

        /// <summary>
        /// This also returns a VARIANT as object, with the same null and DBNull cases as
        /// UpdateRunningAmounts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030016)]
        public virtual extern object UpdateBatchTempWithTempRecords();
        /// <summary>
        /// Dispatch ID -4 is DISPID_NEWENUM, which is what lets foreach work over the collection.
        /// The custom marshaler wraps the native IEnumVARIANT as an IEnumerator. TypeLibFunc 64
        /// marks the member hidden.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// This is the explicit IBBUICollection version. Code holding an IBBUICollection reference
        /// calls this one, not the public GetEnumerator, though both use the same marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
    }
#endif

    /// <summary>
    /// Runtime-callable wrapper for the native timesheet object. It carries several rule, metadata,
    /// permission and data-object interfaces at once. Where two of them declare a member with the
    /// same signature, one is public and the others are explicit, so which one runs depends on the
    /// reference type used.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("196DC9FA-4B9C-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CTimeSheetClass : _CTimeSheet, CTimeSheet, IBBSpecificRule, IBBMetaField, IBBDeletionRule, IBBUIConfirmed, IBBPermissionInfo, IBBDataObject
    {
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Restricted placeholders covering dispatch IDs 0x60020000 through 0x60020011. Their count
        /// and order must stay matched to the interface's slots, so do not remove or reorder them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        public virtual extern void Missing7();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        public virtual extern void Missing8();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        public virtual extern void Missing9();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        public virtual extern void Missing10();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        public virtual extern void Missing11();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        public virtual extern void Missing12();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        public virtual extern void Missing13();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        public virtual extern void Missing14();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
        public virtual extern void Missing15();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        public virtual extern void Missing16();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000A)]
        public virtual extern void Missing17();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000B)]
        public virtual extern void Missing18();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000C)]
        public virtual extern void Missing19();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000D)]
        public virtual extern void Missing20();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000E)]
        public virtual extern void Missing21();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000F)]
        public virtual extern void Missing22();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020010)]
        public virtual extern void Missing23();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020011)]
        public virtual extern void Missing24();

        /// <summary>
        /// Both out values are optional and passed by reference. When the method returns false, the
        /// reason code and message are filled in by the native side. The message is marshalled as a
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030046)]
        public virtual extern bool CanBeDeleted([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// This has the same contract as CanBeDeleted. Call it before Save to show the user why the
        /// save was refused, rather than waiting for Save to fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60030047)]
        public virtual extern bool CanBeSaved([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// This Count has no dispatch ID and is the public rule count. IBBDeletionRule has its own
        /// Count, declared explicitly below, which may count a different set of rules.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// The rule number is presumably expected to fall in the range reported by the matching
        /// Count. No range check is made on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.In] int lRuleNumber);

        /// <summary>
        /// This overload returns the offending field through the optional by-reference argument.
        /// The Valid overload without that argument is a separate member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In] int lRuleNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref int lInvalidField);

        /// <summary>
        /// Indexed COM properties appear as get_ and set_ methods marked SpecialName, because C#
        /// cannot declare an indexed property. Every field accessor takes a field constant. The
        /// default value comes back as a VARIANT and may be null or DBNull.Value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.In] DRAVOLIN.EBBSpecialFields SpecialField);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_Required([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// This maps a field name to the field constant that the accessors take. The name is sent
        /// as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// The second argument is the new value. The __MIDL names are generated parameter names and
        /// are left as they stand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] bool __MIDL_0363);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] bool __MIDL_0365);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] bool __MIDL_0367);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// Setting the display text is separate from setting the field value through set_Fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// These bounds are 32-bit integers. Fields whose values fall outside that range cannot be
        /// described by these bounds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// The permission is checked per field and per property, so having edit rights on a field
        /// does not imply the right to edit every one of its properties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In] DRAVOLIN.EBBFieldProperties eFieldProperty);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.In] int lFieldConstant);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// These are the explicit IBBDeletionRule members. Calls through an IBBDeletionRule
        /// reference reach these and not the public Count and Description above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBDeletionRule.Count();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBDeletionRule.Description([System.Runtime.InteropServices.In] int lRuleNumber);

        /// <summary>
        /// This is the Valid overload without the invalid-field output. It is chosen by argument
        /// count, not by interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In] int lRuleNumber);


        /// <summary>
        /// The explicit IBBPermissionInfo versions have the same signatures as the public
        /// CanBeSaved and CanBeDeleted. Which one runs depends on the static type of the reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeSaved([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeDeleted([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// By default the view opens modally. Pass true to get a non-modal view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] bool bNonModal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// Field values travel as VARIANTs, so the native side converts or rejects the value
        /// according to the field's type. get_Fields may return null or DBNull.Value for an empty
        /// field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Fields([System.Runtime.InteropServices.In] int lFieldConstant, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// TypeLibFunc 65 marks this restricted and hidden. After this call the object should not
        /// be used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(65)))]
        public virtual extern void CloseDown();

        /// <summary>
        /// This validates a single field, where Validate covers the whole object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.In] int lFieldConstant);

        /// <summary>
        /// Changes to fields made after this call are grouped together. Follow it with either
        /// CommitFieldsTransaction or RollbackFieldsTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
