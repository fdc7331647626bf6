using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ServiceModel;
using System.Threading.Tasks;
namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.UpdateMetadata {
	[Serializable()]
	[DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="urn:objective.com")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	public partial class catalogueFieldsTypeCatalogueField : System.ComponentModel.INotifyPropertyChanged {
		
		private string idCatalogueField;
		
		private string idFieldField;
		
		private int numOrderField;

		private bool numOrderFieldSpecified;

		private string valueField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string idCatalogue {
			get {
				return this.idCatalogueField;
			}
			set {
				this.idCatalogueField = value;
				this.RaisePropertyChanged("idCatalogue");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string idField {
			get {
				return this.idFieldField;
			}
			set {
				this.idFieldField = value;
				this.RaisePropertyChanged("idField");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int numOrder {
			get {
				return this.numOrderField;
			}
			set {
				this.numOrderField = value;
				this.RaisePropertyChanged("numOrder");
			}
		}
		
		[XmlIgnore()]
		public bool numOrderSpecified {
			get {
				return this.numOrderFieldSpecified;
			}
			set {
				this.numOrderFieldSpecified = value;
				this.RaisePropertyChanged("numOrderSpecified");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
				this.RaisePropertyChanged("value");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

        public catalogueFieldsTypeCatalogueField()
        {
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="urn:objective.com")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	public partial class keywordsTypeKeyword : System.ComponentModel.INotifyPropertyChanged {
		
		private string idKeywordField;
		
		private string usageField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string idKeyword {
			get {
				return this.idKeywordField;
			}
			set {
				this.idKeywordField = value;
				this.RaisePropertyChanged("idKeyword");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string usage {
			get {
				return this.usageField;
			}
			set {
				this.usageField = value;
				this.RaisePropertyChanged("usage");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="urn:objective.com")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	public partial class linksTypeLink : System.ComponentModel.INotifyPropertyChanged {
		
		private string idTargetField;
		
		private string idLinkTypeField;
		
		private int idTargetVersionField;

		private bool idTargetVersionFieldSpecified;

		private string noteField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string idTarget {
			get {
				return this.idTargetField;
			}
			set {
				this.idTargetField = value;
				this.RaisePropertyChanged("idTarget");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string idLinkType {
			get {
				return this.idLinkTypeField;
			}
			set {
				this.idLinkTypeField = value;
				this.RaisePropertyChanged("idLinkType");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int idTargetVersion {
			get {
				return this.idTargetVersionField;
			}
			set {
				this.idTargetVersionField = value;
				this.RaisePropertyChanged("idTargetVersion");
			}
		}
		
		[XmlIgnore()]
		public bool idTargetVersionSpecified {
			get {
				return this.idTargetVersionFieldSpecified;
			}
			set {
				this.idTargetVersionFieldSpecified = value;
				this.RaisePropertyChanged("idTargetVersionSpecified");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string note {
			get {
				return this.noteField;
			}
			set {
				this.noteField = value;
				this.RaisePropertyChanged("note");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="urn:objective.com")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	public partial class caveatsTypeCaveat : System.ComponentModel.INotifyPropertyChanged {
		
		private string idCaveatField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string idCaveat {
			get {
				return this.idCaveatField;
			}
			set {
				this.idCaveatField = value;
				this.RaisePropertyChanged("idCaveat");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="urn:objective.com")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	public partial class privilegesTypePrivilege : System.ComponentModel.INotifyPropertyChanged {
		
		private string idUserGroupField;
		
		private bool hasSeeField;
		
		private bool hasOpenField;
		
		private bool hasCreateField;
		
		private bool hasEditField;
		
		private bool hasDeleteField;
		
		private bool hasChangePrivsField;

		private bool hasSuperField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string idUserGroup {
			get {
				return this.idUserGroupField;
			}
			set {
				this.idUserGroupField = value;
				this.RaisePropertyChanged("idUserGroup");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool hasSee {
			get {
				return this.hasSeeField;
			}
			set {
				this.hasSeeField = value;
				this.RaisePropertyChanged("hasSee");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool hasOpen {
			get {
				return this.hasOpenField;
			}
			set {
				this.hasOpenField = value;
				this.RaisePropertyChanged("hasOpen");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool hasCreate {
			get {
				return this.hasCreateField;
			}
			set {
				this.hasCreateField = value;
				this.RaisePropertyChanged("hasCreate");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool hasEdit {
			get {
				return this.hasEditField;
			}
			set {
				this.hasEditField = value;
				this.RaisePropertyChanged("hasEdit");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool hasDelete {
			get {
				return this.hasDeleteField;
			}
			set {
				this.hasDeleteField = value;
				this.RaisePropertyChanged("hasDelete");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool hasChangePrivs {
			get {
				return this.hasChangePrivsField;
			}
			set {
				this.hasChangePrivsField = value;
				this.RaisePropertyChanged("hasChangePrivs");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool hasSuper {
			get {
				return this.hasSuperField;
			}
			set {
				this.hasSuperField = value;
				this.RaisePropertyChanged("hasSuper");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="urn:objective.com")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	public partial class roleInstancesTypeRoleInstance : System.ComponentModel.INotifyPropertyChanged {
		
		private string idRoleField;
		
		private string idUserGroupField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="NMTOKEN")]
		public string idRole {
			get {
				return this.idRoleField;
			}
			set {
				this.idRoleField = value;
				this.RaisePropertyChanged("idRole");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="NMTOKEN")]
		public string idUserGroup {
			get {
				return this.idUserGroupField;
			}
			set {
				this.idUserGroupField = value;
				this.RaisePropertyChanged("idUserGroup");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="urn:objective.com")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	public partial class slipAttachmentsTypeSlipAttachment : System.ComponentModel.INotifyPropertyChanged {
		
		private string idObjectField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="NMTOKEN")]
		public string idObject {
			get {
				return this.idObjectField;
			}
			set {
				this.idObjectField = value;
				this.RaisePropertyChanged("idObject");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="urn:objective.com")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	public partial class checklistTypeChecklistItem : System.ComponentModel.INotifyPropertyChanged {
		
		private string nameField;
		
		private bool isCheckedField;

		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
				this.RaisePropertyChanged("name");
			}
		}
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool isChecked {
			get {
				return this.isCheckedField;
			}
			set {
				this.isCheckedField = value;
				this.RaisePropertyChanged("isChecked");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="urn:objective.com")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	public partial class updatemetadataRequest : System.ComponentModel.INotifyPropertyChanged {
		
		private updateMetadataInfoType[] updatemetadataInputField;

		[XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlArrayItem("updatemetadataInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		public updateMetadataInfoType[] updatemetadataInput {
			get {
				return this.updatemetadataInputField;
			}
			set {
				this.updatemetadataInputField = value;
				this.RaisePropertyChanged("updatemetadataInput");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="urn:objective.com")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
	public partial class updatemetadataResult : System.ComponentModel.INotifyPropertyChanged {
		
		private string[] idObjectField;

		private string instanceDomainField;

        [XmlElement("idObject", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string[] idObject {
			get {
				return this.idObjectField;
			}
			set {
				this.idObjectField = value;
				this.RaisePropertyChanged("idObject");
			}
		}
		
		[XmlAttribute()]
		public string instanceDomain {
			get {
				return this.instanceDomainField;
			}
			set {
				this.instanceDomainField = value;
				this.RaisePropertyChanged("instanceDomain");
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
			System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}

    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]  // ReSharper disable InconsistentNaming
    [MessageContractAttribute(IsWrapped=false)]  // ReSharper restore InconsistentNaming
    public partial class sendRequest
    {
        [MessageHeaderAttribute(Namespace="http://docs.oasis-open.org/ws-tx/wscoor/2006/06")]
        public CoordinationContext CoordinationContext;
        
        [MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        public updatemetadataRequest updatemetadataRequest;
        
        public sendRequest() 
        {
        }

        public sendRequest(CoordinationContext CoordinationContext, updatemetadataRequest updatemetadataRequest)
        {
            this.CoordinationContext = CoordinationContext;
            this.updatemetadataRequest = updatemetadataRequest;
        }
    }
    
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]  // ReSharper disable InconsistentNaming
    [MessageContractAttribute(IsWrapped=false)]  // ReSharper restore InconsistentNaming
    public partial class sendResponse
    {
        [MessageBodyMemberAttribute(Namespace="urn:objective.com", Order=0)]
        public updatemetadataResult updatemetadataResult;
        
        public sendResponse() 
        {
        }

        public sendResponse(updatemetadataResult updatemetadataResult)
        {
            this.updatemetadataResult = updatemetadataResult;
        }
    }
    
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class updatemetadataPortTypeClient : System.ServiceModel.ClientBase<updatemetadataPortType>, updatemetadataPortType
    {
        public updatemetadataPortTypeClient()
        {
        }
        
        public updatemetadataPortTypeClient(string endpointConfigurationName) : 
        base(endpointConfigurationName)
        {
        }
        
        public updatemetadataPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
        base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public updatemetadataPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public updatemetadataPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
        base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        // ReSharper disable once InconsistentNaming
        sendResponse updatemetadataPortType.send(sendRequest request)
        {
            return base.Channel.send(request);
        }

        public updatemetadataResult send(CoordinationContext CoordinationContext, updatemetadataRequest updatemetadataRequest)
        {
            sendRequest inValue = new sendRequest();
            inValue.CoordinationContext = CoordinationContext;
            inValue.updatemetadataRequest = updatemetadataRequest;
            sendResponse retVal = ((updatemetadataPortType)(this)).send(inValue);
            return retVal.updatemetadataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        // ReSharper disable once InconsistentNaming
        System.Threading.Tasks.Task<sendResponse> updatemetadataPortType.sendAsync(sendRequest request)
        {
            return System.Threading.Tasks.Task.FromResult(base.Channel.send(request)); // Mono's WCF client gives no task for a Task-based operation.
        }

        public System.Threading.Tasks.Task<sendResponse> sendAsync(CoordinationContext CoordinationContext, updatemetadataRequest updatemetadataRequest)
        {
            sendRequest inValue = new sendRequest();
            inValue.CoordinationContext = CoordinationContext;
            inValue.updatemetadataRequest = updatemetadataRequest;
            return ((updatemetadataPortType)(this)).sendAsync(inValue);
        }
    }
}
