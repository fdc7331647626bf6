using System.Runtime.InteropServices;

namespace TRIMSDK
{
    /// <summary>
    ///  tsUseStoreType
    /// </summary>
    [Guid("8A354502-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum tsUseStoreType
    {
        /// <summary>
        ///  tsNoStore = 0
        /// </summary>
        tsNoStore = 0,
        /// <summary>
        ///  tsUseStore = 1
        /// </summary>
        tsUseStore = 1,
        /// <summary>
        ///  tsUseDefault = 2
        /// </summary>
        tsUseDefault = 2
    }

    /// <summary>
    ///  cpClassificationPurpose
    /// </summary>
    [Guid("8A354507-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum cpClassificationPurpose
    {
        /// <summary>
        ///  cpForRecordCreation = 0
        /// </summary>
        cpForRecordCreation = 0,
        /// <summary>
        ///  cpRecordSelection = 1
        /// </summary>
        cpRecordSelection = 1,
        /// <summary>
        ///  cpRecordTypeStart = 2
        /// </summary>
        cpRecordTypeStart = 2,
        /// <summary>
        ///  cpMaintain = 3
        /// </summary>
        cpMaintain = 3,
        /// <summary>
        ///  cpUnspecified = 4
        /// </summary>
        cpUnspecified = 4,
        /// <summary>
        ///  cpSelectContainer = 5
        /// </summary>
        cpSelectContainer = 5,
        /// <summary>
        ///  cpAttachDocument = 6
        /// </summary>
        cpAttachDocument = 6,
        /// <summary>
        ///  cpEditDocument = 7
        /// </summary>
        cpEditDocument = 7,
        /// <summary>
        ///  cpBrowseRecords = 8
        /// </summary>
        cpBrowseRecords = 8,
        /// <summary>
        ///  cpViewDocument = 9
        /// </summary>
        cpViewDocument = 9,
        /// <summary>
        ///  cpAttachRendition = 10
        /// </summary>
        cpAttachRendition = 10
    }

    /// <summary>
    ///  btyBaseObjectTypes
    /// </summary>
    [Guid("8A354553-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum btyBaseObjectTypes
    {
        /// <summary>
        ///  btyUnknown = 0
        /// </summary>
        btyUnknown = 0,
        /// <summary>
        ///  btyActionDef = 26
        /// </summary>
        btyActionDef = 26,
        /// <summary>
        ///  btyActionName = 28
        /// </summary>
        btyActionName = 28,
        /// <summary>
        ///  btyActivity = 89
        /// </summary>
        btyActivity = 89,
        /// <summary>
        ///  btyAgendaItem = 78
        /// </summary>
        btyAgendaItem = 78,
        /// <summary>
        ///  btyAgendaItemType = 84
        /// </summary>
        btyAgendaItemType = 84,
        /// <summary>
        ///  btyAgiAttachment = 79
        /// </summary>
        btyAgiAttachment = 79,
        /// <summary>
        ///  btyAgtAttachment = 96
        /// </summary>
        btyAgtAttachment = 96,
        /// <summary>
        ///  btyAlert = 68
        /// </summary>
        btyAlert = 68,
        /// <summary>
        ///  btyAutoPartRule = 67
        /// </summary>
        btyAutoPartRule = 67,
        /// <summary>
        ///  btyCdsLookupItem = 17
        /// </summary>
        btyCdsLookupItem = 17,
        /// <summary>
        ///  btyCensus = 45
        /// </summary>
        btyCensus = 45,
        /// <summary>
        ///  btyClassification = 21
        /// </summary>
        btyClassification = 21,
        /// <summary>
        ///  btyCmmDetail = 74
        /// </summary>
        btyCmmDetail = 74,
        /// <summary>
        ///  btyCommunication = 73
        /// </summary>
        btyCommunication = 73,
        /// <summary>
        ///  btyDatabase = 50
        /// </summary>
        btyDatabase = 50,
        /// <summary>
        ///  btyDocumentQueue = 54
        /// </summary>
        btyDocumentQueue = 54,
        /// <summary>
        ///  btyElectronicStore = 24
        /// </summary>
        btyElectronicStore = 24,
        /// <summary>
        ///  btyFieldDefinition = 42
        /// </summary>
        btyFieldDefinition = 42,
        /// <summary>
        ///  btyHistory = 40
        /// </summary>
        btyHistory = 40,
        /// <summary>
        ///  btyHold = 44
        /// </summary>
        btyHold = 44,
        /// <summary>
        ///  btyHtmlLayout = 37
        /// </summary>
        btyHtmlLayout = 37,
        /// <summary>
        ///  btyKeyword = 30
        /// </summary>
        btyKeyword = 30,
        /// <summary>
        ///  btyLblChildDataValue = 71
        /// </summary>
        btyLblChildDataValue = 71,
        /// <summary>
        ///  btyLblDataValue = 70
        /// </summary>
        btyLblDataValue = 70,
        /// <summary>
        ///  btyLocAddress = 7
        /// </summary>
        btyLocAddress = 7,
        /// <summary>
        ///  btyLocation = 9
        /// </summary>
        btyLocation = 9,
        /// <summary>
        ///  btyLocEAddress = 8
        /// </summary>
        btyLocEAddress = 8,
        /// <summary>
        ///  btyLookupSet = 18
        /// </summary>
        btyLookupSet = 18,
        /// <summary>
        ///  btyMailTemplate = 72
        /// </summary>
        btyMailTemplate = 72,
        /// <summary>
        ///  btyMeeting = 63
        /// </summary>
        btyMeeting = 63,
        /// <summary>
        ///  btyMeetingType = 76
        /// </summary>
        btyMeetingType = 76,
        /// <summary>
        ///  btyMgmUsualParticipant = 77
        /// </summary>
        btyMgmUsualParticipant = 77,
        /// <summary>
        ///  btyMinuteItem = 80
        /// </summary>
        btyMinuteItem = 80,
        /// <summary>
        ///  btyMinuteItemType = 95
        /// </summary>
        btyMinuteItemType = 95,
        /// <summary>
        ///  btyMniActionArising = 81
        /// </summary>
        btyMniActionArising = 81,
        /// <summary>
        ///  btyMtgDocument = 65
        /// </summary>
        btyMtgDocument = 65,
        /// <summary>
        ///  btyMtgInvitation = 64
        /// </summary>
        btyMtgInvitation = 64,
        /// <summary>
        ///  btyOfflineRecord = 75
        /// </summary>
        btyOfflineRecord = 75,
        /// <summary>
        ///  btyPrinterDefinition = 66
        /// </summary>
        btyPrinterDefinition = 66,
        /// <summary>
        ///  btyRecHold = 43
        /// </summary>
        btyRecHold = 43,
        /// <summary>
        ///  btyRecKeyword = 3
        /// </summary>
        btyRecKeyword = 3,
        /// <summary>
        ///  btyRecLinkedDocument = 49
        /// </summary>
        btyRecLinkedDocument = 49,
        /// <summary>
        ///  btyRecLocation = 1
        /// </summary>
        btyRecLocation = 1,
        /// <summary>
        ///  btyRecord = 6
        /// </summary>
        btyRecord = 6,
        /// <summary>
        ///  btyRecordSearch = 38
        /// </summary>
        btyRecordSearch = 38,
        /// <summary>
        ///  btyRecordType = 10
        /// </summary>
        btyRecordType = 10,
        /// <summary>
        ///  btyRecRelationship = 5
        /// </summary>
        btyRecRelationship = 5,
        /// <summary>
        ///  btyRecRendition = 2
        /// </summary>
        btyRecRendition = 2,
        /// <summary>
        ///  btyRecRequest = 4
        /// </summary>
        btyRecRequest = 4,
        /// <summary>
        ///  btyRecRevision = 48
        /// </summary>
        btyRecRevision = 48,
        /// <summary>
        ///  btyReport = 46
        /// </summary>
        btyReport = 46,
        /// <summary>
        ///  btyReportBitmap = 53
        /// </summary>
        btyReportBitmap = 53,
        /// <summary>
        ///  btySchedule = 23
        /// </summary>
        btySchedule = 23,
        /// <summary>
        ///  btyScheduledTask = 58
        /// </summary>
        btyScheduledTask = 58,
        /// <summary>
        ///  btySchTrigger = 22
        /// </summary>
        btySchTrigger = 22,
        /// <summary>
        ///  btySecurityCaveat = 16
        /// </summary>
        btySecurityCaveat = 16,
        /// <summary>
        ///  btySecurityGuide = 56
        /// </summary>
        btySecurityGuide = 56,
        /// <summary>
        ///  btySecurityLevel = 15
        /// </summary>
        btySecurityLevel = 15,
        /// <summary>
        ///  btySpace = 19
        /// </summary>
        btySpace = 19,
        /// <summary>
        ///  btyStopWord = 11
        /// </summary>
        btyStopWord = 11,
        /// <summary>
        ///  btyTaskTemplate = 60
        /// </summary>
        btyTaskTemplate = 60,
        /// <summary>
        ///  btyTdoItemReference = 83
        /// </summary>
        btyTdoItemReference = 83,
        /// <summary>
        ///  btyTodoItem = 82
        /// </summary>
        btyTodoItem = 82,
        /// <summary>
        ///  btyTskHistory = 61
        /// </summary>
        btyTskHistory = 61,
        /// <summary>
        ///  btyUserLabel = 69
        /// </summary>
        btyUserLabel = 69,
        /// <summary>
        ///  btyWacAuthorization = 94
        /// </summary>
        btyWacAuthorization = 94,
        /// <summary>
        ///  btyWacDocument = 90
        /// </summary>
        btyWacDocument = 90,
        /// <summary>
        ///  btyWacEscalation = 93
        /// </summary>
        btyWacEscalation = 93,
        /// <summary>
        ///  btyWacResult = 91
        /// </summary>
        btyWacResult = 91,
        /// <summary>
        ///  btyWacStartCondition = 92
        /// </summary>
        btyWacStartCondition = 92,
        /// <summary>
        ///  btyWkfDocument = 86
        /// </summary>
        btyWkfDocument = 86,
        /// <summary>
        ///  btyWktDocument = 88
        /// </summary>
        btyWktDocument = 88,
        /// <summary>
        ///  btyWord = 12
        /// </summary>
        btyWord = 12,
        /// <summary>
        ///  btyWorkflow = 85
        /// </summary>
        btyWorkflow = 85,
        /// <summary>
        ///  btyWorkflowTemplate = 87
        /// </summary>
        btyWorkflowTemplate = 87,
        /// <summary>
        ///  btyZipCode = 13
        /// </summary>
        btyZipCode = 13
    }

    /// <summary>
    ///  ttTrayType
    /// </summary>
    [Guid("8A35477B-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum ttTrayType
    {
        /// <summary>
        ///  ttFavorites = 0
        /// </summary>
        ttFavorites = 0,
        /// <summary>
        ///  ttWorktray = 1
        /// </summary>
        ttWorktray = 1,
        /// <summary>
        ///  ttDocuments = 2
        /// </summary>
        ttDocuments = 2,
        /// <summary>
        ///  ttContainers = 3
        /// </summary>
        ttContainers = 3,
        /// <summary>
        ///  ttDue = 4
        /// </summary>
        ttDue = 4,
        /// <summary>
        ///  ttIn = 5
        /// </summary>
        ttIn = 5,
        /// <summary>
        ///  ttDueOrIn = 6
        /// </summary>
        ttDueOrIn = 6
    }

    /// <summary>
    ///  etEAddressType
    /// </summary>
    [Guid("8A35477E-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum etEAddressType
    {
        /// <summary>
        ///  etMail = 0
        /// </summary>
        etMail = 0,
        /// <summary>
        ///  etUrl = 1
        /// </summary>
        etUrl = 1,
        /// <summary>
        ///  etRdn = 2
        /// </summary>
        etRdn = 2,
        /// <summary>
        ///  etImage = 3
        /// </summary>
        etImage = 3,
        /// <summary>
        ///  etSignature = 4
        /// </summary>
        etSignature = 4
    }

    /// <summary>
    ///  lsRecLocSubTypes
    /// </summary>
    [Guid("8A35478B-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum lsRecLocSubTypes
    {
        /// <summary>
        ///  lsAtLocation = 0
        /// </summary>
        lsAtLocation = 0,
        /// <summary>
        ///  lsAtHome = 1
        /// </summary>
        lsAtHome = 1,
        /// <summary>
        ///  lsInContainer = 2
        /// </summary>
        lsInContainer = 2,
        /// <summary>
        ///  lsInSpace = 3
        /// </summary>
        lsInSpace = 3,
        /// <summary>
        ///  lsUnknown = 4
        /// </summary>
        lsUnknown = 4
    }

    /// <summary>
    ///  lcLocationType
    /// </summary>
    [Guid("8A35477C-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum lcLocationType
    {
        /// <summary>
        ///  lcUnknown = 0
        /// </summary>
        lcUnknown = 0,
        /// <summary>
        ///  lcOrganization = 1
        /// </summary>
        lcOrganization = 1,
        /// <summary>
        ///  lcGroup = 2
        /// </summary>
        lcGroup = 2,
        /// <summary>
        ///  lcPosition = 3
        /// </summary>
        lcPosition = 3,
        /// <summary>
        ///  lcPerson = 4
        /// </summary>
        lcPerson = 4,
        /// <summary>
        ///  lcProjectTeam = 5
        /// </summary>
        lcProjectTeam = 5,
        /// <summary>
        ///  lcCommittee = 6
        /// </summary>
        lcCommittee = 6,
        /// <summary>
        ///  lcVenue = 7
        /// </summary>
        lcVenue = 7,
        /// <summary>
        ///  lcWorkgroup = 8
        /// </summary>
        lcWorkgroup = 8
    }

    /// <summary>
    ///  ptLocationPurpose
    /// </summary>
    [Guid("8A354780-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum ptLocationPurpose
    {
        /// <summary>
        ///  ptCurrent = 0
        /// </summary>
        ptCurrent = 0,
        /// <summary>
        ///  ptContact = 1
        /// </summary>
        ptContact = 1,
        /// <summary>
        ///  ptHome = 2
        /// </summary>
        ptHome = 2,
        /// <summary>
        ///  ptOwner = 3
        /// </summary>
        ptOwner = 3,
        /// <summary>
        ///  ptRequester = 4
        /// </summary>
        ptRequester = 4,
        /// <summary>
        ///  ptSearchOwner = 5
        /// </summary>
        ptSearchOwner = 5,
        /// <summary>
        ///  ptWorkflowAssignee = 6
        /// </summary>
        ptWorkflowAssignee = 6,
        /// <summary>
        ///  ptWorkflowSupervisor = 7
        /// </summary>
        ptWorkflowSupervisor = 7,
        /// <summary>
        ///  ptWorkflowStatsGroup = 8
        /// </summary>
        ptWorkflowStatsGroup = 8,
        /// <summary>
        ///  ptMailRecipient = 9
        /// </summary>
        ptMailRecipient = 9,
        /// <summary>
        ///  ptMailRecipientSupervisor = 10
        /// </summary>
        ptMailRecipientSupervisor = 10,
        /// <summary>
        ///  ptReplacementFor = 11
        /// </summary>
        ptReplacementFor = 11,
        /// <summary>
        ///  ptAddToMemberOf = 12
        /// </summary>
        ptAddToMemberOf = 12,
        /// <summary>
        ///  ptAddToBossedBy = 13
        /// </summary>
        ptAddToBossedBy = 13,
        /// <summary>
        ///  ptAddToOtherOf = 15
        /// </summary>
        ptAddToOtherOf = 15,
        /// <summary>
        ///  ptAddToHasMembers = 16
        /// </summary>
        ptAddToHasMembers = 16,
        /// <summary>
        ///  ptAddToBossOf = 17
        /// </summary>
        ptAddToBossOf = 17,
        /// <summary>
        ///  ptAddToHasOthers = 19
        /// </summary>
        ptAddToHasOthers = 19,
        /// <summary>
        ///  ptProfileProvider = 20
        /// </summary>
        ptProfileProvider = 20,
        /// <summary>
        ///  ptAccessControl = 21
        /// </summary>
        ptAccessControl = 21,
        /// <summary>
        ///  ptAddressProvider = 22
        /// </summary>
        ptAddressProvider = 22,
        /// <summary>
        ///  ptMaintainLocations = 23
        /// </summary>
        ptMaintainLocations = 23,
        /// <summary>
        ///  ptNoPurpose = 24
        /// </summary>
        ptNoPurpose = 24,
        /// <summary>
        ///  ptLocationDirectory = 25
        /// </summary>
        ptLocationDirectory = 25,
        /// <summary>
        ///  ptMaintainStaff = 26
        /// </summary>
        ptMaintainStaff = 26,
        /// <summary>
        ///  ptMaintainExternal = 27
        /// </summary>
        ptMaintainExternal = 27,
        /// <summary>
        ///  ptMaintainInternal = 28
        /// </summary>
        ptMaintainInternal = 28,
        /// <summary>
        ///  ptMaintainContacts = 29
        /// </summary>
        ptMaintainContacts = 29,
        /// <summary>
        ///  ptMaintainOrganizations = 30
        /// </summary>
        ptMaintainOrganizations = 30,
        /// <summary>
        ///  ptMaintainUnits = 31
        /// </summary>
        ptMaintainUnits = 31,
        /// <summary>
        ///  ptMaintainPositions = 32
        /// </summary>
        ptMaintainPositions = 32,
        /// <summary>
        ///  ptMaintainGroups = 33
        /// </summary>
        ptMaintainGroups = 33,
        /// <summary>
        ///  ptMaintainUnknown = 34
        /// </summary>
        ptMaintainUnknown = 34,
        /// <summary>
        ///  ptAddToDelegateOf = 35
        /// </summary>
        ptAddToDelegateOf = 35,
        /// <summary>
        ///  ptAddToHasDelegates = 36
        /// </summary>
        ptAddToHasDelegates = 36,
        /// <summary>
        ///  ptMaintainCommittees = 37
        /// </summary>
        ptMaintainCommittees = 37,
        /// <summary>
        ///  ptMaintainProjectTeams = 38
        /// </summary>
        ptMaintainProjectTeams = 38,
        /// <summary>
        ///  ptCommunicator = 39
        /// </summary>
        ptCommunicator = 39,
        /// <summary>
        ///  ptMaintainVenues = 40
        /// </summary>
        ptMaintainVenues = 40,
        /// <summary>
        ///  ptMaintainWorkgroups = 41
        /// </summary>
        ptMaintainWorkgroups = 41,
        /// <summary>
        ///  ptApproveAgendaItems = 42
        /// </summary>
        ptApproveAgendaItems = 42,
        /// <summary>
        ///  ptMeetingVenue = 43
        /// </summary>
        ptMeetingVenue = 43,
        /// <summary>
        ///  ptTodoAssignee = 44
        /// </summary>
        ptTodoAssignee = 44,
        /// <summary>
        ///  ptApproveClassification = 45
        /// </summary>
        ptApproveClassification = 45,
        /// <summary>
        ///  ptAddToAdministeredBy = 46
        /// </summary>
        ptAddToAdministeredBy = 46,
        /// <summary>
        ///  ptAddToAdministratorOf = 47
        /// </summary>
        ptAddToAdministratorOf = 47
    }

    /// <summary>
    ///  gnGender
    /// </summary>
    [Guid("8A3547F6-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum gnGender
    {
        /// <summary>
        ///  gnUnknown = 0
        /// </summary>
        gnUnknown = 0,
        /// <summary>
        ///  gnMale = 1
        /// </summary>
        gnMale = 1,
        /// <summary>
        ///  gnFemale = 2
        /// </summary>
        gnFemale = 2,
        /// <summary>
        ///  gnCustom1 = 3
        /// </summary>
        gnCustom1 = 3,
        /// <summary>
        ///  gnCustom2 = 4
        /// </summary>
        gnCustom2 = 4,
        /// <summary>
        ///  gnCustom3 = 5
        /// </summary>
        gnCustom3 = 5,
        /// <summary>
        ///  gnCustom4 = 6
        /// </summary>
        gnCustom4 = 6,
        /// <summary>
        ///  gnCustom5 = 7
        /// </summary>
        gnCustom5 = 7,
        /// <summary>
        ///  gnCustom6 = 8
        /// </summary>
        gnCustom6 = 8,
        /// <summary>
        ///  gnUnspecified = 9
        /// </summary>
        gnUnspecified = 9
    }

    /// <summary>
    ///  rfRecordTypeFilter
    /// </summary>
    [Guid("8A354778-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum rfRecordTypeFilter
    {
        /// <summary>
        ///  rfAll = 0
        /// </summary>
        rfAll = 0,
        /// <summary>
        ///  rfElectronic = 1
        /// </summary>
        rfElectronic = 1,
        /// <summary>
        ///  rfAllForCreate = 2
        /// </summary>
        rfAllForCreate = 2,
        /// <summary>
        ///  rfElectronicForCreate = 3
        /// </summary>
        rfElectronicForCreate = 3,
        /// <summary>
        ///  rfAllForCreateNoManual = 4
        /// </summary>
        rfAllForCreateNoManual = 4,
        /// <summary>
        ///  rfElectronicForCreateNoManual = 5
        /// </summary>
        rfElectronicForCreateNoManual = 5,
        /// <summary>
        ///  rfSuitableForNumberingBy = 6
        /// </summary>
        rfSuitableForNumberingBy = 6,
        /// <summary>
        ///  rfForRecordSearch = 7
        /// </summary>
        rfForRecordSearch = 7,
        /// <summary>
        ///  rfOdmaCreateDirect = 8
        /// </summary>
        rfOdmaCreateDirect = 8,
        /// <summary>
        ///  rfFolderToCreate = 9
        /// </summary>
        rfFolderToCreate = 9,
        /// <summary>
        ///  rfFolderToCreateElectronic = 10
        /// </summary>
        rfFolderToCreateElectronic = 10,
        /// <summary>
        ///  rfRecordWithinClassification = 11
        /// </summary>
        rfRecordWithinClassification = 11,
        /// <summary>
        ///  rfRecordWithinClassificationElectronic = 12
        /// </summary>
        rfRecordWithinClassificationElectronic = 12,
        /// <summary>
        ///  rfDefaultForBlueprint = 13
        /// </summary>
        rfDefaultForBlueprint = 13,
        /// <summary>
        ///  rfCreateFromBlueprint = 14
        /// </summary>
        rfCreateFromBlueprint = 14
    }

    /// <summary>
    ///  rrRecordRelationship
    /// </summary>
    [Guid("8A354774-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum rrRecordRelationship
    {
        /// <summary>
        ///  rrIsRelatedTo = 0
        /// </summary>
        rrIsRelatedTo = 0,
        /// <summary>
        ///  rrIsTempCopy = 1
        /// </summary>
        rrIsTempCopy = 1,
        /// <summary>
        ///  rrIsRootPart = 3
        /// </summary>
        rrIsRootPart = 3,
        /// <summary>
        ///  rrDoesSupersede = 4
        /// </summary>
        rrDoesSupersede = 4,
        /// <summary>
        ///  rrIsInSeries = 5
        /// </summary>
        rrIsInSeries = 5,
        /// <summary>
        ///  rrIsAttachmentOf = 6
        /// </summary>
        rrIsAttachmentOf = 6,
        /// <summary>
        ///  rrIsVersion = 7
        /// </summary>
        rrIsVersion = 7,
        /// <summary>
        ///  rrIsAltIn = 8
        /// </summary>
        rrIsAltIn = 8,
        /// <summary>
        ///  rrCustom1 = 9
        /// </summary>
        rrCustom1 = 9,
        /// <summary>
        ///  rrCustom2 = 10
        /// </summary>
        rrCustom2 = 10,
        /// <summary>
        ///  rrCustom3 = 11
        /// </summary>
        rrCustom3 = 11,
        /// <summary>
        ///  rrCustom4 = 12
        /// </summary>
        rrCustom4 = 12,
        /// <summary>
        ///  rrCustom5 = 13
        /// </summary>
        rrCustom5 = 13,
        /// <summary>
        ///  rrCustom6 = 14
        /// </summary>
        rrCustom6 = 14,
        /// <summary>
        ///  rrCustom7 = 15
        /// </summary>
        rrCustom7 = 15,
        /// <summary>
        ///  rrCustom8 = 16
        /// </summary>
        rrCustom8 = 16,
        /// <summary>
        ///  rrCustom9 = 17
        /// </summary>
        rrCustom9 = 17,
        /// <summary>
        ///  rrCustom10 = 18
        /// </summary>
        rrCustom10 = 18,
        /// <summary>
        ///  rrRedactionOf = 19
        /// </summary>
        rrRedactionOf = 19,
        /// <summary>
        ///  rrDerivedFrom = 20
        /// </summary>
        rrDerivedFrom = 20,
        /// <summary>
        ///  rrContainsClause = 21
        /// </summary>
        rrContainsClause = 21
    }

    /// <summary>
    ///  rtRenditionType
    /// </summary>
    [Guid("8A354777-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum rtRenditionType
    {
        /// <summary>
        ///  rtDsignature = 0
        /// </summary>
        rtDsignature = 0,
        /// <summary>
        ///  rtOcr = 1
        /// </summary>
        rtOcr = 1,
        /// <summary>
        ///  rtAnnotation = 2
        /// </summary>
        rtAnnotation = 2,
        /// <summary>
        ///  rtMif = 3
        /// </summary>
        rtMif = 3,
        /// <summary>
        ///  rtMultimedia = 4
        /// </summary>
        rtMultimedia = 4,
        /// <summary>
        ///  rtNativeMail = 5
        /// </summary>
        rtNativeMail = 5,
        /// <summary>
        ///  rtOther1 = 6
        /// </summary>
        rtOther1 = 6,
        /// <summary>
        ///  rtOther2 = 7
        /// </summary>
        rtOther2 = 7,
        /// <summary>
        ///  rtOther3 = 8
        /// </summary>
        rtOther3 = 8,
        /// <summary>
        ///  rtOther4 = 9
        /// </summary>
        rtOther4 = 9,
        /// <summary>
        ///  rtOther5 = 10
        /// </summary>
        rtOther5 = 10,
        /// <summary>
        ///  rtOther6 = 11
        /// </summary>
        rtOther6 = 11,
        /// <summary>
        ///  rtRedaction = 12
        /// </summary>
        rtRedaction = 12,
        /// <summary>
        ///  rtLongevity = 13
        /// </summary>
        rtLongevity = 13,
        /// <summary>
        ///  rtRedactable = 14
        /// </summary>
        rtRedactable = 14
    }

    /// <summary>
    ///  ufUserFieldFormats
    /// </summary>
    [Guid("8A354782-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum ufUserFieldFormats
    {
        /// <summary>
        ///  ufString = 0
        /// </summary>
        ufString = 0,
        /// <summary>
        ///  ufNumber = 1
        /// </summary>
        ufNumber = 1,
        /// <summary>
        ///  ufBoolean = 2
        /// </summary>
        ufBoolean = 2,
        /// <summary>
        ///  ufDate = 3
        /// </summary>
        ufDate = 3,
        /// <summary>
        ///  ufDatetime = 4
        /// </summary>
        ufDatetime = 4,
        /// <summary>
        ///  ufDecimal = 5
        /// </summary>
        ufDecimal = 5,
        /// <summary>
        ///  ufText = 6
        /// </summary>
        ufText = 6,
        /// <summary>
        ///  ufCurrency = 7
        /// </summary>
        ufCurrency = 7,
        /// <summary>
        ///  ufObject = 9
        /// </summary>
        ufObject = 9
    }

    /// <summary>
    ///  sfSearchFilterTypes
    /// </summary>
    [Guid("8A354783-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum sfSearchFilterTypes
    {
        /// <summary>
        ///  sfAll = 0
        /// </summary>
        sfAll = 0,
        /// <summary>
        ///  sfRecordType = 1
        /// </summary>
        sfRecordType = 1,
        /// <summary>
        ///  sfClass = 2
        /// </summary>
        sfClass = 2,
        /// <summary>
        ///  sfDisposition = 3
        /// </summary>
        sfDisposition = 3,
        /// <summary>
        ///  sfFinalized = 4
        /// </summary>
        sfFinalized = 4
    }

    /// <summary>
    ///  sdStringDisplayType
    /// </summary>
    [Guid("8A35451E-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum sdStringDisplayType
    {
        /// <summary>
        ///  sdDefault = 0
        /// </summary>
        sdDefault = 0,
        /// <summary>
        ///  sdViewPane = 1
        /// </summary>
        sdViewPane = 1,
        /// <summary>
        ///  sdTreeColumn = 2
        /// </summary>
        sdTreeColumn = 2,
        /// <summary>
        ///  sdReporter = 3
        /// </summary>
        sdReporter = 3,
        /// <summary>
        ///  sdDataEntry = 4
        /// </summary>
        sdDataEntry = 4,
        /// <summary>
        ///  sdErrorMessage = 5
        /// </summary>
        sdErrorMessage = 5,
        /// <summary>
        ///  sdExport = 6
        /// </summary>
        sdExport = 6,
        /// <summary>
        ///  sdMerge = 7
        /// </summary>
        sdMerge = 7,
        /// <summary>
        ///  sdWebService = 8
        /// </summary>
        sdWebService = 8,
        /// <summary>
        ///  sdWebPublish = 9
        /// </summary>
        sdWebPublish = 9
    }

    /// <summary>
    ///  nuNotesUpdateType
    /// </summary>
    [Guid("8A3547E5-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum nuNotesUpdateType
    {
        /// <summary>
        ///  nuOverwrite = 0
        /// </summary>
        nuOverwrite = 0,
        /// <summary>
        ///  nuAppendOnly = 1
        /// </summary>
        nuAppendOnly = 1,
        /// <summary>
        ///  nuAppendWithNewLine = 2
        /// </summary>
        nuAppendWithNewLine = 2,
        /// <summary>
        ///  nuAppendWithUserStamp = 3
        /// </summary>
        nuAppendWithUserStamp = 3,
        /// <summary>
        ///  nuPrependOnly = 4
        /// </summary>
        nuPrependOnly = 4,
        /// <summary>
        ///  nuPrependWithNewLine = 5
        /// </summary>
        nuPrependWithNewLine = 5,
        /// <summary>
        ///  nuPrependWithUserStamp = 6
        /// </summary>
        nuPrependWithUserStamp = 6
    }

    /// <summary>
    ///  dxRecordAccess
    /// </summary>
    [Guid("8A35450C-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum dxRecordAccess
    {
        /// <summary>
        ///  dxViewDocument = 1
        /// </summary>
        dxViewDocument = 1,
        /// <summary>
        ///  dxViewRecord = 2
        /// </summary>
        dxViewRecord = 2,
        /// <summary>
        ///  dxUpdateDocument = 3
        /// </summary>
        dxUpdateDocument = 3,
        /// <summary>
        ///  dxUpdateMetadata = 4
        /// </summary>
        dxUpdateMetadata = 4,
        /// <summary>
        ///  dxModifyAccess = 5
        /// </summary>
        dxModifyAccess = 5,
        /// <summary>
        ///  dxDeleteRecord = 6
        /// </summary>
        dxDeleteRecord = 6,
        /// <summary>
        ///  dxAddContents = 7
        /// </summary>
        dxAddContents = 7
    }

    /// <summary>
    ///  ctContactType
    /// </summary>
    [Guid("8A354771-6BCB-11D3-B273-00A0C9FC3DC0")]
    public enum ctContactType
    {
        /// <summary>
        ///  ctAuthor = 0
        /// </summary>
        ctAuthor = 0,
        /// <summary>
        ///  ctAddressee = 1
        /// </summary>
        ctAddressee = 1,
        /// <summary>
        ///  ctRepresentative = 2
        /// </summary>
        ctRepresentative = 2,
        /// <summary>
        ///  ctOther = 3
        /// </summary>
        ctOther = 3,
        /// <summary>
        ///  ctClient = 4
        /// </summary>
        ctClient = 4,
        /// <summary>
        ///  ctCustom1 = 6
        /// </summary>
        ctCustom1 = 6,
        /// <summary>
        ///  ctCustom2 = 7
        /// </summary>
        ctCustom2 = 7,
        /// <summary>
        ///  ctCustom3 = 8
        /// </summary>
        ctCustom3 = 8,
        /// <summary>
        ///  ctCustom4 = 9
        /// </summary>
        ctCustom4 = 9,
        /// <summary>
        ///  ctCustom5 = 10
        /// </summary>
        ctCustom5 = 10,
        /// <summary>
        ///  ctCustom6 = 11
        /// </summary>
        ctCustom6 = 11,
        /// <summary>
        ///  ctCustom7 = 12
        /// </summary>
        ctCustom7 = 12,
        /// <summary>
        ///  ctCustom8 = 13
        /// </summary>
        ctCustom8 = 13,
        /// <summary>
        ///  ctCustom9 = 14
        /// </summary>
        ctCustom9 = 14,
        /// <summary>
        ///  ctCustom10 = 15
        /// </summary>
        ctCustom10 = 15
    }
}
