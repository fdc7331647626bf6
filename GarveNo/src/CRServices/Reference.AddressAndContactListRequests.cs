#pragma warning disable 1591

namespace GarveNo.CRServices {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Address_DoUpdate_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int addressIdField;
        
        private string typeField;
        
        private string postCodeField;
        
        private string countryField;
        
        private string countryNameField;
        
        private string line1Field;
        
        private string line2Field;
        
        private string line3Field;
        
        private string localityField;
        
        private string stateField;
        
        private string deliveryInstructionsField;
        
        private string electorateField;
        
        private string unitTypeField;
        
        private string unitNumberField;
        
        private string levelTypeField;
        
        private string levelNumberField;
        
        private string siteNameField;
        
        private string lotNumberField;
        
        private string roadNumber1Field;
        
        private string roadNumber2Field;
        
        private string roadNameField;
        
        private string roadTypeField;
        
        private string roadSuffixField;
        
        private string postalDeliveryTypeField;
        
        private string postalDeliveryNumberField;
        
        private bool physicalAddressIndField;
        
        private string physicalAddressIndTypeField;
        
        private bool isPrimaryLocationField;
        
        private bool isPreferredDeliveryField;
        
        private bool isPreferredMailingField;
        
        private int versField;
        
        private string line4Field;
        
        private string townField;
        
        private string dependentRoadNameField;
        
        private string dependentRoadNameTypeField;
        
        private string doubleDependentLocalityField;
        
        private bool skipLocalityValidationField;
        
        private bool allowInvalidLocalityField;
        
        private bool performCommitField;
        
