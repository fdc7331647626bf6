using System.Xml.Serialization;

namespace GarveNo.INServices
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://VelviNixCorp.com/ALNETIA.In.Public/Services")]
public partial class ContractDetail {
    
    private bool isSubjectToContractField;
    
    private string contractProfileNameField;
    
    private string contractProfileDescriptionField;
    
    private string contractNumberField;
    
    private string contractNumberExternalField;
    
    private string contractDescriptionField;
    
    private int contractScheduleNumberField;
    
    private string contractScheduleDescriptionField;
    
    private int contractScheduleItemNumberField;
    
    private string contractScheduleItemDescriptionField;
    
    private int contractScheduleItemVariationNumberField;
    
    private string contractScheduleItemVariationDescriptionField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsSubjectToContract {
        get {
            return this.isSubjectToContractField;
        }
        set {
            this.isSubjectToContractField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContractProfileName {
        get {
            return this.contractProfileNameField;
        }
        set {
            this.contractProfileNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContractProfileDescription {
        get {
            return this.contractProfileDescriptionField;
        }
        set {
            this.contractProfileDescriptionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContractNumber {
        get {
            return this.contractNumberField;
        }
        set {
            this.contractNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContractNumberExternal {
        get {
            return this.contractNumberExternalField;
        }
        set {
            this.contractNumberExternalField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContractDescription {
        get {
            return this.contractDescriptionField;
        }
        set {
            this.contractDescriptionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ContractScheduleNumber {
        get {
            return this.contractScheduleNumberField;
        }
        set {
            this.contractScheduleNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContractScheduleDescription {
        get {
            return this.contractScheduleDescriptionField;
        }
        set {
            this.contractScheduleDescriptionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ContractScheduleItemNumber {
        get {
            return this.contractScheduleItemNumberField;
        }
        set {
            this.contractScheduleItemNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContractScheduleItemDescription {
        get {
            return this.contractScheduleItemDescriptionField;
        }
        set {
            this.contractScheduleItemDescriptionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ContractScheduleItemVariationNumber {
        get {
            return this.contractScheduleItemVariationNumberField;
        }
        set {
            this.contractScheduleItemVariationNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContractScheduleItemVariationDescription {
        get {
            return this.contractScheduleItemVariationDescriptionField;
        }
        set {
            this.contractScheduleItemVariationDescriptionField = value;
        }
    }
}
}
