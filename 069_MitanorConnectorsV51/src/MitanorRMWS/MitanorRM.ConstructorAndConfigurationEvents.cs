namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Assigns through the Url property declared below, so the credential rule in its setter
        /// applies even to the configured address.
        /// </summary>
        public MitanorRM() {
            this.Url = global::Mitanor.Connectors.V51.Properties.Settings.Default.Mitanor_Connectors_V51_MitanorRMWS_MitanorRM;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // Must follow the assignment above: the UseDefaultCredentials setter marks the
                // flag as explicit, so it is reset here to let a later Url change still clear the
                // default credentials.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // A non-local address at construction counts as an explicit choice, so later Url
                // changes on this instance never clear UseDefaultCredentials.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public MitanorCredentialHeader MitanorCredentialHeaderValue {
            get {
                return this.mitanorCredentialHeaderValueField;
            }
            set {
                this.mitanorCredentialHeaderValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Default credentials are dropped only when all three hold: the current address is
                // a local-file-system service, the caller never chose credentials, and the new
                // address is not local. In every other case they stay as they are.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes to base so the explicit flag stays false; going through this class's
                    // setter would mark the choice as made by the caller.
                    base.UseDefaultCredentials = false;
                }
                // Assigned last because the check above reads the old address from base.Url.
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Any caller assignment, even one repeating the current value, pins the setting so
                // the Url setter never overrides it.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each event, including its "1" twin, has its own delegate field, so a handler receives
        /// only that one operation's completion. Removing a handler that was never added leaves the
        /// field unchanged.
        /// </summary>
        public event GetClassURLCompletedEventHandler GetClassURLCompleted {
            add { this.pr += value; }
            remove { this.pr -= value; }
        }
        
        public event GetClassURL1CompletedEventHandler GetClassURL1Completed {
            add { this.ps += value; }
            remove { this.ps -= value; }
        }
        
        public event GetFolderURLCompletedEventHandler GetFolderURLCompleted {
            add { this.pt += value; }
            remove { this.pt -= value; }
        }
        
        public event GetFolderURL1CompletedEventHandler GetFolderURL1Completed {
            add { this.pu += value; }
            remove { this.pu -= value; }
        }
        
        public event GetPartURLCompletedEventHandler GetPartURLCompleted {
            add { this.pv += value; }
            remove { this.pv -= value; }
        }
        
        public event GetPartURL1CompletedEventHandler GetPartURL1Completed {
            add { this.pw += value; }
            remove { this.pw -= value; }
        }
        
        public event GetRecordURLCompletedEventHandler GetRecordURLCompleted {
            add { this.px += value; }
            remove { this.px -= value; }
        }
        
        public event GetRecordURL1CompletedEventHandler GetRecordURL1Completed {
            add { this.py += value; }
            remove { this.py -= value; }
        }
        
        public event GetMarkerURLCompletedEventHandler GetMarkerURLCompleted {
            add { this.pz += value; }
            remove { this.pz -= value; }
        }
        
        public event GetMarkerURL1CompletedEventHandler GetMarkerURL1Completed {
            add { this.qa += value; }
            remove { this.qa -= value; }
        }
        
        public event ResolveServiceUrlCompletedEventHandler ResolveServiceUrlCompleted {
            add { this.qb += value; }
            remove { this.qb -= value; }
        }
        
        public event GetPropertyDefsCompletedEventHandler GetPropertyDefsCompleted {
            add { this.qc += value; }
            remove { this.qc -= value; }
        }
        
        public event GetConfigurationCompletedEventHandler GetConfigurationCompleted {
            add { this.qd += value; }
            remove { this.qd -= value; }
        }
        
        public event GetFileplanRootIdCompletedEventHandler GetFileplanRootIdCompleted {
            add { this.qe += value; }
            remove { this.qe -= value; }
        }
        
        public event GetFileplanRootId1CompletedEventHandler GetFileplanRootId1Completed {
            add { this.qf += value; }
            remove { this.qf -= value; }
        }
        
        public event GetExternalEventCompletedEventHandler GetExternalEventCompleted {
            add { this.qg += value; }
            remove { this.qg -= value; }
        }
        
        public event GetExternalEvent1CompletedEventHandler GetExternalEvent1Completed {
            add { this.qh += value; }
            remove { this.qh -= value; }
        }
        
        public event GetExternalEventListCompletedEventHandler GetExternalEventListCompleted {
            add { this.qi += value; }
            remove { this.qi -= value; }
        }
        
        public event GetExternalEventList1CompletedEventHandler GetExternalEventList1Completed {
            add { this.qj += value; }
            remove { this.qj -= value; }
        }
        
        public event GetEventTypeListCompletedEventHandler GetEventTypeListCompleted {
            add { this.qk += value; }
            remove { this.qk -= value; }
        }
        
        public event GetEventTypeList1CompletedEventHandler GetEventTypeList1Completed {
            add { this.ql += value; }
            remove { this.ql -= value; }
        }
        
        public event GetEventTypeFilteredListCompletedEventHandler GetEventTypeFilteredListCompleted {
            add { this.qm += value; }
            remove { this.qm -= value; }
        }
        
        public event GetEventTypeFilteredList1CompletedEventHandler GetEventTypeFilteredList1Completed {
            add { this.qn += value; }
            remove { this.qn -= value; }
        }
        
        public event GetRetentionPeriodCompletedEventHandler GetRetentionPeriodCompleted {
            add { this.qo += value; }
            remove { this.qo -= value; }
        }
        
        public event GetRetentionPeriod1CompletedEventHandler GetRetentionPeriod1Completed {
            add { this.qp += value; }
            remove { this.qp -= value; }
        }
        
        public event GetRetentionPeriodListCompletedEventHandler GetRetentionPeriodListCompleted {
            add { this.qq += value; }
            remove { this.qq -= value; }
        }
        
        public event GetRetentionPeriodList1CompletedEventHandler GetRetentionPeriodList1Completed {
            add { this.qr += value; }
            remove { this.qr -= value; }
        }
    }
}
