namespace WebServices.Cws.RecordsManagement {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RecMan.service.livelink.alravia.com")]
    public class RMHoldDocInfo : ServiceDataObject {

        private System.Nullable<int> activeHoldField;

        private string applyPatronField;

        private System.Nullable<System.DateTime> dateAppliedField;

        private System.Nullable<long> docDataIDField;

        private string docNameField;

        private System.Nullable<long> docParentIDField;

        private System.Nullable<int> docSubTypeField;

        private string holdCommentField;

        private System.Nullable<long> holdIDField;

        private string holdNameField;

        private string holdTypeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> ActiveHold {
            get {
                return this.activeHoldField;
            }
            set {
                this.activeHoldField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ApplyPatron {
            get {
                return this.applyPatronField;
            }
            set {
                this.applyPatronField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> DateApplied {
            get {
                return this.dateAppliedField;
            }
            set {
                this.dateAppliedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<long> DocDataID {
            get {
                return this.docDataIDField;
            }
            set {
                this.docDataIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DocName {
            get {
                return this.docNameField;
            }
            set {
                this.docNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<long> DocParentID {
            get {
                return this.docParentIDField;
            }
            set {
                this.docParentIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<int> DocSubType {
            get {
                return this.docSubTypeField;
            }
            set {
                this.docSubTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string HoldComment {
            get {
                return this.holdCommentField;
            }
            set {
                this.holdCommentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<long> HoldID {
            get {
                return this.holdIDField;
            }
            set {
                this.holdIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string HoldName {
            get {
                return this.holdNameField;
            }
            set {
                this.holdNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string HoldType {
            get {
                return this.holdTypeField;
            }
            set {
                this.holdTypeField = value;
            }
        }
    }
}
