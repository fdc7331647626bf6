namespace PriraTor.Plugins.LivelinkECM.Connectors.WebServices.WorkflowServiceV105 {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum WorkItemPriority {
        High,
        
        Low,
        
        Medium,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum WorkItemStatus {
        Deleted,
        
        Done,
        
        Executing,
        
        Finished,
        
        Killed,
        
        Ready,
        
        ReadyBackground,
        
        SendingOn,
        
        Started,
        
        Suspended,
        
        Unknown,
        
        Waiting,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum EmailAttachmentAction {
        EmailAsFile,
        
        EmailAsLink,
        
        NotSet,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum ActivitySubtype {
        Conditional,
        
        Initiator,
        
        ItemHandler,
        
        Milestone,
        
        Process,
        
        StartStep,
        
        Subprocess,
        
        Unknown,
        
        User,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum ActivityStatus {
        Deleted,
        
        Done,
        
        Executing,
        
        Finished,
        
        Killed,
        
        Ready,
        
        ReadyBackground,
        
        SendingOn,
        
        Started,
        
        Suspended,
        
        Unknown,
        
        Waiting,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum ActionOnComplete {
        ArchiveOnComplete,
        
        DeleteOnComplete,
        
        NotSet,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum ActivityType {
        Milestone,
        
        Normal,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum SearchFilter {
        All,
        
        Initiated,
        
        Managed,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum ProcessStatus {
        ActivityLate,
        
        Archived,
        
        Completed,
        
        Late,
        
        MilestoneLate,
        
        Ok,
        
        Stopped,
        
        SubProcessLate,
        
        Suspended,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum GroupOptions {
        FullExpand,
        
        MemberAccept,
        
        MemberAcceptMaintain,
        
        OneLevelExpand,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    public enum TransitionType {
        False,
        
        Loop,
        
        Standard,
        
        True,
        
        Unknown,
    }
}
