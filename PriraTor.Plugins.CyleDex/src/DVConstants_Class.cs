/*
 * Fixed numeric and character codes, grouped under comment headings, covering discriminators, file
 * and document modes, queue and process states and priorities, permission principals, resources
 * and actions, user settings, subscriptions, records-management options, node, group, user,
 * account and field types. Nothing here runs; the class holds only const int, long, byte and char
 * values. Values are distinct within most headings, but the same number or letter recurs across
 * headings, so a value can only be read correctly when the group it came from is known.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Plugins.CyleDex
{
  /// <summary>
  /// With only const fields and no instance members, every value is read through the type name, as
  /// in DVConstants_Class.QUEUE_PRIORITY_HIGH, and is fixed at compile time.
  /// </summary>
  class DVConstants_Class
  {
    //
    // Used To Identify Different Discriminator Values...
    //
    internal const int RESOURCE_STORE = 1; // Store

    //
    // File opening modes
    //
    internal const int FILE_MODE_READ = 10;
    /// <summary>
    /// The file modes are 10 and 11 while the document modes below are 1 and 2, so a read or write
    /// mode from one pair cannot stand in for the other.
    /// </summary>
    internal const int FILE_MODE_WRITE = 11;

    //
    // Open Document Mode
    //
    public const int DOCUMENT_MODE_READ = 1;
    /// <summary>
    /// Unlike the internal file modes, the document modes are public.
    /// </summary>
    public const int DOCUMENT_MODE_WRITE = 2;

    //
    // Log Types
    //
    public const int LOG_TYPE_MESSAGE = 0;

    //
    // Handler Type Keys...
    //
    public const byte LINK_TYPE_TEXT = (byte) 'T';
    /// <summary>
    /// Each link key is the ASCII code of its letter, so 'T' is 84, 'H' is 72 and 'C' is 67; a
    /// stored byte can be compared with these directly or turned back into its letter with a char
    /// cast.
    /// </summary>
    public const byte LINK_TYPE_THUMBNAIL = (byte) 'H';
    public const byte LINK_TYPE_TEXTCOORDS = (byte) 'C';

    //
    // Process Server Queue Types
    //
    public const int QUEUE_TYPE_TEXT = 1;
    public const int QUEUE_TYPE_THUMB = 2;
    /// <summary>
    /// Queue types run 1 to 3 with no gaps.
    /// </summary>
    public const int QUEUE_TYPE_OCR = 3;

    //
    // Process Server Queue Item State
    //
    public const int QUEUEITEM_STATE_PENDING = 1;
    public const int QUEUEITEM_STATE_OPEN = 2;
    /// <summary>
    /// Queue item states and process instance states both use 1 to 3, so a state value alone does
    /// not say which kind of item it belongs to.
    /// </summary>
    public const int QUEUEITEM_STATE_ERROR = 3;

    //
    // Process Server Queue Item Priority
    //
    public const int QUEUE_PRIORITY_LOW = 1;
    public const int QUEUE_PRIORITY_NORMAL = 3;
    /// <summary>
    /// Queue priority rises with the number (LOW 1, NORMAL 3, HIGH 5), so sorting queue items by
    /// descending value puts the most urgent first.
    /// </summary>
    public const int QUEUE_PRIORITY_HIGH = 5;

    // 
    // Object types
    //
    public const char OBJECT_TYPE_OBJECT = 'O';
    public const char OBJECT_TYPE_FILE = 'F';
    public const char OBJECT_TYPE_DOCUMENT = 'D';
    /// <summary>
    /// 'P' is also RESOURCE_TYPE_PROCESS and ACCOUNT_TYPE_PRODUCTION, and 'O' is also
    /// RESOURCE_TYPE_GROUP, so these letters only name an object type when read from a field that
    /// holds object types.
    /// </summary>
    public const char OBJECT_TYPE_PAGE = 'P';

    // 
    // Object use types
    //
    public const int OBJECT_USE_TYPE_USER = 1;
    public const int OBJECT_USE_TYPE_OCR_TEXT = 2;
    public const int OBJECT_USE_TYPE_OCR_COORDS = 3;
    /// <summary>
    /// Object use types run 1 to 4.
    /// </summary>
    public const int OBJECT_USE_TYPE_THUMB = 4;

    // 
    // Max number of files
    //
    public const int MAX_NUM_FILES= -1;

    //
    // Process instance state and priority
    //
    public const int PROCESS_INSTANCE_STATE_PENDING = 1;
    public const int PROCESS_INSTANCE_STATE_ACTIVE = 2;
    public const int PROCESS_INSTANCE_STATE_ENDED = 3;
    /// <summary>
    /// Process instance priority runs the other way from queue priority: 1 is highest and 5 lowest,
    /// so NORMAL is 3 on both scales but HIGH is 2 here and 5 for queues.
    /// </summary>
    public const int PROCESS_INSTANCE_PRIORITY_HIGHEST = 1;
    public const int PROCESS_INSTANCE_PRIORITY_HIGH = 2;
    public const int PROCESS_INSTANCE_PRIORITY_NORMAL = 3;
    public const int PROCESS_INSTANCE_PRIORITY_LOW = 4;
    public const int PROCESS_INSTANCE_PRIORITY_LOWEST = 5;

    //
    // Permission related constants
    //
    // Principal types
    public const char PRINCIPAL_TYPE_USER = 'U';
    /// <summary>
    /// 'G' means a group principal here, while RESOURCE_TYPE_GLOBAL below is also 'G', so principal
    /// and resource types must come from separate fields to be read correctly.
    /// </summary>
    public const char PRINCIPAL_TYPE_GROUP = 'G';
    
    // Resource types
    public const char RESOURCE_TYPE_GLOBAL = 'G';    
    public const char RESOURCE_TYPE_STORE = 'S';
    public const char RESOURCE_TYPE_RECORDGROUP = 'R';
    public const char RESOURCE_TYPE_QUEUE = 'Q';
    /// <summary>
    /// Groups as resources are 'O', not 'G', which RESOURCE_TYPE_GLOBAL holds; the eight resource
    /// letters G, S, R, Q, O, P, A and E are all distinct.
    /// </summary>
    public const char RESOURCE_TYPE_GROUP = 'O';
    public const char RESOURCE_TYPE_PROCESS = 'P';
    public const char RESOURCE_TYPE_ACCOUNT = 'A';
    public const char RESOURCE_TYPE_RECORD_CATEGORY = 'E';
        
    // Check Out Policies
    public const int CHECK_OUT_DEFAULT_CHECK_OUT_PERIOD = 5;    
    
    // Admin Group
    public const int ADMIN_GROUP_ID = 1;
   
    // Admin User
    public const int ADMIN_USER_ID = 1;
    
    // System User
    public const int SYSTEM_USER_ID = 2;
    
    // All Users Group
    public const int ALLUSERS_GROUP_ID = 2;
        
    // Store actions
    public const int ACTION_STORE_QUERY = 1;
    /// <summary>
    /// Every ACTION_ constant in this class has a different value, with 84 the largest, so an
    /// action code names a single action even without its module.
    /// </summary>
    public const int ACTION_STORE_MODIFY_STORE = 5;
    public const int ACTION_STORE_DELETE_STORE = 15;
    public const int ACTION_STORE_CREATE_RECORD_GROUP = 6;
    /// <summary>
    /// Record group update and delete (64, 65) are far from create (6); no module owns a contiguous
    /// range, so a value range cannot tell which module an action belongs to.
    /// </summary>
    public const int ACTION_STORE_UPDATE_RECORD_GROUP = 64;
    public const int ACTION_STORE_DELETE_RECORD_GROUP = 65;
    public const int ACTION_STORE_CREATERECORD = 11;
    public const int ACTION_STORE_CREATEPERMISSION = 20;
    public const int ACTION_STORE_VIEWPERMISSION = 25;
    public const int ACTION_STORE_DELETEPERMISSION = 30;
    /// <summary>
    /// The record category rule actions use 53 to 55 and the record group rule actions use 67 to
    /// 69.
    /// </summary>
    public const int ACTION_STORE_CREATE_RECORD_CATEGORY_RULE = 53;
    public const int ACTION_STORE_UPDATE_RECORD_CATEGORY_RULE = 54;
    public const int ACTION_STORE_DELETE_RECORD_CATEGORY_RULE = 55;
    public const int ACTION_STORE_CREATE_RECORD_GROUP_RULE = 67;
    public const int ACTION_STORE_UPDATE_RECORD_GROUP_RULE = 68;
    public const int ACTION_STORE_DELETE_RECORD_GROUP_RULE = 69;    

    public const int ACTION_STORE_MOVE_DOCUMENT = 81;

    // Global module actions
    public const int ACTION_GLOBAL_CREATESTORE = 2;
    /// <summary>
    /// The account actions form the consecutive block 58 to 63.
    /// </summary>
    public const int ACTION_GLOBAL_CREATEACCOUNT = 58;
    public const int ACTION_GLOBAL_DELETEACCOUNT = 59;
    public const int ACTION_GLOBAL_DISABLEACCOUNT = 60;
    public const int ACTION_GLOBAL_ENABLEACCOUNT = 61;
    public const int ACTION_GLOBAL_LISTACCOUNTS = 62;
    public const int ACTION_GLOBAL_SET_RESOURCE_ACCOUNT = 63;
    public const int ACTION_GLOBAL_CREATEUSER = 3;
    public const int ACTION_GLOBAL_CREATEGROUP = 4;
    public const int ACTION_GLOBAL_ADMIN = 12;
    public const int ACTION_GLOBAL_CREATEPERMISSION = 24;
    public const int ACTION_GLOBAL_VIEWPERMISSION = 26;
    public const int ACTION_GLOBAL_DELETEPERMISSION = 31;
    public const int ACTION_GLOBAL_CREATEPROCESS = 40;
    public const int ACTION_GLOBAL_CREATE_RECORD_CATEGORY = 50;
    public const int ACTION_GLOBAL_CREATE_COUNTER = 78;
    public const int ACTION_GLOBAL_DELETE_COUNTER = 79;

    /// <summary>
    /// Running a system job is 82, just above the counter actions at 78 and 79.
    /// </summary>
    public const int ACTION_GLOBAL_RUN_SYSTEM_JOB = 82;

    // RECORDCATEGORY module actions
    public const int ACTION_RECORDCATEGORY_VIEW = 70;
    /// <summary>
    /// The record category module uses the contiguous block 70 to 75, one value for each action.
    /// </summary>
    public const int ACTION_RECORDCATEGORY_UPDATE = 71;
    public const int ACTION_RECORDCATEGORY_DELETE = 72;
    public const int ACTION_RECORDCATEGORY_VIEWPERMISSION = 73;
    public const int ACTION_RECORDCATEGORY_CREATEPERMISSION = 74;
    public const int ACTION_RECORDCATEGORY_DELETEPERMISSION = 75;

    // RECORDGROUP module actions
    public const int ACTION_RECORDGROUP_VIEWRECORD = 13;
    public const int ACTION_RECORDGROUP_MODIFYRECORD = 7;
    public const int ACTION_RECORDGROUP_DELETERECORD = 8;
    public const int ACTION_RECORDGROUP_VIEWOBJECT = 14;
    public const int ACTION_RECORDGROUP_MODIFYOBJECT = 9;
    public const int ACTION_RECORDGROUP_DELETEOBJECT = 10;
    public const int ACTION_RECORDGROUP_PURGEOBJECT = 37;
    public const int ACTION_RECORDGROUP_CREATEPERMISSION = 21;
    public const int ACTION_RECORDGROUP_VIEWPERMISSION = 27;
    public const int ACTION_RECORDGROUP_DELETEPERMISSION = 32;
    public const int ACTION_RECORDGROUP_ADDNOTE = 45;
    public const int ACTION_RECORDGROUP_VIEWNOTES = 46;
    public const int ACTION_RECORDGROUP_MODIFY_LEGAL_HOLD = 56;
    public const int ACTION_RECORDGROUP_MARK_ = 57;
    public const int ACTION_RECORDGROUP_PRINT_DOCUMENT = 76;
    public const int ACTION_RECORDGROUP_COPY_FILE = 77;
    public const int ACTION_RECORDGROUP_DELETEPACKAGE = 80;
    /// <summary>
    /// The two annotation actions, 83 and 84, are the highest action codes here.
    /// </summary>
    public const int ACTION_RECORDGROUP_ANNO_EDIT = 83;
    public const int ACTION_RECORDGROUP_ANNO_COMMENT = 84;
    
    /// <summary>
    /// These group module actions have no heading; the user actions are 35, 16 and 17, the group
    /// actions 38, 18 and 19, and the permission actions 23, 29 and 34.
    /// </summary>
    public const int ACTION_GROUP_VIEWUSER = 35;
    public const int ACTION_GROUP_MODIFYUSER = 16;
    public const int ACTION_GROUP_DELETEUSER = 17;

    public const int ACTION_GROUP_VIEWGROUP = 38;
    public const int ACTION_GROUP_MODIFYGROUP = 18;
    public const int ACTION_GROUP_DELETEGROUP = 19;

    public const int ACTION_GROUP_CREATEPERMISSION = 23;
    public const int ACTION_GROUP_VIEWPERMISSION = 29;
    public const int ACTION_GROUP_DELETEPERMISSION = 34;

    public const int ACTION_GROUP_SUPERVISE_GROUP = 41;
    
    /// <summary>
    /// Process actions are 39, 42 to 44 and 47 to 49.
    /// </summary>
    public const int ACTION_PROCESS_START_PROCESS_INSTANCE = 39;
    public const int ACTION_PROCESS_DELETE = 42;
    public const int ACTION_PROCESS_DOWNLOAD = 43;
    public const int ACTION_PROCESS_ADMIN = 44;
    public const int ACTION_PROCESS_VIEWPERMISSION = 47;
    public const int ACTION_PROCESS_CREATEPERMISSION = 48;
    public const int ACTION_PROCESS_DELETEPERMISSION = 49;

    // User settings
    public const char USER_SETTING_TYPE_ALL = 'A';
    /// <summary>
    /// The seven user setting letters are all distinct, and ALL is 'A'.
    /// </summary>
    public const char USER_SETTING_TYPE_STICKY_FIELD = 'S';
    public const char USER_SETTING_TYPE_GLOBAL = 'G';
    public const char USER_SETTING_TYPE_VIEWER = 'V';
    public const char USER_SETTING_TYPE_DROPZONE = 'D';
    public const char USER_SETTING_TYPE_MISC = 'M';
    public const char USER_SETTING_TYPE_WEBUI = 'W';

    // Subscription Type
    public const int SUBSCRIPTION_TYPE_RECORD_CREATE = 1;
    /// <summary>
    /// Subscription types run 1 to 6, record events first and then object events.
    /// </summary>
    public const int SUBSCRIPTION_TYPE_RECORD_EDIT = 2;
    public const int SUBSCRIPTION_TYPE_RECORD_DELETE = 3;
    public const int SUBSCRIPTION_TYPE_OBJECT_VIEW = 4;
    public const int SUBSCRIPTION_TYPE_OBJECT_EDIT = 5;
    public const int SUBSCRIPTION_TYPE_OBJECT_DELETE = 6;

    // Subscription Resource Type
    public const int SUBSCRIPTION_RESOURCE_TYPE_RECORD = 1;
    /// <summary>
    /// Subscription resource types run 1 to 3 and share their numbers with the subscription types,
    /// so the two must be stored separately.
    /// </summary>
    public const int SUBSCRIPTION_RESOURCE_TYPE_OBJECT = 2;
    public const int SUBSCRIPTION_RESOURCE_TYPE_STORE = 3;

    // Records Management Cut Off Type
    public const int RM_CUT_OFF_TYPE_WEEK = 1;
    public const int RM_CUT_OFF_TYPE_MONTH = 2;
    public const int RM_CUT_OFF_TYPE_MONTH_LAST_DAY = 3;
    public const int RM_CUT_OFF_TYPE_MONTH_WEEK_DAY = 4;

    // Records Management Retention Type
    public const int RM_RETENTION_TYPE_CALCULATED_DATE = 1;
    /// <summary>
    /// Retention types run 1 to 3, with the calculated-date option at 1.
    /// </summary>
    public const int RM_RETENTION_TYPE_CUSTOM_DATE = 2;
    public const int RM_RETENTION_TYPE_PERMANENT = 3;

    // Records Management Calculated Retention Period Types
    public const int RM_RETENTION_CALCULATED_PERIOD_MONTH = 1;
    public const int RM_RETENTION_CALCULATED_PERIOD_YEAR = 2;

    // Features
    public const long FEATURE_WORKFLOW = 1;
    /// <summary>
    /// Feature codes are consecutive longs, not powers of two: OR-ing WORKFLOW (1) with
    /// RECORDS_MANAGEMENT (2) gives 3, which is TEXT_SEARCH, so features cannot be combined into
    /// one bit mask.
    /// </summary>
    public const long FEATURE_RECORDS_MANAGEMENT = 2;
    public const long FEATURE_TEXT_SEARCH = 3;
    public const long FEATURE_EMAIL_ARCHIVER = 4;
    public const long FEATURE_FAX_ARCHIVER = 5;

    // Node types
    public const int NODE_TYPE_STORE = 1;
    /// <summary>
    /// Node types run 1 to 4.
    /// </summary>
    public const int NODE_TYPE_VIEW = 2;
    public const int NODE_TYPE_VIRTUAL = 3;
    public const int NODE_TYPE_RECORD = 4;

    // Record name definition types
    public const int RECORD_NAME_DEFINITION_TYPE_SIMPLE = 1;
    /// <summary>
    /// The name definition and tree level expression groups both use 2 for their BEANSHELL option.
    /// </summary>
    public const int RECORD_NAME_DEFINITION_TYPE_BEANSHELL = 2;

    // Tree level expression types
    public const int RECORD_TREE_LEVEL_EXPRESSION_TYPE_SQLFUNC = 1;
    public const int RECORD_TREE_LEVEL_EXPRESSION_TYPE_BEANSHELL = 2;

    // Group types
    public const int GROUP_TYPE_NORMAL = 1;
    /// <summary>
    /// Group types are type codes, not ids: GROUP_TYPE_ADMIN is 2 and GROUP_TYPE_ALLUSERS is 3,
    /// while ADMIN_GROUP_ID is 1 and ALLUSERS_GROUP_ID is 2, so a type must never be compared with
    /// a group id.
    /// </summary>
    public const int GROUP_TYPE_ADMIN = 2;
    public const int GROUP_TYPE_ALLUSERS = 3;
    public const int GROUP_TYPE_ACCOUNT_USERS = 4;
    public const int GROUP_TYPE_ACCOUNT_ADMIN = 5;
    public const int GROUP_TYPE_STORE_VIEWER = 6;
    public const int GROUP_TYPE_STORE_EDITOR = 7;
    public const int GROUP_TYPE_STORE_SUPERVISOR = 8;

    // User types
    public const int USER_TYPE_NORMAL = 1;
    /// <summary>
    /// USER_TYPE_SYSTEM has the same number as SYSTEM_USER_ID, but one is a type and the other an
    /// id.
    /// </summary>
    public const int USER_TYPE_SYSTEM = 2;
    public const int USER_TYPE_SERVER_ADMIN = 3;

    // FormCreatorApp
    public const int FORM_CREATOR_APP_NONE = 0;
    /// <summary>
    /// Zero is taken by FORM_CREATOR_APP_NONE, so a default-initialised int reads as no form
    /// creator.
    /// </summary>
    public const int FORM_CREATOR_APP_SIMPLE_FORM_BUILDER = 1;
    public const int FORM_CREATOR_APP_FORM_BUILDER = 2;

    // Sort Order
    public const int SORT_ORDER_ASCENDING = 1;
    public const int SORT_ORDER_DESCENDING = 2;

    // Timer Types
    public const int TIMER_TYPE_WEEKLY = 1;
    public const int TIMER_TYPE_MONTHLY = 2;
    public const int TIMER_TYPE_YEARLY = 3;
    public const int TIMER_TYPE_SPECIFIC_DATE = 4;

    // Account Types
    public const char ACCOUNT_TYPE_PRODUCTION = 'P';
    /// <summary>
    /// Within account types 'T' belongs to trial, so test uses 'E'; all four letters are distinct.
    /// </summary>
    public const char ACCOUNT_TYPE_TRIAL = 'T';
    public const char ACCOUNT_TYPE_DEVELOPMENT = 'D';
    public const char ACCOUNT_TYPE_TEST = 'E';

    // System Job Types
    public const int SYSTEM_JOB_TYPE_PURGE_TASK = 1;
    public const int SYSTEM_JOB_TYPE_RECORD_PURGE_TASK = 2;

    // Field Types
    public const int FIELD_TYPE_TEXT = 1;
    /// <summary>
    /// Upload_Class declares string constants with these same FIELD_TYPE_ names, so inside that
    /// class the bare names mean its strings and these numbers have to be written with the
    /// DVConstants_Class prefix.
    /// </summary>
    public const int FIELD_TYPE_INT = 2;
    public const int FIELD_TYPE_DATE = 3;
    public const int FIELD_TYPE_TIMESTAMP = 4;
    public const int FIELD_TYPE_DECIMAL = 5;
    public const int FIELD_TYPE_BOOLEAN = 6;
    public const int FIELD_TYPE_OUTLINE_NUMBER = 7;
  }
}
