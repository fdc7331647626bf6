namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UpdateUserPreferencesCompletedEventHandler UpdateUserPreferencesCompleted;
        
        /// <remarks/>
        public event DeleteUserCompletedEventHandler DeleteUserCompleted;
        
        /// <remarks/>
        public event GetUserGroupCompletedEventHandler GetUserGroupCompleted;
        
        /// <remarks/>
        public event GetGlobalGroupsCompletedEventHandler GetGlobalGroupsCompleted;
        
        /// <remarks/>
        public event GetDomainGroupsCompletedEventHandler GetDomainGroupsCompleted;
        
        /// <remarks/>
        public event GetLocalGroupsCompletedEventHandler GetLocalGroupsCompleted;
        
        /// <remarks/>
        public event CreateUserGroupCompletedEventHandler CreateUserGroupCompleted;
        
        /// <remarks/>
        public event DeleteUsergroupCompletedEventHandler DeleteUsergroupCompleted;
        
        /// <remarks/>
        public event UpdateUserGroupNameCompletedEventHandler UpdateUserGroupNameCompleted;
        
        /// <remarks/>
        public event GetUserGroupMembersCompletedEventHandler GetUserGroupMembersCompleted;
        
        /// <remarks/>
        public event AddUsergroupMemberCompletedEventHandler AddUsergroupMemberCompleted;
        
        /// <remarks/>
        public event RemoveUsergroupMemberCompletedEventHandler RemoveUsergroupMemberCompleted;
        
        /// <remarks/>
        public event GetDomainMembersCompletedEventHandler GetDomainMembersCompleted;
        
        /// <remarks/>
        public event GetDomainUsersCompletedEventHandler GetDomainUsersCompleted;
        
        /// <remarks/>
        public event GetLocalUsersCompletedEventHandler GetLocalUsersCompleted;
        
        /// <remarks/>
        public event GetManagersCompletedEventHandler GetManagersCompleted;
        
        /// <remarks/>
        public event AddUserAsDomainMemberCompletedEventHandler AddUserAsDomainMemberCompleted;
        
        /// <remarks/>
        public event RemoveUserFromDomainMembershipCompletedEventHandler RemoveUserFromDomainMembershipCompleted;
        
        /// <remarks/>
        public event AddUserGroupAsDomainMemberCompletedEventHandler AddUserGroupAsDomainMemberCompleted;
        
        /// <remarks/>
        public event RemoveUserGroupFromDomainMembershipCompletedEventHandler RemoveUserGroupFromDomainMembershipCompleted;
        
        /// <remarks/>
        public event AddManagerToDomainCompletedEventHandler AddManagerToDomainCompleted;
        
        /// <remarks/>
        public event RemoveManagerFromDomainCompletedEventHandler RemoveManagerFromDomainCompleted;
        
        /// <remarks/>
        public event SearchCompletedEventHandler SearchCompleted;
        
        /// <remarks/>
        public event GetNextSearchPageCompletedEventHandler GetNextSearchPageCompleted;
        
        /// <remarks/>
        public event GetPreviousSearchPageCompletedEventHandler GetPreviousSearchPageCompleted;
        
        /// <remarks/>
        public event GetRandDScheduleInfoCompletedEventHandler GetRandDScheduleInfoCompleted;
        
        /// <remarks/>
        public event GetRandDSchedulesCompletedEventHandler GetRandDSchedulesCompleted;
    }
}
