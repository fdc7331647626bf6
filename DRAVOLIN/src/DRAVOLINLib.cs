namespace DRAVOLIN
{
    using mshtml;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM import of the action-entry form coclass. The GUID must match the registered class, or
    /// `new` fails with a class-not-registered error. `ClassInterfaceType.None` means callers go
    /// through the listed interfaces, not a generated class interface.
    /// </summary>
    [Guid("44FF4A62-4D16-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComImport]
    public class CActionFormClass : _CActionForm, CActionForm, IBBUIForm, IObjectSafety, IBBActionForm, IBBActionForm2, IBBCustomBusinessRulesOptions
    {
        /// <summary>
        /// These placeholders hold vtable slots the type library hides (`TypeLibFunc(1)`). Removing
        /// or reordering them shifts every later method onto the wrong slot. The calls would then
        /// succeed against the wrong native method.
        /// </summary>
        [PreserveSig, DispId(0x60020000), TypeLibFunc(1)]
        public virtual extern void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), PreserveSig]
        public virtual extern void Missing8();
        [PreserveSig, DispId(0x60020002), TypeLibFunc(1)]
        public virtual extern void Missing9();
        [PreserveSig, TypeLibFunc(1), DispId(0x60020003)]
        public virtual extern void Missing10();
        [TypeLibFunc(1), PreserveSig, DispId(0x60020004)]
        public virtual extern void Missing11();
        [PreserveSig, DispId(0x60020005), TypeLibFunc(1)]
        public virtual extern void Missing12();
        /// <summary>
        /// `ActionObject` is exposed as a get/set pair sharing one `DispId`. Late-bound callers see
        /// a single property, so both halves must keep that id.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030001)]
        public virtual extern IBBDataObject get_ActionObject();
        /// <summary>
        /// The setter takes the object by `ref`, so the native side may replace the caller's
        /// reference.
        /// </summary>
        [DispId(0x68030001)]
        public virtual extern void set_ActionObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_1607);
        [DispId(0x60030004)]
        public virtual extern void CloseDown();
        [DispId(0x60030005)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Seven optional parameters in a fixed order. Positional callers must pass them in this
        /// order. Where no default is given, omitted values take the type's default, e.g.
        /// `lQueryType` becomes the enum value 0.
        /// </summary>
        [DispId(0x60030006)]
        public virtual extern bool ShowForm([In, Out, Optional, DefaultParameterValue(false)] ref bool OKCancelMode, [In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In, Optional, DefaultParameterValue(false)] bool bGlobalAdd, [In, Optional] bbQueryTypes lQueryType);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();
        public virtual extern void set_DataObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
        /// <summary>
        /// An explicit implementation for `IBBUIForm`. It is reachable only through that interface,
        /// alongside the public `CloseDown` above.
        /// </summary>
        extern void IBBUIForm.CloseDown();
        /// <summary>
        /// This overload takes the session by `ref`, unlike the by-value `Init`. Both must stay,
        /// because each interface slot expects its own signature.
        /// </summary>
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// Returns nothing, unlike the `bool` overload above. That overload also takes
        /// `OKCancelMode` first, so argument lists are not interchangeable between the two.
        /// </summary>
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        public virtual extern bool ShowFormOKCancel([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        public virtual extern bool ShowFormDeleteOnly([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_ProposalObject();
        public virtual extern void set_ProposalObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_1070);
        /// <summary>
        /// Both data objects are passed by `ref`, so either reference may be swapped by the callee.
        /// </summary>
        public virtual extern bool MoveFollowUpInfo([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oSource, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oTarget);
    }

#if !DRAVOLIN_STANDIN
    /// <summary>
    /// COM import of the reminder-recipient coclass. It is both a data object and a carrier of
    /// field metadata and rules. As with the form, the GUID must match the registered class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("F171177C-4B9D-11D4-80B5-00B0D0119B1C"), ComImport]
    public class CActionRemindeeClass : _CActionRemindee, CActionRemindee, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule
    {
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Fifteen hidden vtable placeholders, `Missing7` to `Missing21`. Their count and order fix
        /// the slot of every method below.
        /// </summary>
        [PreserveSig, TypeLibFunc(1), DispId(0x60020000)]
        public virtual extern void Missing7();
        [TypeLibFunc(1), DispId(0x60020001), PreserveSig]
        public virtual extern void Missing8();
        [TypeLibFunc(1), PreserveSig, DispId(0x60020002)]
        public virtual extern void Missing9();
        [DispId(0x60020003), PreserveSig, TypeLibFunc(1)]
        public virtual extern void Missing10();
        [PreserveSig, DispId(0x60020004), TypeLibFunc(1)]
        public virtual extern void Missing11();
        [DispId(0x60020005), PreserveSig, TypeLibFunc(1)]
        public virtual extern void Missing12();
        [PreserveSig, TypeLibFunc(1), DispId(0x60020006)]
        public virtual extern void Missing13();
        [DispId(0x60020007), PreserveSig, TypeLibFunc(1)]
        public virtual extern void Missing14();
        [TypeLibFunc(1), PreserveSig, DispId(0x60020008)]
        public virtual extern void Missing15();
        [TypeLibFunc(1), PreserveSig, DispId(0x60020009)]
        public virtual extern void Missing16();
        [TypeLibFunc(1), PreserveSig, DispId(0x6002000A)]
        public virtual extern void Missing17();
        [DispId(0x6002000B), TypeLibFunc(1), PreserveSig]
        public virtual extern void Missing18();
        [DispId(0x6002000C), TypeLibFunc(1), PreserveSig]
        public virtual extern void Missing19();
        [PreserveSig, DispId(0x6002000D), TypeLibFunc(1)]
        public virtual extern void Missing20();
        [TypeLibFunc(1), PreserveSig, DispId(0x6002000E)]
        public virtual extern void Missing21();
        public virtual extern void QuickView([In] bool bNonModal = false);
        public virtual extern void Validate();
        /// <summary>
        /// Fields are addressed by an integer constant, not by name. Use `FieldNumberFromName` to
        /// turn a name into that constant. Values cross as VARIANTs, so the type stored must fit
        /// the field.
        /// </summary>
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        [TypeLibFunc(65)]
        public virtual extern void CloseDown();
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Field changes between Begin and Commit can be undone with Rollback. Each Begin must end
        /// in exactly one Commit or Rollback.
        /// </summary>
        public virtual extern void BeginFieldsTransaction();
        public virtual extern void CommitFieldsTransaction();
        public virtual extern void RollbackFieldsTransaction();
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        public virtual extern bool get_Required([In] int lFieldConstant);
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Save sits after the metadata members because the vtable order is fixed. Moving it
        /// changes which native method gets called.
        /// </summary>
        public virtual extern void Save();
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// The minimum and maximum numeric values are 32-bit integers. Limits beyond `int` range
        /// cannot be represented here.
        /// </summary>
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// `Count`, `Description` and `Valid` here belong to the specific-rule interface. The
        /// deletion-rule versions follow as explicit implementations, so cast to `IBBDeletionRule`
        /// to reach them.
        /// </summary>
        public virtual extern int Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// `lInvalidField` is optional and passed by `ref`. When a rule fails, it can report back
        /// which field broke the rule.
        /// </summary>
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        extern int IBBDeletionRule.Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// The deletion-rule `Valid` takes only a rule number and reports no field. Together with
        /// the overload above, the two signatures separate the interfaces for overload resolution.
        /// </summary>
        public virtual extern bool Valid([In] int lRuleNumber);
    }
#endif
}
