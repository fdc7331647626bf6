// The types of this service that its generated proxy names and no file of the folder holds, in their generated
// form, with the members that the connector reads or sets.
namespace WebServices.Cws.DocumentManagement {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class Attachment : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MultiLineAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RealAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserAttribute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SetAttribute))]
    public partial class Attribute : ServiceDataObject {
        /// <summary>
        /// Attribute is the base of every attribute definition type that its XmlInclude list names,
        /// and the serializer uses that list to write and read an xsi:type naming the derived
        /// class. These Nullable members stay null when the element is missing from a reply, so a
        /// null here means the server sent no value, not false or zero.
        /// </summary>
        public string DisplayName { get; set; }
        public string Key { get; set; }
        public System.Nullable<int> MaxValues { get; set; }
        public System.Nullable<int> MinValues { get; set; }
        public System.Nullable<bool> ReadOnly { get; set; }
        public System.Nullable<bool> Required { get; set; }
        public System.Nullable<bool> Searchable { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class AttributeGroupDefinition : ServiceDataObject {
        /// <summary>
        /// Because XmlElement is placed on the array, the items are written as repeated sibling
        /// Attributes elements with no wrapper. When there are none, the property reads back as
        /// null rather than as an empty array. Each item may be any subclass that Attribute
        /// includes, so callers must test the runtime type to reach the Values arrays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Attributes")]
        public Attribute[] Attributes { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// ID is a plain long, so a reply that omits it deserializes as 0, and that cannot be told
        /// apart from an explicit 0.
        /// </summary>
        public long ID { get; set; }
        public string Key { get; set; }
        public string Type { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class CategoryInheritance : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class CategoryItemsUpgradeInfo : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class ChunkedOperationContext : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class CollectionItem : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class CompoundDocRelease : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class CopyOptions : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RowValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BooleanValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DateValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntegerValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RealValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StringValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TableValue))]
    public partial class DataValue : ServiceDataObject {
        /// <summary>
        /// DataValue is the base of the value types in its XmlInclude list, including RowValue and
        /// TableValue. Because of that list, a DataValue slot in a message can carry any of them,
        /// told apart by xsi:type.
        /// </summary>
        public string Description { get; set; }
        public string Key { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class GetNodesInContainerOptions : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class MetadataLanguage : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class MoveOptions : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class MultilingualMetadata : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeAuditRecord : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodePageSpecification : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodePermissions : ServiceDataObject {
        /// <summary>
        /// These flags are plain bool, not Nullable, so a permission element missing from the reply
        /// reads as false. The code therefore treats an absent permission the same as a denied one.
        /// </summary>
        public bool AddItemsPermission { get; set; }
        public bool DeletePermission { get; set; }
        public bool SeeContentsPermission { get; set; }
        public bool SeePermission { get; set; }
        public bool ModifyPermission { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeReferenceInfo : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeReservationInfo : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeRight : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeRightUpdateInfo : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeRights : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class NodeVersionInfo : ServiceDataObject {
        /// <summary>
        /// The two scalar members are non-nullable, so AdvancedVersionControl reads false and
        /// VersionNum reads 0 when their elements are absent.
        /// </summary>
        public bool AdvancedVersionControl { get; set; }
        public string VersionControlType { get; set; }
        public long VersionNum { get; set; }
        /// <summary>
        /// Versions arrive as repeated Versions elements with no wrapper, and the property is null
        /// when a node reports none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Versions")]
        public Version[] Versions { get; set; }
    }

    /// <summary>
    /// OTAuthentication is not derived from ServiceDataObject and is mapped to the api.ecm XML
    /// namespace, not DocMan. It is a separate C# type from the OTAuthentication in the
    /// MemberService namespace, even though both map to the same XML type name, so a token must be
    /// copied between them, not the object itself.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:api.ecm.alravia.com")]
    public class OTAuthentication {
        /// <summary>
        /// XmlSerializer refuses a type in which only some serialized members carry an Order. Any
        /// member added here therefore needs its own Order value as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class PageHandle : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class PagedNodeAuditData : ServiceDataObject {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PurgeVersionsRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PurgeVersionsResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RearrangeNodesRequest {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RearrangeNodesResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveFavoriteRequest {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class ReportResult : ServiceDataObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public enum RightOperation {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public enum RightPropagation {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class RowValue : DataValue {
        /// <summary>
        /// A row holds a DataValue array, so each cell can be any type that DataValue includes.
        /// That list includes TableValue and RowValue themselves, so values can nest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public DataValue[] Values { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public partial class TableValue : DataValue {
        /// <summary>
        /// TableValue is mapped to the Core XML namespace even though its base is in DocMan, so its
        /// xsi:type is qualified with Core. Reading a table takes two levels: the table's Values
        /// gives rows, and each row's Values gives cells.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public RowValue[] Values { get; set; }
    }

    /// <summary>
    /// This abstract base is mapped to DocMan. It is distinct from the ServiceDataObject of the
    /// ContentService namespace, which is mapped to Core, so the two are not interchangeable in C#.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public abstract class ServiceDataObject {
    }

    /// <summary>
    /// ServiceDataObject1 has the same shape as ServiceDataObject but is mapped to the Core XML
    /// namespace. The suffix keeps its C# name apart from the DocMan base in this namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public abstract class ServiceDataObject1 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class Version : ServiceDataObject {
        public string Comment { get; set; }
        /// <summary>
        /// CreateDate is Nullable, so it stays null when the server omits it, while the long
        /// members below read 0 in that case.
        /// </summary>
        public System.Nullable<System.DateTime> CreateDate { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
        public long ID { get; set; }
        public long NodeID { get; set; }
        /// <summary>
        /// VerMajor, VerMinor and Number are independent longs. None of them is computed from the
        /// others here, so each is only what the reply carried.
        /// </summary>
        public long VerMajor { get; set; }
        public long VerMinor { get; set; }
        public long Number { get; set; }
    }


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class BooleanAttribute : Attribute {
        /// <summary>
        /// Each slot in Values is Nullable&lt;bool&gt;, so an array can hold null entries alongside
        /// true and false, and callers must check each entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public System.Nullable<bool>[] Values { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class DateAttribute : Attribute {
        public System.Nullable<bool> ShowTime { get; set; }
        /// <summary>
        /// ValidValues and Values are serialized as separate runs of repeated elements named
        /// ValidValues and Values. Either array is null when its elements are absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ValidValues")]
        public System.Nullable<System.DateTime>[] ValidValues { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public System.Nullable<System.DateTime>[] Values { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class IntegerAttribute : Attribute {
        /// <summary>
        /// IntegerAttribute holds its numbers as Nullable&lt;long&gt;, so range checks against int
        /// must allow for both null entries and values beyond int.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ValidValues")]
        public System.Nullable<long>[] ValidValues { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public System.Nullable<long>[] Values { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class RealAttribute : Attribute {
        /// <summary>
        /// RealAttribute holds its numbers as Nullable&lt;double&gt;, so entries may be null as
        /// well as fractional.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ValidValues")]
        public System.Nullable<double>[] ValidValues { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public System.Nullable<double>[] Values { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class StringAttribute : Attribute {
        /// <summary>
        /// DisplayLength and MaxLength stay null when the server omits them. Code that limits
        /// string length must handle that case.
        /// </summary>
        public System.Nullable<int> DisplayLength { get; set; }
        public System.Nullable<int> MaxLength { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("ValidValues")]
        public string[] ValidValues { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public string[] Values { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class UserAttribute : Attribute {
        /// <summary>
        /// UserAttribute stores its values as Nullable&lt;long&gt;, not as Member objects.
        /// AllowGroups is Nullable, so its absence is distinct from false.
        /// </summary>
        public System.Nullable<bool> AllowGroups { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("ValidValues")]
        public System.Nullable<long>[] ValidValues { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public System.Nullable<long>[] Values { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class MultiLineAttribute : StringAttribute {
        /// <summary>
        /// MultiLineAttribute derives from StringAttribute, so it also carries Values, ValidValues,
        /// DisplayLength and MaxLength. A type test for StringAttribute also matches it, so code
        /// that handles the two apart must test MultiLineAttribute first.
        /// </summary>
        public System.Nullable<int> Columns { get; set; }
        public System.Nullable<int> Rows { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.alravia.com")]
    public partial class SetAttribute : Attribute {
        /// <summary>
        /// A SetAttribute groups child attribute definitions. Those children can themselves be
        /// SetAttribute, because Attribute includes it, so walking the definitions may need to
        /// recurse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Attributes")]
        public Attribute[] Attributes { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public partial class BooleanValue : DataValue {
        /// <summary>
        /// The value types from here down are mapped to Core, while the attribute definitions above
        /// are mapped to DocMan. Their xsi:type names are qualified accordingly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public System.Nullable<bool>[] Values { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public partial class DateValue : DataValue {
        /// <summary>
        /// Dates are Nullable&lt;DateTime&gt; entries, so a value list may hold null slots between
        /// real dates.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public System.Nullable<System.DateTime>[] Values { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public partial class IntegerValue : DataValue {
        /// <summary>
        /// Integer values are Nullable&lt;long&gt;, the same element type as
        /// IntegerAttribute.Values, so values can be copied between the two without conversion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public System.Nullable<long>[] Values { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public partial class RealValue : DataValue {
        /// <summary>
        /// Real values are Nullable&lt;double&gt;, matching RealAttribute.Values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public System.Nullable<double>[] Values { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Core.service.livelink.alravia.com")]
    public partial class StringValue : DataValue {
        /// <summary>
        /// String values are a plain string array, whose entries may be null, and the property is
        /// null when no Values element arrives.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Values")]
        public string[] Values { get; set; }
    }
}
