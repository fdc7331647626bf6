namespace GarveNo.CRServices {
  using System.Diagnostics;
  using System.Web.Services;
  using System.ComponentModel;
  using System.Web.Services.Protocols;
  using System;
  using System.Xml.Serialization;
  
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Memo_DoCreate_Request : RequestBase {
    
    private string systemIdField;
    
    private string memoTypeField;
    
    private int typeIdField;
    
    private string memoDataField;
    
    private string memoCategoryField;
    
    private bool personalNoteField;
    
    private string personalNoteOwnerField;
    
    private System.DateTime reviewDateField;
    
    private string reviewUserField;
    
    private string reviewUserDescrField;
    
    private string alarmTypeField;
    
    private string alarmUserField;
    
    private System.DateTime alarmExpiryField;
    
    public Crm_Memo_DoCreate_Request() {
      this.systemIdField = "";
      this.memoTypeField = "";
      this.typeIdField = 0;
      this.memoDataField = "";
      this.memoCategoryField = "";
      this.personalNoteField = false;
      this.personalNoteOwnerField = "";
      this.reviewUserField = "";
      this.reviewUserDescrField = "";
      this.alarmTypeField = "";
      this.alarmUserField = "";
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string MemoType {
      get {
        return this.memoTypeField;
      }
      set {
        this.memoTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int TypeId {
      get {
        return this.typeIdField;
      }
      set {
        this.typeIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string MemoData {
      get {
        return this.memoDataField;
      }
      set {
        this.memoDataField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string MemoCategory {
      get {
        return this.memoCategoryField;
      }
      set {
        this.memoCategoryField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool PersonalNote {
      get {
        return this.personalNoteField;
      }
      set {
        this.personalNoteField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string PersonalNoteOwner {
      get {
        return this.personalNoteOwnerField;
      }
      set {
        this.personalNoteOwnerField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime ReviewDate {
      get {
        return this.reviewDateField;
      }
      set {
        this.reviewDateField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string ReviewUser {
      get {
        return this.reviewUserField;
      }
      set {
        this.reviewUserField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string ReviewUserDescr {
      get {
        return this.reviewUserDescrField;
      }
      set {
        this.reviewUserDescrField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string AlarmType {
      get {
        return this.alarmTypeField;
      }
      set {
        this.alarmTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string AlarmUser {
      get {
        return this.alarmUserField;
      }
      set {
        this.alarmUserField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime AlarmExpiry {
      get {
        return this.alarmExpiryField;
      }
      set {
        this.alarmExpiryField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_System_DoGetSystems_Request : RequestBase {
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_System_DoGetEngagementSubtypes_Request : RequestBase {
    
    private string systemIdField;
    
    public Crm_System_DoGetEngagementSubtypes_Request() {
      this.systemIdField = "";
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Engagement_DoAddAttachment_Request : RequestBase {
    
    private string systemIdField;
    
    private int engagementIdField;
    
    private string attachmentNameField;
    
    private string uploadIdField;
    
    private bool replaceAttachmentWithSameNameField;
    
    public Crm_Engagement_DoAddAttachment_Request() {
      this.systemIdField = "";
      this.engagementIdField = 0;
      this.attachmentNameField = "";
      this.uploadIdField = "";
      this.replaceAttachmentWithSameNameField = false;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int EngagementId {
      get {
        return this.engagementIdField;
      }
      set {
        this.engagementIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string AttachmentName {
      get {
        return this.attachmentNameField;
      }
      set {
        this.attachmentNameField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string UploadId {
      get {
        return this.uploadIdField;
      }
      set {
        this.uploadIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ReplaceAttachmentWithSameName {
      get {
        return this.replaceAttachmentWithSameNameField;
      }
      set {
        this.replaceAttachmentWithSameNameField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Engagement_DoDeleteLink_Request : RequestBase {
    
    private string[] keysField;
    
    private string systemIdField;
    
    private string linkTypeField;
    
    private int engagementIdField;
    
    private bool performCommitField;
    
    public Crm_Engagement_DoDeleteLink_Request() {
      this.systemIdField = "";
      this.linkTypeField = "";
      this.engagementIdField = 0;
      this.performCommitField = true;
    }
    
    public string[] Keys {
      get {
        return this.keysField;
      }
      set {
        this.keysField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string LinkType {
      get {
        return this.linkTypeField;
      }
      set {
        this.linkTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int EngagementId {
      get {
        return this.engagementIdField;
      }
      set {
        this.engagementIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool PerformCommit {
      get {
        return this.performCommitField;
      }
      set {
        this.performCommitField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Engagement_DoGetLinked_Request : RequestBase {
    
    private string[] keysField;
    
    private string systemIdField;
    
    private string linkTypeField;
    
    public Crm_Engagement_DoGetLinked_Request() {
      this.systemIdField = "";
      this.linkTypeField = "";
    }
    
    public string[] Keys {
      get {
        return this.keysField;
      }
      set {
        this.keysField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string LinkType {
      get {
        return this.linkTypeField;
      }
      set {
        this.linkTypeField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Engagement_DoCreateLink_Request : RequestBase {
    
    private string[] keysField;
    
    private string[] textFieldsField;
    
    private int[] integerFieldsField;
    
    private decimal[] decimalFieldsField;
    
    private System.DateTime[] dateFieldsField;
    
    private bool[] flagFieldsField;
    
    private string systemIdField;
    
    private string linkTypeField;
    
    private int engagementIdField;
    
    private bool performCommitField;
    
    public Crm_Engagement_DoCreateLink_Request() {
      this.systemIdField = "";
      this.linkTypeField = "";
      this.engagementIdField = 0;
      this.performCommitField = true;
    }
    
    public string[] Keys {
      get {
        return this.keysField;
      }
      set {
        this.keysField = value;
      }
    }
    
    public string[] TextFields {
      get {
        return this.textFieldsField;
      }
      set {
        this.textFieldsField = value;
      }
    }
    
    public int[] IntegerFields {
      get {
        return this.integerFieldsField;
      }
      set {
        this.integerFieldsField = value;
      }
    }
    
    public decimal[] DecimalFields {
      get {
        return this.decimalFieldsField;
      }
      set {
        this.decimalFieldsField = value;
      }
    }
    
    public System.DateTime[] DateFields {
      get {
        return this.dateFieldsField;
      }
      set {
        this.dateFieldsField = value;
      }
    }
    
    public bool[] FlagFields {
      get {
        return this.flagFieldsField;
      }
      set {
        this.flagFieldsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string LinkType {
      get {
        return this.linkTypeField;
      }
      set {
        this.linkTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int EngagementId {
      get {
        return this.engagementIdField;
      }
      set {
        this.engagementIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool PerformCommit {
      get {
        return this.performCommitField;
      }
      set {
        this.performCommitField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_StdCode_DoGetDescription_Request : RequestBase {
    
    private StdCodeItem[] codesField;
    
    private string systemIdField;
    
    private bool activeOnlyField;
    
    public Crm_StdCode_DoGetDescription_Request() {
      this.systemIdField = "";
      this.activeOnlyField = true;
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Codes")]
    public StdCodeItem[] Codes {
      get {
        return this.codesField;
      }
      set {
        this.codesField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool ActiveOnly {
      get {
        return this.activeOnlyField;
      }
      set {
        this.activeOnlyField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_StdCode_DoReadDetails_Request : RequestBase {
    
    private string[] codeTypesField;
    
    private string systemIdField;
    
    private bool activeOnlyField;
    
    public Crm_StdCode_DoReadDetails_Request() {
      this.systemIdField = "";
      this.activeOnlyField = true;
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("CodeTypes")]
    public string[] CodeTypes {
      get {
        return this.codeTypesField;
      }
      set {
        this.codeTypesField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool ActiveOnly {
      get {
        return this.activeOnlyField;
      }
      set {
        this.activeOnlyField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Country_DoGetList_Request : RequestBase {
    
    private CountryCriterion[] criteriaField;
    
    private string searchAllTextField;
    
    private int maxRowsField;
    
    public Crm_Country_DoGetList_Request() {
      this.searchAllTextField = "";
      this.maxRowsField = 0;
    }
    
    public CountryCriterion[] Criteria {
      get {
        return this.criteriaField;
      }
      set {
        this.criteriaField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SearchAllText {
      get {
        return this.searchAllTextField;
      }
      set {
        this.searchAllTextField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int MaxRows {
      get {
        return this.maxRowsField;
      }
      set {
        this.maxRowsField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Postcode_DoValidateLocality_Request : RequestBase {
    
    private string localityField;
    
    private string postcodeField;
    
    private string stateField;
    
    private string countryField;
    
    public Crm_Postcode_DoValidateLocality_Request() {
      this.localityField = "";
      this.postcodeField = "";
      this.stateField = "";
      this.countryField = "AU";
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Locality {
      get {
        return this.localityField;
      }
      set {
        this.localityField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string Postcode {
      get {
        return this.postcodeField;
      }
      set {
        this.postcodeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string State {
      get {
        return this.stateField;
      }
      set {
        this.stateField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("AU")]
    public string Country {
      get {
        return this.countryField;
      }
      set {
        this.countryField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Postcode_DoGetList_Request : RequestBase {
    
    private PostcodeCriterion[] criteriaField;
    
    private string searchAllTextField;
    
    private int maxRowsField;
    
    public Crm_Postcode_DoGetList_Request() {
      this.searchAllTextField = "";
      this.maxRowsField = 0;
    }
    
    public PostcodeCriterion[] Criteria {
      get {
        return this.criteriaField;
      }
      set {
        this.criteriaField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SearchAllText {
      get {
        return this.searchAllTextField;
      }
      set {
        this.searchAllTextField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int MaxRows {
      get {
        return this.maxRowsField;
      }
      set {
        this.maxRowsField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Activity_GetMyTasks_Request : RequestBase {
    
    private string systemIdField;
    
    private string taskSubTypeField;
    
    private bool includeCompleteField;
    
    public Crm_Activity_GetMyTasks_Request() {
      this.systemIdField = "";
      this.taskSubTypeField = "";
      this.includeCompleteField = false;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string TaskSubType {
      get {
        return this.taskSubTypeField;
      }
      set {
        this.taskSubTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool IncludeComplete {
      get {
        return this.includeCompleteField;
      }
      set {
        this.includeCompleteField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Activity_GetMyMeetings_Request : RequestBase {
    
    private string systemIdField;
    
    private string meetingSubTypeField;
    
    private System.DateTime dateBeginField;
    
    private System.DateTime dateEndField;
    
    public Crm_Activity_GetMyMeetings_Request() {
      this.systemIdField = "";
      this.meetingSubTypeField = "";
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string MeetingSubType {
      get {
        return this.meetingSubTypeField;
      }
      set {
        this.meetingSubTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime DateBegin {
      get {
        return this.dateBeginField;
      }
      set {
        this.dateBeginField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime DateEnd {
      get {
        return this.dateEndField;
      }
      set {
        this.dateEndField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Contact_DoGetMyIndividualContacts_Request : RequestBase {
    
    private string systemIdField;
    
    private string contactSubtypeField;
    
    public Crm_Contact_DoGetMyIndividualContacts_Request() {
      this.contactSubtypeField = "";
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string ContactSubtype {
      get {
        return this.contactSubtypeField;
      }
      set {
        this.contactSubtypeField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Contact_DoDeleteLink_Request : RequestBase {
    
    private string[] keysField;
    
    private string systemIdField;
    
    private string linkTypeField;
    
    private int contactIdField;
    
    private bool performCommitField;
    
    public Crm_Contact_DoDeleteLink_Request() {
      this.systemIdField = "";
      this.linkTypeField = "";
      this.contactIdField = 0;
      this.performCommitField = true;
    }
    
    public string[] Keys {
      get {
        return this.keysField;
      }
      set {
        this.keysField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string LinkType {
      get {
        return this.linkTypeField;
      }
      set {
        this.linkTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int ContactId {
      get {
        return this.contactIdField;
      }
      set {
        this.contactIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool PerformCommit {
      get {
        return this.performCommitField;
      }
      set {
        this.performCommitField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  public partial class Crm_Contact_DoCreateLink_Request : RequestBase {
    
    private string[] keysField;
    
    private string[] textFieldsField;
    
    private int[] integerFieldsField;
    
    private decimal[] decimalFieldsField;
    
    private System.DateTime[] dateFieldsField;
    
    private bool[] flagFieldsField;
    
    private string systemIdField;
    
    private string linkTypeField;
    
    private int contactIdField;
    
    private bool performCommitField;
    
    public Crm_Contact_DoCreateLink_Request() {
      this.systemIdField = "";
      this.linkTypeField = "";
      this.contactIdField = 0;
      this.performCommitField = true;
    }
    
    public string[] Keys {
      get {
        return this.keysField;
      }
      set {
        this.keysField = value;
      }
    }
    
    public string[] TextFields {
      get {
        return this.textFieldsField;
      }
      set {
        this.textFieldsField = value;
      }
    }
    
    public int[] IntegerFields {
      get {
        return this.integerFieldsField;
      }
      set {
        this.integerFieldsField = value;
      }
    }
    
    public decimal[] DecimalFields {
      get {
        return this.decimalFieldsField;
      }
      set {
        this.decimalFieldsField = value;
      }
    }
    
    public System.DateTime[] DateFields {
      get {
        return this.dateFieldsField;
      }
      set {
        this.dateFieldsField = value;
      }
    }
    
    public bool[] FlagFields {
      get {
        return this.flagFieldsField;
      }
      set {
        this.flagFieldsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string SystemId {
      get {
        return this.systemIdField;
      }
      set {
        this.systemIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string LinkType {
      get {
        return this.linkTypeField;
      }
      set {
        this.linkTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int ContactId {
      get {
        return this.contactIdField;
      }
      set {
        this.contactIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool PerformCommit {
      get {
        return this.performCommitField;
      }
      set {
        this.performCommitField = value;
      }
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/ALNETIA.Cr.Public/Services")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoGetLinked_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoRemoveInheritedAddress_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoLookupReferenceNumbers_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoLookupIds_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Engagement_DoUpdateStage_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Engagement_DoReadContactInvolvements_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Engagement_DoDeleteContactInvolvement_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Engagement_DoUpdateContactInvolvement_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Engagement_DoAddContactInvolvement_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Engagement_DoUpdate_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoReadRelationships_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Address_DoUpdate_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Address_DoReadDetails_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Address_DoDelete_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Address_DoCreate_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoGetList_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Engagement_DoCreate_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoValidateNew_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Engagement_DoReadDetails_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoInheritAddressFromPrimary_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoReadRelationship_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Activity_Create_Task_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Activity_Update_Task_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Activity_Create_Meeting_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Activity_Update_Meeting_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Activity_Add_Email_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoPartialUpdate_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoCreateRelationship_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoGetRelated_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoUpdate_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoReadDetails_Request))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Crm_Contact_DoCreate_Request))]
  public partial class Crm_Secure_RequestBase : RequestBase {
    
    private bool applySecurityField;
    
    public Crm_Secure_RequestBase() {
      this.applySecurityField = true;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool ApplySecurity {
      get {
        return this.applySecurityField;
      }
      set {
        this.applySecurityField = value;
      }
    }
  }
}
