namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event CreateRandDScheduleCompletedEventHandler CreateRandDScheduleCompleted;
        
        /// <remarks/>
        public event UpdateRandDScheduleCompletedEventHandler UpdateRandDScheduleCompleted;
        
        /// <remarks/>
        public event DeleteRandDScheduleCompletedEventHandler DeleteRandDScheduleCompleted;
        
        /// <remarks/>
        public event GetDocumentTypesCompletedEventHandler GetDocumentTypesCompleted;
        
        /// <remarks/>
        public event CreateDocumentTypeDefCompletedEventHandler CreateDocumentTypeDefCompleted;
        
        /// <remarks/>
        public event UpdateDocumentTypeDefCompletedEventHandler UpdateDocumentTypeDefCompleted;
        
        /// <remarks/>
        public event GetTagDefintionsCompletedEventHandler GetTagDefintionsCompleted;
        
        /// <remarks/>
        public event GetPropertySetDefinitionsCompletedEventHandler GetPropertySetDefinitionsCompleted;
        
        /// <remarks/>
        public event GetPropertySetDefinitions1CompletedEventHandler GetPropertySetDefinitions1Completed;
        
        /// <remarks/>
        public event GetPropertySetFieldOptionsCompletedEventHandler GetPropertySetFieldOptionsCompleted;
        
        /// <remarks/>
        public event GetPropertySetDefinitionCompletedEventHandler GetPropertySetDefinitionCompleted;
        
        /// <remarks/>
        public event CreatePropertySetDefinitionCompletedEventHandler CreatePropertySetDefinitionCompleted;
        
        /// <remarks/>
        public event UpdatePropertySetDefinitionCompletedEventHandler UpdatePropertySetDefinitionCompleted;
        
        /// <remarks/>
        public event DeletePropertySetDefinitionCompletedEventHandler DeletePropertySetDefinitionCompleted;
        
        /// <remarks/>
        public event AddPropertySetFieldCompletedEventHandler AddPropertySetFieldCompleted;
        
        /// <remarks/>
        public event SetPropertySetLookupFieldParametersForMYSQLCompletedEventHandler SetPropertySetLookupFieldParametersForMYSQLCompleted;
        
        /// <remarks/>
        public event SetPropertySetLookupFieldParametersForSQLServerCompletedEventHandler SetPropertySetLookupFieldParametersForSQLServerCompleted;
        
        /// <remarks/>
        public event SetPropertySetLookupFieldParametersForORACLECompletedEventHandler SetPropertySetLookupFieldParametersForORACLECompleted;
        
        /// <remarks/>
        public event AddPropertySetFieldOptionCompletedEventHandler AddPropertySetFieldOptionCompleted;
        
        /// <remarks/>
        public event DeletePropertySetFieldOptionCompletedEventHandler DeletePropertySetFieldOptionCompleted;
        
        /// <remarks/>
        public event DeletePropertySetFieldCompletedEventHandler DeletePropertySetFieldCompleted;
        
        /// <remarks/>
        public event MaintenanceBeatCompletedEventHandler MaintenanceBeatCompleted;
        
        /// <remarks/>
        public event ServerInfoCompletedEventHandler ServerInfoCompleted;
        
        /// <remarks/>
        public event GetAddInInfoCompletedEventHandler GetAddInInfoCompleted;
        
        /// <remarks/>
        public event GetAddInPartCompletedEventHandler GetAddInPartCompleted;
        
        /// <remarks/>
        public event LogOutCompletedEventHandler LogOutCompleted;
    }
}
