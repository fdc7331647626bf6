namespace WebServices.Cws.WorkflowService {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:WorkflowService.service.livelink.alravia.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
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
}
