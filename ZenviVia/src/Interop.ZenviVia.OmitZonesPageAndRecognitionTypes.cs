namespace ZenviVia
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
#if ZENVIVIA_COM_SERVER // the managed OmitZone_Collection stands in its place; see the project file
    /// <summary>
    /// Runtime-callable wrapper for a COM collection of omit zones; every member is an InternalCall
    /// extern, so each call is dispatched to the COM object and the method and DispId order must
    /// match its interface exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute(), 
     System.Reflection.DefaultMemberAttribute("item_index"), 
     System.Runtime.InteropServices.GuidAttribute("F8C33D73-9F3F-49F4-8B5C-ECB7BAE4F87A"), 
     System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class OmitZone_CollectionClass : _OmitZone_Collection, OmitZone_Collection, System.Collections.IEnumerable {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809354)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref OmitZone_Class omit_zone_new);
        
        /// <summary>
        /// Both indexes default to -1 when omitted; the COM side decides what -1 means for position
        /// and copy source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809355)]
        public virtual extern bool AddNew([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] int new_item_index, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(-1)] ref int copy_from_item_index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809357)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] int delete_at_index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809358)]
        public virtual extern bool Load();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809359)]
        public virtual extern bool CompleteLoad();
        
        /// <summary>
        /// save_omit_zones defaults to true when the argument is left out, so a bare Save call
        /// writes the zones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809361)]
        public virtual extern bool Save([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool save_omit_zones);
        
        /// <summary>
        /// Both arguments are passed by reference, so the COM side may write back to
        /// omit_zone_index and purge; purge defaults to false when omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809363)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref int omit_zone_index, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809364)]
        public virtual extern void RemoveAll([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool purge);
        
        /// <summary>
        /// The getter and setter share DispId 1745027079, as COM property accessor pairs do; keep
        /// both on the same DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1745027079)]
        public virtual extern bool get_AutoLoad();
        
        /// <summary>
        /// Takes the value by reference, so the caller needs a bool variable and cannot pass a
        /// literal directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1745027079)]
        public virtual extern void set_AutoLoad([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1745027078)]
        public virtual extern bool get_AutoSave();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1745027078)]
        public virtual extern void set_AutoSave([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref bool p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1745027076)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern KFI_TemplatePage_Class get_Parent();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1745027076)]
        public virtual extern void set_Parent([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_TemplatePage_Class p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1745027074)]
        public virtual extern void set_SettingsStore([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        /// String-keyed lookup shares DispId 1745027073 with set_Item; it is separate from the
        /// integer indexer on DispId 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1745027073)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern OmitZone_Class get_Item([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string omit_zone);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1745027073)]
        public virtual extern void set_Item([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string omit_zone, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref OmitZone_Class p1);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern OmitZone_Class get_item_index([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref int omit_zone);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(0)]
        public virtual extern void set_item_index([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref int omit_zone, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref OmitZone_Class p1);
        
        /// <summary>
        /// DispId -4 is the standard COM DISPID_NEWENUM; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works over the collection. The attribute is
        /// hidden from type library browsers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(-4), 
         System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// item_names and overwrite are passed by reference as a SAFEARRAY and a bool, so both must
        /// be variables rather than expressions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809365)]
        public virtual extern bool CopyItemsTo([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref KFI_TemplatePage_Class target_page, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref System.Array item_names, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref bool overwrite);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809366)]
        public virtual extern bool Contains([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Index);
        
        /// <summary>
        /// ordered_omit_zone_names is a SAFEARRAY of names passed by reference, so the COM side can
        /// write it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809367)]
        public virtual extern bool Reorder([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref System.Array ordered_omit_zone_names);
        
        /// <summary>
        /// new_size is passed by reference as an int variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809368)]
        public virtual extern void Resize([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref int new_size);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809369)]
        public virtual extern void Unload();
    }
#endif // ZENVIVIA_COM_SERVER
    
    /// <summary>
    /// Values are consecutive from 0 to 12; the numbers are what COM and stored settings carry, so
    /// reordering or renumbering members changes their meaning.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C38C84FA-8578-4AEF-848A-0BC254DD67FB")]
    public enum OutputFileTypes {
        OutputFileType_Tif = 0,
        
        OutputFileType_Pdf = 1,
        
        OutputFileType_Bmp = 2,
        
        OutputFileType_Gif = 3,
        
        OutputFileType_Jpg = 4,
        
        OutputFileType_Jp2 = 5,
        
        OutputFileType_Png = 6,
        
        OutputFileType_Txt = 7,
        
        OutputFileType_Rtf = 8,
        
        OutputFileType_Doc = 9,
        
        OutputFileType_DocX = 10,
        
        OutputFileType_Xls = 11,
        
        OutputFileType_XlsX = 12,
    }
    
    /// <summary>
    /// Sequential layout with 4-byte packing keeps X and Y as two adjacent 32-bit ints (8 bytes),
    /// matching a native point when passed by value across the interop boundary.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.GuidAttribute("F1FA4F44-D7F3-4AD9-960B-13A10FE22827")]
    public struct POINTAPI {
        
        public int X;
        
        public int Y;
    }
    
    /// <summary>
    /// The numeric values are the codes exchanged with COM, so members must keep these numbers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("25EFD82C-F3AF-4967-897B-DF5DEC051BAD")]
    public enum PageOrderTypes {
        NoOrderType = 0,
        
        ReversePagesType = 1,
        
        BookPageType = 2,
        
        BackPageOnlyType = 3,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("3A080754-34E1-42C4-89BC-B00D61923704")]
    public enum PageOrientations {
        PortraitPage = 0,
        
        LandscapePage = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("7083ABCE-1BEE-4721-BF0E-975114970E5F")]
    public enum PaperSizeUnits {
        InchUnit = 0,
        
        MillimetreUnit = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("E6C17BD0-C82C-4350-B7EE-2982334C7172")]
    public enum PaperSizes {
        PaperSize_AnsiC = 101,
        
        PaperSize_AnsiD = 102,
        
        PaperSize_AnsiE = 103,
        
        PaperSize_AnsiEplus = 104,
        
        PaperSize_ArchA = 105,
        
        PaperSize_ArchB = 106,
        
        PaperSize_ArchC = 107,
        
        PaperSize_ArchD = 108,
        
        PaperSize_ArchE = 109,
        
        PaperSize_ArchE1 = 110,
        
        /// <summary>
        /// Aliases the same value as PaperSize_ArchE1 (110), so it marks the upper end of the
        /// custom range that starts at PaperSize_Custom (100); a name lookup on 110 may return
        /// either member.
        /// </summary>
        PaperSize_LastCustom = 110,
        
        /// <summary>
        /// Values from 100 upward sit apart from the standard sizes below, which run from 1 to 53
        /// with gaps; code testing for a custom size can compare against this range.
        /// </summary>
        PaperSize_Custom = 100,
        
        PaperSize_None = 0,
        
        PaperSize_A4Letter = 1,
        
        PaperSize_B5Letter = 2,
        
        PaperSize_USLetter = 3,
        
        PaperSize_USLegal = 4,
        
        PaperSize_A5 = 5,
        
        PaperSize_B4 = 6,
        
        PaperSize_B6 = 7,
        
        /// <summary>
        /// Value 8 is not assigned to any member, so a raw 8 read from settings does not match a
        /// named size.
        /// </summary>
        PaperSize_USLedger = 9,
        
        PaperSize_USExecutive = 10,
        
        PaperSize_A3 = 11,
        
        PaperSize_B3 = 12,
        
        PaperSize_A6 = 13,
        
        PaperSize_C4 = 14,
        
        PaperSize_C5 = 15,
        
        PaperSize_C6 = 16,
        
        PaperSize_4A0 = 17,
        
        PaperSize_2A0 = 18,
        
        PaperSize_A0 = 19,
        
        PaperSize_A1 = 20,
        
        PaperSize_A2 = 21,
        
        /// <summary>
        /// Same value as PaperSize_A4Letter (1), so A4 and A4Letter cannot be told apart once
        /// stored as a number, and Enum.GetName or ToString on 1 may yield either name.
        /// </summary>
        PaperSize_A4 = 1,
        
        PaperSize_A7 = 22,
        
        PaperSize_A8 = 23,
        
        PaperSize_A9 = 24,
        
        PaperSize_A10 = 25,
        
        PaperSize_ISOB0 = 26,
        
        PaperSize_ISOB1 = 27,
        
        PaperSize_ISOB2 = 28,
        
        /// <summary>
        /// Shares the value 12 with PaperSize_B3; likewise ISOB4 shares 6 with B4 and ISOB6 shares
        /// 7 with B6, so these pairs are one code with two names.
        /// </summary>
        PaperSize_ISOB3 = 12,
        
        PaperSize_ISOB4 = 6,
        
        PaperSize_ISOB5 = 29,
        
        PaperSize_ISOB6 = 7,
        
        PaperSize_ISOB7 = 30,
        
        PaperSize_ISOB8 = 31,
        
        PaperSize_ISOB9 = 32,
        
        PaperSize_ISOB10 = 33,
        
        PaperSize_JISB0 = 34,
        
        PaperSize_JISB1 = 35,
        
        PaperSize_JISB2 = 36,
        
        PaperSize_JISB3 = 37,
        
        PaperSize_JISB4 = 38,
        
        /// <summary>
        /// Shares the value 2 with PaperSize_B5Letter, so JIS B5 and B5Letter are the same stored
        /// code.
        /// </summary>
        PaperSize_JISB5 = 2,
        
        PaperSize_JISB6 = 39,
        
        PaperSize_JISB7 = 40,
        
        PaperSize_JISB8 = 41,
        
        PaperSize_JISB9 = 42,
        
        PaperSize_JISB10 = 43,
        
        PaperSize_C0 = 44,
        
        PaperSize_C1 = 45,
        
        PaperSize_C2 = 46,
        
        PaperSize_C3 = 47,
        
        PaperSize_C7 = 48,
        
        PaperSize_C8 = 49,
        
        PaperSize_C9 = 50,
        
        PaperSize_C10 = 51,
        
        PaperSize_USStatement = 52,
        
        PaperSize_Businesscard = 53,
    }
    
    /// <summary>
    /// Index codes, not version numbers: 0 selects 1.3 and 1 selects 1.4.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("03CB3A62-6138-4DE4-8188-33D145A18E84")]
    public enum PdfSpecVersions {
        PdfSpecVersion_13 = 0,
        
        PdfSpecVersion_14 = 1,
    }
    
    /// <summary>
    /// Values count quarter turns, so 3 means 270 degrees; a code times 90 gives the angle in
    /// degrees.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CA814A6A-6E8E-4C4E-9E34-C4250314A8E6")]
    public enum PointRotation_Enum {
        RotationNone = 0,
        
        Rotation90 = 1,
        
        Rotation180 = 2,
        
        Rotation270 = 3,
    }
    
    /// <summary>
    /// Marked as an app object with a predeclared instance and creatable, so COM clients can call
    /// these helpers without creating an instance first.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute(), 
     System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FAppObject | System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FPreDeclId), 
     System.Runtime.InteropServices.GuidAttribute("7342D2BD-0054-4ECE-AD74-5347CFC453E6"), 
     System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PublicConstants_ClassClass : _PublicConstants_Class, PublicConstants_Class {
        /// <summary>
        /// Maps an engine value to its display name; IcrEngineFromName maps the other way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809367)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string IcrEngineName([System.Runtime.InteropServices.InAttribute()] IcrEngines icr_engine);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809368)]
        public virtual extern IcrEngines IcrEngineFromName([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string icr_engine_name);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809369)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DocumentSourceName([System.Runtime.InteropServices.InAttribute()] DocumentSources document_source);

        /// <summary>
        /// Maps free text to a target file type; what it returns for unknown text is decided on the
        /// COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809370)]
        public virtual extern PriraTorTargetFileTypes ParseTargetFileType([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text_file_type);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809371)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string TargetFileTypeToExtension([System.Runtime.InteropServices.InAttribute()] PriraTorTargetFileTypes target_file_type);

        /// <summary>
        /// BarcodeTypeFlags is a flags type, so the returned value may combine several barcode
        /// bits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809372)]
        public virtual extern BarcodeTypeFlags BarcodeTypeFromStyle([System.Runtime.InteropServices.InAttribute()] BarcodeStyles barcode_style);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809373)]
        public virtual extern BarcodeTypeFlags BarcodeTypeFromName([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string barcode_name);

        /// <summary>
        /// barcode_names is a SAFEARRAY passed by reference, and the result is the flags for all
        /// the named barcodes together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809374)]
        public virtual extern BarcodeTypeFlags BarcodeTypeFromNames([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref System.Array barcode_names);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809375)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string BarcodeNameFromType([System.Runtime.InteropServices.InAttribute()] BarcodeTypeFlags barcode_type);

        /// <summary>
        /// Returns a SAFEARRAY of names, one for each barcode type set in the barcode_types flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809376)]
        public virtual extern System.Array BarcodeNamesFromTypes([System.Runtime.InteropServices.InAttribute()] BarcodeTypeFlags barcode_types);

        /// <summary>
        /// Tells whether a flag value stands for a real barcode as opposed to another flag value in
        /// the same set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
         System.Runtime.InteropServices.DispId(1610809379)]
        public virtual extern bool BarcodeTypeIsRealBarcode([System.Runtime.InteropServices.InAttribute()] BarcodeTypeFlags barcode_type);
    }
    
    /// <summary>
    /// 0 disables removal; the other values choose the fill used in place of punch holes.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FC613F7F-7314-4075-9BED-65590014306E")]
    public enum PunchHoleRemovalModes {
        PunchHoleRemovalDisabled = 0,
        
        WhiteFill = 1,
        
        BackgroundFill = 2,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("3C5CDE92-3E3B-4BFA-BE5F-E2958CCF24C6")]
    public enum RecognitionPerformanceModes {
        PreferQuality = 0,
        
        PreferSpeed = 1,
    }
    
    /// <summary>
    /// Values run from 0 to 7 with NoRecognition as 0, so a zero-initialized field means no
    /// recognition.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0B0984E0-AB97-4AB5-B130-432CAF1FB5C7")]
    public enum RecognitionTypes {
        NoRecognition = 0,
        
        BcrRecognition = 1,
        
        OcrRecognition = 2,
        
        IcrRecognition = 3,
        
        OmrRecognition = 4,
        
        MicrRecognition = 5,
        
        /// <summary>
        /// The member name is spelled "Recogniton"; callers must use that spelling, since renaming
        /// the member would break code that refers to it.
        /// </summary>
        DiscoveryRecogniton = 6,
        
        LineMarkRecognition = 7,
    }
}
