/*
 * Client proxy for a SOAP web service, built on SoapHttpClientProtocol. The constructor takes the
 * endpoint from application settings and picks a credential mode based on whether that endpoint is
 * a local file-system path. The Url and UseDefaultCredentials properties hide the base ones and
 * share a private flag, useDefaultCredentialsSetExplicitly, which records whether a caller chose
 * the credential mode. A header property and a set of completion events, each backed by its own
 * delegate field, sit alongside them.
 */
namespace Mitanor.Connectors.V51.MitanorRMWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorRM : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Assigning this.Url goes through the hiding setter below, not the base property directly.
        /// For a local file-system URL, the UseDefaultCredentials setter marks the flag as
        /// explicit, so the flag must be reset to false on the next line. Swapping those two lines
        /// would leave the flag true, and the automatic switch-off in the Url setter would never
        /// run.
        /// </summary>
        public MitanorRM() {
            this.Url = global::Mitanor.Connectors.V51.Properties.Settings.Default.Mitanor_Connectors_V51_MitanorRMWS_MitanorRM;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a remote URL the credential mode is treated as already decided, so later Url
                // changes leave UseDefaultCredentials as it is.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Plain get and set over a backing field with no checks. Null is stored as given, and
        /// whatever value was last set stays on this instance.
        /// </summary>
        public MitanorCredentialHeader MitanorCredentialHeaderValue {
            get {
                return this.mitanorCredentialHeaderValueField;
            }
            set {
                this.mitanorCredentialHeaderValueField = value;
            }
        }
        
        /// <summary>
        /// The getter passes straight through to the base property. The setter adjusts credentials
        /// before storing the new value.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold. For example, with the constructor's local-file
                // endpoint and no explicit credential choice, setting a remote URL turns default
                // credentials off. Setting another local path, or any URL after a caller has set
                // UseDefaultCredentials, leaves credentials untouched.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes the base property directly, so the flag stays false. If the URL
                    // is later moved from one local path to another remote URL, the same check
                    // runs again.
                    base.UseDefaultCredentials = false;
                }
                // The URL is stored after the credential check, because the check has to compare
                // the old base.Url with the new value.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Any assignment through this property, true or false, counts as a caller's choice. After
        /// that, the Url setter never overrides it.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each event forwards add and remove to its own delegate field, using ordinary delegate
        /// combination. Removing a handler that was never added makes no change.
        /// </summary>
        public event GetClassURLCompletedEventHandler GetClassURLCompleted {
            add { this.getClassURLCompleted += value; }
            remove { this.getClassURLCompleted -= value; }
        }
        
        /// <summary>
        /// This event has a separate backing field from GetClassURLCompleted. A handler on one is
        /// not called for completions raised on the other.
        /// </summary>
        public event GetClassURL1CompletedEventHandler GetClassURL1Completed {
            add { this.getClassURL1Completed += value; }
            remove { this.getClassURL1Completed -= value; }
        }
        
        public event GetFolderURLCompletedEventHandler GetFolderURLCompleted {
            add { this.getFolderURLCompleted += value; }
            remove { this.getFolderURLCompleted -= value; }
        }
        
        public event GetFolderURL1CompletedEventHandler GetFolderURL1Completed {
            add { this.getFolderURL1Completed += value; }
            remove { this.getFolderURL1Completed -= value; }
        }
        
        public event GetPartURLCompletedEventHandler GetPartURLCompleted {
            add { this.getPartURLCompleted += value; }
            remove { this.getPartURLCompleted -= value; }
        }
        
        public event GetPartURL1CompletedEventHandler GetPartURL1Completed {
            add { this.getPartURL1Completed += value; }
            remove { this.getPartURL1Completed -= value; }
        }
        
        public event GetRecordURLCompletedEventHandler GetRecordURLCompleted {
            add { this.getRecordURLCompleted += value; }
            remove { this.getRecordURLCompleted -= value; }
        }
        
        public event GetRecordURL1CompletedEventHandler GetRecordURL1Completed {
            add { this.getRecordURL1Completed += value; }
            remove { this.getRecordURL1Completed -= value; }
        }
        
        public event GetMarkerURLCompletedEventHandler GetMarkerURLCompleted {
            add { this.getMarkerURLCompleted += value; }
            remove { this.getMarkerURLCompleted -= value; }
        }
        
        public event GetMarkerURL1CompletedEventHandler GetMarkerURL1Completed {
            add { this.getMarkerURL1Completed += value; }
            remove { this.getMarkerURL1Completed -= value; }
        }
        
        /// <summary>
        /// Subscribers to this event are kept in resolveServiceUrlCompleted and nowhere else.
        /// </summary>
        public event ResolveServiceUrlCompletedEventHandler ResolveServiceUrlCompleted {
            add { this.resolveServiceUrlCompleted += value; }
            remove { this.resolveServiceUrlCompleted -= value; }
        }
        
        public event GetPropertyDefsCompletedEventHandler GetPropertyDefsCompleted {
            add { this.getPropertyDefsCompleted += value; }
            remove { this.getPropertyDefsCompleted -= value; }
        }
        
        public event GetConfigurationCompletedEventHandler GetConfigurationCompleted {
            add { this.getConfigurationCompleted += value; }
            remove { this.getConfigurationCompleted -= value; }
        }
        
        /// <summary>
        /// Like every other pair here, the Id and Id1 events keep separate handler lists.
        /// </summary>
        public event GetFileplanRootIdCompletedEventHandler GetFileplanRootIdCompleted {
            add { this.getFileplanRootIdCompleted += value; }
            remove { this.getFileplanRootIdCompleted -= value; }
        }
        
        public event GetFileplanRootId1CompletedEventHandler GetFileplanRootId1Completed {
            add { this.getFileplanRootId1Completed += value; }
            remove { this.getFileplanRootId1Completed -= value; }
        }
        
        public event GetExternalEventCompletedEventHandler GetExternalEventCompleted {
            add { this.getExternalEventCompleted += value; }
            remove { this.getExternalEventCompleted -= value; }
        }
        
        public event GetExternalEvent1CompletedEventHandler GetExternalEvent1Completed {
            add { this.getExternalEvent1Completed += value; }
            remove { this.getExternalEvent1Completed -= value; }
        }
        
        public event GetExternalEventListCompletedEventHandler GetExternalEventListCompleted {
            add { this.getExternalEventListCompleted += value; }
            remove { this.getExternalEventListCompleted -= value; }
        }
        
        public event GetExternalEventList1CompletedEventHandler GetExternalEventList1Completed {
            add { this.getExternalEventList1Completed += value; }
            remove { this.getExternalEventList1Completed -= value; }
        }
        
        public event GetEventTypeListCompletedEventHandler GetEventTypeListCompleted {
            add { this.getEventTypeListCompleted += value; }
            remove { this.getEventTypeListCompleted -= value; }
        }
        
        public event GetEventTypeList1CompletedEventHandler GetEventTypeList1Completed {
            add { this.getEventTypeList1Completed += value; }
            remove { this.getEventTypeList1Completed -= value; }
        }
        
        public event GetEventTypeFilteredListCompletedEventHandler GetEventTypeFilteredListCompleted {
            add { this.getEventTypeFilteredListCompleted += value; }
            remove { this.getEventTypeFilteredListCompleted -= value; }
        }
        
        public event GetEventTypeFilteredList1CompletedEventHandler GetEventTypeFilteredList1Completed {
            add { this.getEventTypeFilteredList1Completed += value; }
            remove { this.getEventTypeFilteredList1Completed -= value; }
        }
        
        public event GetRetentionPeriodCompletedEventHandler GetRetentionPeriodCompleted {
            add { this.getRetentionPeriodCompleted += value; }
            remove { this.getRetentionPeriodCompleted -= value; }
        }
        
        public event GetRetentionPeriod1CompletedEventHandler GetRetentionPeriod1Completed {
            add { this.getRetentionPeriod1Completed += value; }
            remove { this.getRetentionPeriod1Completed -= value; }
        }
        
        public event GetRetentionPeriodListCompletedEventHandler GetRetentionPeriodListCompleted {
            add { this.getRetentionPeriodListCompleted += value; }
            remove { this.getRetentionPeriodListCompleted -= value; }
        }
        
        /// <summary>
        /// This is the last of the paired events. It has its own field, just as its non-1
        /// counterpart does.
        /// </summary>
        public event GetRetentionPeriodList1CompletedEventHandler GetRetentionPeriodList1Completed {
            add { this.getRetentionPeriodList1Completed += value; }
            remove { this.getRetentionPeriodList1Completed -= value; }
        }
    }
}
