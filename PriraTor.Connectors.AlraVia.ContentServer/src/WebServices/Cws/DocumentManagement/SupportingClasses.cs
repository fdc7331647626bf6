using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace WebServices.Cws.DocumentManagement
{
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:DocMan.service.livelink.alravia.com")]
    public class NodePageResult : ServiceDataObject
    {
        private Node[] nodesField;
        private int numberOfPagesField;
        private string pageContextField;
        private int pageNumberField;

        [XmlElement("Nodes", Order = 0)]
        public Node[] Nodes
        {
            get => this.nodesField;
            set => this.nodesField = value;
        }

        [XmlElement(Order = 1)]
        public int NumberOfPages
        {
            get => this.numberOfPagesField;
            set => this.numberOfPagesField = value;
        }

        [XmlElement(Order = 2)]
        public string PageContext
        {
            get => this.pageContextField;
            set => this.pageContextField = value;
        }

        [XmlElement(Order = 3)]
        public int PageNumber
        {
            get => this.pageNumberField;
            set => this.pageNumberField = value;
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:DocMan.service.livelink.alravia.com")]
    public class Node : ServiceDataObject
    {
        private int? catalogField;
        private string commentField;
        private NodeContainerInfo containerInfoField;
        private DateTime? createDateField;
        private long? createdByField;
        private string displayTypeField;
        private NodeFeature[] featuresField;
        private long idField;
        private bool isContainerField;
        private bool isReferenceField;
        private bool isReservableField;
        private bool isVersionableField;
        private Metadata metadataField;
        private DateTime? modifyDateField;
        private string nameField;
        private string nicknameField;
        private long parentIDField;
        private bool partialDataField;
        private NodePermissions permissionsField;
        private long? positionField;
        private NodeReferenceInfo referenceInfoField;
        private bool releasedField;
        private NodeReservationInfo reservationInfoField;
        private string typeField;
        private NodeVersionInfo versionInfoField;
        private long volumeIDField;

        [XmlElement(IsNullable = true, Order = 0)]
        public int? Catalog
        {
            get => this.catalogField;
            set => this.catalogField = value;
        }

        [XmlElement(IsNullable = true, Order = 1)]
        public string Comment
        {
            get => this.commentField;
            set => this.commentField = value;
        }

        [XmlElement(Order = 2)]
        public NodeContainerInfo ContainerInfo
        {
            get => this.containerInfoField;
            set => this.containerInfoField = value;
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public DateTime? CreateDate
        {
            get => this.createDateField;
            set => this.createDateField = value;
        }

        [XmlElement(IsNullable = true, Order = 4)]
        public long? CreatedBy
        {
            get => this.createdByField;
            set => this.createdByField = value;
        }

        [XmlElement(Order = 5)]
        public string DisplayType
        {
            get => this.displayTypeField;
            set => this.displayTypeField = value;
        }

        [XmlElement("Features", Order = 6)]
        public NodeFeature[] Features
        {
            get => this.featuresField;
            set => this.featuresField = value;
        }

        [XmlElement(Order = 7)]
        public long ID
        {
            get => this.idField;
            set => this.idField = value;
        }

        [XmlElement(Order = 8)]
        public bool IsContainer
        {
            get => this.isContainerField;
            set => this.isContainerField = value;
        }

        [XmlElement(Order = 9)]
        public bool IsReference
        {
            get => this.isReferenceField;
            set => this.isReferenceField = value;
        }

        [XmlElement(Order = 10)]
        public bool IsReservable
        {
            get => this.isReservableField;
            set => this.isReservableField = value;
        }

        [XmlElement(Order = 11)]
        public bool IsVersionable
        {
            get => this.isVersionableField;
            set => this.isVersionableField = value;
        }

        [XmlElement(Order = 12)]
        public Metadata Metadata
        {
            get => this.metadataField;
            set => this.metadataField = value;
        }

        [XmlElement(IsNullable = true, Order = 13)]
        public DateTime? ModifyDate
        {
            get => this.modifyDateField;
            set => this.modifyDateField = value;
        }

        [XmlElement(Order = 14)]
        public string Name
        {
            get => this.nameField;
            set => this.nameField = value;
        }

        [XmlElement(IsNullable = true, Order = 15)]
        public string Nickname
        {
            get => this.nicknameField;
            set => this.nicknameField = value;
        }

        [XmlElement(Order = 16)]
        public long ParentID
        {
            get => this.parentIDField;
            set => this.parentIDField = value;
        }

        [XmlElement(Order = 17)]
        public bool PartialData
        {
            get => this.partialDataField;
            set => this.partialDataField = value;
        }

        [XmlElement(Order = 18)]
        public NodePermissions Permissions
        {
            get => this.permissionsField;
            set => this.permissionsField = value;
        }

        [XmlElement(IsNullable = true, Order = 19)]
        public long? Position
        {
            get => this.positionField;
            set => this.positionField = value;
        }

        [XmlElement(Order = 20)]
        public NodeReferenceInfo ReferenceInfo
        {
            get => this.referenceInfoField;
            set => this.referenceInfoField = value;
        }

        [XmlElement(Order = 21)]
        public bool Released
        {
            get => this.releasedField;
            set => this.releasedField = value;
        }

        [XmlElement(Order = 22)]
        public NodeReservationInfo ReservationInfo
        {
            get => this.reservationInfoField;
            set => this.reservationInfoField = value;
        }

        [XmlElement(Order = 23)]
        public string Type
        {
            get => this.typeField;
            set => this.typeField = value;
        }

        [XmlElement(Order = 24)]
        public NodeVersionInfo VersionInfo
        {
            get => this.versionInfoField;
            set => this.versionInfoField = value;
        }

        [XmlElement(Order = 25)]
        public long VolumeID
        {
            get => this.volumeIDField;
            set => this.volumeIDField = value;
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:DocMan.service.livelink.alravia.com")]
    public class NodeContainerInfo : ServiceDataObject
    {
        private int childCountField;
        private string[] childTypesField;

        [XmlElement(Order = 0)]
        public int ChildCount
        {
            get => this.childCountField;
            set => this.childCountField = value;
        }

        [XmlElement("ChildTypes", Order = 1)]
        public string[] ChildTypes
        {
            get => this.childTypesField;
            set => this.childTypesField = value;
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:DocMan.service.livelink.alravia.com")]
    public class NodeFeature : ServiceDataObject
    {
        private bool? booleanValueField;
        private DateTime? dateValueField;
        private int? integerValueField;
        private long? longValueField;
        private string nameField;
        private string stringValueField;
        private string typeField;

        [XmlElement(IsNullable = true, Order = 0)]
        public bool? BooleanValue
        {
            get => this.booleanValueField;
            set => this.booleanValueField = value;
        }

        [XmlElement(IsNullable = true, Order = 1)]
        public DateTime? DateValue
        {
            get => this.dateValueField;
            set => this.dateValueField = value;
        }

        [XmlElement(IsNullable = true, Order = 2)]
        public int? IntegerValue
        {
            get => this.integerValueField;
            set => this.integerValueField = value;
        }

        [XmlElement(IsNullable = true, Order = 3)]
        public long? LongValue
        {
            get => this.longValueField;
            set => this.longValueField = value;
        }

        [XmlElement(Order = 4)]
        public string Name
        {
            get => this.nameField;
            set => this.nameField = value;
        }

        [XmlElement(IsNullable = true, Order = 5)]
        public string StringValue
        {
            get => this.stringValueField;
            set => this.stringValueField = value;
        }

        [XmlElement(Order = 6)]
        public string Type
        {
            get => this.typeField;
            set => this.typeField = value;
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:DocMan.service.livelink.alravia.com")]
    public class Metadata : ServiceDataObject
    {
        private AttributeGroup[] attributeGroupsField;

        [XmlElement("AttributeGroups", Order = 0)]
        public AttributeGroup[] AttributeGroups
        {
            get => this.attributeGroupsField;
            set => this.attributeGroupsField = value;
        }
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "urn:DocMan.service.livelink.alravia.com")]
    public class AttributeGroup : ServiceDataObject
    {
        private string displayNameField;
        private string keyField;
        private string typeField;
        private DataValue[] valuesField;

        [XmlElement(Order = 0)]
        public string DisplayName
        {
            get => this.displayNameField;
            set => this.displayNameField = value;
        }

        [XmlElement(Order = 1)]
        public string Key
        {
            get => this.keyField;
            set => this.keyField = value;
        }

        [XmlElement(Order = 2)]
        public string Type
        {
            get => this.typeField;
            set => this.typeField = value;
        }

        [XmlElement("Values", Order = 3)]
        public DataValue[] Values
        {
            get => this.valuesField;
            set => this.valuesField = value;
        }
    }
}
