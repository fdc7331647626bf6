/*
 * Declares the managed view of a COM class identified by its CLSID. Constructing it asks COM to
 * create the registered object, and no member has a managed body, so the runtime forwards every
 * call to that object. Most members come as get_/set_ method pairs that share one DispId, which is
 * the COM convention for a single property that is read and written with different invoke flags.
 * Setters take their value by [In, Out] ref, so the component may write a value back into the
 * caller's variable. Some pairs take a leading int Index, which makes them parameterized
 * properties whose value argument comes last. Strings cross as BSTR, decimals as CURRENCY,
 * DateTime as DATE and Fields as a SAFEARRAY of FieldSettings_Type records, and the last block
 * offers typed named-setting accessors under two naming schemes.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID, so new Upload_ClassClass() makes the runtime call CoCreateInstance
    /// with it, and construction throws COMException when no class is registered under that CLSID.
    /// ClassInterfaceType.None means no class interface is generated for this type, so COM clients
    /// reach these members only through the interfaces the class lists as implemented.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("8E2501C8-F48B-4CB5-97BE-D0445F5DC2F6")]
    public class Upload_ClassClass : _Upload_Class, Upload_Class, _IGalvelorSettings
    {
        /// <summary>
        /// No managed code runs here, because the runtime forwards the call to the COM object. No
        /// member in this class is marked PreserveSig, so a failing HRESULT from the component is
        /// rethrown as an exception instead of being returned.
        /// </summary>
        [DispId(0x60030096), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The bool result is the component's return value and is separate from the HRESULT. A
        /// false result returns normally, while a failing HRESULT throws, so a caller that only
        /// tests the result still needs exception handling.
        /// </summary>
        [DispId(0x60030097), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Load();
        /// <summary>
        /// Its attributes are written in the reverse order of its neighbours. Attribute order has
        /// no effect in C#, so both forms bind the same DispId and MethodImpl options.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030098)]
        public virtual extern bool Save();

        /// <summary>
        /// The getter and setter of one COM property share this DispId, and IDispatch callers tell
        /// them apart by the invoke flag (property get versus property put). When either line is
        /// edited, the two IDs must stay equal or late-bound reads and writes will reach different
        /// members.
        /// </summary>
        [DispId(0x68030094), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_isLoaded();
        /// <summary>
        /// The value is passed [In, Out] by ref, so the marshaler copies back whatever the
        /// component leaves in the parameter. After the call the caller's variable may differ from
        /// what it passed, so pass a copy when the original must be kept.
        /// </summary>
        [DispId(0x68030094), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_isLoaded([In, Out] ref bool p0);

        /// <summary>
        /// In C# these are two ordinary methods, not a property. A read is get_AutoLoad(), and a
        /// write needs a variable, as in bool on = true; set_AutoLoad(ref on); because a literal
        /// cannot be passed by ref.
        /// </summary>
        [DispId(0x68030093), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoLoad();
        [DispId(0x68030093), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoLoad([In, Out] ref bool p0);

        /// <summary>
        /// AutoSave and AutoLoad have separate DispIds, so writing one of them through these
        /// declarations addresses only that property.
        /// </summary>
        [DispId(0x68030092), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSave();
        [DispId(0x68030092), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSave([In, Out] ref bool p0);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, and repeated
        /// calls that yield the same COM object get the same wrapper. Its COM reference is dropped
        /// only when the wrapper is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [DispId(0x68030091), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        /// <summary>
        /// Because the interface parameter is a ref, the component can replace the reference
        /// itself. After the call the caller's variable may point at a different object than the
        /// one passed in.
        /// </summary>
        [DispId(0x68030091), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);

        /// <summary>
        /// The marshaler copies the BSTR the component returns into a managed string and then frees
        /// the BSTR. The result is an ordinary immutable .NET string with no tie to the component's
        /// buffer.
        /// </summary>
        [DispId(0x68030090), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        /// <summary>
        /// A managed string goes in as a BSTR, which is a length-prefixed UTF-16 buffer, so
        /// embedded NUL characters survive the crossing. If the component changes the value, the
        /// caller's string variable is rebound to a new string on return.
        /// </summary>
        [DispId(0x68030090), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// The destination is taken by [In, Out] ref, so the caller must hold it in a variable
        /// typed as the Upload_Class interface, and that variable may be replaced on return. As
        /// with Load, a false result and a thrown exception are two separate outcomes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030099)]
        public virtual extern bool CopyTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref Upload_Class target_upload);

        /// <summary>
        /// The text comes back as one BSTR, and nothing in this declaration splits it or limits its
        /// length, so any line breaks are simply characters in the string.
        /// </summary>
        [DispId(0x6803008E), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Notes();
        [DispId(0x6803008E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Notes([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Here int is the 32-bit COM long, with a range of -2,147,483,648 to 2,147,483,647. A C#
        /// long value must be narrowed by the caller before it can be passed to the matching
        /// setter.
        /// </summary>
        [DispId(0x6803008D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_InputFieldCountOverride();
        /// <summary>
        /// A checked cast such as checked((int)5000000000L) throws OverflowException in managed
        /// code before the component is reached. An unchecked cast wraps silently instead, so
        /// 5000000000 becomes 705032704.
        /// </summary>
        [DispId(0x6803008D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_InputFieldCountOverride([In, Out] ref int p0);

        /// <summary>
        /// The interval crosses as a bare int with no unit attached, and nothing on this side
        /// converts it. A TimeSpan must be reduced to the matching integer by the caller.
        /// </summary>
        [DispId(0x6803008C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_DelayInterval();
        [DispId(0x6803008C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DelayInterval([In, Out] ref int p0);

        [DispId(0x6803008B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_KfiFileIndex();
        [DispId(0x6803008B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_KfiFileIndex([In, Out] ref int p0);

        [DispId(0x6803008A), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ConvertFileFormatTo();
        [DispId(0x6803008A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ConvertFileFormatTo([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// The engine is chosen by free text rather than by an enum, so a misspelt value is not
        /// caught at compile time and reaches the component as written.
        /// </summary>
        [DispId(0x68030089), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OcrEngine();
        [DispId(0x68030089), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OcrEngine([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Minimum and maximum are two separate properties with separate DispIds. This layer
        /// enforces no ordering between them, and a setter call for either one passes its value
        /// through unchanged.
        /// </summary>
        [DispId(0x68030088), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_PdfImportResolutionMin();
        [DispId(0x68030088), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PdfImportResolutionMin([In, Out] ref int p0);

        [DispId(0x68030087), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_PdfImportResolutionMax();
        [DispId(0x68030087), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PdfImportResolutionMax([In, Out] ref int p0);

        [DispId(0x68030086), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ImportPdfColourConversion();
        [DispId(0x68030086), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ImportPdfColourConversion([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// The delimiter crosses as a string, not a char, so a delimiter longer than one character
        /// can be represented without changing the signature.
        /// </summary>
        [DispId(0x68030085), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FieldDelimiter();
        [DispId(0x68030085), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_FieldDelimiter([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// The leading Index parameter makes this a parameterized property. The getter takes only
        /// the index, and the matching setter takes the index first and the new value last, which
        /// is where COM places the value of a property put.
        /// </summary>
        [DispId(0x68030084), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_DocuShareFieldLength([In, Out] ref int Index);
        /// <summary>
        /// Index is also passed [In, Out] by ref, so it must be a variable and the component could
        /// alter it. Code that loops over indices should pass a copy rather than the loop variable
        /// itself.
        /// </summary>
        [DispId(0x68030084), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_DocuShareFieldLength([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// Indexed booleans follow the same order, so the setter below is called as (ref index, ref
        /// flag) with the flag last.
        /// </summary>
        [DispId(0x68030083), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OLD_DocuShareFieldMandatory([In, Out] ref int Index);
        [DispId(0x68030083), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_DocuShareFieldMandatory([In, Out] ref int Index, [In, Out] ref bool p1);

        [DispId(0x68030082), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_DocuShareFieldName([In, Out] ref int Index);
        [DispId(0x68030082), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_DocuShareFieldName([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// The type crosses as free text, not as an enum, so the allowed spellings cannot be
        /// checked by the compiler on this side.
        /// </summary>
        [DispId(0x68030081), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_DocuShareFieldType([In, Out] ref int Index);
        [DispId(0x68030081), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_DocuShareFieldType([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030080), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_DocuShareObjectType();
        [DispId(0x68030080), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_DocuShareObjectType([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803007F), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EDRMSTab();
        [DispId(0x6803007F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EDRMSTab([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803007E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_HaltOnError();
        [DispId(0x6803007E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_HaltOnError([In, Out] ref bool p0);

        /// <summary>
        /// Unlike the other indexed members, both the index and the value here are int. Swapping
        /// the two arguments in the setter below therefore compiles without complaint, and the
        /// index must come first.
        /// </summary>
        [DispId(0x6803007D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_OLD_InputFieldNumber([In, Out] ref int Index);
        [DispId(0x6803007D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_InputFieldNumber([In, Out] ref int Index, [In, Out] ref int p1);

        [DispId(0x6803007C), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_Objective63FieldName([In, Out] ref int Index);
        [DispId(0x6803007C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_Objective63FieldName([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x6803007B), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_Objective63FieldType([In, Out] ref int Index);
        [DispId(0x6803007B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_Objective63FieldType([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// The length crosses as text, so a numeric length must be formatted by the caller; for
        /// example, 50 is passed as "50", and reading it back yields a string that needs parsing.
        /// </summary>
        [DispId(0x6803007A), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_Objective63FieldLength([In, Out] ref int Index);
        [DispId(0x6803007A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_Objective63FieldLength([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030079), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OLD_Objective63FieldMandatory([In, Out] ref int Index);
        [DispId(0x68030079), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_Objective63FieldMandatory([In, Out] ref int Index, [In, Out] ref bool p1);

        [DispId(0x68030078), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Objective63Server();
        [DispId(0x68030078), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Objective63Server([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030077), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Objective63Userid();
        [DispId(0x68030077), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Objective63Userid([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030076), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Objective63Password();
        [DispId(0x68030076), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Objective63Password([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// This port is declared as a string, while SmtpPort further down is an int. The two cannot
        /// be assigned to each other without converting, for example "25" to 25 with int.Parse.
        /// </summary>
        [DispId(0x68030075), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Objective63Port();
        [DispId(0x68030075), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Objective63Port([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030074), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_Objective63DocType();
        [DispId(0x68030074), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_Objective63DocType([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// The indexed members from here on repeat the shape of the group above under their own
        /// DispIds. A call made by dispatch ID reaches only the group whose ID is used.
        /// </summary>
        [DispId(0x68030073), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_Objective70FieldName([In, Out] ref int Index);
        [DispId(0x68030073), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_Objective70FieldName([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030072), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_Objective70FieldType([In, Out] ref int Index);
        [DispId(0x68030072), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_Objective70FieldType([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030071), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_Objective70FieldLength([In, Out] ref int Index);
        [DispId(0x68030071), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_Objective70FieldLength([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030070), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OLD_Objective70FieldMandatory([In, Out] ref int Index);
        [DispId(0x68030070), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_Objective70FieldMandatory([In, Out] ref int Index, [In, Out] ref bool p1);

        [DispId(0x6803006F), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Objective70Server();
        [DispId(0x6803006F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Objective70Server([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803006E), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Objective70Userid();
        [DispId(0x6803006E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Objective70Userid([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803006D), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Objective70Password();
        [DispId(0x6803006D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Objective70Password([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803006C), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Objective70Port();
        [DispId(0x6803006C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Objective70Port([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803006B), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_Objective70DocType();
        [DispId(0x6803006B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_Objective70DocType([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803006A), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcCopyToPath();
        [DispId(0x6803006A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcCopyToPath([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// The command is handed over as one string. Any quoting of a path that contains spaces
        /// must already be inside that string, since nothing here splits or escapes it.
        /// </summary>
        [DispId(0x68030069), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcPreUploadRunCommand();
        [DispId(0x68030069), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcPreUploadRunCommand([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030068), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcRunCommand();
        [DispId(0x68030068), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcRunCommand([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// This is a plain int rather than an enum, so no named values constrain it at compile
        /// time, and any 32-bit value the caller passes reaches the component.
        /// </summary>
        [DispId(0x68030067), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_OdbcApplicationState();
        [DispId(0x68030067), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcApplicationState([In, Out] ref int p0);

        [DispId(0x68030066), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PreUploadRunCommand();
        [DispId(0x68030066), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PreUploadRunCommand([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Like the pre-upload command, this is one opaque string; the declaration attaches no
        /// working directory or argument list to it.
        /// </summary>
        [DispId(0x68030065), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PostUploadRunCommand();
        [DispId(0x68030065), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PostUploadRunCommand([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// It has the same plain-int form as OdbcApplicationState, but the two are separate
        /// properties with separate DispIds and can hold different values.
        /// </summary>
        [DispId(0x68030064), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_RunCommandApplicationState();
        [DispId(0x68030064), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_RunCommandApplicationState([In, Out] ref int p0);

        [DispId(0x68030063), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OLD_OdbcRunAsSecondUpload();
        [DispId(0x68030063), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_OdbcRunAsSecondUpload([In, Out] ref bool p0);

        [DispId(0x68030062), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcDSN();
        [DispId(0x68030062), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcDSN([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030061), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcPassword();
        [DispId(0x68030061), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030060), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcSQLStatement();
        [DispId(0x68030060), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcSQLStatement([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803005F), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_InputTextFile();
        [DispId(0x6803005F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_InputTextFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803005E), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcUserID();
        [DispId(0x6803005E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcUserID([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803005D), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcConnectionStringSuffix();
        [DispId(0x6803005D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcConnectionStringSuffix([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803005C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseOdbcTransaction();
        [DispId(0x6803005C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseOdbcTransaction([In, Out] ref bool p0);

        [DispId(0x6803005B), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TRIMDatabaseName();
        [DispId(0x6803005B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TRIMDatabaseName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803005A), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TRIMContainerRecordTypeName();
        [DispId(0x6803005A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TRIMContainerRecordTypeName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030059), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_TrimBypassDocumentUpload();
        [DispId(0x68030059), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TrimBypassDocumentUpload([In, Out] ref bool p0);

        [DispId(0x68030058), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_TrimCreateMissingContainers();
        [DispId(0x68030058), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TrimCreateMissingContainers([In, Out] ref bool p0);

        /// <summary>
        /// An enum crosses as its underlying integer with no validation. A value the component
        /// returns need not match any named member of the enum, and Enum.IsDefined can check it
        /// before it is used in a switch.
        /// </summary>
        [DispId(0x68030057), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern TrimSdkBitnesses get_TrimSdkBitness();
        [DispId(0x68030057), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TrimSdkBitness([In, Out] ref TrimSdkBitnesses p0);

        [DispId(0x68030056), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_TrimAttachDocumentToRecord();
        [DispId(0x68030056), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TrimAttachDocumentToRecord([In, Out] ref bool p0);

        [DispId(0x68030055), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_TRIMFieldLength([In, Out] ref int Index);
        [DispId(0x68030055), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_TRIMFieldLength([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030054), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OLD_TRIMFieldMandatory([In, Out] ref int Index);
        [DispId(0x68030054), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_TRIMFieldMandatory([In, Out] ref int Index, [In, Out] ref bool p1);

        [DispId(0x68030053), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_TRIMFieldName([In, Out] ref int Index);
        [DispId(0x68030053), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_TRIMFieldName([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030052), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_TRIMFieldType([In, Out] ref int Index);
        [DispId(0x68030052), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_TRIMFieldType([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030051), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_TRIMObjectType();
        [DispId(0x68030051), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_TRIMObjectType([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030050), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReverseFile();
        [DispId(0x68030050), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ReverseFile([In, Out] ref bool p0);

        [DispId(0x6803004F), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_PowerDOCSAPPID();
        [DispId(0x6803004F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_PowerDOCSAPPID([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803004E), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_PowerDOCSFieldName([In, Out] ref int Index);
        [DispId(0x6803004E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_PowerDOCSFieldName([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x6803004D), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_PowerDOCSFieldType([In, Out] ref int Index);
        [DispId(0x6803004D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_PowerDOCSFieldType([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x6803004C), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_PowerDOCSFieldLength([In, Out] ref int Index);
        [DispId(0x6803004C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_PowerDOCSFieldLength([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x6803004B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OLD_PowerDOCSFieldMandatory([In, Out] ref int Index);
        [DispId(0x6803004B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_PowerDOCSFieldMandatory([In, Out] ref int Index, [In, Out] ref bool p1);

        [DispId(0x6803004A), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_Worksite8X_Database();
        [DispId(0x6803004A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_Worksite8X_Database([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030049), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_WorkSite8XDocType();
        [DispId(0x68030049), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_WorkSite8XDocType([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030048), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_WorkSite8XFieldName([In, Out] ref int Index);
        [DispId(0x68030048), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_WorkSite8XFieldName([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030047), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_WorkSite8XFieldType([In, Out] ref int Index);
        [DispId(0x68030047), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_WorkSite8XFieldType([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030046), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_WorkSite8XFieldLength([In, Out] ref int Index);
        [DispId(0x68030046), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_WorkSite8XFieldLength([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030045), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OLD_WorkSite8XFieldMandatory([In, Out] ref int Index);
        [DispId(0x68030045), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_WorkSite8XFieldMandatory([In, Out] ref int Index, [In, Out] ref bool p1);

        [DispId(0x68030044), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ChainToUpload();
        [DispId(0x68030044), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ChainToUpload([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030043), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MapInputFieldNamesTo();
        [DispId(0x68030043), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MapInputFieldNamesTo([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030042), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_EzeArchiveFieldName([In, Out] ref int Index);
        [DispId(0x68030042), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_EzeArchiveFieldName([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030041), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_EzeArchiveFieldType([In, Out] ref int Index);
        [DispId(0x68030041), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_EzeArchiveFieldType([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030040), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_EzeArchiveFieldLength([In, Out] ref int Index);
        [DispId(0x68030040), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_EzeArchiveFieldLength([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x6803003F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OLD_EzeArchiveFieldMandatory([In, Out] ref int Index);
        [DispId(0x6803003F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_EzeArchiveFieldMandatory([In, Out] ref int Index, [In, Out] ref bool p1);

        [DispId(0x6803003E), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_SMTPFieldName([In, Out] ref int Index);
        [DispId(0x6803003E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_SMTPFieldName([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x6803003D), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_SMTPFieldType([In, Out] ref int Index);
        [DispId(0x6803003D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_SMTPFieldType([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x6803003C), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_SMTPFieldLength([In, Out] ref int Index);
        [DispId(0x6803003C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_SMTPFieldLength([In, Out] ref int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x6803003B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OLD_SMTPFieldMandatory([In, Out] ref int Index);
        [DispId(0x6803003B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_SMTPFieldMandatory([In, Out] ref int Index, [In, Out] ref bool p1);

        [DispId(0x6803003A), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SmtpServer();
        [DispId(0x6803003A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SmtpServer([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030039), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SmtpUserID();
        [DispId(0x68030039), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SmtpUserID([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030038), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SmtpPassword();
        [DispId(0x68030038), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SmtpPassword([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030037), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_SmtpAttachDocument();
        [DispId(0x68030037), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SmtpAttachDocument([In, Out] ref bool p0);

        /// <summary>
        /// This port is a 32-bit int, unlike the string-typed Port members above, so a value read
        /// as text must be parsed before it is passed here.
        /// </summary>
        [DispId(0x68030036), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SmtpPort();
        [DispId(0x68030036), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SmtpPort([In, Out] ref int p0);

        /// <summary>
        /// Like the other enum members, the value travels as its underlying integer. Casting any
        /// int to EmailAuthMethods and passing it compiles and crosses unchecked, so guard it with
        /// Enum.IsDefined when the value comes from input.
        /// </summary>
        [DispId(0x68030035), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EmailAuthMethods get_SmtpAuthMethod();
        [DispId(0x68030035), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SmtpAuthMethod([In, Out] ref EmailAuthMethods p0);

        [DispId(0x68030034), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EmailSecurityTypes get_SmtpSecurityType();
        [DispId(0x68030034), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SmtpSecurityType([In, Out] ref EmailSecurityTypes p0);

        [DispId(0x68030033), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_SMTPSendersName();
        [DispId(0x68030033), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_SMTPSendersName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030032), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OLD_SMTPReplyAddress();
        [DispId(0x68030032), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_SMTPReplyAddress([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030031), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_OLD_SMTPReturnReceipt();
        [DispId(0x68030031), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OLD_SMTPReturnReceipt([In, Out] ref bool p0);

        [DispId(0x68030030), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_EmailErrorReport();
        [DispId(0x68030030), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EmailErrorReport([In, Out] ref bool p0);

        [DispId(0x6803002F), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ErrorEmailAddress();
        [DispId(0x6803002F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ErrorEmailAddress([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803002E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UsePdfA();
        [DispId(0x6803002E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UsePdfA([In, Out] ref bool p0);

        [DispId(0x6803002D), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OcrLanguage();
        [DispId(0x6803002D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OcrLanguage([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x6803002C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_KeepUploadFile();
        [DispId(0x6803002C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_KeepUploadFile([In, Out] ref bool p0);

        [DispId(0x6803002B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_KeepIndexFile();
        [DispId(0x6803002B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_KeepIndexFile([In, Out] ref bool p0);

        [DispId(0x6803002A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_SingleLogFile();
        [DispId(0x6803002A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SingleLogFile([In, Out] ref bool p0);

        /// <summary>
        /// The selector is a bare int, so the names of its values are not defined in this class. It
        /// and the DocumentPathValue string are separate properties, each with its own DispId.
        /// </summary>
        [DispId(0x68030029), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_DocumentPathSource();
        [DispId(0x68030029), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DocumentPathSource([In, Out] ref int p0);

        [DispId(0x68030028), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DocumentPathValue();
        [DispId(0x68030028), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DocumentPathValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030027), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UploadSource_Enum get_SourceType();
        [DispId(0x68030027), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SourceType([In, Out] ref UploadSource_Enum p0);

        [DispId(0x68030026), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SourceFolder();
        [DispId(0x68030026), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SourceFolder([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// The filter is a separate string from the folder, so a pattern such as *.pdf travels on
        /// its own and is not joined to the folder path on this side.
        /// </summary>
        [DispId(0x68030025), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SourceFilter();
        [DispId(0x68030025), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SourceFilter([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030024), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LogFolder();
        [DispId(0x68030024), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LogFolder([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        [DispId(0x68030023), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UseMarkup();
        [DispId(0x68030023), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseMarkup([In, Out] ref bool p0);

        [DispId(0x68030022), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MarkupFontName();
        [DispId(0x68030022), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MarkupFontName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// MarshalAs Currency sends the decimal as a COM CURRENCY, which is a 64-bit integer scaled
        /// by 10,000. A font size of 10.5 therefore crosses as 105000, and digits beyond the fourth
        /// decimal place do not survive the trip.
        /// </summary>
        [DispId(0x68030021), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_MarkupFontSize();
        /// <summary>
        /// A written value must fit the CURRENCY range of about plus or minus
        /// 922,337,203,685,477.5807. A decimal outside that range cannot be converted, and the call
        /// fails with an exception before the component sees it.
        /// </summary>
        [DispId(0x68030021), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MarkupFontSize([In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p0);

        [DispId(0x68030020), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MarkupText();
        [DispId(0x68030020), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MarkupText([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// Whether pages count from zero or from one is not fixed by this int signature, and the
        /// caller's number is passed through unchanged.
        /// </summary>
        [DispId(0x6803001F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MarkupPage();
        [DispId(0x6803001F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MarkupPage([In, Out] ref int p0);

        [DispId(0x6803001E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FontStyle_Enum get_MarkupFontStyle();
        [DispId(0x6803001E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MarkupFontStyle([In, Out] ref FontStyle_Enum p0);

        [DispId(0x6803001D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern JustificationPositions get_MarkupJustification();
        [DispId(0x6803001D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MarkupJustification([In, Out] ref JustificationPositions p0);

        [DispId(0x6803001C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern UploadFieldSortMethods get_UploadFieldSortMethod();
        [DispId(0x6803001C), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UploadFieldSortMethod([In, Out] ref UploadFieldSortMethods p0);

        /// <summary>
        /// Both ODBC timeouts are bare ints with no unit stated in this declaration, and they are
        /// set independently of each other.
        /// </summary>
        [DispId(0x6803001B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_OdbcConnectionTimeout();
        [DispId(0x6803001B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcConnectionTimeout([In, Out] ref int p0);

        [DispId(0x6803001A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_OdbcCommandTimeout();
        [DispId(0x6803001A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcCommandTimeout([In, Out] ref int p0);

        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern PdfSpecVersions get_PdfSpecificationVersion();
        [DispId(0x68030019), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PdfSpecificationVersion([In, Out] ref PdfSpecVersions p0);

        /// <summary>
        /// No MarshalAs is given here, so unlike get_Fields the element type is not fixed by this
        /// declaration. Check each element at run time, for example with Array.GetValue and an is
        /// test, before casting.
        /// </summary>
        [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array get_PluginPropertyNames();
        /// <summary>
        /// The array goes in [In, Out] by ref, so the component may hand back a different array,
        /// even one of another length, in the caller's variable.
        /// </summary>
        [DispId(0x68030018), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PluginPropertyNames([In, Out] ref Array p0);

        /// <summary>
        /// Names and values are separate arrays with separate DispIds, and nothing here ties their
        /// lengths or order together. A caller that pairs them by position relies on the component
        /// keeping them aligned.
        /// </summary>
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array get_PluginPropertyValues();
        [DispId(0x68030017), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PluginPropertyValues([In, Out] ref Array p0);

        /// <summary>
        /// The system names and values follow the same untyped-array form as the plugin names and
        /// values above. They remain distinct properties with their own DispIds.
        /// </summary>
        [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array get_PluginSystemPropertyNames();
        [DispId(0x68030015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PluginSystemPropertyNames([In, Out] ref Array p0);

        [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array get_PluginSystemPropertyValues();
        [DispId(0x68030014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PluginSystemPropertyValues([In, Out] ref Array p0);

        /// <summary>
        /// This getter takes four plain [In] arguments instead of ref ones, so literals can be
        /// passed. All four are arguments of the parameterized property, and none of them is
        /// written back.
        /// </summary>
        [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PluginSystemPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string property_name, [In, MarshalAs(UnmanagedType.BStr)] string default_value, [In] bool encrypted_value, [In] bool path_value);
        /// <summary>
        /// The put repeats the same four leading arguments and adds the new value last as p4. Every
        /// argument is [In] only, so unlike most setters here nothing is copied back into the
        /// caller's variables.
        /// </summary>
        [DispId(0x68030013), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PluginSystemPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string property_name, [In, MarshalAs(UnmanagedType.BStr)] string default_value, [In] bool encrypted_value, [In] bool path_value, [In, MarshalAs(UnmanagedType.BStr)] string p4);

        [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_PluginUseGlobalConnection();
        [DispId(0x68030012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PluginUseGlobalConnection([In, Out] ref bool p0);

        /// <summary>
        /// FieldCount and Fields are separate properties with separate DispIds. This declaration
        /// does not keep FieldCount equal to the length of the Fields array, so read each one from
        /// the component rather than deriving one from the other.
        /// </summary>
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_FieldCount();
        [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_FieldCount([In, Out] ref int p0);

        /// <summary>
        /// VT_RECORD with FieldSettings_Type makes each element a user-defined record that is
        /// marshaled field by field into the FieldSettings_Type struct, so that struct's layout
        /// must keep matching the record. The marshaler builds a new managed array from the
        /// returned SAFEARRAY, so editing its elements changes nothing in the component until the
        /// array is passed back through set_Fields.
        /// </summary>
        [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(FieldSettings_Type))]
        public virtual extern Array get_Fields();
        /// <summary>
        /// The array is passed [In, Out] by ref with the same record subtype as the getter. After
        /// the call the caller's Array variable may hold a new instance of a different length.
        /// </summary>
        [DispId(0x6803000F), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(FieldSettings_Type))] ref Array p0);

        /// <summary>
        /// It takes nothing and returns nothing, so the only sign of failure is an exception raised
        /// from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003009F)]
        public virtual extern void Unload();

        /// <summary>
        /// The owning collection comes back through its own runtime callable wrapper, which is
        /// released independently of the wrapper for this object.
        /// </summary>
        [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Uploads_Collection get_Parent();
        /// <summary>
        /// Like set_SettingsStore, the interface is passed by ref, so the caller's variable may
        /// afterwards refer to a different collection object.
        /// </summary>
        [DispId(0x6803000D), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref Uploads_Collection p0);

        /// <summary>
        /// The named-setting accessors start here, and each one takes setting_name as a plain [In]
        /// BSTR. This array variant has no set_ counterpart, so writing goes through the separate
        /// IGalvelorSettings_SaveArraySetting method instead.
        /// </summary>
        [DispId(0x6803000A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Array get_IGalvelorSettings_ArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        /// The name goes in by value, but setting_value is [In, Out] by ref, so the Array variable
        /// the caller passes may hold a replacement when the call returns.
        /// </summary>
        [DispId(0x600300A0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);

        /// <summary>
        /// Galvelor booleans cross as VARIANT_BOOL, with the same -1 and 0 encoding as the typed bool
        /// properties.
        /// </summary>
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The setting name is passed by value and only the flag by ref. This differs from the
        /// indexed properties above, where the index is a ref as well.
        /// </summary>
        [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);

        /// <summary>
        /// This uses the same CURRENCY crossing as MarkupFontSize, so 1234.56789 keeps only four
        /// decimal places and the magnitude is bounded by the CURRENCY range.
        /// </summary>
        [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);

        /// <summary>
        /// DateTime crosses as a COM DATE, which is a double that counts days and holds the time of
        /// day in its fraction, so 0.5 is noon. DateTimeKind is not carried, so a UTC value comes
        /// back with Kind set to Unspecified, and ticks below a millisecond are lost.
        /// </summary>
        [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);

        /// <summary>
        /// A double crosses unchanged as an 8-byte IEEE value, so unlike the Currency accessors it
        /// is not rounded to four decimal places.
        /// </summary>
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);

        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);

        /// <summary>
        /// Multi-line text crosses as one BSTR in which line breaks are ordinary characters, so
        /// "\r\n" and "\n" reach the component exactly as passed.
        /// </summary>
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// At this layer a path is a plain string. Nothing here normalizes separators or resolves
        /// relative paths before the call.
        /// </summary>
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// The string, multi-line, path and encrypted accessors have identical BSTR signatures, so
        /// the compiler cannot catch a call to the wrong one, and the member chosen is the only
        /// difference between such calls.
        /// </summary>
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// From here down, the members carry no DispId. They repeat, without the IGalvelorSettings_
        /// prefix, the names and signatures of the prefixed members above. Any change to one set's
        /// parameter types or marshaling must be made to the other as well, or the two paths will
        /// disagree about what crosses the boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref Array setting_value);

        /// <summary>
        /// With no DispIdAttribute, reflection over these members finds no dispatch ID, so any tool
        /// that maps names to IDs from these attributes sees only the prefixed set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The same write-back rule as the other ref setters applies, so the caller's flag variable
        /// can come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BooleanSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref bool p1);

        /// <summary>
        /// This is a CURRENCY return like its prefixed twin, so a stored value such as 0.12345
        /// reads back with only four decimal places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The decimal is converted to CURRENCY on the way in, so reading back after writing
        /// 0.12345 does not return 0.12345, and an out-of-range value fails before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CurrencySetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.Currency)] ref decimal p1);

        /// <summary>
        /// The value is read as a COM DATE, so the returned DateTime has Kind set to Unspecified
        /// whatever Kind was written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Sub-millisecond ticks and DateTimeKind are dropped when the value is converted to DATE
        /// on the way in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DateSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref DateTime p1);

        /// <summary>
        /// The double is exchanged bit for bit, so NaN and infinities cross the marshaler
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// Of the numeric accessors, this is the one to use for fractional values that need more
        /// than four decimal places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref double p1);

        /// <summary>
        /// Same plain-text exchange as IGalvelorSettings_EncryptedSetting. Whatever is stored under
        /// this name is decided inside the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EncryptedSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// The same 32-bit limit as IGalvelorSettings_LongSetting applies. Values wider than int must
        /// be stored through another setting type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LongSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out] ref int p1);

        /// <summary>
        /// The text returns as a single BSTR, and splitting it into lines is left to the caller,
        /// for example with string.Split on "\n".
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The text is passed by ref, so the caller's string may be rebound if the component
        /// rewrites it, for example if the component changes its line endings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MultiLineSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// The path returns as plain text, and nothing here checks that it exists or makes it
        /// absolute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The path goes in exactly as given, so a relative path is passed unchanged to the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PathSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        /// This has the same BSTR return form as the path and multi-line accessors, and only the
        /// member chosen tells the component which kind of setting is meant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name);
        /// <summary>
        /// The value is passed by ref like the other string setters, so hold it in a variable,
        /// because a literal or a property cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_StringSetting([In, MarshalAs(UnmanagedType.BStr)] string setting_name, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