        public Crm_Address_DoUpdate_Request() {
            this.systemIdField = "";
            this.addressIdField = 0;
            this.typeField = "";
            this.postCodeField = "";
            this.countryField = "";
            this.countryNameField = "";
            this.line1Field = "";
            this.line2Field = "";
            this.line3Field = "";
            this.localityField = "";
            this.stateField = "";
            this.deliveryInstructionsField = "";
            this.electorateField = "";
            this.unitTypeField = "";
            this.unitNumberField = "";
            this.levelTypeField = "";
            this.levelNumberField = "";
            this.siteNameField = "";
            this.lotNumberField = "";
            this.roadNumber1Field = "";
            this.roadNumber2Field = "";
            this.roadNameField = "";
            this.roadTypeField = "";
            this.roadSuffixField = "";
            this.postalDeliveryTypeField = "";
            this.postalDeliveryNumberField = "";
            this.physicalAddressIndField = false;
            this.physicalAddressIndTypeField = "";
            this.isPrimaryLocationField = false;
            this.isPreferredDeliveryField = false;
            this.isPreferredMailingField = false;
            this.versField = 0;
            this.line4Field = "";
            this.townField = "";
            this.dependentRoadNameField = "";
            this.dependentRoadNameTypeField = "";
            this.doubleDependentLocalityField = "";
            this.skipLocalityValidationField = true;
            this.allowInvalidLocalityField = true;
            this.performCommitField = true;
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
        public int AddressId {
            get {
                return this.addressIdField;
            }
            set {
                this.addressIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Line1 {
            get {
                return this.line1Field;
            }
            set {
                this.line1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Line2 {
            get {
                return this.line2Field;
            }
            set {
                this.line2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Line3 {
            get {
                return this.line3Field;
            }
            set {
                this.line3Field = value;
            }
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
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryInstructions {
            get {
                return this.deliveryInstructionsField;
            }
            set {
                this.deliveryInstructionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Electorate {
            get {
                return this.electorateField;
            }
            set {
                this.electorateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UnitType {
            get {
                return this.unitTypeField;
            }
            set {
                this.unitTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UnitNumber {
            get {
                return this.unitNumberField;
            }
            set {
                this.unitNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LevelType {
            get {
                return this.levelTypeField;
            }
            set {
                this.levelTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LevelNumber {
            get {
                return this.levelNumberField;
            }
            set {
                this.levelNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SiteName {
            get {
                return this.siteNameField;
            }
            set {
                this.siteNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LotNumber {
            get {
                return this.lotNumberField;
            }
            set {
                this.lotNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RoadNumber1 {
            get {
                return this.roadNumber1Field;
            }
            set {
                this.roadNumber1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RoadNumber2 {
            get {
                return this.roadNumber2Field;
            }
            set {
                this.roadNumber2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RoadName {
            get {
                return this.roadNameField;
            }
            set {
                this.roadNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RoadType {
            get {
                return this.roadTypeField;
            }
            set {
                this.roadTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RoadSuffix {
            get {
                return this.roadSuffixField;
            }
            set {
                this.roadSuffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostalDeliveryType {
            get {
                return this.postalDeliveryTypeField;
            }
            set {
                this.postalDeliveryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostalDeliveryNumber {
            get {
                return this.postalDeliveryNumberField;
            }
            set {
                this.postalDeliveryNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PhysicalAddressInd {
            get {
                return this.physicalAddressIndField;
            }
            set {
                this.physicalAddressIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PhysicalAddressIndType {
            get {
                return this.physicalAddressIndTypeField;
            }
            set {
                this.physicalAddressIndTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsPrimaryLocation {
            get {
                return this.isPrimaryLocationField;
            }
            set {
                this.isPrimaryLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsPreferredDelivery {
            get {
                return this.isPreferredDeliveryField;
            }
            set {
                this.isPreferredDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsPreferredMailing {
            get {
                return this.isPreferredMailingField;
            }
            set {
                this.isPreferredMailingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Vers {
            get {
                return this.versField;
            }
            set {
                this.versField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Line4 {
            get {
                return this.line4Field;
            }
            set {
                this.line4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Town {
            get {
                return this.townField;
            }
            set {
                this.townField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Dependent Road Name")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DependentRoadName {
            get {
                return this.dependentRoadNameField;
            }
            set {
                this.dependentRoadNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Dependent Road Name Type")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DependentRoadNameType {
            get {
                return this.dependentRoadNameTypeField;
            }
            set {
                this.dependentRoadNameTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Double Dependent Locality")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DoubleDependentLocality {
            get {
                return this.doubleDependentLocalityField;
            }
            set {
                this.doubleDependentLocalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool SkipLocalityValidation {
            get {
                return this.skipLocalityValidationField;
            }
            set {
                this.skipLocalityValidationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AllowInvalidLocality {
            get {
                return this.allowInvalidLocalityField;
            }
            set {
                this.allowInvalidLocalityField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Address_DoReadDetails_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int addressIdField;
        
        public Crm_Address_DoReadDetails_Request() {
            this.systemIdField = "";
            this.addressIdField = 0;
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
        public int AddressId {
            get {
                return this.addressIdField;
            }
            set {
                this.addressIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Address_DoDelete_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int addressIdField;
        
        private bool performCommitField;
        
        public Crm_Address_DoDelete_Request() {
            this.systemIdField = "";
            this.addressIdField = 0;
            this.performCommitField = true;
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
        public int AddressId {
            get {
                return this.addressIdField;
            }
            set {
                this.addressIdField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Address_DoCreate_Request : Crm_Secure_RequestBase {
        
        private string systemIdField;
        
        private int contactIdField;
        
        private string typeField;
        
        private string postCodeField;
        
        private string countryField;
        
        private string countryNameField;
        
        private string line1Field;
        
        private string line2Field;
        
        private string line3Field;
        
        private string localityField;
        
        private string stateField;
        
        private string deliveryInstructionsField;
        
        private string electorateField;
        
        private string unitTypeField;
        
        private string unitNumberField;
        
        private string levelTypeField;
        
        private string levelNumberField;
        
        private string siteNameField;
        
        private string lotNumberField;
        
        private string roadNumber1Field;
        
        private string roadNumber2Field;
        
        private string roadNameField;
        
        private string roadTypeField;
        
        private string roadSuffixField;
        
        private string postalDeliveryTypeField;
        
        private string postalDeliveryNumberField;
        
        private bool physicalAddressIndField;
        
        private string physicalAddressIndTypeField;
        
        private bool isPrimaryLocationField;
        
        private bool isPreferredDeliveryField;
        
        private bool isPreferredMailingField;
        
        private string line4Field;
        
        private string townField;
        
        private string dependentRoadNameField;
        
        private string dependentRoadNameTypeField;
        
        private string doubleDependentLocalityField;
        
        private bool skipLocalityValidationField;
        
        private bool allowInvalidLocalityField;
        
        private bool performCommitField;
        
        public Crm_Address_DoCreate_Request() {
            this.systemIdField = "";
            this.contactIdField = 0;
            this.typeField = "";
            this.postCodeField = "";
            this.countryField = "";
            this.countryNameField = "";
            this.line1Field = "";
            this.line2Field = "";
            this.line3Field = "";
            this.localityField = "";
            this.stateField = "";
            this.deliveryInstructionsField = "";
            this.electorateField = "";
            this.unitTypeField = "";
            this.unitNumberField = "";
            this.levelTypeField = "";
            this.levelNumberField = "";
            this.siteNameField = "";
            this.lotNumberField = "";
            this.roadNumber1Field = "";
            this.roadNumber2Field = "";
            this.roadNameField = "";
            this.roadTypeField = "";
            this.roadSuffixField = "";
            this.postalDeliveryTypeField = "";
            this.postalDeliveryNumberField = "";
            this.physicalAddressIndField = false;
            this.physicalAddressIndTypeField = "";
            this.isPrimaryLocationField = false;
            this.isPreferredDeliveryField = false;
            this.isPreferredMailingField = false;
            this.line4Field = "";
            this.townField = "";
            this.dependentRoadNameField = "";
            this.dependentRoadNameTypeField = "";
            this.doubleDependentLocalityField = "";
            this.skipLocalityValidationField = true;
            this.allowInvalidLocalityField = true;
            this.performCommitField = true;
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
        public int ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Line1 {
            get {
                return this.line1Field;
            }
            set {
                this.line1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Line2 {
            get {
                return this.line2Field;
            }
            set {
                this.line2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Line3 {
            get {
                return this.line3Field;
            }
            set {
                this.line3Field = value;
            }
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
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DeliveryInstructions {
            get {
                return this.deliveryInstructionsField;
            }
            set {
                this.deliveryInstructionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Electorate {
            get {
                return this.electorateField;
            }
            set {
                this.electorateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UnitType {
            get {
                return this.unitTypeField;
            }
            set {
                this.unitTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UnitNumber {
            get {
                return this.unitNumberField;
            }
            set {
                this.unitNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LevelType {
            get {
                return this.levelTypeField;
            }
            set {
                this.levelTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LevelNumber {
            get {
                return this.levelNumberField;
            }
            set {
                this.levelNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SiteName {
            get {
                return this.siteNameField;
            }
            set {
                this.siteNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LotNumber {
            get {
                return this.lotNumberField;
            }
            set {
                this.lotNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RoadNumber1 {
            get {
                return this.roadNumber1Field;
            }
            set {
                this.roadNumber1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RoadNumber2 {
            get {
                return this.roadNumber2Field;
            }
            set {
                this.roadNumber2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RoadName {
            get {
                return this.roadNameField;
            }
            set {
                this.roadNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RoadType {
            get {
                return this.roadTypeField;
            }
            set {
                this.roadTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string RoadSuffix {
            get {
                return this.roadSuffixField;
            }
            set {
                this.roadSuffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostalDeliveryType {
            get {
                return this.postalDeliveryTypeField;
            }
            set {
                this.postalDeliveryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PostalDeliveryNumber {
            get {
                return this.postalDeliveryNumberField;
            }
            set {
                this.postalDeliveryNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PhysicalAddressInd {
            get {
                return this.physicalAddressIndField;
            }
            set {
                this.physicalAddressIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PhysicalAddressIndType {
            get {
                return this.physicalAddressIndTypeField;
            }
            set {
                this.physicalAddressIndTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsPrimaryLocation {
            get {
                return this.isPrimaryLocationField;
            }
            set {
                this.isPrimaryLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsPreferredDelivery {
            get {
                return this.isPreferredDeliveryField;
            }
            set {
                this.isPreferredDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsPreferredMailing {
            get {
                return this.isPreferredMailingField;
            }
            set {
                this.isPreferredMailingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Line4 {
            get {
                return this.line4Field;
            }
            set {
                this.line4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Town {
            get {
                return this.townField;
            }
            set {
                this.townField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Dependent Road Name")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DependentRoadName {
            get {
                return this.dependentRoadNameField;
            }
            set {
                this.dependentRoadNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Dependent Road Name Type")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DependentRoadNameType {
            get {
                return this.dependentRoadNameTypeField;
            }
            set {
                this.dependentRoadNameTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("Double Dependent Locality")]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string DoubleDependentLocality {
            get {
                return this.doubleDependentLocalityField;
            }
            set {
                this.doubleDependentLocalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool SkipLocalityValidation {
            get {
                return this.skipLocalityValidationField;
            }
            set {
                this.skipLocalityValidationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AllowInvalidLocality {
            get {
                return this.allowInvalidLocalityField;
            }
            set {
                this.allowInvalidLocalityField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://VelviNixCorp.com/T1.Cr.Public/Services")]
    public class Crm_Contact_DoGetList_Request : Crm_Secure_RequestBase {
        
        private ContactCriterion[] criteriaField;
        
        private string systemIdField;
        
        private string contactSubTypeField;
        
        private string nameField;
        
        private bool mineOnlyField;
        
        private bool activeOnlyField;
        
        private bool useSoundexField;
        
        private string searchAllTextField;
        
        private bool getLockedRecordsField;
        
        public Crm_Contact_DoGetList_Request() {
            this.systemIdField = "";
            this.contactSubTypeField = "";
            this.nameField = "";
            this.mineOnlyField = false;
            this.activeOnlyField = true;
            this.useSoundexField = true;
            this.searchAllTextField = "";
            this.getLockedRecordsField = false;
        }
        
        public ContactCriterion[] Criteria {
            get {
                return this.criteriaField;
            }
            set {
                this.criteriaField = value;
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
        public string ContactSubType {
            get {
                return this.contactSubTypeField;
            }
            set {
                this.contactSubTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool MineOnly {
            get {
                return this.mineOnlyField;
            }
            set {
                this.mineOnlyField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool UseSoundex {
            get {
                return this.useSoundexField;
            }
            set {
                this.useSoundexField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool GetLockedRecords {
            get {
                return this.getLockedRecordsField;
            }
            set {
                this.getLockedRecordsField = value;
            }
        }
    }
}

#pragma warning restore 1591
