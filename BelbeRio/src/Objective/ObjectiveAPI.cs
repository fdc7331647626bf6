/*
 * Declares the managed entry points into the native library objpb.dll through P/Invoke, so the
 * rest of the program can create, find, change and delete server objects, run workflows and tasks,
 * read and write catalogue data, handle renditions, and open or close a session. Every declaration
 * is static extern and returns an int, except ObjPBFreeCatHandle, ObjPBFreeObjectHdl and
 * ObjPBFreeValidationPolicy, which return void. String parameters are marshaled as ANSI char
 * pointers, the DllImport default, and a null string reaches the native side as a null pointer.
 * Results come back in caller-sized StringBuilder buffers, usually paired with an int length, or
 * through ref and out ints. Several calls trade in int handles, and matching ObjPBFree... calls
 * are declared for them.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace BelbeRio.Objective
{
    /// <summary>
    /// class to get definations of external dll
    /// </summary>
    class ObjectiveAPI
    {
        /// <summary>
        /// Without an EntryPoint the export name is taken from the method name, so renaming this
        /// method, or any other declaration here that omits EntryPoint, would bind a different
        /// native symbol.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBActionTask(string id_task, string name_action, string text_comment);

        /// <summary>
        /// Both this declaration and ObjPBAddFolder bind the one native export ObjPBAddFolder. This
        /// one passes six arguments with no id_owner, so the StringBuilder sits in the sixth
        /// position instead of the seventh. id_object is the only parameter the native side can
        /// write into, and its Capacity bounds what it may write.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBAddFolder")]
        internal static extern int ObjPBAddFolderOld(
            string name,
            string id_parent,
            string text_comment,
            string id_type_definition,
            int id_classification,
            System.Text.StringBuilder id_object);

        /// <summary>
        /// Differs from ObjPBAddFolderOld only by id_owner before the output buffer. Since both
        /// reach the same export, the argument order must match the native signature in use.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBAddFolder")]
        internal static extern int ObjPBAddFolder(
            string name,
            string id_parent,
            string text_comment,
            string id_type_definition,
            int id_classification,
            string id_owner,
            System.Text.StringBuilder id_object);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddDocument(
            string doc_path,
            string id_parent,
            string name,
            string id_type_definition,
            string id_object);

        /// <summary>
        /// Unlike ObjPBAddDocument, this export returns its result through a StringBuilder, the
        /// only writable parameter here. For example, a buffer built with capacity 64 lets the
        /// native side write at most 64 characters.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBAddDocument2")]
        internal static extern int ObjPBAddDocument2(
            string doc_path,
            string id_parent,
            string name,
            string id_type_definition,
            string text_comment,
            string id_owner,
            string State,
            string flag_corporate_value,
            string text_file_system_info,
            int id_classification,
            System.Text.StringBuilder id_object);

        /// <summary>
        /// id_alias has no length argument beside it, so the StringBuilder's Capacity is the only
        /// bound on what the native side may write.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddAlias(
            string id_object_alias,
            string id_parent,
            string alias_name,
            string text_comment,
            string text_note,
            int id_classification,
            System.Text.StringBuilder id_alias);

        /// <summary>
        /// Follows the same output pattern as ObjPBAddFolder: inputs are plain strings and an int
        /// classification, and the trailing id_object buffer is the only writable parameter.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddGroup(
            string name,
            string id_parent,
            string text_comment,
            string text_note,
            string id_type_definition,
            int id_classification,
            System.Text.StringBuilder id_object);

        /// <summary>
        /// id_clearance and id_classification are ints passed by value. Every other argument,
        /// text_password included, is marshaled as an ANSI copy that the marshaler releases when
        /// the call returns.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddUser(
            string name,
            string id_parent,
            string text_user_signon,
            string text_password,
            string id_home_folder_parent,
            string text_comment,
            int id_clearance,
            int id_classification,
            string text_email_addr,
            string text_phone_num,
            string id_user_assistant,
            string id_object);

        /// <summary>
        /// id_managers, id_archivists, id_staffs and id_clerks each travel as a single string, so
        /// several ids must already be combined into one string in whatever form the native side
        /// reads.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddRepository(
            string name,
            string id_parent,
            string id_managers,
            string id_archivists,
            string id_staffs,
            string id_clerks,
            string users_to_notify,
            string id_barcode,
            string id_object);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddLocation(
            string name,
            string id_parent,
            string id_type_definition,
            string id_object);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddPhysicalFile(
            string name,
            string id_parent,
            string id_home_location,
            string text_physical_id,
            string id_type_definition,
            string id_disposal_schedule,
            string id_barcode,
            int id_classification,
            string id_object);

        /// <summary>
        /// A separate export with twenty-two inputs and a trailing StringBuilder, wider than
        /// ObjPBAddPhysicalFile. Dates and flags such as date_content_from and flag_disposal_set
        /// are strings too, so their text format is set by the native side, not by .NET types.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBAddPhysicalFile2")]
        internal static extern int ObjPBAddPhysicalFile2(
            string name,
            string id_parent,
            string id_home_location,
            string text_physical_id,
            string id_type_definition,
            string id_disposal_schedule,
            string id_barcode,
            int id_classification,
            string id_primary_keyword,
            string creation_state,
            string id_file_part,
            string id_current_location,
            string id_custodian,
            string id_creator_group,
            string id_user_send_to,
            string text_send_to_location,
            string creation_priority,
            string id_file_series,
            string title,
            string text_comment,
            string date_content_from,
            string flag_disposal_set,
            System.Text.StringBuilder id_object);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddPhysicalDocument(
            string name,
            string id_parent,
            string id_home_location,
            string id_file,
            string id_location_current,
            string id_repository,
            string id_type_definition,
            string id_user_custody,
            string text_physical_id,
            string id_barcode,
            string text_comment,
            string text_note,
            int id_classification,
            string id_object);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddPhysicalObject(
            string name,
            string id_parent,
            string id_home_location,
            string id_file,
            string id_location_current,
            string id_repository,
            string id_type_definition,
            string id_user_custody,
            string text_physical_id,
            string id_barcode,
            string text_comment,
            string text_note,
            int id_classification,
            string id_object);

        /// <summary>
        /// Takes no id_parent or id_classification, unlike ObjPBAddPhysicalObject. The only
        /// placement-related arguments are the home location, current location, repository and
        /// custody ids.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddPhysicalContainer(
            string name,
            string id_home_location,
            string id_location_current,
            string id_repository,
            string id_type_definition,
            string id_user_custody,
            string text_physical_id,
            string id_barcode,
            string text_comment,
            string text_note,
            string id_object);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddArchiveBox(
            string name,
            string id_home_location,
            string id_location_current,
            string id_repository,
            string id_type_definition,
            string id_user_custody,
            string text_physical_id,
            string id_barcode,
            string text_comment,
            string text_note,
            string id_object);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBAddElectronicObject(
            string name,
            string id_parent,
            string text_comment,
            string id_type_definition,
            int id_classification,
            System.Text.StringBuilder id_object);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBCancelPublication(
            string id_object,
            string text_comment);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBCancelWorkflowSlip(
            string id_slip,
            string text_comment);

        /// <summary>
        /// A bool is marshaled by default as a 4-byte Win32 BOOL, so true reaches the native side
        /// as 1 and false as 0. object_handle is an int handle, not an id string.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBChangeCorporateValue")]
        internal static extern int ObjPBChangeCorporateValue(
            int object_handle,
            bool flag_corporate_value);

        [DllImport("objpb.dll", EntryPoint = "ObjPBChangeDisposalSchedule")]
        internal static extern int ObjPBChangeDisposalSchedule(
            int object_handle,
            string id_disposal_sch);

        /// <summary>
        /// Takes both a location code and a location id alongside the object handle. Like the other
        /// Change calls, it works on an int handle, which must not already have been passed to
        /// ObjPBFreeObjectHdl.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBChangeLocation")]
        internal static extern int ObjPBChangeLocation(
            int object_handle,
            string code_location,
            string id_location);

        [DllImport("objpb.dll", EntryPoint = "ObjPBChangeName")]
        internal static extern int ObjPBChangeName(
            int object_handle,
            string new_name);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBCloseFile(string id_object, string text_comment);

        /// <summary>
        /// Works on a catalogue handle rather than an object id. It comes after the Set calls on
        /// the same handle and before ObjPBFreeCatHandle releases it.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBCommitCatalogueData(int catalogue_handle);
        
        /// <summary>
        /// portnum is a plain int. user_id and id_home_folder are the two buffers the native side
        /// fills, and neither has a length argument, so both need a Capacity large enough for the
        /// longest id returned.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBConnectObjective(
            string name,
            string passwd,
            string server,
            int portnum,
            string licence_string,
            string sso_package,
            string sso_target,
            System.Text.StringBuilder user_id,
            System.Text.StringBuilder id_home_folder);

        /// <summary>
        /// Attaches by an existing numeric session id instead of credentials and has no output
        /// buffers, so the int result is the only thing that comes back.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBConnectExistingSession")]
        internal static extern int ObjPBConnectExistingSession(
            int clientSessionId,
            string licence_string);

        /// <summary>
        /// Each of the ten counts is passed by ref, so the native side can read the caller's
        /// starting values and write new ones back, and C# requires each variable to be assigned
        /// before the call. total_document_size is an int, so a total above 2,147,483,647 cannot be
        /// represented.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBCountFolderChildren(
            string id_object, 
            ref int num_sub_folders, 
            ref int num_documents, 
            ref int total_document_size, 
            ref int num_aliases, 
            ref int num_searches, 
            ref int num_repositories, 
            ref int num_files, 
            ref int num_phys_documents, 
            ref int num_phys_objects, 
            ref int num_workflows);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBDelegateTask(
            string id_task,
            string id_new_user,
            string text_comment);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBDeleteObject(string id_object);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBDeleteRendition(string id_rendition);

        /// <summary>
        /// Takes no arguments, and this class keeps no fields, so whatever session it ends is held
        /// on the native side.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBDisconnectObjective();

        [DllImport("objpb.dll")]
        internal static extern int ObjPBDownloadRendition(string pRenditionId, string fileName);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBDuplicateObject(
            string id_object,
            string id_new_parent,
            string new_object_name);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBExecuteSentence(
            string id_sentence_object,
            string text_comment);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBFindFolderByName(
            string folder_name,
            string id_folder);

        /// <summary>
        /// Returns void, so managed code gets no result from the free. Pair each handle from
        /// ObjPBGetCatHandle with a call here once it is no longer used.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBFreeCatHandle")]
        internal static extern void ObjPBFreeCatHandle(int catalogue_handle);

        /// <summary>
        /// Returns void like ObjPBFreeCatHandle. It releases the int object handles of the kind
        /// ObjPBGetObjectHdl returns and ObjPBGetSearchResult writes back.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBFreeObjectHdl")]
        internal static extern void ObjPBFreeObjectHdl(int object_handle);


        /// <summary>
        /// Unlike the other two handle-freeing calls, this returns an int. It takes the
        /// results_handle that ObjPBSearchObject2 writes back.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBFreeSearchResults(int results_handle);

        [DllImport("objpb.dll")]
        internal static extern void ObjPBFreeValidationPolicy(string validationPolicy);

        /// <summary>
        /// value_buflen should not exceed the StringBuilder's Capacity. For example, with a buffer
        /// built with capacity 1024, pass 1024 so the native side stays within the buffer the
        /// marshaler allocated.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetAutostartWorkflowsForObjectType(
            string id_object_type,
            StringBuilder workflow_ids,
            int value_buflen);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetAssociatedWorkflowsForTask(
            string id_task, 
            StringBuilder workflow_ids,
            int value_buflen);

        /// <summary>
        /// num_results is passed by ref next to the buffer, so a count comes back alongside the
        /// single text result.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetAvailableGalveLorActionsForTask(
            string id_task, 
            StringBuilder actions,
            int value_buflen, 
            ref int num_results);

        /// <summary>
        /// get_effective_groups is a string flag rather than a bool, so its accepted values are set
        /// by the native side. buflen plays the same role here as value_buflen does elsewhere.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetBelongingGroups(
            string id_user,
            string get_effective_groups,
            StringBuilder group_ids,
            int buflen);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetCatalogueData(
            string id_object, 
            string id_catalogue);

        /// <summary>
        /// Has two buffers with two lengths: fields_buflen bounds id_fields and values_buflen
        /// bounds field_values, so each length must match its own StringBuilder's Capacity.
        /// num_cat_fields comes back by ref.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetCatData(
            int catalogue_handle, 
            StringBuilder id_fields, 
            int fields_buflen, 
            StringBuilder field_values, 
            int values_buflen, 
            ref int num_cat_fields);

        /// <summary>
        /// Fills only a field-id buffer and needs no catalogue handle, only the catalogue id
        /// string.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBGetCatDefinition")]
        internal static extern int ObjPBGetCatDefinition(
            string id_catalogue, 
            StringBuilder id_fields, 
            int fields_buflen, 
            ref int num_cat_fields);

        [DllImport("objpb.dll", EntryPoint = "ObjPBGetCatFieldValue")]
        internal static extern int ObjPBGetCatFieldValue(
            int catalogue_handle,
            string field_name,
            StringBuilder field_value, 
            int value_buflen);

        /// <summary>
        /// Has the same parameter list as ObjPBGetCatFieldValue but binds the export
        /// ObjPBGetCatFieldValueMV. The types match, so the compiler cannot catch a call to the
        /// wrong one.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBGetCatFieldValueMV")]
        internal static extern int ObjPBGetCatFieldValueMV(
            int catalogue_handle,
            string field_name,
            StringBuilder field_value,
            int value_buflen);

        /// <summary>
        /// Returns the catalogue handle directly as its int result rather than through a ref
        /// parameter. That int is the catalogue_handle taken by the other catalogue calls and
        /// finally by ObjPBFreeCatHandle.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetCatHandle(string id_object,
           string id_catalogue);

        /// <summary>
        /// returned_pathlen is out, so no value is sent in and the native side writes it.
        /// returned_filepath has no separate length argument, so its Capacity alone bounds the
        /// written path.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetDocumentFile(
            string id_doc,
            string vers_doc,
            string target_dir,
            string fileName,
            StringBuilder returned_filepath,
            out int returned_pathlen);

        [DllImport("objpb.dll", EntryPoint = "ObjPBGetFieldIdByName")]
        internal static extern int ObjPBGetFieldIdByName(
            string field_name,
            StringBuilder id_field,
            int buflen);

        /// <summary>
        /// errSize is passed beside errStr as the buffer's length; with a buffer of capacity 512,
        /// pass 512. The managed text is whatever the native side wrote, read up to its first null
        /// character.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBGetErrorMsg")]
        internal static extern int ObjPBGetErrorMsg(StringBuilder errStr, int errSize);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetPhysicalContainerChildren(
            string id_object,
            int num_results_max,
            StringBuilder result_ids,
            int result_buflen,
            ref int num_results);


        /// <summary>
        /// attr_buflen should equal the Capacity of attr_value; for example, a buffer built with
        /// capacity 255 pairs with attr_buflen 255.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetObjectAttr(
            int object_handle, 
            string attr_name, 
            StringBuilder attr_value, 
            int attr_buflen);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetObjectCaveats(
            string id_object,
            string get_effective_caveats,
            StringBuilder caveat_ids,
            int buflen);
        
        /// <summary>
        /// Has two separate limits: num_results_max is a count, while result_buflen caps the
        /// characters written into result_ids. num_results comes back by ref.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetObjectChildren(
            string id_object, 
            int num_results_max, 
            StringBuilder result_ids, 
            int result_buflen, 
            ref int num_results);

        /// <summary>
        /// Returns the object handle as its int result. That handle is what the Change calls and
        /// ObjPBSetObjectComment take, and it is later released with ObjPBFreeObjectHdl.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetObjectHdl(string id_object);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetObjectSubtypes(
            string id_supertype,
            string id_creating_user,
            StringBuilder result_ids,
            int result_buflen,
            ref int num_results);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetObjTypeIdByName(
            string catalogue_id,
            StringBuilder id_type,
            int buflen);

        /// <summary>
        /// Takes no id at all; only the buffer, its length and the by-ref count are exchanged.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetRenditionFormats(
            StringBuilder formats,
            int value_buflen,
            ref int num_results);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetRunnableWorkflowsForJob(
            string id_job_object, 
            StringBuilder workflow_ids,
            int value_buflen);

        /// <summary>
        /// result_num selects one entry from a results_handle, and object_handle is written back by
        /// ref, so the caller's variable holds the handle after the call.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetSearchResult(
            int results_handle, 
            int result_num, 
            ref int object_handle);

        /// <summary>
        /// Seven of the filter arguments are strings, while num_completed_within is an int paired
        /// with the string code_completed_period. Results come back as text in object_handles,
        /// bounded by handle_buflen, with the count in num_handles.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetTasks(
            string type_task,
            string get_available_tasks,
            string get_overdue_tasks,
            string get_locked_tasks,
            string get_suspended_tasks,
            string get_completed_tasks,
            int num_completed_within,
            string code_completed_period,
            StringBuilder object_handles,
            int handle_buflen,
            ref int num_handles);

        /// <summary>
        /// Takes a task handle as an int, unlike ObjPBLockTask and the other task calls, which take
        /// an id_task string.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBGetTaskActions")]
        internal static extern int ObjPBGetTaskActions(
            int task_handle,
            StringBuilder action_string,
            int action_string_length);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetTasksForSlip(
            string id_slip,
            string object_handles,
            int handle_buflen,
            ref int num_handles);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetUsersAssignedToTask(
            string id_task,
            StringBuilder users,
            int value_buflen);

        /// <summary>
        /// priv_set has no length argument, so its Capacity must cover whatever the native side
        /// writes for the given user and object.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBGetUserObjectPrivs")]
        internal static extern int ObjPBGetUserObjectPrivs(
            string id_user, 
            string id_object, 
            StringBuilder priv_set);

        /// <summary>
        /// A ref string passes a pointer to a string pointer, so the native side can supply a
        /// different string, which the marshaler converts back into a managed string.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetValidationPolicy(
            string id_validation, 
            ref string validationPolicy);

        /// <summary>
        /// version_no is a string, not an int, and version_id_length bounds what is written into
        /// version_id.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBGetVersionID")]
        internal static extern int ObjPBGetVersionID(
            string doc_id,
            string version_no,
            StringBuilder version_id,
            int version_id_length);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetWorkflowAttributes(
            string id_workflow,
            string Attributes,
            int value_buflen,
            ref int num_results);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetWorkflowEndPointNames(
            string id_workflow,
            StringBuilder end_point_names,
            int value_buflen);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetWorkflowIsDueDateEditable(
            string id_workflow,
            string editable);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetWorkflowPriorities(
            string id_workflow,
            string priorities,
            int value_buflen);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetWorkflowPrioritiesMandatory(
            string id_workflow, 
            string mandatory);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetWorkflowRoleInstancesForSlip(
            string id_workslip,
            string role_ids,
            int value_buflen,
            ref int num_results);

        /// <summary>
        /// The id_workflow parameter shares the declaration's first line, but this has the same
        /// buffer-and-length shape as ObjPBGetWorkflowEndPointNames.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetWorkflowRoles(string id_workflow,
            StringBuilder roles,
            int value_buflen);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBGetWorkflowSlipsForJob(
            string id_job_object,
            StringBuilder workslip_ids,
            int value_buflen);

        /// <summary>
        /// id_source_version is an int here, while version ids in calls such as
        /// ObjPBRequestRendition are strings. id_target_objects is a single string argument.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBLinkObjects(
            string id_source_object,
            int id_source_version,
            string id_target_objects,
            string type_link);
        
        [DllImport("objpb.dll")]
        internal static extern int ObjPBLockTask(string id_task);

        /// <summary>
        /// event_code is an int, and two other object ids plus id_file accompany id_object. Every
        /// parameter is required in the declaration, so any of them not in use is still passed, for
        /// example as null.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBLogAuditTrailEvent(
            int event_code,
            string id_object,
            string text_comment,
            string id_other_object1,
            string id_other_object2,
            string id_file);

        /// <summary>
        /// Has the same parameter shape as ObjPBDuplicateObject (object id, new parent id and new
        /// name, all strings), so only the method name chooses between the two exports.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBMoveObject(
            string id_object,
            string id_new_parent,
            string new_object_name);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBProcessRecRequest(
            string id_request,
            string id_custodian);

        /// <summary>
        /// date_publish, display_from and display_to are strings, so any DateTime must be formatted
        /// as text by the caller in whatever format the native side parses.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBPublishDocument(
            string id_object,
            string text_comment,
            string date_publish,
            string flag_corporate_value,
            string display_from,
            string display_to);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBRejectRecRequest(
            string id_request,
            string id_attachment,
            string text_comment);

        /// <summary>
        /// num_duration is an int paired with the string code_duration_period. Every other argument
        /// is a string.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBRequestRecord(
            string id_object,
            string id_user_request,
            string text_location,
            string text_comment,
            string date_required,
            string id_file_part,
            int num_duration,
            string code_duration_period,
            string id_repository);

        /// <summary>
        /// queue_position is passed by ref, so the caller's variable receives the value the native
        /// side writes.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBRequestRendition(
            string id_version,
            string format_description,
            string text_comment,
            string send_email_on_generation,
            string scheduling_on,
            ref int queue_position,
            string processing_date,
            int date_buflen);
        
        [DllImport("objpb.dll")]
        internal static extern int ObjPBRetrieveRenditions(
            string id_document,
            StringBuilder rendition_ids,
            int value_buflen,
            ref int num_results);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBResumeTask(string id_task);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBReturnRecord(
            string id_object,
            string id_return_locaton,
            string text_comment);

        /// <summary>
        /// Passwords go as plain ANSI strings like every other argument. The set_pdf_* and
        /// pdf_disallow_* switches are strings, not bools, so their accepted values come from the
        /// native side.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBRequestSecurePDFRendition(
            string id_version,
            string format_description,
            string text_comment,
            string send_email_on_generation,
            string set_pdf_open_password,
            string pdf_open_password,
            string set_pdf_owner_password,
            string pdf_owner_password,
            string pdf_disallow_print,
            string pdf_disallow_edit,
            string pdf_disallow_copy,
            string pdf_disallow_mod_fields,
            string scheduling_on,
            ref int queue_position,
            string processing_date,
            int date_buflen);

        /// <summary>
        /// role_values is one string, and num_roles is passed with it as the role count. The new
        /// slip id comes back in id_slip, whose Capacity bounds what can be written.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBRunWorkflow(
            string id_workflow,
            string slip_name,
            string id_owner,
            string text_comment,
            string id_attachments,
            string id_job_object,
            string id_initiated_from_task,
            string dueDate,
            string id_priority,
            string role_values,
            int num_roles,
            StringBuilder id_slip);

        /// <summary>
        /// Unlike ObjPBSearchObject2, this returns the ids directly as text in result_ids, bounded
        /// by result_buflen, instead of through a results handle.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBSearchObject(
            string object_name, 
            string query_str, 
            int max_search_results, 
            StringBuilder result_ids, 
            int result_buflen, 
            ref int num_results);

        /// <summary>
        /// Writes back a results_handle by ref instead of text; that handle is read entry by entry
        /// with ObjPBGetSearchResult and released with ObjPBFreeSearchResults. Both ref ints must
        /// be assigned before the call.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBSearchObject2(
            string object_name, 
            string query_str, 
            int max_search_results, 
            ref int results_handle, 
            ref int num_results);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBSentenceObject(
            string id_sentence_object,
            string code_sentence,
            string date_sentence);


        /// <summary>
        /// Seven can_* switches are passed as strings in a fixed order. Swapping two of them still
        /// compiles, since all share the type string.
        /// </summary>
        [DllImport("objpb.dll", EntryPoint = "ObjPBSetAssignedPrivs")]
        internal static extern int ObjPBSetAssignedPrivs(
            string id_object, 
            string id_user, 
            string can_see, 
            string can_open, 
            string can_create, 
            string can_edit, 
            string can_delete, 
            string can_privs, 
            string can_admin);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBSetBelongingGroups(
            string id_user,
            string group_ids);

        [DllImport("objpb.dll", EntryPoint = "ObjPBSetCatFieldValue")]
        internal static extern int ObjPBSetCatFieldValue(
            int catalogue_handle, 
            string field_name, 
            string field_value);

        /// <summary>
        /// Shares its parameter types with ObjPBSetCatFieldValue and works through the same int
        /// handle that ObjPBCommitCatalogueData later takes.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBSetCatFieldMultiValue(
            int cat_handle,
            string field_name,
            string field_value);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBSetObjectCaveats(
            string id_object,
            string flag_ignore_inherited,
            string caveats_ids);

        [DllImport("objpb.dll", EntryPoint = "ObjPBSetObjectComment")]
        internal static extern int ObjPBSetObjectComment(
            int object_handle, 
            string comment_text);

        /// <summary>
        /// numAttributes is passed as the count for the entries carried in the three strings
        /// id_object_types, flags_allow_multiple and flags_auto_start.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBSetWorkflowAttributes(
            string id_workflow,
            string id_object_types,
            string flags_allow_multiple,
            string flags_auto_start,
            int numAttributes);

        /// <summary>
        /// numRoleInstances is passed as the count for the entries carried in roleIDs and
        /// userGroupIDs.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBSetWorkflowRoleInstancesForSlip(
            string id_workslip,
            string roleIDs,
            string userGroupIDs,
            int numRoleInstances);

        /// <summary>
        /// Takes a slip handle as an int, while the other slip calls take id strings. append is a
        /// string flag, not a bool.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBSetWorkflowSlipAttachments(
            int slip_handle,
            string id_attachments,
            string append);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBSuspendTask(string id_task);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBTransferRecordCustody(
            string id_object,
            string id_user_transfer,
            string text_comment);

        /// <summary>
        /// Lock, suspend, resume and unlock each take only an id_task string and return an int.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBUnlockTask(string id_task);

        /// <summary>
        /// Takes only the object and user ids, unlike ObjPBSetAssignedPrivs, which also carries the
        /// seven can_* switches.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBUnsetAssignedPrivs(
            string id_object, 
            string id_user);
        [DllImport("objpb.dll")]
        internal static extern int ObjPBUpdateChecklistItemsForTask(
            string id_task,
            string inRec);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBUpdateCatData(
            string id_object, 
            string id_catalogue, 
            string cat_data);

        /// <summary>
        /// Has the same three string parameters as ObjPBUpdateCatData and binds a different export
        /// by name. cat_data is a single string.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBUpdateCatDataEx(
            string id_object,
            string id_catalogue,
            string cat_data);

        /// <summary>
        /// Takes only strings, so a null note or release_state reaches the native side as a null
        /// pointer.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBUpdateDocument(
            string id_doc,
            string name,
            string path_document,
            string change_reason,
            string note,
            string release_state);
        [DllImport("objpb.dll")]
        internal static extern int ObjPBUploadDocument(
            string id_object,
            string version,
            string path_document);

        [DllImport("objpb.dll")]
        internal static extern int ObjPBUploadNewRendition(
            string fileName,
            string filetype,
            string id_rendition,
            int value_buflen,
            string id_source_version,
            string Format,
            string text_comment);

        /// <summary>
        /// Shares its first three string parameters with ObjPBUploadNewRendition but has no
        /// version, format, comment or buffer length.
        /// </summary>
        [DllImport("objpb.dll")]
        internal static extern int ObjPBUploadRendition(
            string fileName,
            string filetype,
            string id_rendition);
    }
}
