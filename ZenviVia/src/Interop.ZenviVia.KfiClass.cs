/*
 * Exposes a registered COM component's profile object to .NET as one imported class in which every
 * member is an extern call carried out by the runtime's COM interop, so no logic runs on the
 * managed side and the class holds no fields of its own. Most values travel in pairs: a get_X
 * reads from the component, and a set_X under the same dispatch ID writes back by reference.
 * Alongside these sit operations such as Load, Save, CopyTo, Unload and template page insert and
 * delete. A family of typed accessors keyed by a setting name appears twice, once with the
 * IGalvelorSettings_ prefix and a DispId and once without.
 */
namespace ZenviVia
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using global::VBA;
    
    
    /// <summary>
    /// COM import of the profile coclass, identified by its GUID. ComImport with extern
    /// InternalCall members means no body runs in .NET: every call goes through the runtime's COM
    /// interop to the registered component. With ClassInterfaceType.None no class interface is
    /// generated, so callers reach members through _KFI_Class, KFI_Class and _IGalvelorSettings.
    /// Member order, names and DispIds must keep matching those interfaces, or calls bind to the
    /// wrong slot or fail at run time.
    /// </summary>
    [GuidAttribute("81C9541D-35C7-425B-A1BD-AB8DE92DE8A2")]
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class KFI_ClassClass : _KFI_Class, KFI_Class, _IGalvelorSettings
    {
        
        // wrapper method for Delete
        
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809438)]
        public virtual extern void Delete();

        // wrapper method for Load
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809439)]
        public virtual extern bool Load();

        // wrapper method for Save
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809440)]
        public virtual extern bool Save();

        // wrapper method for IsLoaded
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027164)]
        public virtual extern bool get_isLoaded();
        /// <summary>
        /// Put half of the isLoaded dispatch property; it shares DispId 1745027164 with
        /// get_isLoaded. The bool is passed by reference with In and Out, so the caller must pass a
        /// variable, not a literal, and any value the component writes back is copied into that
        /// variable after the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027164)]
        public virtual extern void set_isLoaded([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for AutoLoad
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027163)]
        public virtual extern bool get_AutoLoad();
        /// <summary>
        /// Put half of AutoLoad, bound by sharing DispId 1745027163 with the getter. As a COM
        /// interface parameter the bool crosses as a VARIANT_BOOL, so true travels as -1 and false
        /// as 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027163)]
        public virtual extern void set_AutoLoad([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for AutoSave
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027162)]
        public virtual extern bool get_AutoSave();
        /// <summary>
        /// Put half of AutoSave, sharing DispId 1745027162 with get_AutoSave. Like every
        /// by-reference setter here, it needs an assignable bool variable, and that variable can
        /// hold a different value once the call returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027162)]
        public virtual extern void set_AutoSave([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for SettingsStore
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027161)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// Put half of SettingsStore. UnmanagedType.Interface sends the object's COM interface
        /// pointer rather than a copy, and a null reference crosses as a null pointer. Because the
        /// argument is In and Out, the caller's variable may be left pointing at whatever object
        /// the component hands back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027161)]
        public virtual extern void set_SettingsStore([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

        // wrapper method for Name
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027160)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        /// <summary>
        /// Put half of Name under DispId 1745027160. The string is marshalled as a BSTR, and a null
        /// string crosses as a null BSTR rather than an empty one. Since it is In and Out, a BSTR
        /// the component leaves in the slot replaces the caller's string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027160)]
        public virtual extern void set_Name([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for Fields
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027158)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KFI_Fields_Collection get_Fields();
        /// <summary>
        /// Put half of Fields, passing a KFI_Fields_Collection as a COM interface pointer by
        /// reference. The getter and setter share DispId 1745027158, so dispatch callers see one
        /// read-write property.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027158)]
        public virtual extern void set_Fields([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.Interface)] ref KFI_Fields_Collection p0);

        // wrapper method for OMRGroups
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027157)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KFI_OMRGroup_Collection get_OMRGroups();
        /// <summary>
        /// Put half of OMRGroups. The collection goes across as an interface pointer, not a copy,
        /// so later changes made through either side reach the same COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027157)]
        public virtual extern void set_OMRGroups([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.Interface)] ref KFI_OMRGroup_Collection p0);

        // wrapper method for TemplatePages
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027154)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KFI_TempPage_Collection get_TemplatePages();
        /// <summary>
        /// Put half of TemplatePages, sharing DispId 1745027154 with get_TemplatePages.
        /// By-reference interface marshalling means the caller's KFI_TempPage_Collection variable
        /// can be replaced by the component during the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027154)]
        public virtual extern void set_TemplatePages([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.Interface)] ref KFI_TempPage_Collection p0);

        // wrapper method for CopyTo
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809441)]
        public virtual extern bool CopyTo([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.Interface)] ref KFI_Class target_kfi);

        // wrapper method for Notes
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027152)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Notes();
        /// <summary>
        /// Put half of Notes. The text crosses as a BSTR, which carries an explicit length, so
        /// embedded line breaks or null characters survive the trip both ways.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027152)]
        public virtual extern void set_Notes([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for TemplatePath
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027151)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TemplatePath();
        /// <summary>
        /// Put half of TemplatePath under DispId 1745027151. The path is sent as a plain BSTR and
        /// goes through no path checks in this declaration; whatever string the caller holds is
        /// what the component receives.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027151)]
        public virtual extern void set_TemplatePath([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for TemplatePageNumber
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027150)]
        public virtual extern int get_TemplatePageNumber();
        /// <summary>
        /// Put half of TemplatePageNumber. The int is a 32-bit signed value passed by reference, so
        /// a caller must hold it in a variable, and values are limited to the range -2147483648 to
        /// 2147483647.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027150)]
        public virtual extern void set_TemplatePageNumber([InAttribute()] [OutAttribute()] ref int p0);

        // wrapper method for ZoneCreationMode
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027149)]
        public virtual extern int get_ZoneCreationMode();
        /// <summary>
        /// Put half of ZoneCreationMode, sharing DispId 1745027149 with the getter. The mode is
        /// typed as a plain int rather than an enum, so this declaration accepts any 32-bit value
        /// and enforces no set of allowed modes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027149)]
        public virtual extern void set_ZoneCreationMode([InAttribute()] [OutAttribute()] ref int p0);

        // wrapper method for GroupCreationMode
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027148)]
        public virtual extern int get_GroupCreationMode();
        /// <summary>
        /// Put half of GroupCreationMode. Like ZoneCreationMode it is a raw int passed by
        /// reference, so any mapping of numbers to modes is up to the component.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027148)]
        public virtual extern void set_GroupCreationMode([InAttribute()] [OutAttribute()] ref int p0);

        // wrapper method for AutoRerouteExceptions
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027147)]
        public virtual extern bool get_AutoRerouteExceptions();
        /// <summary>
        /// Put half of AutoRerouteExceptions, sharing DispId 1745027147 with
        /// get_AutoRerouteExceptions. The flag is sent as a VARIANT_BOOL by reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027147)]
        public virtual extern void set_AutoRerouteExceptions([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for AutoRerouteExceptionsOnSubmit
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027146)]
        public virtual extern bool get_AutoRerouteExceptionsOnSubmit();
        /// <summary>
        /// Put half of AutoRerouteExceptionsOnSubmit. It has its own DispId, 1745027146, separate
        /// from AutoRerouteExceptions, so the two flags are read and written independently.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027146)]
        public virtual extern void set_AutoRerouteExceptionsOnSubmit([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for DefaultViewerImagePosition
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027145)]
        public virtual extern WindowPosition_Enum get_DefaultViewerImagePosition();
        /// <summary>
        /// Put half of DefaultViewerImagePosition. The WindowPosition_Enum value crosses as its
        /// underlying integer, so a value cast from a number outside the enum's declared members is
        /// passed through unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027145)]
        public virtual extern void set_DefaultViewerImagePosition([InAttribute()] [OutAttribute()] ref WindowPosition_Enum p0);

        // wrapper method for LastKFIRuleTab
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027144)]
        public virtual extern int get_LastKFIRuleTab();
        /// <summary>
        /// Put half of LastKFIRuleTab under DispId 1745027144; a by-reference 32-bit int that the
        /// component may overwrite in the caller's variable.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027144)]
        public virtual extern void set_LastKFIRuleTab([InAttribute()] [OutAttribute()] ref int p0);

        // wrapper method for JobsToRerouteDataExceptions
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027143)]
        public virtual extern System.Array get_JobsToRerouteDataExceptions();
        /// <summary>
        /// Put half of JobsToRerouteDataExceptions. System.Array fixes neither element type nor
        /// rank in the signature, so the caller must supply an array shaped the way the component
        /// expects, and the reference may come back pointing at a different array.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027143)]
        public virtual extern void set_JobsToRerouteDataExceptions([InAttribute()] [OutAttribute()] ref System.Array p0);

        // wrapper method for JobsToRerouteRegoExceptions
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027142)]
        public virtual extern System.Array get_JobsToRerouteRegoExceptions();
        /// <summary>
        /// Put half of JobsToRerouteRegoExceptions, sharing DispId 1745027142 with its getter. It
        /// takes the same untyped by-reference System.Array as the data-exceptions list, but it is
        /// a separate property with its own ID.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027142)]
        public virtual extern void set_JobsToRerouteRegoExceptions([InAttribute()] [OutAttribute()] ref System.Array p0);

        // wrapper method for EmailExceptionMessages
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027141)]
        public virtual extern bool get_EmailExceptionMessages();
        /// <summary>
        /// Put half of EmailExceptionMessages; a by-reference VARIANT_BOOL flag under DispId
        /// 1745027141.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027141)]
        public virtual extern void set_EmailExceptionMessages([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for EmailExceptionAddresses
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027140)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EmailExceptionAddresses();
        /// <summary>
        /// Put half of EmailExceptionAddresses. All addresses travel as one BSTR; this declaration
        /// does no splitting or format checks, so any separator convention lives in the string
        /// itself.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027140)]
        public virtual extern void set_EmailExceptionAddresses([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for PointExceptionJobType
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027139)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PointExceptionJobType();
        /// <summary>
        /// Put half of PointExceptionJobType, sent as a BSTR by reference under DispId 1745027139.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027139)]
        public virtual extern void set_PointExceptionJobType([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for DiscardKFIOutputFile
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027138)]
        public virtual extern bool get_DiscardKFIOutputFile();
        /// <summary>
        /// Put half of DiscardKFIOutputFile, sharing DispId 1745027138 with the getter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027138)]
        public virtual extern void set_DiscardKFIOutputFile([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for DiscardKFIOutputimage
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027137)]
        public virtual extern bool get_DiscardKFIOutputimage();
        /// <summary>
        /// Put half of DiscardKFIOutputimage. It is separate from DiscardKFIOutputFile with its own
        /// DispId 1745027137, so each flag must be set on its own.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027137)]
        public virtual extern void set_DiscardKFIOutputimage([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for EDRMSIntegrationType
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027136)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EDRMSIntegrationType();
        /// <summary>
        /// Put half of EDRMSIntegrationType. The value is a free BSTR rather than an enum, so no
        /// set of accepted types is enforced at this layer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027136)]
        public virtual extern void set_EDRMSIntegrationType([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for LastKfiOutputFileName
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027135)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LastKfiOutputFileName();
        /// <summary>
        /// Put half of LastKfiOutputFileName under DispId 1745027135; the string goes across as a
        /// BSTR with In and Out.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027135)]
        public virtual extern void set_LastKfiOutputFileName([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for RunFieldValidationFirst
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027134)]
        public virtual extern bool get_RunFieldValidationFirst();
        /// <summary>
        /// Put half of RunFieldValidationFirst; a by-reference bool under DispId 1745027134.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027134)]
        public virtual extern void set_RunFieldValidationFirst([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for DisplayKFISummary
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027133)]
        public virtual extern bool get_DisplayKFISummary();
        /// <summary>
        /// Put half of DisplayKFISummary, sharing DispId 1745027133 with get_DisplayKFISummary.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027133)]
        public virtual extern void set_DisplayKFISummary([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for DisableKFIPrint
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027132)]
        public virtual extern bool get_DisableKFIPrint();
        /// <summary>
        /// Put half of DisableKFIPrint. This is one of four separate Disable flags, print, email,
        /// delete and route, each with its own DispId, so setting one leaves the others as they
        /// were.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027132)]
        public virtual extern void set_DisableKFIPrint([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for DisableKFIEmail
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027131)]
        public virtual extern bool get_DisableKFIEmail();
        /// <summary>
        /// Put half of DisableKFIEmail under DispId 1745027131.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027131)]
        public virtual extern void set_DisableKFIEmail([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for DisableKFIDelete
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027130)]
        public virtual extern bool get_DisableKFIDelete();
        /// <summary>
        /// Put half of DisableKFIDelete under DispId 1745027130; the bool is sent by reference as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027130)]
        public virtual extern void set_DisableKFIDelete([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for DisableKFIRoute
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027129)]
        public virtual extern bool get_DisableKFIRoute();
        /// <summary>
        /// Put half of DisableKFIRoute under DispId 1745027129, the last of the four Disable flags.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027129)]
        public virtual extern void set_DisableKFIRoute([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for UploadName
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027128)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_UploadName();
        /// <summary>
        /// Put half of UploadName; a BSTR passed by reference under DispId 1745027128.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027128)]
        public virtual extern void set_UploadName([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for KFI2Name
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027127)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_KFI2Name();
        /// <summary>
        /// Put half of KFI2Name, sharing DispId 1745027127 with the getter; sent as a BSTR with In
        /// and Out.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027127)]
        public virtual extern void set_KFI2Name([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for AutoRouteOnPointFailure
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027126)]
        public virtual extern bool get_AutoRouteOnPointFailure();
        /// <summary>
        /// Put half of AutoRouteOnPointFailure; a by-reference bool under DispId 1745027126.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027126)]
        public virtual extern void set_AutoRouteOnPointFailure([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for HideKFIZonesDuringProcessing
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027125)]
        public virtual extern bool get_HideKFIZonesDuringProcessing();
        /// <summary>
        /// Put half of HideKFIZonesDuringProcessing, sharing DispId 1745027125 with its getter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027125)]
        public virtual extern void set_HideKFIZonesDuringProcessing([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for OutputBothTIFFormats
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027124)]
        public virtual extern bool get_OutputBothTIFFormats();
        /// <summary>
        /// Put half of OutputBothTIFFormats under DispId 1745027124.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027124)]
        public virtual extern void set_OutputBothTIFFormats([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for ReplaceSystemDateTimeWithFileDateTimeValues
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027123)]
        public virtual extern bool get_ReplaceSystemDateTimeWithFileDateTimeValues();
        /// <summary>
        /// Put half of ReplaceSystemDateTimeWithFileDateTimeValues. Despite the name it carries
        /// only a bool flag, not a date; no DateTime conversion happens in this call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027123)]
        public virtual extern void set_ReplaceSystemDateTimeWithFileDateTimeValues([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for OutputFileNameFieldDelimiter
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027122)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OutputFileNameFieldDelimiter();
        /// <summary>
        /// Put half of OutputFileNameFieldDelimiter. The delimiter is a whole BSTR, not a single
        /// char, so an empty or multi-character string is passed through as given.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027122)]
        public virtual extern void set_OutputFileNameFieldDelimiter([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for PromptForKfiOutputFileName
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027121)]
        public virtual extern bool get_PromptForKfiOutputFileName();
        /// <summary>
        /// Put half of PromptForKfiOutputFileName under DispId 1745027121.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027121)]
        public virtual extern void set_PromptForKfiOutputFileName([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for RetainDeletedImages
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027120)]
        public virtual extern bool get_RetainDeletedImages();
        /// <summary>
        /// Put half of RetainDeletedImages; a by-reference VARIANT_BOOL under DispId 1745027120.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027120)]
        public virtual extern void set_RetainDeletedImages([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for SuppressKFIMessages
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027119)]
        public virtual extern bool get_SuppressKFIMessages();
        /// <summary>
        /// Put half of SuppressKFIMessages, sharing DispId 1745027119 with get_SuppressKFIMessages.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027119)]
        public virtual extern void set_SuppressKFIMessages([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for FontSize
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027118)]
        public virtual extern int get_FontSize();
        /// <summary>
        /// Put half of FontSize. The size is a whole 32-bit int, so fractional sizes such as 10.5
        /// cannot be expressed through this property.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027118)]
        public virtual extern void set_FontSize([InAttribute()] [OutAttribute()] ref int p0);

        // wrapper method for UseImportFileNameAsKfiOutputFileName
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027117)]
        public virtual extern bool get_UseImportFileNameAsKfiOutputFileName();
        /// <summary>
        /// Put half of UseImportFileNameAsKfiOutputFileName under DispId 1745027117.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027117)]
        public virtual extern void set_UseImportFileNameAsKfiOutputFileName([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for ShowHiddenFieldsFirstDocumentOnly
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027116)]
        public virtual extern bool get_ShowHiddenFieldsFirstDocumentOnly();
        /// <summary>
        /// Put half of ShowHiddenFieldsFirstDocumentOnly; a by-reference bool under DispId
        /// 1745027116.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027116)]
        public virtual extern void set_ShowHiddenFieldsFirstDocumentOnly([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for ClearReuseValues
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027115)]
        public virtual extern JobEvents get_ClearReuseValues();
        /// <summary>
        /// Put half of ClearReuseValues. Neither this nor the getter carries a MarshalAs attribute,
        /// so the default interop marshalling for JobEvents applies, and the value is passed by
        /// reference with In and Out.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027115)]
        public virtual extern void set_ClearReuseValues([InAttribute()] [OutAttribute()] ref JobEvents p0);

        // wrapper method for TRIMDatabaseName
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027114)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TRIMDatabaseName();
        /// <summary>
        /// Put half of TRIMDatabaseName, sent as a BSTR under DispId 1745027114.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027114)]
        public virtual extern void set_TRIMDatabaseName([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for OMRGroupDefaultName
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027113)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OMRGroupDefaultName();
        /// <summary>
        /// Put half of OMRGroupDefaultName; a by-reference BSTR under DispId 1745027113.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027113)]
        public virtual extern void set_OMRGroupDefaultName([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for OMRGroupValidHits
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027112)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OMRGroupValidHits();
        /// <summary>
        /// Put half of OMRGroupValidHits. Although the name suggests a count, it is typed as a
        /// string, so any list or number format is carried inside the BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027112)]
        public virtual extern void set_OMRGroupValidHits([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for PluginPropertyNames
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027111)]
        public virtual extern System.Array get_PluginPropertyNames();
        /// <summary>
        /// Put half of PluginPropertyNames. It is a separate property from PluginPropertyValues, so
        /// keeping names and values lined up when both are set is left to the caller and the
        /// component.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027111)]
        public virtual extern void set_PluginPropertyNames([InAttribute()] [OutAttribute()] ref System.Array p0);

        // wrapper method for PluginPropertyValues
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027110)]
        public virtual extern System.Array get_PluginPropertyValues();
        /// <summary>
        /// Put half of PluginPropertyValues, sharing DispId 1745027110 with the getter; an untyped
        /// System.Array by reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027110)]
        public virtual extern void set_PluginPropertyValues([InAttribute()] [OutAttribute()] ref System.Array p0);

        // wrapper method for PluginPropertyValue
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027109)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PluginPropertyValue([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string property_name, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string default_value, [InAttribute()] bool encrypted_value, [InAttribute()] bool path_value);
        /// <summary>
        /// Put half of the indexed PluginPropertyValue. The first four arguments repeat the
        /// getter's key arguments and p4 carries the new value. Unlike most setters here, every
        /// argument is In only and none is by reference, so literals may be passed and nothing is
        /// copied back to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027109)]
        public virtual extern void set_PluginPropertyValue([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string property_name, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string default_value, [InAttribute()] bool encrypted_value, [InAttribute()] bool path_value, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string p4);

        // wrapper method for PluginSystemPropertyNames
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027108)]
        public virtual extern System.Array get_PluginSystemPropertyNames();
        /// <summary>
        /// Put half of PluginSystemPropertyNames; a separate dispatch property, DispId 1745027108,
        /// from the non-system PluginPropertyNames.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027108)]
        public virtual extern void set_PluginSystemPropertyNames([InAttribute()] [OutAttribute()] ref System.Array p0);

        // wrapper method for PluginSystemPropertyValues
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027107)]
        public virtual extern System.Array get_PluginSystemPropertyValues();
        /// <summary>
        /// Put half of PluginSystemPropertyValues under DispId 1745027107, taking a by-reference
        /// System.Array.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027107)]
        public virtual extern void set_PluginSystemPropertyValues([InAttribute()] [OutAttribute()] ref System.Array p0);

        // wrapper method for PluginSystemPropertyValue
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027106)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PluginSystemPropertyValue([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string property_name, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string default_value, [InAttribute()] bool encrypted_value, [InAttribute()] bool path_value);
        /// <summary>
        /// Put half of PluginSystemPropertyValue, shaped like set_PluginPropertyValue: four In-only
        /// key arguments, then the value in p4, also In only. Because it sits under a different
        /// DispId, 1745027106, it addresses the system set rather than the plugin set.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027106)]
        public virtual extern void set_PluginSystemPropertyValue([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string property_name, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string default_value, [InAttribute()] bool encrypted_value, [InAttribute()] bool path_value, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string p4);

        // wrapper method for PluginUseGlobalConnection
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027105)]
        public virtual extern bool get_PluginUseGlobalConnection();
        /// <summary>
        /// Put half of PluginUseGlobalConnection; a by-reference bool under DispId 1745027105.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027105)]
        public virtual extern void set_PluginUseGlobalConnection([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for DefaultKfiIndexToBatchSuffix
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027104)]
        public virtual extern bool get_DefaultKfiIndexToBatchSuffix();
        /// <summary>
        /// Put half of DefaultKfiIndexToBatchSuffix, sharing DispId 1745027104 with the getter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027104)]
        public virtual extern void set_DefaultKfiIndexToBatchSuffix([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for AutoCreateSubVersions
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027103)]
        public virtual extern bool get_AutoCreateSubVersions();
        /// <summary>
        /// Put half of AutoCreateSubVersions under DispId 1745027103.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027103)]
        public virtual extern void set_AutoCreateSubVersions([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for EnableGroupZoneOMR_NA_Values
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027102)]
        public virtual extern bool get_EnableGroupZoneOMR_NA_Values();
        /// <summary>
        /// Put half of EnableGroupZoneOMR_NA_Values; a VARIANT_BOOL passed by reference under
        /// DispId 1745027102.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027102)]
        public virtual extern void set_EnableGroupZoneOMR_NA_Values([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for ValidationBeep
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027101)]
        public virtual extern bool get_ValidationBeep();
        /// <summary>
        /// Put half of ValidationBeep under DispId 1745027101.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027101)]
        public virtual extern void set_ValidationBeep([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for IgnoreKFISubmitUntilLastField
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027100)]
        public virtual extern bool get_IgnoreKFISubmitUntilLastField();
        /// <summary>
        /// Put half of IgnoreKFISubmitUntilLastField, sharing DispId 1745027100 with its getter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027100)]
        public virtual extern void set_IgnoreKFISubmitUntilLastField([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for RecentExceptionReasons
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027099)]
        public virtual extern System.Array get_RecentExceptionReasons();
        /// <summary>
        /// Put half of RecentExceptionReasons. Its length is not tied to MaxRecentExceptionReasons
        /// by this declaration, so an array of any size is passed through as given.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027099)]
        public virtual extern void set_RecentExceptionReasons([InAttribute()] [OutAttribute()] ref System.Array p0);

        // wrapper method for ExceptionReasons
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027098)]
        public virtual extern System.Array get_ExceptionReasons();
        /// <summary>
        /// Put half of ExceptionReasons, a by-reference System.Array under DispId 1745027098, held
        /// apart from the recent-reasons list.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027098)]
        public virtual extern void set_ExceptionReasons([InAttribute()] [OutAttribute()] ref System.Array p0);

        // wrapper method for MaxRecentExceptionReasons
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027097)]
        public virtual extern int get_MaxRecentExceptionReasons();
        /// <summary>
        /// Put half of MaxRecentExceptionReasons. It is a plain int, so zero or negative values are
        /// not rejected at this layer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027097)]
        public virtual extern void set_MaxRecentExceptionReasons([InAttribute()] [OutAttribute()] ref int p0);

        // wrapper method for ExceptionReasonState
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027096)]
        public virtual extern ExceptionReasonStates get_ExceptionReasonState();
        /// <summary>
        /// Put half of ExceptionReasonState. The ExceptionReasonStates value crosses as its
        /// underlying integer by reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027096)]
        public virtual extern void set_ExceptionReasonState([InAttribute()] [OutAttribute()] ref ExceptionReasonStates p0);

        // wrapper method for OmrGroupConfirmHits
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027095)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OmrGroupConfirmHits();
        /// <summary>
        /// Put half of OmrGroupConfirmHits. Like OMRGroupValidHits it is a string rather than a
        /// number, passed as a BSTR under DispId 1745027095.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027095)]
        public virtual extern void set_OmrGroupConfirmHits([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p0);

        // wrapper method for SkipMarkupWhenRouting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027094)]
        public virtual extern bool get_SkipMarkupWhenRouting();
        /// <summary>
        /// Put half of SkipMarkupWhenRouting; a by-reference bool under DispId 1745027094.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027094)]
        public virtual extern void set_SkipMarkupWhenRouting([InAttribute()] [OutAttribute()] ref bool p0);

        // wrapper method for TrimSdkBitness
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027093)]
        public virtual extern TrimSdkBitnesses get_TrimSdkBitness();
        /// <summary>
        /// Put half of TrimSdkBitness. The TrimSdkBitnesses enum crosses as its integer value, so a
        /// cast from an undeclared number reaches the component unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027093)]
        public virtual extern void set_TrimSdkBitness([InAttribute()] [OutAttribute()] ref TrimSdkBitnesses p0);

        // wrapper method for SummaryFrameLocation
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027092)]
        public virtual extern SummaryFrameLocations get_SummaryFrameLocation();
        /// <summary>
        /// Put half of SummaryFrameLocation, sending a SummaryFrameLocations enum value by
        /// reference under DispId 1745027092.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027092)]
        public virtual extern void set_SummaryFrameLocation([InAttribute()] [OutAttribute()] ref SummaryFrameLocations p0);

        // wrapper method for KfiProcessingMode
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027091)]
        public virtual extern KfiProcessingModes get_KfiProcessingMode();
        /// <summary>
        /// Put half of KfiProcessingMode, sharing DispId 1745027091 with the getter; the
        /// KfiProcessingModes value goes across as an integer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027091)]
        public virtual extern void set_KfiProcessingMode([InAttribute()] [OutAttribute()] ref KfiProcessingModes p0);

        // wrapper method for Parent
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027088)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern KFI_Collection get_Parent();
        /// <summary>
        /// Put half of Parent. It passes a KFI_Collection interface pointer by reference; the class
        /// keeps no managed link to that collection, so it is tracked only on the COM side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027088)]
        public virtual extern void set_Parent([InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.Interface)] ref KFI_Collection p0);

        // wrapper method for DeleteTemplatePage
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809448)]
        public virtual extern bool DeleteTemplatePage([InAttribute()] int page_index);

        // wrapper method for InsertTemplatePage
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809449)]
        public virtual extern bool InsertTemplatePage([InAttribute()] int insert_at_page_index);

        // wrapper method for Unload
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809450)]
        public virtual extern void Unload();

        // wrapper method for IGalvelorSettings_ArraySetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027082)]
        public virtual extern System.Array get_IGalvelorSettings_ArraySetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        // wrapper method for IGalvelorSettings_SaveArraySetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809451)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] ref System.Array setting_value);

        // wrapper method for IGalvelorSettings_BooleanSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027081)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Put half of the named boolean setting under DispId 1745027081. setting_name goes In only
        /// as a BSTR and selects the entry, and p1 carries the value by reference, so only the
        /// value can be written back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027081)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] ref bool p1);

        // wrapper method for IGalvelorSettings_CurrencySetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027080)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Put half of the named currency setting. The decimal crosses as a CURRENCY, a 64-bit
        /// integer scaled by 10000, so 12.5 is sent as 125000, and a value such as 1.23456 cannot
        /// keep its fifth decimal digit.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027080)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);

        // wrapper method for IGalvelorSettings_DateSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027079)]
        public virtual extern System.DateTime get_IGalvelorSettings_DateSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Put half of the named date setting. The DateTime crosses as an OLE Automation DATE, a
        /// double count of days whose fraction is the time of day, so 06:00 is stored as a fraction
        /// of .25.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027079)]
        public virtual extern void set_IGalvelorSettings_DateSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] ref System.DateTime p1);

        // wrapper method for IGalvelorSettings_DoubleSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027078)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Put half of the named double setting under DispId 1745027078; the 64-bit double passes
        /// by reference with no conversion.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027078)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] ref double p1);

        // wrapper method for IGalvelorSettings_EncryptedSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027077)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Put half of the named encrypted setting. The value leaves .NET as an ordinary BSTR; any
        /// encryption belongs to the component, not to this declaration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027077)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        // wrapper method for IGalvelorSettings_LongSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027076)]
        public virtual extern int get_IGalvelorSettings_LongSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Put half of the named long setting. The name follows the COM and VBA sense of Long, 32
        /// bits, which is why the .NET type is int rather than long.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027076)]
        public virtual extern void set_IGalvelorSettings_LongSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] ref int p1);

        // wrapper method for IGalvelorSettings_MultiLineSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027075)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Put half of the named multi-line setting. As a BSTR the value keeps its line breaks
        /// intact in both directions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027075)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        // wrapper method for IGalvelorSettings_PathSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027074)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Put half of the named path setting under DispId 1745027074; the path is an unvalidated
        /// BSTR passed by reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027074)]
        public virtual extern void set_IGalvelorSettings_PathSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        // wrapper method for IGalvelorSettings_StringSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027073)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Put half of the named string setting, the last IGalvelorSettings_-prefixed accessor,
        /// under DispId 1745027073.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1745027073)]
        public virtual extern void set_IGalvelorSettings_StringSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        // wrapper method for SaveArraySetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] ref System.Array setting_value);

        // wrapper method for BooleanSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern bool get_BooleanSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// This member has no DispId, unlike the IGalvelorSettings_ members above. It is reached
        /// through the interface it implements rather than by a dispatch ID of its own. The typed
        /// setters that follow have the same shape.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern void set_BooleanSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] ref bool p1);

        // wrapper method for CurrencySetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// This uses the same CURRENCY marshalling as set_IGalvelorSettings_CurrencySetting: at most
        /// four decimal places, and values outside the 64-bit scaled range fail to convert.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern void set_CurrencySetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);

        // wrapper method for DateSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern System.DateTime get_DateSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// This uses the same OLE Automation date conversion as set_IGalvelorSettings_DateSetting, so
        /// sub-millisecond precision is lost.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern void set_DateSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] ref System.DateTime p1);

        // wrapper method for DoubleSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern double get_DoubleSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Unprefixed double setter with no DispId. The 64-bit value is passed by reference, so the
        /// caller's variable may change after the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] ref double p1);

        // wrapper method for EncryptedSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Unprefixed encrypted-string setter. Both the name and the value cross as BSTRs; any
        /// encryption or decryption happens in the component.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern void set_EncryptedSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        // wrapper method for LongSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern int get_LongSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Unprefixed long setter. Its int is 32 bits, so a .NET long must be narrowed before it
        /// can be passed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern void set_LongSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] ref int p1);

        // wrapper method for MultiLineSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Unprefixed multi-line setter. The value is a BSTR with In and Out; a null string crosses
        /// as a null BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern void set_MultiLineSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        // wrapper method for PathSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Unprefixed path setter; both the setting name and the path are sent as BSTRs, and the
        /// path is not checked at this layer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern void set_PathSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        // wrapper method for StringSetting
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Unprefixed string setter, the last member of the class. As with the other named setters,
        /// setting_name is In only, while p1 is a by-reference BSTR that can come back changed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining | MethodImplOptions.InternalCall)]
        public virtual extern void set_StringSetting([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [InAttribute()] [OutAttribute()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
