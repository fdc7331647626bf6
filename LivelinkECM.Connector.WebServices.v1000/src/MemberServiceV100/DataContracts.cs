// The data contracts of this service that the generated proxy names and no file holds, in their plainest
// generated form (XmlSerializer types), with the members that the connection reads or sets.
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.MemberServiceV100 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public partial class Group : Member {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Group))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public partial class Member : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DisplayName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Type { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public partial class MemberRight : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public partial class MemberSearchOptions : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SearchColumn Column { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SearchFilter Filter { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public int? GroupID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SearchMatching Matching { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int PageSize { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SearchScope Scope { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Search { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public partial class MemberSearchResults : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute("Members", Order=0)]
        public Member[] Members { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PageHandle PageHandle { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.ecm.alravia.com")]
    public partial class OTAuthentication {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public partial class PageHandle : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool FinalPage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PageHandleID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public partial class User : Member {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int DepartmentGroupID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Email { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FirstName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string LastName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Member))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemberRight))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemberSearchOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemberSearchResults))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageHandle))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public partial class ServiceDataObject : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public enum SearchColumn {
        FIRSTNAME,
        LASTNAME,
        MAILADDRESS,
        NAME,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public enum SearchFilter {
        GROUPS,
        USERS,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public enum SearchMatching {
        STARTSWITH,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:MemberService.service.livelink.alravia.com")]
    public enum SearchScope {
        ENTERPRISE,
        GROUP,
    }
}
