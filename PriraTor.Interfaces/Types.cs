namespace PriraTor.Interfaces
{
	/// <summary>
	/// One setting a plug-in asks the user for. A value type: the host copies parameter arrays
	/// and writes their elements in place.
	/// </summary>
	public struct UserConfigurableParameter
	{
		public string ID;
		public string DisplayName;
		public ParameterType ParameterType;
		public string Value;
		public string DefaultValue;
		public string Tooltip;
		public string[] LookupValues;
		public bool ChangeRequiresConnection;
	}

	/// <summary>
	/// One field of the system a document is uploaded to; a value type for the same reason.
	/// </summary>
	public struct UploadTargetField
	{
		public string FieldName;
		public string[] FieldTypes;
		public string SelectedType;
		public string Value;
		public string StaticValueDefault;
		public bool DefaultToStaticValue;
		public int SystemMaxLength;
		public int UserMaxLengthDefault;
		public bool UserMandatoryDefault;
		public bool isUserCustom;
		public bool isSystemMandatory;
		public bool isIgnored;
		public bool isCustomLookup;
	}

	/// <summary>
	/// How the host edits a parameter. Plug-ins of different generations name the same kind
	/// differently; each further name is an alias of the kind the host knows.
	/// </summary>
	public enum ParameterType
	{
		Text = 0, String = Text, STRING = Text, TEXT = Text, TEXT_TYPE = Text, ptString = Text, ptSTRING = Text, eString = Text,
		parameter_string = Text, TypeString = Text, StringVal = Text, SoftString = Text, EDIT_BOX = Text, TextEnglish = Text, GENERIC_ID = Text,
		Combo = 1, ComboBox = Combo, COMBOBOX = Combo, TypeCombo = Combo, Lookup = Combo, LookUp = Combo, LOOKUP = Combo, LOOKUP_TYPE = Combo,
		ptLookup = Combo, ptLookupOption = Combo, LookupList = Combo, LookupSingle = Combo, List = Combo, LIST = Combo, eList = Combo,
		STRING_LIST = Combo, ListBox = Combo, List_Single_Select = Combo, ChoiceList = Combo, DropDown = Combo, DropdownList = Combo,
		Picklist = Combo, MultiValue = Combo, STRING_SINGLE_CHOICE = Combo, LOOKUP_ALLOW_ONLY_VALUES_IN_LOOKUP_LIST = Combo,
		Checkbox = Combo, CheckBox = Combo, BoolLookup = Combo, LOOK_CHECK = Combo, SELECT_ONE_ONLY = Combo, lookuptype_string = Combo,
		Custom = 2, CustomBrowse = Custom, ButtonEdit = Custom, PressButtonBrowseEdit = Custom, ThreeDots = Custom, LAUNCH_DIALOG_BOX = Custom,
		CustomDropdown = Custom, ListExternal = Custom, ListItemChooser = Custom, Placeholdertext = Custom, eSeparator = Custom,
		Expression = Custom, Transient = Custom, FOLDERID = Custom, FileOpen = Custom, ptTextFile = Custom, ptDataObjectsAndLinks = Custom,
		SharePointFolderBrowser = Custom, SharePointColumnInformation = Custom, SharepointBrowse = Custom, BrowseField = Custom, Formatted = Custom,
		folder = Custom, info_string = Custom,
		CustomXmlList = 3, LockedCustomBrowse = CustomXmlList, READONLY_BROWSE = CustomXmlList,
		Encrypted = 4, PassWord = Encrypted, Password = Encrypted, PASSWORD = Encrypted, PASSWORD_TYPE = Encrypted, STRING_PASSWORD = Encrypted,
		StringPassword = Encrypted, ptPassword = Encrypted, ptENCRYPTED = Encrypted, TypeEncrypted = Encrypted, parameter_password = Encrypted,
		ePassword = Encrypted, MaskedText = Encrypted, MaskedString = Encrypted, PasswordTextEnglish = Encrypted,
		Directory = 5, Folder = Directory, DIRECTORY = Directory, ptDirectoryName = Directory,
		File = 6, FilePath = File, BROWSE = File,
		EditableComboBox = 7, ListEditableCombo = EditableComboBox, SelectList = EditableComboBox,
		NumericTextBox = 8, Numeric = NumericTextBox, Number = NumericTextBox, Int = NumericTextBox, Integer = NumericTextBox,
		eInteger = NumericTextBox, INT_VALUE = NumericTextBox, INTEGER_UPDOWN = NumericTextBox,
		PortNumber = 9,
	}

	/// <summary>
	/// The host's message severities (to-do, then single bits rising with detail); the other names
	/// are the ones plug-ins of other generations use for the same levels.
	/// </summary>
	public enum PluginDebugLevel
	{
		TODO = -1, TODO_ITEM = TODO, TodoOnly = TODO, ptTODO = TODO, PluginDebugTodo = TODO, PluginDebugLevel_TODO = TODO, Disabled = TODO,
		ErrorSevere = 1, ERROR_SEVERE = ErrorSevere, ptErrorSevere = ErrorSevere, PluginDebugSevereError = ErrorSevere,
		PluginDebugLevel_ErrorSevere = ErrorSevere, ErrorsSevere = ErrorSevere, Error = ErrorSevere, Errors = ErrorSevere,
		Critical = ErrorSevere, Exception = ErrorSevere, pdlErrorMode = ErrorSevere, None = ErrorSevere, e_Error = ErrorSevere, e_Fatal = ErrorSevere, e_Always = ErrorSevere,
		WarnSevere = 2, WARN_SEVERE = WarnSevere, WARNING_SEVERE = WarnSevere, ptWarnSevere = WarnSevere, PluginDebugSevereWarning = WarnSevere,
		PluginDebugLevel_WarnSevere = WarnSevere, WarningsSevere = WarnSevere,
		WarnNormal = 4, WARN_NORMAL = WarnNormal, WARNING_NORMAL = WarnNormal, ptWarnNormal = WarnNormal, PluginDebugWarnNormal = WarnNormal,
		PluginDebugLevel_WarnNormal = WarnNormal, WarningsNormal = WarnNormal, Warning = WarnNormal, e_Warn = WarnNormal,
		InfoNormal = 8, INFO_NORMAL = InfoNormal, ptInfoNormal = InfoNormal, PluginDebugInfoNormal = InfoNormal,
		PluginDebugLevel_InfoNormal = InfoNormal, InformationNormal = InfoNormal, Informational = InfoNormal, Informative = InfoNormal,
		Normal = InfoNormal, Standard = InfoNormal, Basic = InfoNormal, Minimal = InfoNormal, Minimum = InfoNormal, Min_1 = InfoNormal,
		Actions = InfoNormal, e_Info = InfoNormal, pdlTraceLevelOne = InfoNormal,
		InfoDetail = 16, INFO_DETAIL = InfoDetail, ptInfoDetail = InfoDetail, PluginDebugInfoDetail = InfoDetail,
		PluginDebugLevel_InfoDetail = InfoDetail, InformationDetail = InfoDetail, Debug = InfoDetail, Debug_2 = InfoDetail,
		Verbose = InfoDetail, Detailed = InfoDetail, Advanced = InfoDetail, Extended = InfoDetail, Full = InfoDetail, Highest = InfoDetail,
		FieldValue = InfoDetail, TraceLevel2 = InfoDetail, e_Trace = InfoDetail, High = InfoDetail, pdlTraceLevelTwo = InfoDetail,
		pdlTraceLevelThree = InfoDetail,
		Detail = InfoDetail, PedanticLineByLine = InfoDetail,
	}

	/// <summary>
	/// The int results of the plug-in calls that the host tests: 1 accepted, 0 cancelled or
	/// nothing done, 2 not connected (the host connects and calls again), -1 failed.
	/// </summary>
	public static class PluginActionResultHelper
	{
		public const int UserAccepted = 1;
		public const int UserCancelled = 0;
		public const int RetryAction = 2;
	}

	public enum PluginReturnCode { OK = 1, NoAction = 0, NotConnected = 2, Error = -1 }

	public enum ReturnCode { Successful = 1, SuccessOneOutputValue = 1, BrowseUsesOwnDialog = 1, Failed = 0, NoConnection = 2, UnableToReturnNewDocument = -1 }

	public enum ErrorCode { NoError = 1, BrowseFieldCancelled = 0, EditParameterCancelled = 0, PluginNotConnected = 2, ErrorGettingExportFieldList = -1 }

	public enum PluginCallbackResult { Success = 1, ValueChanged = 1, NoChange = 0, PluginOffline = 2, Fail = -1 }

	public enum KFIReturnValue { OK = 1, Cancel = 0, NotConnected = 2, ERROR = -1 }

	public enum OutputReturnValue { OK = 1, Cancel = 0, NotConnected = 2, ERROR = -1 }

	public enum NotImplementedReturnValue { OK = 0 }

	public enum FieldUsesOwnDialogReturnValue { OK = 1 }

	public enum GetValue { OK = 1, NOT_SUPPORTED = 0, ERROR = -1 }

	public enum Results { ConnectionError = 2, FieldError = -1 }

	public enum UploadStatus { usOK = 1, usError_Authentication = 2, usError = -1 }

	public enum DisplayParameterOptions { CHANGED = 1, NO_CHANGE = 0 }

	public enum WorkflowActionResult { NoChange = 0 }

	public enum RecentDocumentPropertyResult { NoChange = 0 }

	public enum IOutput_OutputDocumentResult { Success = 1, Cancelled = 0, Error = -1 }

	public enum IOutput_EditCustomParameter { ValueChanged = 1, None = 0, Error = -1 }

	/// <summary>
	/// The same results under the names of the older plug-ins, and the upload field types they offer.
	/// </summary>
	public static class Constants
	{
		public const int OPERATION_SUCCESS = 1, KFI_BROWSE_OK = 1, UPLOAD_BROWSE_OK = 1, UPLOAD_TYPES_OK = 1, UPLOAD_FIELDS_OK = 1,
			UPLOAD_CUSTOM_FIELDS_OK = 1, OUTPUT_OK = 1, IMPORT_OK = 1, KFI_FIELD_OWN_BROWSE = 1;
		public const int NO_ACTION = 0, KFI_BROWSE_CANCEL = 0, UPLOAD_BROWSE_CANCEL = 0, IMPORT_ILLEGAL = 0, KFI_FIELD_NO_HIDDEN_DATA = 0;
		public const int LAUNCH_CONNECT_FORM = 2, KFI_BROWSE_CONNECTION_ERROR = 2, UPLOAD_BROWSE_CONNECTION_ERROR = 2,
			UPLOAD_CUSTOM_FIELDS_CONNECTION_ERROR = 2, OUTPUT_CONNECTION_ERROR = 2, IMPORT_CONNECTION_ERROR = 2;
		public const int OPERATION_FAILED = -1, IMPORT_ERROR = -1;
		public const string UPLOAD_FIELD_TYPE_TEXT = "Text", UPLOAD_FIELD_TYPE_INTEGER = "Int", UPLOAD_FIELD_TYPE_DOUBLE = "Double",
			UPLOAD_FIELD_TYPE_BOOLEAN = "Boolean", UPLOAD_FIELD_TYPE_DATETIME = "DateTime";
	}

	/// <summary>
	/// Property ids for IConnection.RecentDocumentProperty: 1 to 4 ask for the last document's
	/// values, this one for the name of its unique key.
	/// </summary>
	public static class QueryProperty
	{
		public const int QueryPropertyUniqueKey = 0;
	}

	/// <summary>
	/// The same property ids under the names the archiving plug-ins use: the host reads 1 as the
	/// display value, 2 as its name, 3 as the internal value and 4 as the barcode value.
	/// </summary>
	public static class RecentDocumentProperty
	{
		public const int ID_PROPERTY = QueryProperty.QueryPropertyUniqueKey, CURRENT_INDEX_PROPERTY = 1, ID_TYPE_PROPERTY = 2,
			REC_AFTER_PROPERTY = 3, REC_BEFORE_PROPERTY = 4;
	}
}
