namespace ZenviVia {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The values are separate powers of two, so targets can be OR-combined into one value. For
    /// example, Keywords | Title gives 5. Zero means no target, so a new target needs the next free
    /// bit (32).
    /// </summary>
    [Guid("84CD8544-3DEA-4674-B45C-A9DAA865CCAE")]
    public enum KfiPdfPropertyTargets {
        
        NoPdfPropertyTarget = 0,
        
        PdfDocumentKeywords = 1,
        
        PdfDocumentBookmarks = 2,
        
        PdfDocumentTitle = 4,
        
        PdfDocumentAuthor = 8,
        
        PdfDocumentSubject = 16,
    }
    
    [Guid("9C0DEECE-2765-43C1-ADF8-E985DF590FF4")]
    public enum KfiProcessingModes {
        
        WizardLayoutMode = 0,
        
        ListLayoutMode = 1,
    }
    
    [Guid("EEE48218-A56F-471E-BF84-47201D84470F")]
    public enum VelnetoAutoColourSensitivities {
        
        LowSensitivity = 0,
        
        MediumSensitivity = 1,
        
        HighSensitivity = 2,
        
        CustomSensitivity = 3,
    }
    
    [Guid("B732DD94-4077-43BD-B23C-48DD50969846")]
    public enum VelnetoBkgdSmoothingModes {
        
        VelnetoBkgdSmoothingMode_None = 0,
        
        VelnetoBkgdSmoothingMode_Basic = 1,
        
        VelnetoBkgdSmoothingMode_Advanced = 2,
    }
    
    [Guid("1F268C4F-3D77-4B91-857E-B9940650BD5E")]
    public enum VelnetoUltrasonicSensitivities {
        
        LowSensitivity = 0,
        
        MediumSensitivity = 1,
        
        HighSensitivity = 2,
    }
    
    [Guid("377F1E3F-5C33-491E-BD95-733C8740EF7D")]
    public enum LdapAuthenticationTypes {
        
        None = 0,
        
        Secure = 1,
    }
    
    /// <summary>
    /// ExpiresFlag and CompleteEvaluationFlag use separate bits, so both can be set at once, giving
    /// 3.
    /// </summary>
    [Guid("40BF7896-C589-40CF-A0C6-5A50D37EC753")]
    public enum LicenseFlagOptions {
        
        NoLicenseFlags = 0,
        
        ExpiresFlag = 1,
        
        CompleteEvaluationFlag = 2,
    }
    
    [Guid("59E0E134-55FC-4CE7-953C-D8642B42DA83")]
    public enum LicenseLevels {
        
        NoLicense = 0,
        
        PersonalLicense = 1,
        
        LiteLicense = 2,
        
        ProLicense = 3,
        
        BarcodePrintingLicense = 4,
    }
    
    [Guid("03D50FAD-2D25-4729-A29A-D2A27CCD8D84")]
    public enum LicenseTypes {
        
        UndefinedLicenseType = 0,
        
        Evaluation = 1,
        
        Reseller = 2,
        
        WorkStation = 3,
        
        Enterprise = 4,
        
        Concurrent = 5,
    }
    
#if ZENVIVIA_COM_SERVER // the managed KfiIndexFiles_Collection stands in its place; see the project file
    /// <summary>
    /// The runtime supplies every extern body here through COM. Each DispId must match the
    /// registered type library, and the order of members must stay as declared, or calls reach the
    /// wrong member.
    /// </summary>
    [ComImport()]
    [Guid("4A73CA1F-7DCA-476D-B863-F6CE5B7AA217")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class KfiIndexFiles_CollectionClass : _KfiIndexFiles_Collection, KfiIndexFiles_Collection, System.Collections.IEnumerable {
        
        [DispId(0x6003000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, Out, MarshalAs(UnmanagedType.Interface)] ref KfiIndexFile_Class index_file_new);
        
        /// <summary>
        /// Both indexes default to -1 when omitted. copy_from_item_index is passed by ref, so the
        /// callee may write back into the caller's variable.
        /// </summary>
        [DispId(0x6003000D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddNew([In, Optional, DefaultParameterValue(-1)] int new_item_index, [In, Out, Optional, DefaultParameterValue(-1)] ref int copy_from_item_index);
        
        [DispId(0x6003000F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int delete_at_index);
        
        [DispId(0x60030010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Load();
        
        [DispId(0x60030013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CompleteLoad();
        
        [DispId(0x60030015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Save([In, Out, Optional, DefaultParameterValue(true)] ref bool save_index_files);
        
        /// <summary>
        /// Every argument is [In, Out] by ref, so each needs an assignable variable, and any of
        /// them may change after the call. When omitted, purge defaults to false and save_count to
        /// true.
        /// </summary>
        [DispId(0x60030017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, Out] ref int index_file_index, [In, Out, Optional, DefaultParameterValue(false)] ref bool purge, [In, Out, Optional, DefaultParameterValue(true)] ref bool save_count);
        
        [DispId(0x60030018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll([In, Out, Optional, DefaultParameterValue(false)] ref bool purge, [In, Out, Optional, DefaultParameterValue(true)] ref bool save_count);
        
        /// <summary>
        /// A get_/set_ pair sharing one DispId is the two accessors of a single COM property. The
        /// setter takes its value by ref, so pass a variable, not a literal.
        /// </summary>
        [DispId(0x68030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoLoad();
        [DispId(0x68030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoLoad([In, Out] ref bool p0);
        
        [DispId(0x68030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_AutoSave();
        [DispId(0x68030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSave([In, Out] ref bool p0);
        
        [DispId(0x68030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern KFI_Class get_Parent();
        [DispId(0x68030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Parent([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Class p0);
        
        [DispId(0x68030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        [DispId(0x68030004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([In, Out, MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// The name is passed by ref as a BSTR, so the callee may replace the caller's string.
        /// </summary>
        [DispId(0x68030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern KfiIndexFile_Class get_ItemByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string index_file_name);
        [DispId(0x68030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ItemByName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string index_file_name, [In, Out, MarshalAs(UnmanagedType.Interface)] ref KfiIndexFile_Class p1);
        
        [DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern KfiIndexFile_Class get_ItemByIndex([In, Out] ref int index_file);
        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ItemByIndex([In, Out] ref int index_file, [In, Out, MarshalAs(UnmanagedType.Interface)] ref KfiIndexFile_Class p1);
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum member, and flag 64 hides it from browsers. The
        /// custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, which lets foreach
        /// work over this collection. Keep both attributes, or enumeration stops working.
        /// </summary>
        [TypeLibFunc(64)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// item_names and overwrite are passed by ref. The native side receives item_names as a
        /// SAFEARRAY.
        /// </summary>
        [DispId(0x60030019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopyItemsTo([In, Out, MarshalAs(UnmanagedType.Interface)] ref KFI_Class target_kfi, [In, Out] ref System.Array item_names, [In, Out] ref bool overwrite);
        
        [DispId(0x6003001A)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Contains([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Index);
        
        /// <summary>
        /// The array of names is marshalled as a SAFEARRAY and passed by ref.
        /// </summary>
        [DispId(0x6003001B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Reorder([In, Out] ref System.Array ordered_index_file_names);
        
        [DispId(0x6003001C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resize([In, Out] ref int new_size);
        
        [DispId(0x6003001D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
    }
#endif // ZENVIVIA_COM_SERVER
}
