/*
 * Declares the managed face of an unmanaged COM object, identified by the GUID on the type.
 * Through it, .NET code loads, saves, copies, unloads and deletes that object, edits its template
 * pages, and reads or writes a long list of settings. No member has a managed body. The runtime
 * routes every call to the native object, marshalling strings as BSTR, bools as VARIANT_BOOL and
 * object references as interface pointers. Properties appear as get_/set_ method pairs that share
 * a DispId. Setters take their value by ref, so the marshaller copies it in and back out. Named
 * settings behind the IGalvelorSettings_ prefix are indexed by a setting-name string, with one
 * typed pair for each value kind.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenviVia 
{ 
    /// <summary>
    /// Because of ComImport and the Guid, casting a COM object to this interface makes the runtime
    /// call QueryInterface with that GUID. If the object doesn't support it, the cast throws
    /// InvalidCastException instead of returning a usable reference.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("0924CCEA-09A1-4117-8491-B90EC0881201")]
    [global::System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _KFI_Class
    {
        /// <summary>
        /// InternalCall marks the body as supplied by the runtime, which forwards the call to the
        /// native object. The method returns void, so a failing HRESULT comes back to the caller as
        /// a thrown exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall), DispId(1610809438)]
        void Delete();

        /// <summary>
        /// The bool result is the native method's own VARIANT_BOOL return value (nonzero means
        /// true). It is separate from the HRESULT, so a false here is an ordinary result, not an
        /// exception.
        /// </summary>
        [DispId(1610809439)]
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
        bool Load();
        
        /// <summary>
        /// Like Load, a false return is a native result, while a failing HRESULT still surfaces as
        /// an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall), DispId(1610809440)]
        bool Save();

        /// <summary>
        /// The getter and the setter below share DispId 1745027164, which makes late-bound callers
        /// see them as one read/write property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027164)]
        bool get_isLoaded();

        /// <summary>
        /// Because of [In][Out] ref, the marshaller passes a pointer and copies the value back
        /// after the call. The caller needs a writable variable, for example bool v = true;
        /// obj.set_isLoaded(ref v); and v may differ afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027164)]
        void set_isLoaded([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027163)]
        bool get_AutoLoad();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027163)]
        void set_AutoLoad([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027162)]
        bool get_AutoSave();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027162)]
        void set_AutoSave([In][Out] ref bool p0);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper. The native
        /// reference it holds is released only when that wrapper is finalized or handed to
        /// Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027161)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SettingsStore_Class get_SettingsStore();

        /// <summary>
        /// The interface reference goes by ref [In][Out], so after the call the caller's variable
        /// holds whatever reference the native side leaves in it, which can be a different object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027161)]
        void set_SettingsStore([In][Out][MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027160)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027160)]
        void set_Name([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Returns the Fields collection as an interface pointer. Edits made through it act on the
        /// native collection directly, not on a managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027158)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Fields_Collection get_Fields();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027158)]
        void set_Fields([In][Out][MarshalAs(UnmanagedType.Interface)] ref KFI_Fields_Collection p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027157)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_OMRGroup_Collection get_OMRGroups();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027157)]
        void set_OMRGroups([In][Out][MarshalAs(UnmanagedType.Interface)] ref KFI_OMRGroup_Collection p0);

        /// <summary>
        /// Goes with DeleteTemplatePage and InsertTemplatePage further down, which change pages by
        /// index on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027154)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_TempPage_Collection get_TemplatePages();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027154)]
        void set_TemplatePages([In][Out][MarshalAs(UnmanagedType.Interface)] ref KFI_TempPage_Collection p0);
        
        /// <summary>
        /// target_kfi travels by [In][Out] ref, so the caller's variable may be replaced during the
        /// call. The bool is the native method's result, and a failing HRESULT throws instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809441)]
        bool CopyTo([In][Out][MarshalAs(UnmanagedType.Interface)] ref KFI_Class target_kfi);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027152)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Notes();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027152)]
        void set_Notes([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027151)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TemplatePath();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027151)]
        void set_TemplatePath([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// The page number is a 32-bit int, and this declaration places no range check on it before
        /// it reaches the native setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027150)]
        int get_TemplatePageNumber();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027150)]
        void set_TemplatePageNumber([In][Out] ref int p0);

        /// <summary>
        /// ZoneCreationMode and GroupCreationMode are plain ints here, so any 32-bit value passes
        /// through unchecked by managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027149)]
        int get_ZoneCreationMode();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027149)]
        void set_ZoneCreationMode([In][Out] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027148)]
        int get_GroupCreationMode();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027148)]
        void set_GroupCreationMode([In][Out] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027147)]
        bool get_AutoRerouteExceptions();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027147)]
        void set_AutoRerouteExceptions([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027146)]
        bool get_AutoRerouteExceptionsOnSubmit();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027146)]
        void set_AutoRerouteExceptionsOnSubmit([In][Out] ref bool p0);

        /// <summary>
        /// Enum values marshal as their underlying integer, so a number not defined in
        /// WindowPosition_Enum still crosses the boundary unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027145)]
        WindowPosition_Enum get_DefaultViewerImagePosition();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027145)]
        void set_DefaultViewerImagePosition([In][Out] ref WindowPosition_Enum p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027144)]
        int get_LastKFIRuleTab();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027144)]
        void set_LastKFIRuleTab([In][Out] ref int p0);

        /// <summary>
        /// The returned Array's element type, rank and bounds come from the native side. Read them
        /// through Rank and GetLowerBound instead of assuming a zero-based vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027143)]
        Array get_JobsToRerouteDataExceptions();

        /// <summary>
        /// The array goes by ref [In][Out], so after the call the caller's variable may refer to a
        /// different Array instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027143)]
        void set_JobsToRerouteDataExceptions([In][Out] ref Array p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027142)]
        Array get_JobsToRerouteRegoExceptions();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027142)]
        void set_JobsToRerouteRegoExceptions([In][Out] ref Array p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027141)]
        bool get_EmailExceptionMessages();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027141)]
        void set_EmailExceptionMessages([In][Out] ref bool p0);

        /// <summary>
        /// Passed as a BSTR. The marshaller allocates it on the way out and frees it after the
        /// call, so the native side keeps no pointer into the managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027140)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EmailExceptionAddresses();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027140)]
        void set_EmailExceptionAddresses([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027139)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PointExceptionJobType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027139)]
        void set_PointExceptionJobType([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027138)]
        bool get_DiscardKFIOutputFile();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027138)]
        void set_DiscardKFIOutputFile([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027137)]
        bool get_DiscardKFIOutputimage();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027137)]
        void set_DiscardKFIOutputimage([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027136)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EDRMSIntegrationType();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027136)]
        void set_EDRMSIntegrationType([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027135)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LastKfiOutputFileName();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027135)]
        void set_LastKfiOutputFileName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027134)]
        bool get_RunFieldValidationFirst();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027134)]
        void set_RunFieldValidationFirst([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027133)]
        bool get_DisplayKFISummary();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027133)]
        void set_DisplayKFISummary([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027132)]
        bool get_DisableKFIPrint();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027132)]
        void set_DisableKFIPrint([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027131)]
        bool get_DisableKFIEmail();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027131)]
        void set_DisableKFIEmail([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027130)]
        bool get_DisableKFIDelete();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027130)]
        void set_DisableKFIDelete([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027129)]
        bool get_DisableKFIRoute();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027129)]
        void set_DisableKFIRoute([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027128)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_UploadName();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027128)]
        void set_UploadName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027127)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_KFI2Name();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027127)]
        void set_KFI2Name([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027126)]
        bool get_AutoRouteOnPointFailure();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027126)]
        void set_AutoRouteOnPointFailure([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027125)]
        bool get_HideKFIZonesDuringProcessing();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027125)]
        void set_HideKFIZonesDuringProcessing([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027124)]
        bool get_OutputBothTIFFormats();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027124)]
        void set_OutputBothTIFFormats([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027123)]
        bool get_ReplaceSystemDateTimeWithFileDateTimeValues();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027123)]
        void set_ReplaceSystemDateTimeWithFileDateTimeValues([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027122)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_OutputFileNameFieldDelimiter();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027122)]
        void set_OutputFileNameFieldDelimiter([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027121)]
        bool get_PromptForKfiOutputFileName();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027121)]
        void set_PromptForKfiOutputFileName([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027120)]
        bool get_RetainDeletedImages();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027120)]
        void set_RetainDeletedImages([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027119)]
        bool get_SuppressKFIMessages();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027119)]
        void set_SuppressKFIMessages([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027118)]
        int get_FontSize();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027118)]
        void set_FontSize([In][Out] ref int p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027117)]
        bool get_UseImportFileNameAsKfiOutputFileName();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027117)]
        void set_UseImportFileNameAsKfiOutputFileName([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027116)]
        bool get_ShowHiddenFieldsFirstDocumentOnly();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027116)]
        void set_ShowHiddenFieldsFirstDocumentOnly([In][Out] ref bool p0);

        /// <summary>
        /// ClearReuseValues is typed with JobEvents, and its value crosses the boundary in that
        /// type both ways.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027115)]
        JobEvents get_ClearReuseValues();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027115)]
        void set_ClearReuseValues([In][Out] ref JobEvents p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027114)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TRIMDatabaseName();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027114)]
        void set_TRIMDatabaseName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027113)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_OMRGroupDefaultName();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027113)]
        void set_OMRGroupDefaultName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027112)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_OMRGroupValidHits();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027112)]
        void set_OMRGroupValidHits([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// PluginPropertyNames and PluginPropertyValues are separate arrays with separate DispIds.
        /// Nothing in this declaration keeps their lengths or orders in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027111)]
        Array get_PluginPropertyNames();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027111)]
        void set_PluginPropertyNames([In][Out] ref Array p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027110)]
        Array get_PluginPropertyValues();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027110)]
        void set_PluginPropertyValues([In][Out] ref Array p0);

        /// <summary>
        /// This is an indexed property: property_name, default_value, encrypted_value and
        /// path_value together act as the index. To read back what the matching setter wrote, pass
        /// the same four arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027109)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PluginPropertyValue(
            [In][MarshalAs(UnmanagedType.BStr)] string property_name,
            [In][MarshalAs(UnmanagedType.BStr)] string default_value,
            [In] bool encrypted_value,
            [In] bool path_value);

        /// <summary>
        /// COM put accessors for indexed properties take the index arguments first and the new
        /// value last, so p4 is the value to store. Unlike the plain setters, p4 is [In] only and
        /// nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027109)]
        void set_PluginPropertyValue(
            [In][MarshalAs(UnmanagedType.BStr)] string property_name,
            [In][MarshalAs(UnmanagedType.BStr)] string default_value,
            [In] bool encrypted_value,
            [In] bool path_value,
            [In][MarshalAs(UnmanagedType.BStr)] string p4);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027108)]
        Array get_PluginSystemPropertyNames();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027108)]
        void set_PluginSystemPropertyNames([In][Out] ref Array p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027107)]
        Array get_PluginSystemPropertyValues();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027107)]
        void set_PluginSystemPropertyValues([In][Out] ref Array p0);

        /// <summary>
        /// Has the same shape as get_PluginPropertyValue but its own DispId, so it is dispatched as
        /// a separate property with its own index arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027106)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PluginSystemPropertyValue(
            [In][MarshalAs(UnmanagedType.BStr)] string property_name,
            [In][MarshalAs(UnmanagedType.BStr)] string default_value,
            [In] bool encrypted_value,
            [In] bool path_value);

        /// <summary>
        /// As with set_PluginPropertyValue, the four leading arguments select the entry and p4,
        /// passed in only, is the value written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027106)]
        void set_PluginSystemPropertyValue(
            [In][MarshalAs(UnmanagedType.BStr)] string property_name,
            [In][MarshalAs(UnmanagedType.BStr)] string default_value,
            [In] bool encrypted_value,
            [In] bool path_value,
            [In][MarshalAs(UnmanagedType.BStr)] string p4);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027105)]
        bool get_PluginUseGlobalConnection();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027105)]
        void set_PluginUseGlobalConnection([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027104)]
        bool get_DefaultKfiIndexToBatchSuffix();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027104)]
        void set_DefaultKfiIndexToBatchSuffix([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027103)]
        bool get_AutoCreateSubVersions();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027103)]
        void set_AutoCreateSubVersions([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027102)]
        bool get_EnableGroupZoneOMR_NA_Values();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027102)]
        void set_EnableGroupZoneOMR_NA_Values([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027101)]
        bool get_ValidationBeep();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027101)]
        void set_ValidationBeep([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027100)]
        bool get_IgnoreKFISubmitUntilLastField();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027100)]
        void set_IgnoreKFISubmitUntilLastField([In][Out] ref bool p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027099)]
        Array get_RecentExceptionReasons();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027099)]
        void set_RecentExceptionReasons([In][Out] ref Array p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027098)]
        Array get_ExceptionReasons();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027098)]
        void set_ExceptionReasons([In][Out] ref Array p0);

        /// <summary>
        /// A 32-bit int. This declaration applies no bound to it before the native setter sees the
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027097)]
        int get_MaxRecentExceptionReasons();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027097)]
        void set_MaxRecentExceptionReasons([In][Out] ref int p0);

        /// <summary>
        /// Marshalled as the underlying integer of ExceptionReasonStates, like the other enum-typed
        /// properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027096)]
        ExceptionReasonStates get_ExceptionReasonState();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027096)]
        void set_ExceptionReasonState([In][Out] ref ExceptionReasonStates p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027095)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_OmrGroupConfirmHits();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027095)]
        void set_OmrGroupConfirmHits([In][Out][MarshalAs(UnmanagedType.BStr)] ref string p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027094)]
        bool get_SkipMarkupWhenRouting();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027094)]
        void set_SkipMarkupWhenRouting([In][Out] ref bool p0);

        /// <summary>
        /// TrimSdkBitness, SummaryFrameLocation and KfiProcessingMode are all enum-typed, and each
        /// is carried as its underlying integer through the same get_/set_ pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027093)]
        TrimSdkBitnesses get_TrimSdkBitness();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027093)]
        void set_TrimSdkBitness([In][Out] ref TrimSdkBitnesses p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027092)]
        SummaryFrameLocations get_SummaryFrameLocation();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027092)]
        void set_SummaryFrameLocation([In][Out] ref SummaryFrameLocations p0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027091)]
        KfiProcessingModes get_KfiProcessingMode();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027091)]
        void set_KfiProcessingMode([In][Out] ref KfiProcessingModes p0);

        /// <summary>
        /// Returns the containing KFI_Collection as an interface pointer wrapped in a runtime
        /// callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027088)]
        [return: MarshalAs(UnmanagedType.Interface)]
        KFI_Collection get_Parent();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027088)]
        void set_Parent([In][Out][MarshalAs(UnmanagedType.Interface)] ref KFI_Collection p0);
        
        /// <summary>
        /// page_index is passed by value with no managed range check. The bool result is the native
        /// method's own outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809448)]
        bool DeleteTemplatePage([In] int page_index);
        
        /// <summary>
        /// insert_at_page_index is passed by value. As with DeleteTemplatePage, any validation of
        /// the index happens only on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809449)]
        bool InsertTemplatePage([In] int insert_at_page_index);
        
        /// <summary>
        /// A void call, so a failing HRESULT from the native object is thrown as an exception to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809450)]
        void Unload();
        
        /// <summary>
        /// The ad hoc array setting has a getter but no set_ accessor. Writes go through
        /// IGalvelorSettings_SaveArraySetting, which has a separate method DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027082)]
        Array get_IGalvelorSettings_ArraySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
            
        /// <summary>
        /// setting_value goes by [In][Out] ref, so the caller's variable may point to a different
        /// Array afterwards. setting_name must equal the name later passed to
        /// get_IGalvelorSettings_ArraySetting for the value to be read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809451)]
        void IGalvelorSettings_SaveArraySetting([MarshalAs(UnmanagedType.BStr)][In] string setting_name, [In][Out] ref Array setting_value);
        
        /// <summary>
        /// Each IGalvelorSettings_ pair below is indexed by setting_name. The getter takes only the
        /// name, and the setter takes the name first and the ref value second, under the pair's
        /// shared DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027081)]
        bool get_IGalvelorSettings_BooleanSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027081)]
        void set_IGalvelorSettings_BooleanSetting(
            [MarshalAs(UnmanagedType.BStr)][In] string setting_name,
            [Out][In] ref bool p1);

        /// <summary>
        /// UnmanagedType.Currency carries the value as a 64-bit integer scaled by 10,000. For
        /// example, 12.5 travels as 125000. Only four decimal places survive the trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027080)]
        [return: MarshalAs(UnmanagedType.Currency)]
        decimal get_IGalvelorSettings_CurrencySetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);
        
        /// <summary>
        /// A decimal beyond the Currency range of about ±922,337,203,685,477.5807 cannot be
        /// converted, and the call raises an OverflowException before reaching native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027080)]
        void set_IGalvelorSettings_CurrencySetting(
            [MarshalAs(UnmanagedType.BStr)][In] string setting_name,
            [MarshalAs(UnmanagedType.Currency)][Out][In] ref decimal p1);

        /// <summary>
        /// DateTime is marshalled as an OLE Automation date, which is a double, so DateTime.Kind
        /// does not cross the boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        DateTime get_IGalvelorSettings_DateSetting([MarshalAs(UnmanagedType.BStr)][In] string setting_name);

        /// <summary>
        /// The date goes by ref [In][Out] and comes back as an OLE Automation date too, so the
        /// caller's variable is rewritten from that double after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        void set_IGalvelorSettings_DateSetting(
            [MarshalAs(UnmanagedType.BStr)][In] string setting_name,
            [In][Out] ref DateTime p1);

        /// <summary>
        /// The double crosses unchanged as a 64-bit floating-point value, both in the getter's
        /// return and in the setter's ref argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        double get_IGalvelorSettings_DoubleSetting([MarshalAs(UnmanagedType.BStr)][In] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        void set_IGalvelorSettings_DoubleSetting(
            [MarshalAs(UnmanagedType.BStr)][In] string setting_name,
            [Out][In] ref double p1);

        /// <summary>
        /// Only the marshalling, a BSTR by name, is visible here. Any transformation of the stored
        /// value happens inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_EncryptedSetting([MarshalAs(UnmanagedType.BStr)][In] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        void set_IGalvelorSettings_EncryptedSetting(
            [MarshalAs(UnmanagedType.BStr)][In] string setting_name,
            [Out, In][MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// Despite the name, the value is a 32-bit int, so nothing above 2,147,483,647 or below
        /// -2,147,483,648 can be passed or returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        int get_IGalvelorSettings_LongSetting([MarshalAs(UnmanagedType.BStr)][In] string setting_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        void set_IGalvelorSettings_LongSetting(
            [MarshalAs(UnmanagedType.BStr)][In] string setting_name,
            [Out][In] ref int p1);

        /// <summary>
        /// MultiLine, Path and String settings all marshal as BSTR with the same name-indexed
        /// getter and setter shape. Only their DispIds tell them apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027075)]
        string get_IGalvelorSettings_MultiLineSetting([MarshalAs(UnmanagedType.BStr)][In] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        void set_IGalvelorSettings_MultiLineSetting(
            [In][MarshalAs(UnmanagedType.BStr)] string setting_name,
            [Out][In][MarshalAs(UnmanagedType.BStr)] ref string p1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_PathSetting([MarshalAs(UnmanagedType.BStr)][In] string setting_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        void set_IGalvelorSettings_PathSetting(
            [In][MarshalAs(UnmanagedType.BStr)] string setting_name,
            [Out][In][MarshalAs(UnmanagedType.BStr)] ref string p1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IGalvelorSettings_StringSetting([In][MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        /// As with every setter in this interface, p1 is [In][Out] ref, so the string variable the
        /// caller passes may hold a different value after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        void set_IGalvelorSettings_StringSetting(
            [MarshalAs(UnmanagedType.BStr)][In] string setting_name,
            [MarshalAs(UnmanagedType.BStr)][In][Out] ref string p1);
    }
} // ZenviVia 
