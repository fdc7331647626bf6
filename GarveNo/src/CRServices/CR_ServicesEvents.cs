// The completed-event handlers and arguments of CR_Services' asynchronous calls, in their generated form.
#pragma warning disable 1591

namespace GarveNo.CRServices {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_System_DoGetContactSubtypesCompletedEventHandler(object sender, Crm_System_DoGetContactSubtypesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_System_DoGetContactSubtypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_System_DoGetContactSubtypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CrmSystem_ContactSubtypes_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CrmSystem_ContactSubtypes_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_System_DoGetContactRelationshipTypesCompletedEventHandler(object sender, Crm_System_DoGetContactRelationshipTypesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_System_DoGetContactRelationshipTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_System_DoGetContactRelationshipTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CrmSystem_RelationshipTypes_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CrmSystem_RelationshipTypes_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_System_DoCreateCompletedEventHandler(object sender, Crm_System_DoCreateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_System_DoCreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_System_DoCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CrmSystem_Create_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CrmSystem_Create_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoCreateCompletedEventHandler(object sender, Crm_Contact_DoCreateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoCreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoCreate_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoCreate_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoReadDetailsCompletedEventHandler(object sender, Crm_Contact_DoReadDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoReadDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoReadDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoReadDetails_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoReadDetails_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoUpdateCompletedEventHandler(object sender, Crm_Contact_DoUpdateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoUpdate_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoUpdate_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoCreateLinkCompletedEventHandler(object sender, Crm_Contact_DoCreateLinkCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoCreateLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoCreateLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoCreateLink_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoCreateLink_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoDeleteLinkCompletedEventHandler(object sender, Crm_Contact_DoDeleteLinkCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoDeleteLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoDeleteLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoDeleteLink_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoDeleteLink_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoGetRelatedCompletedEventHandler(object sender, Crm_Contact_DoGetRelatedCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoGetRelatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoGetRelatedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoGetRelated_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoGetRelated_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoCreateRelationshipCompletedEventHandler(object sender, Crm_Contact_DoCreateRelationshipCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoCreateRelationshipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoCreateRelationshipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoCreateRelationship_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoCreateRelationship_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoPartialUpdateCompletedEventHandler(object sender, Crm_Contact_DoPartialUpdateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoPartialUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoPartialUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoPartialUpdate_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoPartialUpdate_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoGetMyIndividualContactsCompletedEventHandler(object sender, Crm_Contact_DoGetMyIndividualContactsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoGetMyIndividualContactsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoGetMyIndividualContactsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoGetMyIndividualContacts_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoGetMyIndividualContacts_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Activity_Add_EmailCompletedEventHandler(object sender, Crm_Activity_Add_EmailCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Activity_Add_EmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Activity_Add_EmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Activity_Add_Email_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Activity_Add_Email_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Activity_GetMyMeetingsCompletedEventHandler(object sender, Crm_Activity_GetMyMeetingsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Activity_GetMyMeetingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Activity_GetMyMeetingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Activity_GetMyMeetings_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Activity_GetMyMeetings_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Activity_Update_MeetingCompletedEventHandler(object sender, Crm_Activity_Update_MeetingCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Activity_Update_MeetingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Activity_Update_MeetingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Activity_Update_Meeting_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Activity_Update_Meeting_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Activity_Create_MeetingCompletedEventHandler(object sender, Crm_Activity_Create_MeetingCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Activity_Create_MeetingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Activity_Create_MeetingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Activity_Create_Meeting_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Activity_Create_Meeting_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Activity_GetMyTasksCompletedEventHandler(object sender, Crm_Activity_GetMyTasksCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Activity_GetMyTasksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Activity_GetMyTasksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Activity_GetMyTasks_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Activity_GetMyTasks_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Activity_Update_TaskCompletedEventHandler(object sender, Crm_Activity_Update_TaskCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Activity_Update_TaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Activity_Update_TaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Activity_Update_Task_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Activity_Update_Task_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Activity_Create_TaskCompletedEventHandler(object sender, Crm_Activity_Create_TaskCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Activity_Create_TaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Activity_Create_TaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Activity_Create_Task_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Activity_Create_Task_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoReadRelationshipCompletedEventHandler(object sender, Crm_Contact_DoReadRelationshipCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoReadRelationshipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoReadRelationshipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoReadRelationship_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoReadRelationship_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoInheritAddressFromPrimaryCompletedEventHandler(object sender, Crm_Contact_DoInheritAddressFromPrimaryCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoInheritAddressFromPrimaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoInheritAddressFromPrimaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoInheritAddressFromPrimary_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoInheritAddressFromPrimary_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoReadDetailsCompletedEventHandler(object sender, Crm_Engagement_DoReadDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoReadDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoReadDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoReadDetails_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoReadDetails_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoValidateNewCompletedEventHandler(object sender, Crm_Contact_DoValidateNewCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoValidateNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoValidateNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoValidateNew_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoValidateNew_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoCreateCompletedEventHandler(object sender, Crm_Engagement_DoCreateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoCreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoCreate_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoCreate_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoGetListCompletedEventHandler(object sender, Crm_Contact_DoGetListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoGetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoGetList_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoGetList_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Postcode_DoGetListCompletedEventHandler(object sender, Crm_Postcode_DoGetListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Postcode_DoGetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Postcode_DoGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Postcode_DoGetList_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Postcode_DoGetList_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Postcode_DoValidateLocalityCompletedEventHandler(object sender, Crm_Postcode_DoValidateLocalityCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Postcode_DoValidateLocalityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Postcode_DoValidateLocalityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Postcode_DoValidateLocality_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Postcode_DoValidateLocality_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Country_DoGetListCompletedEventHandler(object sender, Crm_Country_DoGetListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Country_DoGetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Country_DoGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Country_DoGetList_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Country_DoGetList_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Address_DoCreateCompletedEventHandler(object sender, Crm_Address_DoCreateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Address_DoCreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Address_DoCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Address_DoCreate_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Address_DoCreate_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Address_DoDeleteCompletedEventHandler(object sender, Crm_Address_DoDeleteCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Address_DoDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Address_DoDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Address_DoDelete_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Address_DoDelete_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Address_DoReadDetailsCompletedEventHandler(object sender, Crm_Address_DoReadDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Address_DoReadDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Address_DoReadDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Address_DoReadDetails_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Address_DoReadDetails_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Address_DoUpdateCompletedEventHandler(object sender, Crm_Address_DoUpdateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Address_DoUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Address_DoUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Address_DoUpdate_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Address_DoUpdate_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_StdCode_DoReadDetailsCompletedEventHandler(object sender, Crm_StdCode_DoReadDetailsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_StdCode_DoReadDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_StdCode_DoReadDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_StdCode_DoReadDetails_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_StdCode_DoReadDetails_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_StdCode_DoGetDescriptionCompletedEventHandler(object sender, Crm_StdCode_DoGetDescriptionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_StdCode_DoGetDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_StdCode_DoGetDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_StdCode_DoGetDescription_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_StdCode_DoGetDescription_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoReadRelationshipsCompletedEventHandler(object sender, Crm_Contact_DoReadRelationshipsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoReadRelationshipsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoReadRelationshipsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoReadRelationships_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoReadRelationships_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoUpdateCompletedEventHandler(object sender, Crm_Engagement_DoUpdateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoUpdate_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoUpdate_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoCreateLinkCompletedEventHandler(object sender, Crm_Engagement_DoCreateLinkCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoCreateLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoCreateLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoCreateLink_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoCreateLink_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoGetLinkedCompletedEventHandler(object sender, Crm_Engagement_DoGetLinkedCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoGetLinkedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoGetLinkedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoGetLinked_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoGetLinked_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoDeleteLinkCompletedEventHandler(object sender, Crm_Engagement_DoDeleteLinkCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoDeleteLinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoDeleteLinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoDeleteLink_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoDeleteLink_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoAddContactInvolvementCompletedEventHandler(object sender, Crm_Engagement_DoAddContactInvolvementCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoAddContactInvolvementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoAddContactInvolvementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoAddContactInvolvement_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoAddContactInvolvement_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoUpdateContactInvolvementCompletedEventHandler(object sender, Crm_Engagement_DoUpdateContactInvolvementCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoUpdateContactInvolvementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoUpdateContactInvolvementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoUpdateContactInvolvement_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoUpdateContactInvolvement_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoDeleteContactInvolvementCompletedEventHandler(object sender, Crm_Engagement_DoDeleteContactInvolvementCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoDeleteContactInvolvementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoDeleteContactInvolvementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoDeleteContactInvolvement_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoDeleteContactInvolvement_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoReadContactInvolvementsCompletedEventHandler(object sender, Crm_Engagement_DoReadContactInvolvementsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoReadContactInvolvementsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoReadContactInvolvementsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoReadContactInvolvements_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoReadContactInvolvements_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoUpdateStageCompletedEventHandler(object sender, Crm_Engagement_DoUpdateStageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoUpdateStageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoUpdateStageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoUpdateStage_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoUpdateStage_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Engagement_DoAddAttachmentCompletedEventHandler(object sender, Crm_Engagement_DoAddAttachmentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Engagement_DoAddAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Engagement_DoAddAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Engagement_DoAddAttachment_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Engagement_DoAddAttachment_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoLookupIdsCompletedEventHandler(object sender, Crm_Contact_DoLookupIdsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoLookupIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoLookupIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoLookupIds_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoLookupIds_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoLookupReferenceNumbersCompletedEventHandler(object sender, Crm_Contact_DoLookupReferenceNumbersCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoLookupReferenceNumbersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoLookupReferenceNumbersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoLookupReferenceNumbers_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoLookupReferenceNumbers_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoRemoveInheritedAddressCompletedEventHandler(object sender, Crm_Contact_DoRemoveInheritedAddressCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoRemoveInheritedAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoRemoveInheritedAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoRemoveInheritedAddress_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoRemoveInheritedAddress_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_System_DoGetEngagementSubtypesCompletedEventHandler(object sender, Crm_System_DoGetEngagementSubtypesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_System_DoGetEngagementSubtypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_System_DoGetEngagementSubtypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_System_DoGetEngagementSubtypes_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_System_DoGetEngagementSubtypes_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_System_DoGetSystemsCompletedEventHandler(object sender, Crm_System_DoGetSystemsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_System_DoGetSystemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_System_DoGetSystemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_System_DoGetSystems_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_System_DoGetSystems_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Contact_DoGetLinkedCompletedEventHandler(object sender, Crm_Contact_DoGetLinkedCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Contact_DoGetLinkedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Contact_DoGetLinkedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Contact_DoGetLinked_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Contact_DoGetLinked_Response)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    public delegate void Crm_Memo_DoCreateCompletedEventHandler(object sender, Crm_Memo_DoCreateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Crm_Memo_DoCreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Crm_Memo_DoCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Crm_Memo_DoCreate_Response Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Crm_Memo_DoCreate_Response)(this.results[0]));
            }
        }
    }
}
