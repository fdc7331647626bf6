// The records manager Library's types that it takes over unchanged from 052's proxy (compiled into the Library, in
// 052's namespace), under the names that the connector uses.
global using ApplyRecordNotesOptions = PriraTor.Plugins.HP.TRIM.ApplyRecordNotesOptions;
global using CreateRecordOptions = PriraTor.Plugins.HP.TRIM.CreateRecordOptions;
global using FieldDefinitionInfo = PriraTor.Plugins.HP.TRIM.FieldDefinitionInfo;
global using ILookupSetInfo = PriraTor.Plugins.HP.TRIM.ILookupSetInfo;
global using IRecordSearchInfo = PriraTor.Plugins.HP.TRIM.IRecordSearchInfo;
global using IRecordTypeInfo = PriraTor.Plugins.HP.TRIM.RecordTypeInfo;
global using IScheduleInfo = PriraTor.Plugins.HP.TRIM.IScheduleInfo;
global using ISecurityCaveatInfo = PriraTor.Plugins.HP.TRIM.ISecurityCaveatInfo;
global using ISecurityLevelInfo = PriraTor.Plugins.HP.TRIM.ISecurityLevelInfo;
global using IUploadFieldDictionary = PriraTor.Plugins.HP.TRIM.IUploadFieldDictionary;
global using IWorkflowTemplateInfo = PriraTor.Plugins.HP.TRIM.IWorkflowTemplateInfo;
global using RelationshipType = PriraTor.Plugins.HP.TRIM.RelationshipType;
global using TrimActionResult = PriraTor.Plugins.HP.TRIM.ActionResult;
global using UploadFieldDictionary = PriraTor.Plugins.HP.TRIM.UploadFieldDictionary_Class;
global using UploadFieldInfo = PriraTor.Plugins.HP.TRIM.UploadFieldInfo;
global using CommonFunctions = PriraTor.Plugins.HP.TRIM.CommonFunctions;
global using UploadFieldTypeNames = PriraTor.Plugins.HP.TRIM.UploadFieldTypeNames;
global using UploadFieldNames = PriraTor.Plugins.HP.TRIM.UploadFieldNames;
global using UploadParameterIds = PriraTor.Plugins.HP.TRIM.UploadParameterIds;
global using UserFieldTypes = PriraTor.Plugins.HP.TRIM.UserFieldTypes;
// The connector's log levels are the SDK's; the Library's own (PriraTor.Connectors.HPRecordsManager.Library.LogLevel) are named in full.
global using LogLevel = PriraTor.Connectors.Sdk.Core.LogLevel;
global using BarcodeUtil = PriraTor.Plugins.HP.TRIM.TrimBarcode_Class;
