namespace PriraTor.Connectors.ObjectiveWebTalk.WebTalk.Inspect {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:objective.com")]
    public enum ObjectTypeBehavioursWorkflowDueDateTimeframeUnits {
        
        /// <remarks/>
        minutes,
        
        /// <remarks/>
        weeks,
        
        /// <remarks/>
        workingDays,
        
        /// <remarks/>
        days,
        
        /// <remarks/>
        hours,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:objective.com")]
    public enum ObjectTypeBehavioursWorkflowDueDateDueDateSetting {
        
        /// <remarks/>
        usePriorityTimeFrame,
        
        /// <remarks/>
        nullDueDate,
        
        /// <remarks/>
        specifyTimeFrame,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:objective.com")]
    public enum ObjectTypeBehavioursPublishingContainerOwnerOwnerType {
        
        /// <remarks/>
        original,
        
        /// <remarks/>
        publisher,
        
        /// <remarks/>
        user,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:objective.com", IncludeInSchema=false)]
    public enum ItemsChoiceType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":approvalStatus")]
        approvalStatus,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":approvers")]
        approvers,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":inherited")]
        inherited,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":minimumApprovers")]
        minimumApprovers,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":reminder")]
        reminder,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":votes")]
        votes,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
        /// <remarks/>
        classified,
        
        /// <remarks/>
        icon,
        
        /// <remarks/>
        idObject,
        
        /// <remarks/>
        name,
        
        /// <remarks/>
        textUserSignon,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        
        /// <remarks/>
        classified,
        
        /// <remarks/>
        icon,
        
        /// <remarks/>
        idObject,
        
        /// <remarks/>
        name,
        
        /// <remarks/>
        textUserSignon,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        /// <remarks/>
        classified,
        
        /// <remarks/>
        icon,
        
        /// <remarks/>
        idObject,
        
        /// <remarks/>
        name,
        
        /// <remarks/>
        textUserSignon,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        classified,
        
        /// <remarks/>
        icon,
        
        /// <remarks/>
        idObject,
        
        /// <remarks/>
        name,
        
        /// <remarks/>
        textUserSignon,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        classified,
        
        /// <remarks/>
        idObject,
        
        /// <remarks/>
        textUserSignon,
    }
}
