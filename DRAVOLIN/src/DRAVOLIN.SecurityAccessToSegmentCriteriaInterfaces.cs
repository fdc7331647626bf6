/*
 * Declares three COM interfaces that managed code uses to call methods on objects supplied by a
 * COM library. The first answers yes-or-no permission questions for a user across many record
 * kinds, features and integrations. The second reads and writes extra settings on a security
 * group. The third tests a data object against criteria, copies criteria, and takes a pass number
 * in several of its members. Every member is an extern runtime stub, so each call goes through the
 * runtime callable wrapper of the COM object and no logic lives here. Declaration order fixes the
 * vtable slot each call uses, so members must keep their order.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComImport with this Guid makes the runtime ask the COM object for this interface ID when it
    /// is cast. If the object does not support it, the cast throws InvalidCastException.
    /// TypeLibType 0x10c0 combines the dual, nonextensible and dispatchable flags, so callers can
    /// bind early through the vtable or late through IDispatch using the DispIds below.
    /// </summary>
    [ComImport(), TypeLibType(0x10c0), Guid("604F98BB-7EFD-11D2-BC71-00E0290E1343")]
    public interface IBBSecurityAccess
    {
        /// <summary>
        /// No member sets PreserveSig, so a failing HRESULT from the COM object arrives as an
        /// exception and the declared return value is the unwrapped result. DispIds do not follow
        /// declaration order: this is 0x60030000 and the next member is 0x60030010. Early binding
        /// uses order and late binding uses the DispId, so both must stay as they are.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessTo([In] ESecuritySectorTypes AccessType, [In] int UserID = 0);


        /// <summary>
        /// Sets the pattern that most AccessTo members repeat. AccessType defaults to the enum's
        /// _Main member, SpecificAccess to SpecificAccess_ALL and UserID to 0. These C# defaults
        /// are emitted as optional parameters, so a caller that omits them sends exactly these
        /// values to the COM object.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToAdminUtil([In] ESecurityAccessAdminUtil AccessType = ESecurityAccessAdminUtil.SecurityAdminUtil_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        bool AccessToConfiguration([In] ESecurityAccessConfiguration AccessType = ESecurityAccessConfiguration.SecurityConfiguration_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);


        /// <summary>
        /// CodeTableID is made optional with Optional and DefaultParameterValue(0) instead of a C#
        /// default. For a C# caller the effect is the same: leaving it out passes 0. Because the
        /// parameters after it are also defaulted, a call with no arguments is valid.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToCodeTables([In, Optional, DefaultParameterValue(0)] int CodeTableID, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);


        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToRecords([In] ESecurityAccessRecord AccessType = ESecurityAccessRecord.SecurityRecord_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        /// <summary>
        /// Both ids default to 0 through attributes, so AccessToReports() sends 0, 0,
        /// SpecificAccess_ALL and 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        bool AccessToReports([In, Optional, DefaultParameterValue(0)] int CategoryID, [In, Optional, DefaultParameterValue(0)] int ReportID, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);


        /// <summary>
        /// The session context is marked In and Out by ref. It is marshaled to the callee and
        /// copied back, so the caller's variable may refer to a different object after the call if
        /// the callee replaced it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030016)]
        void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030017)]
        void CloseDown();

        /// <summary>
        /// The UserID-only checks below return bool and take 0 when the argument is left out.
        /// </summary>
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HasSuperVisorRights([In] int UserID = 0);

        /// <summary>
        /// FeatureType has no default and must be given. UserID and Included default to 0 and false
        /// through attributes rather than C# defaults.
        /// </summary>
        [DispId(0x60030019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HasFeatureAccessRestrictions([In] ESecurityFeatureTypes FeatureType, [In, Optional, DefaultParameterValue(0)] int UserID, [In, Optional, DefaultParameterValue(false)] bool Included);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001a)]
        bool IsSupervisor([In] int UserID = 0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001b)]
        bool CanChangePassword([In] int UserID = 0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001c)]
        bool CanChangeUserOptions([In] int UserID = 0);

        /// <summary>
        /// The members from here through AccessToBatch share the enum, SpecificAccess and UserID
        /// shape. Their DispIds run from 0x60030003 to 0x6003000f in declaration order.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToConstituent([In] ESecurityAccessConstituent AccessType = ESecurityAccessConstituent.SecurityConstituent_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToGift([In] ESecurityAccessGift AccessType = ESecurityAccessGift.SecurityGift_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToActionConstituent([In] ESecurityAccessActionConstituent AccessType = ESecurityAccessActionConstituent.SecurityActionConstituent_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        bool AccessToJob([In] ESecurityAccessJob AccessType = ESecurityAccessJob.SecurityJob_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToMembership([In] ESecurityAccessMembership AccessType = ESecurityAccessMembership.SecurityMembership_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToCampaign([In] ESecurityAccessCampaign AccessType = ESecurityAccessCampaign.SecurityCampaign_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToFund([In] ESecurityAccessFund AccessType = ESecurityAccessFund.SecurityFund_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToAppeal([In] ESecurityAccessAppeal AccessType = ESecurityAccessAppeal.SecurityAppeal_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToEvent([In] ESecurityAccessEvent AccessType = ESecurityAccessEvent.SecurityEvent_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToActionEvent([In] ESecurityAccessActionEvent AccessType = ESecurityAccessActionEvent.SecurityActionEvent_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        bool AccessToJobEvent([In] ESecurityAccessJobEvent AccessType = ESecurityAccessJobEvent.SecurityJobEvent_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        /// <summary>
        /// Same signature and defaults as AccessToReports: two ids default to 0, followed by
        /// SpecificAccess and UserID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        bool AccessToMail([In, Optional, DefaultParameterValue(0)] int CategoryID, [In, Optional, DefaultParameterValue(0)] int ReportID, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        bool AccessToBatch([In] ESecurityAccessBatch AccessType = ESecurityAccessBatch.SecurityBatch_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        /// <summary>
        /// FundID has no default. Unlike the enum-based checks, this member and the table-entry
        /// checks below must be called with at least their first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        bool AccessToGiftByFund([In] int FundID, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030014)]
        bool AccessToConstituencies([In] int TableEntriesID, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToNotepadTypes([In] int TableEntriesID, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        /// <summary>
        /// This is the only access check here without a UserID parameter. lFieldNumber defaults to
        /// 0, so a call with only the meta object sends field 0.
        /// </summary>
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ViewRightsToObject([In] bbMetaObjects lMetaObjectID, [In, Optional, DefaultParameterValue(0)] int lFieldNumber);

        /// <summary>
        /// Returns an ESecurityIncExcAccess value instead of bool. Its SpecificAccess default is
        /// SpecificAccess_VIEW rather than ALL, so leaving out the second argument asks a different
        /// question than the bool-returning table-entry checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001e)]
        ESecurityIncExcAccess ConstituencyAccess([In] int TableEntriesID, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_VIEW, [In] int UserID = 0);

        [DispId(0x6003001f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToParticipant([In] ESecurityAccessParticipant AccessType = ESecurityAccessParticipant.SecurityParticipant_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x60030020), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToActionAppeal([In] ESecurityAccessActionAppeal AccessType = ESecurityAccessActionAppeal.SecurityActionAppeal_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        /// <summary>
        /// The default is default(ESecuritySectorTypes), the enum's zero value, whichever member
        /// that is. A bare Refresh() sends that zero value.
        /// </summary>
        [DispId(0x60030021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh([In] ESecuritySectorTypes AccessType = default(ESecuritySectorTypes));

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030022)]
        bool AccessToNetSolutions([In] ESecurityAccessNetSolutions AccessType = ESecurityAccessNetSolutions.Security_NetSolutions_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x60030023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToProposalByPurpose([In] int TableEntriesID, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x60030024), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToPlannedGift([In] ESecurityAccessPlannedGift AccessType = ESecurityAccessPlannedGift.SecurityPlannedGift_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [DispId(0x60030025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToWorkplaceGiving([In] ESecurityAccessWorkplaceGiving AccessType = ESecurityAccessWorkplaceGiving.SecurityWorkplaceGiving_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);
        
        /// <summary>
        /// TypeLibFunc 0x40 is the hidden flag, which keeps the method out of type-library
        /// browsers. It has no effect on calling it from managed code.
        /// </summary>
        [DispId(0x60030026), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToCreditCards([In] ESecurityAccessCreditCards AccessType = ESecurityAccessCreditCards.SecurityCreditCard_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);
        
        [DispId(0x60030027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToPersonalInformation([In] ESecurityAccessPersonalInformation AccessType = ESecurityAccessPersonalInformation.SecurityPersonalInformation_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);
        
        [DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToCounterPointIntegration([In] ESecurityAccessCounterPointIntegration AccessType = ESecurityAccessCounterPointIntegration.SecurityCounterPointIntegration_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030029)]
        bool AccessToAMProIntegration([In] ESecurityAccessAMProIntegration AccessType = ESecurityAccessAMProIntegration.SecurityAMProIntegration_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);
        
        /// <summary>
        /// Takes a table entry id like the other table-entry checks. Its DispId 0x6003002A
        /// continues the order after 0x60030029.
        /// </summary>
        [DispId(0x6003002A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToActionTypes([In] int TableEntriesID, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);
        
        [DispId(0x6003002B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToNetCommunity([In] ESecurityAccessNetCommunity AccessType = ESecurityAccessNetCommunity.SecurityAccessNetCommunity_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);
        
        /// <summary>
        /// Takes ESecurityAccessEIS values even though the method is named for dashboards. Its
        /// default is Security_EIS_Main.
        /// </summary>
        [DispId(0x6003002C), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToDashboards([In] ESecurityAccessEIS AccessType = ESecurityAccessEIS.Security_EIS_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);
        
        [DispId(0x6003002D), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToMatchFinder([In] ESecurityAccessMatchFinder AccessType = ESecurityAccessMatchFinder.Security_MF_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);
        
        [DispId(0x6003002E), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToSMSTextMessaging([In] ESecurityAccessSMSTextMessaging AccessType = ESecurityAccessSMSTextMessaging.Security_SMS_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);
        
        [DispId(0x6003002F), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToSphere([In] ESecurityAccessSphere AccessType = ESecurityAccessSphere.SecurityAccessSphere_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);
        
        /// <summary>
        /// Last vtable slot of this interface. A member inserted anywhere above it would shift this
        /// one and every later slot.
        /// </summary>
        [DispId(0x60030030), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AccessToLuminateOnline([In] ESecurityAccessLuminateOnline AccessType = ESecurityAccessLuminateOnline.SecurityAccessLuminateOnline_Main, [In] ESecuritySpecificAccess SpecificAccess = ESecuritySpecificAccess.SpecificAccess_ALL, [In] int UserID = 0);
    }


    /// <summary>
    /// Uses the same dual, nonextensible and dispatchable flags as the interface above, under its
    /// own interface ID.
    /// </summary>
    [ComImport(), TypeLibType(0x10c0), Guid("4666EFC2-1605-44A2-A766-9B9134E1AE80")]
    public interface IBBSecurityGroupExtra
    {
        /// <summary>
        /// The get_ and set_ methods share DispId 0x60030008 and are marked SpecialName, so
        /// together they form one COM property declared as two methods. The getter returns an
        /// IDispatch pointer wrapped as object, and a caller must cast it or bind to it late.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008), SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_SystemGroupInfo();

        /// <summary>
        /// The group is passed as In and Out by ref, so the COM object can replace the caller's
        /// reference during the set.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_SystemGroupInfo([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oGroup);

        /// <summary>
        /// The setter comes before the getter here, unlike SystemGroupInfo. That order matches the
        /// vtable, so swapping the two would call the wrong slot. Struct marshaling passes the
        /// object as a VARIANT in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009), SpecialName]
        void set_WindowsUsers([In, Out, MarshalAs(UnmanagedType.Struct)] ref object __MIDL_1427);

        /// <summary>
        /// Returns a VARIANT converted to object. Its runtime type depends on what the COM object
        /// stored, so a caller must check it before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009), SpecialName]
        object get_WindowsUsers();

        /// <summary>
        /// Declared with only a setter, so C# code can assign SyncOnSave but cannot read it back
        /// through this interface.
        /// </summary>
        [DispId(0x6803000a)]
        bool SyncOnSave { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000a)] [param: In] set; }
        
        /// <summary>
        /// Takes no arguments and returns nothing. A failure shows up only as an exception
        /// translated from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000b)]
        void DeleteUnusedWindowsUsers();
    }


    /// <summary>
    /// Dual, dispatchable COM interface under its own interface ID. As with the others, member
    /// order is the vtable order.
    /// </summary>
    [ComImport(), Guid("0A11C16E-F0A1-4002-9599-E10189BB77A0"), TypeLibType(0x10c0)]
    public interface IBBSegmentCriteria
    {
        /// <summary>
        /// The data object is passed by ref but marked only In, so any replacement made by the
        /// callee is not copied back to the caller's variable. The bool is the callee's verdict for
        /// that one object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)]
        bool RecordMeetsCriteria([In, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oDataObject);

        /// <summary>
        /// Takes another object of this same interface type, also In by ref. The declaration alone
        /// does not show which of the two objects is changed.
        /// </summary>
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyCriteria([In, MarshalAs(UnmanagedType.Interface)] ref IBBSegmentCriteria oCriteriaObject);
        
        /// <summary>
        /// Read-only property that returns an IBBFilterCollections2 interface pointer wrapped by
        /// the runtime. It has no setter.
        /// </summary>
        [DispId(0x68030003)]
        IBBFilterCollections2 FilterCollections { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Takes a pass number and returns an int computed by the COM object.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int BuildGroupFiltersFlag([In] int lPass);
        
        /// <summary>
        /// The records object is passed as an IDispatch pointer, In and Out by ref, for the given
        /// pass. After the call the caller's variable may refer to a different object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void ApplyGroupFilters([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oRecords, [In] int lPass);
        
        /// <summary>
        /// Returns a VARIANT as object. The caller has to test its runtime type, since the
        /// declaration does not fix it.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BuildSummaryArray();
        
        /// <summary>
        /// Read-only pass count from the COM object. This interface has no setter for it.
        /// </summary>
        [DispId(0x60030007)]
        int NumPasses { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)] get; }
        
        /// <summary>
        /// Last member of the interface. It takes a pass number like BuildGroupFiltersFlag and
        /// ApplyGroupFilters and returns the callee's bool result.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ProcessPass([In] int lPass);
    }
}
