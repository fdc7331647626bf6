using System.Diagnostics;
using System.Xml.Serialization;
using System;
namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Search {
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "urn:objective.com")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
    public partial class searchRequest : System.ComponentModel.INotifyPropertyChanged
    {

        private searchRequestSearchInput searchInputField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public searchRequestSearchInput searchInput
        {
            get
            {
                return this.searchInputField;
            }
            set
            {
                this.searchInputField = value;
                this.RaisePropertyChanged("searchInput");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "urn:objective.com")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
    public partial class searchRequestSearchInput : System.ComponentModel.INotifyPropertyChanged
    {

        private searchRequestSearchInputSearchInfo searchInfoField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public searchRequestSearchInputSearchInfo searchInfo
        {
            get
            {
                return this.searchInfoField;
            }
            set
            {
                this.searchInfoField = value;
                this.RaisePropertyChanged("searchInfo");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "urn:objective.com")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
    public partial class searchRequestSearchInputSearchInfo : System.ComponentModel.INotifyPropertyChanged
    {

        private string[] objectTypesField;

        private int numResultsField;

        private bool numResultsFieldSpecified;

        private expressionType metadataQueryField;

        private bool showDeletedField;

        private bool showDeletedFieldSpecified;

        private string textQueryField;

        private searchRequestSearchInputSearchInfoGraphQuery graphQueryField;

        private string syntaxField;

        private string[] searchScopesField;

        private string[] zonesField;

        private string attributesField;

        private string behavioursField;

        private string sectionsField;

        private searchRequestSearchInputSearchInfoOrderByItem[] orderByField;

        private string idObjectField;

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("objectType", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] objectTypes
        {
            get
            {
                return this.objectTypesField;
            }
            set
            {
                this.objectTypesField = value;
                this.RaisePropertyChanged("objectTypes");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numResults
        {
            get
            {
                return this.numResultsField;
            }
            set
            {
                this.numResultsField = value;
                this.RaisePropertyChanged("numResults");
            }
        }

        [XmlIgnore()]
        public bool numResultsSpecified
        {
            get
            {
                return this.numResultsFieldSpecified;
            }
            set
            {
                this.numResultsFieldSpecified = value;
                this.RaisePropertyChanged("numResultsSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public expressionType metadataQuery
        {
            get
            {
                return this.metadataQueryField;
            }
            set
            {
                this.metadataQueryField = value;
                this.RaisePropertyChanged("metadataQuery");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool showDeleted
        {
            get
            {
                return this.showDeletedField;
            }
            set
            {
                this.showDeletedField = value;
                this.RaisePropertyChanged("showDeleted");
            }
        }

        [XmlIgnore()]
        public bool showDeletedSpecified
        {
            get
            {
                return this.showDeletedFieldSpecified;
            }
            set
            {
                this.showDeletedFieldSpecified = value;
                this.RaisePropertyChanged("showDeletedSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string textQuery
        {
            get
            {
                return this.textQueryField;
            }
            set
            {
                this.textQueryField = value;
                this.RaisePropertyChanged("textQuery");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public searchRequestSearchInputSearchInfoGraphQuery graphQuery
        {
            get
            {
                return this.graphQueryField;
            }
            set
            {
                this.graphQueryField = value;
                this.RaisePropertyChanged("graphQuery");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string syntax
        {
            get
            {
                return this.syntaxField;
            }
            set
            {
                this.syntaxField = value;
                this.RaisePropertyChanged("syntax");
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("searchScope", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] searchScopes
        {
            get
            {
                return this.searchScopesField;
            }
            set
            {
                this.searchScopesField = value;
                this.RaisePropertyChanged("searchScopes");
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("zone", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] zones
        {
            get
            {
                return this.zonesField;
            }
            set
            {
                this.zonesField = value;
                this.RaisePropertyChanged("zones");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
                this.RaisePropertyChanged("attributes");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string behaviours
        {
            get
            {
                return this.behavioursField;
            }
            set
            {
                this.behavioursField = value;
                this.RaisePropertyChanged("behaviours");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sections
        {
            get
            {
                return this.sectionsField;
            }
            set
            {
                this.sectionsField = value;
                this.RaisePropertyChanged("sections");
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("orderByItem", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public searchRequestSearchInputSearchInfoOrderByItem[] orderBy
        {
            get
            {
                return this.orderByField;
            }
            set
            {
                this.orderByField = value;
                this.RaisePropertyChanged("orderBy");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idObject
        {
            get
            {
                return this.idObjectField;
            }
            set
            {
                this.idObjectField = value;
                this.RaisePropertyChanged("idObject");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "urn:objective.com")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.6.1586.0")]
    public partial class expressionType : System.ComponentModel.INotifyPropertyChanged
    {

        private object[] itemsField;

        [XmlElement("condition", typeof(metadataCondition), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        [XmlElement("expression", typeof(expressionType), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
