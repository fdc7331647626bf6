namespace WebServices.Cws.RecordsManagement {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public class RMAdditionalInfo : ServiceDataObject {

        private string accessionField;

        private string addresseeField;

        private System.Nullable<long> classIDField;

        private System.Nullable<int> cyclePeriodField;

        private System.Nullable<System.DateTime> docDateField;

        private string essentialField;

        private string establishmentField;

        private System.Nullable<System.DateTime> lastReviewDateField;

        private System.Nullable<System.DateTime> nextReviewDateField;

        private System.Nullable<bool> officialField;

        private System.Nullable<bool> officialRemoveField;

        private string originatorField;

        private System.Nullable<System.DateTime> receivedDateField;

        private RMClassDefInfo[] rMClassDefInfoField;

        private System.Nullable<int> rM_RetentionDaysField;

        private string rM_RetentionModeField;

        private string rSIField;

        private string sentToField;

        private string statusField;

        private System.Nullable<System.DateTime> statusDateField;

        private string storageField;

        private string subjectField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string Accession {
            get {
                return this.accessionField;
            }
            set {
                this.accessionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string Addressee {
            get {
                return this.addresseeField;
            }
            set {
                this.addresseeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<long> ClassID {
            get {
                return this.classIDField;
            }
            set {
                this.classIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<int> CyclePeriod {
            get {
                return this.cyclePeriodField;
            }
            set {
                this.cyclePeriodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> DocDate {
            get {
                return this.docDateField;
            }
            set {
                this.docDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string Essential {
            get {
                return this.essentialField;
            }
            set {
                this.essentialField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string Establishment {
            get {
                return this.establishmentField;
            }
            set {
                this.establishmentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.DateTime> LastReviewDate {
            get {
                return this.lastReviewDateField;
            }
            set {
                this.lastReviewDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<System.DateTime> NextReviewDate {
            get {
                return this.nextReviewDateField;
            }
            set {
                this.nextReviewDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<bool> Official {
            get {
                return this.officialField;
            }
            set {
                this.officialField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<bool> OfficialRemove {
            get {
                return this.officialRemoveField;
            }
            set {
                this.officialRemoveField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string Originator {
            get {
                return this.originatorField;
            }
            set {
                this.originatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<System.DateTime> ReceivedDate {
            get {
                return this.receivedDateField;
            }
            set {
                this.receivedDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RMClassDefInfo", Order=13)]
        public RMClassDefInfo[] RMClassDefInfo {
            get {
                return this.rMClassDefInfoField;
            }
            set {
                this.rMClassDefInfoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<int> RM_RetentionDays {
            get {
                return this.rM_RetentionDaysField;
            }
            set {
                this.rM_RetentionDaysField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string RM_RetentionMode {
            get {
                return this.rM_RetentionModeField;
            }
            set {
                this.rM_RetentionModeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string RSI {
            get {
                return this.rSIField;
            }
            set {
                this.rSIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string SentTo {
            get {
                return this.sentToField;
            }
            set {
                this.sentToField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<System.DateTime> StatusDate {
            get {
                return this.statusDateField;
            }
            set {
                this.statusDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string Storage {
            get {
                return this.storageField;
            }
            set {
                this.storageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
    }
}
