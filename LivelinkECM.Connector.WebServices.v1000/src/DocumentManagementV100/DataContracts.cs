// The data contracts of this service that the generated proxy names and no file holds, in their plainest
// generated form (XmlSerializer types), with the members that the connection reads or sets.
namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.DocumentManagementV100 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class Attachment : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrimitiveAttribute))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class Attribute : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DisplayName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Key { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public int? MaxValues { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public int? MinValues { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public bool? Required { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class AttributeGroup : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DisplayName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Key { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Type { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=3)]
        public DataValue[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class AttributeGroupDefinition : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute("Attributes", Order=0)]
        public Attribute[] Attributes { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DisplayName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int ID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Key { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Type { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class BooleanAttribute : PrimitiveAttribute {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public bool?[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class BooleanValue : PrimitiveValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public bool?[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class CategoryItemsUpgradeInfo : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class ChunkedOperationContext : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class CompoundDocRelease : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class CopyOptions : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RowValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrimitiveValue))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class DataValue : ServiceDataObject1 {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Key { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class DateAttribute : PrimitiveAttribute {

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public bool? ShowTime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ValidValues", Order=1)]
        public System.DateTime?[] ValidValues { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=2)]
        public System.DateTime?[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class DateValue : PrimitiveValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public System.DateTime?[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class IntegerAttribute : PrimitiveAttribute {

        [System.Xml.Serialization.XmlElementAttribute("ValidValues", Order=0)]
        public int?[] ValidValues { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=1)]
        public int?[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class IntegerValue : PrimitiveValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public int?[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class Metadata : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute("AttributeGroups", Order=0)]
        public AttributeGroup[] AttributeGroups { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class MetadataLanguage : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class MoveOptions : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class MultiLineAttribute : PrimitiveAttribute {

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public int? Columns { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public int? Rows { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=2)]
        public string[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class MultilingualMetadata : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class Node : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public int? Catalog { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Comment { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NodeContainerInfo ContainerInfo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Metadata Metadata { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Nickname { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int ParentID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public NodePermissions Permissions { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Type { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public NodeVersionInfo VersionInfo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int VolumeID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeAuditRecord : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodePageResult : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodePageSpecification : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodePosition : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeRight : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeRightUpdateInfo : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeRights : ServiceDataObject {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class PageHandle : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class PagedNodeAuditData : ServiceDataObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class RealAttribute : PrimitiveAttribute {

        [System.Xml.Serialization.XmlElementAttribute("ValidValues", Order=0)]
        public double?[] ValidValues { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=1)]
        public double?[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class RealValue : PrimitiveValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public double?[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public enum RightOperation {
        Add,
        AddReplace,
        Delete,
        Update,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public enum RightPropagation {
        TargetOnly,
        ChildrenOnly,
        TargetAndChildren,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class RowValue : DataValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public DataValue[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Attachment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Attribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeGroup))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeGroupDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CategoryItemsUpgradeInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChunkedOperationContext))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompoundDocRelease))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CopyOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Metadata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetadataLanguage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MoveOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultilingualMetadata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Node))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodeAuditRecord))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodePageResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodePageSpecification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodePosition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodeRight))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodeRightUpdateInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodeRights))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PageHandle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PagedNodeAuditData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Version))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodeContainerInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodePermissions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NodeVersionInfo))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataValue))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class ServiceDataObject1 : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class SetAttribute : Attribute {

        [System.Xml.Serialization.XmlElementAttribute("Attributes", Order=0)]
        public Attribute[] Attributes { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class StringAttribute : PrimitiveAttribute {

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public int? DisplayLength { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public int? MaxLength { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ValidValues", Order=2)]
        public string[] ValidValues { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=3)]
        public string[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class StringValue : PrimitiveValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public string[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class TableValue : DataValue {

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=0)]
        public RowValue[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class UserAttribute : PrimitiveAttribute {

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public bool? AllowGroups { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ValidValues", Order=1)]
        public int?[] ValidValues { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Values", Order=2)]
        public int?[] Values { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class Version : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Filename { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FileType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Number { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int VerMajor { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int VerMinor { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiLineAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RealAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAttribute))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class PrimitiveAttribute : Attribute {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RealValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringValue))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class PrimitiveValue : DataValue {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeContainerInfo : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ChildCount { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodePermissions : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool AddItemsPermission { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool DeletePermission { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool SeeContentsPermission { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool SeePermission { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeVersionInfo : ServiceDataObject {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool AdvancedVersionControl { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int VersionNum { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Versions", Order=2)]
        public Version[] Versions { get; set; }
    }
}
