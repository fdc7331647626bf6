namespace ZenviVia {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The GridOutputColumn Class Interface</summary>
    /// <guid>{A25FC98F-C983-4BC0-9126-5274E5F76EF2}</guid>
    [ComImport()]
    [Guid("A25FC98F-C983-4BC0-9126-5274E5F76EF2")]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GridOutputColumn_ClassClass : _GridOutputColumn_Class, GridOutputColumn_Class, _IGalvelorSettings, _IParentSettings, _IDbConnection, _IDbSearch {
        
        /// <summary>
        ///Delete Method</summary>
        /// <guid>{1AE39A81-BA13-4709-BB45-28D5F43BB687}</guid>
        [DispId(1610809409)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        ///Load Method</summary>
        /// <guid>{3978C15B-1C32-4579-8A70-93ED43FE57D5}</guid>
        [DispId(1610809410)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Load();
        
        /// <summary>
        ///Save Method</summary>
        /// <guid>{7F883CE2-D0AA-47B7-8DE1-6C5FA6031330}</guid>
        [DispId(1610809411)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Save();
        
        /// <summary>
        ///get_isLoaded Method</summary>
        /// <guid>{5DC796DB-315E-481C-85C4-74257072DADC}</guid>
        [DispId(1745027135)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern bool get_isLoaded();

        /// <summary>
        ///set_isLoaded Method</summary>
        /// <guid>{E9350EFF-E73D-4BDD-9E3C-D0AC20A2BB77}</guid>
        [DispId(1745027135)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_isLoaded([In()] [Out()] ref bool p0);
        
        /// <summary>
        ///get_AutoLoad Method</summary>
        /// <guid>{F03F85FC-BBAF-4153-8FF8-E855FD0806E5}</guid>
        [DispId(1745027134)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern bool get_AutoLoad();

        /// <summary>
        ///set_AutoLoad Method</summary>
        /// <guid>{4D5A9519-973F-4687-B10D-4E4FB47B3EAF}</guid>
        [DispId(1745027134)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoLoad([In()] [Out()] ref bool p0);
        
        /// <summary>
        ///get_AutoSave Method</summary>
        /// <guid>{C4214BB4-B18C-456F-856B-20D9BB7F93B0}</guid>
        [DispId(1745027133)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern bool get_AutoSave();

        /// <summary>
        ///set_AutoSave Method</summary>
        /// <guid>{D6CC684E-E361-414D-AAC5-488992611784}</guid>
        [DispId(1745027133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AutoSave([In()] [Out()] ref bool p0);
        
        /// <summary>
        ///get_SettingsStore Method</summary>
        /// <guid>{717B41BB-1900-4788-AB75-E8247A0EDF8F}</guid>
        [DispId(1745027132)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SettingsStore_Class get_SettingsStore();
        
        /// <summary>
        ///set_SettingsStore Method</summary>
        /// <guid>{EBCC67C8-797F-41A8-B986-FA5C401C635D}</guid>
        [DispId(1745027132)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SettingsStore([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref SettingsStore_Class p0);
        
        /// <summary>
        ///get_Index Method</summary>
        /// <guid>{CEAAB54B-E14A-499F-A2C5-F3EF07B18B88}</guid>
        [DispId(1745027131)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern int get_Index();

        /// <summary>
        ///set_Index Method</summary>
        /// <guid>{ECC8ACA4-60D1-45A9-B4A5-4608AC5D3278}</guid>
        [DispId(1745027131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Index([In()] [Out()] ref int p0);
        
        /// <summary>
        ///get_Parent Method</summary>
        /// <guid>{36FE077C-F12E-41E9-9772-332C8BBAAED6}</guid>
        [DispId(1745027130)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GridOutputDocument_Class get_Parent();
        
        /// <summary>
        ///set_Parent Method</summary>
        /// <guid>{AA27BE43-432B-428A-9856-13CA727BBFC3}</guid>
        [DispId(1745027130)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Parent([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref GridOutputDocument_Class p0);

        /// <summary>
        ///Clone Method</summary>
        /// <guid>{D3D30B20-C5B1-4FD2-9771-550434B846B3}</guid>
        /// <ret_val>{AE5A87B4-E4F0-46A3-BC27-98B8AF1B7E1F}</ret_val>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809412)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern GridOutputColumn_Class Clone();
        
        /// <summary>
        ///CopyTo Method</summary>
        /// <guid>{BD505D0D-B94C-4E07-8A20-507EDEC9A35F}</guid>
        /// <param name="target_column" type="{AE5A87B4-E4F0-46A3-BC27-98B8AF1B7E1F}">
        ///(In,Out) COM Object</param>
        /// <param name="target_output_document" type="{36FE077C-F12E-41E9-9772-332C8BBAAED6}">
        ///(In,Out,Optional) COM Object</param>
        /// <ret_val>{F283C1D4-17AD-4982-9F07-F87781379332}</ret_val>
        [DispId(1610809413)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopyTo([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref GridOutputColumn_Class target_column, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.Interface)] [IDispatchConstant()] ref GridOutputDocument_Class target_output_document);
        
        /// <summary>
        ///CopySettings Method</summary>
        /// <guid>{58EE7852-29FC-4063-B032-E177DDD348A3}</guid>
        /// <param name="source_item" type="{AE5A87B4-E4F0-46A3-BC27-98B8AF1B7E1F}">
        ///(In,Out) COM Object</param>
        /// <param name="target" type="{AE5A87B4-E4F0-46A3-BC27-98B8AF1B7E1F}">
        ///(In,Out) COM Object</param>
        /// <ret_val>{F283C1D4-17AD-4982-9F07-F87781379332}</ret_val>
        [DispId(1610809415)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CopySettings([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref GridOutputColumn_Class source_item, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref GridOutputColumn_Class target);

        /// <summary>
        ///get_Name Method</summary>
        /// <guid>{E850A2A7-7A4C-4B5A-B0DA-374DF3380595}</guid>
        [DispId(1745027127)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        /// <summary>
        ///set_Name Method</summary>
        /// <guid>{3E3D8758-656A-42AF-B3D8-E54536E09802}</guid>
        [DispId(1745027127)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_ProcessingName Method</summary>
        /// <guid>{7120275D-8429-46FE-BF37-2745A8C59B91}</guid>
        [DispId(1745027126)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ProcessingName();
        
        /// <summary>
        ///set_ProcessingName Method</summary>
        /// <guid>{14725FED-15E1-4ABB-9106-2C9014AAF49E}</guid>
        [DispId(1745027126)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ProcessingName([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_Description Method</summary>
        /// <guid>{A847B2F8-E052-490F-8C8F-BD73A177D0A8}</guid>
        [DispId(1745027125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description();
        
        /// <summary>
        ///set_Description Method</summary>
        /// <guid>{A00641E0-B463-41E8-A484-ED1130CA3F64}</guid>
        [DispId(1745027125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Description([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_AlternateSource Method</summary>
        /// <guid>{AE4D6DB7-CC02-4E6D-B22B-DADE6C854E1C}</guid>
        [DispId(1745027124)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern CellValueSources get_AlternateSource();

        /// <summary>
        ///set_AlternateSource Method</summary>
        /// <guid>{59991D22-F301-4650-95C5-AC98CD4F192F}</guid>
        [DispId(1745027124)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AlternateSource([In()] [Out()] ref CellValueSources p0);
        
        /// <summary>
        ///get_AllowMapping Method</summary>
        /// <guid>{ADF3FE7D-DA58-44E5-AE5B-07FEED3BE623}</guid>
        [DispId(1745027123)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern bool get_AllowMapping();

        /// <summary>
        ///set_AllowMapping Method</summary>
        /// <guid>{F78BB01F-ED64-4C44-AC35-7C690D1D9E84}</guid>
        [DispId(1745027123)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AllowMapping([In()] [Out()] ref bool p0);
        
        /// <summary>
        ///get_ReadOnly Method</summary>
        /// <guid>{8CA02F25-4398-4473-8380-86E333472100}</guid>
        [DispId(1745027122)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern bool get_ReadOnly();

        /// <summary>
        ///set_ReadOnly Method</summary>
        /// <guid>{A819F873-4EC2-4DEE-A4FE-3FBAEBC8106F}</guid>
        [DispId(1745027122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ReadOnly([In()] [Out()] ref bool p0);
        
        /// <summary>
        ///get_StaticValue Method</summary>
        /// <guid>{8DC6D2DC-AFA9-4608-87C5-C9E235CC8574}</guid>
        [DispId(1745027121)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_StaticValue();
        
        /// <summary>
        ///set_StaticValue Method</summary>
        /// <guid>{58F73D41-D6E9-4E67-B89A-C8C6E0336DF1}</guid>
        [DispId(1745027121)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_StaticValue([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_OdbcDSN Method</summary>
        /// <guid>{87683F3F-4A48-4A39-BD07-221AFDA08307}</guid>
        [DispId(1745027120)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcDSN();
        
        /// <summary>
        ///set_OdbcDSN Method</summary>
        /// <guid>{A3B0EF2E-2C5E-4148-B5A1-CACB6303F614}</guid>
        [DispId(1745027120)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcDSN([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_OdbcUser Method</summary>
        /// <guid>{C1A294C3-F881-4E06-83CC-234863B75ABF}</guid>
        [DispId(1745027119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcUser();
        
        /// <summary>
        ///set_OdbcUser Method</summary>
        /// <guid>{AF21DE57-9255-438D-9DBC-34404A6F9946}</guid>
        [DispId(1745027119)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcUser([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_OdbcPassword Method</summary>
        /// <guid>{3169E905-B545-49BE-9E73-93BF8F133110}</guid>
        [DispId(1745027118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_OdbcPassword();
        
        /// <summary>
        ///set_OdbcPassword Method</summary>
        /// <guid>{C313188A-54F7-4D2E-86AB-28B74E3A3BB3}</guid>
        [DispId(1745027118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OdbcPassword([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_UseLookups Method</summary>
        /// <guid>{E9A34C52-BE70-4E7F-86C4-A8386CB23EDA}</guid>
        [DispId(1745027117)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern bool get_UseLookups();

        /// <summary>
        ///set_UseLookups Method</summary>
        /// <guid>{5C140715-7025-45BB-9821-72C7258B84A7}</guid>
        [DispId(1745027117)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseLookups([In()] [Out()] ref bool p0);
        
        /// <summary>
        ///get_SqlQuery Method</summary>
        /// <guid>{F420EEB5-4C20-48E2-AF6F-E716699150E9}</guid>
        [DispId(1745027116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SqlQuery();
        
        /// <summary>
        ///set_SqlQuery Method</summary>
        /// <guid>{3E99E096-50CF-47AC-A148-4674A34EA711}</guid>
        [DispId(1745027116)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SqlQuery([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_DefaultValue Method</summary>
        /// <guid>{E7FA658F-50F9-4303-B2B8-09E69D80CB89}</guid>
        [DispId(1745027115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DefaultValue();
        
        /// <summary>
        ///set_DefaultValue Method</summary>
        /// <guid>{0B92DCD8-8838-46ED-B63F-D04D3778AEEA}</guid>
        [DispId(1745027115)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DefaultValue([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_UseReplaceRegexes Method</summary>
        /// <guid>{F11A9AA6-706A-4EDF-95FA-98B34F61F5C9}</guid>
        [DispId(1745027114)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern bool get_UseReplaceRegexes();

        /// <summary>
        ///set_UseReplaceRegexes Method</summary>
        /// <guid>{2AED94BD-19E9-4FEA-AD0C-BFF782B38693}</guid>
        [DispId(1745027114)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UseReplaceRegexes([In()] [Out()] ref bool p0);
        
        /// <summary>
        ///get_ReplaceRegexes Method</summary>
        /// <guid>{C3335B22-F777-40CF-8CC9-04DC997214CD}</guid>
        [DispId(1745027113)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array get_ReplaceRegexes();
        
        /// <summary>
        ///set_ReplaceRegexes Method</summary>
        /// <guid>{A1E0E28C-A28D-42CE-A5D2-0662C63A009F}</guid>
        [DispId(1745027113)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ReplaceRegexes([In()] [Out()] ref System.Array p0);
        
        /// <summary>
        ///get_FormatType Method</summary>
        /// <guid>{3B35657C-6B0A-4319-812E-E7EE8FC22457}</guid>
        [DispId(1745027112)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern CellFormatTypes get_FormatType();

        /// <summary>
        ///set_FormatType Method</summary>
        /// <guid>{08BE3916-8A28-46F4-A2BC-14E4B7663A56}</guid>
        [DispId(1745027112)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_FormatType([In()] [Out()] ref CellFormatTypes p0);
        
        /// <summary>
        ///get_FormatRegex Method</summary>
        /// <guid>{F5AAEB32-3649-4DC0-B968-53FE6A7E5AE5}</guid>
        [DispId(1745027111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FormatRegex();
        
        /// <summary>
        ///set_FormatRegex Method</summary>
        /// <guid>{BB6BD501-AC25-4971-BAFA-983D1A056329}</guid>
        [DispId(1745027111)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_FormatRegex([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_TotalValidationType Method</summary>
        /// <guid>{*B051397C-073F-4F9D-8536-FDFEFC67735D}</guid>
        [DispId(1745027110)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern ColumnValidationTypes get_TotalValidationType();

        /// <summary>
        ///set_TotalValidationType Method</summary>
        /// <guid>{BEC3C25F-231D-4DAC-97D0-49B294B7CDB6}</guid>
        [DispId(1745027110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TotalValidationType([In()] [Out()] ref ColumnValidationTypes p0);
        
        /// <summary>
        ///get_TotalValidationText Method</summary>
        /// <guid>{5490D446-8158-4F6D-BDBA-871BA9A2F73B}</guid>
        [DispId(1745027109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TotalValidationText();
        
        /// <summary>
        ///set_TotalValidationText Method</summary>
        /// <guid>{426C3D31-09D1-42A0-8BE6-FD53DD358AF4}</guid>
        [DispId(1745027109)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TotalValidationText([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_TotalValidationQuery Method</summary>
        /// <guid>{23FE955A-32E9-44E1-84CA-32039062D6B2}</guid>
        [DispId(1745027108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TotalValidationQuery();
        
        /// <summary>
        ///set_TotalValidationQuery Method</summary>
        /// <guid>{5F2A5B16-9AD3-44A0-A5E7-B05EC04BB2C5}</guid>
        [DispId(1745027108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TotalValidationQuery([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_ValidationDSN Method</summary>
        /// <guid>{470AFB7E-C337-4195-9E7D-299A378A3F80}</guid>
        [DispId(1745027107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ValidationDSN();
        
        /// <summary>
        ///set_ValidationDSN Method</summary>
        /// <guid>{E635F908-F2F7-4D24-AC90-93AF6016C777}</guid>
        [DispId(1745027107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ValidationDSN([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_ValidationUser Method</summary>
        /// <guid>{6FCE3886-C7D6-4241-9C6A-DD0666C4764E}</guid>
        [DispId(1745027106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ValidationUser();
        
        /// <summary>
        ///set_ValidationUser Method</summary>
        /// <guid>{B47C7043-B5A2-4394-87EA-8CCD62F0E7E8}</guid>
        [DispId(1745027106)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ValidationUser([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_ValidationPassword Method</summary>
        /// <guid>{576789CF-0A9B-47FB-9A61-F27F3AEA6C3B}</guid>
        [DispId(1745027105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ValidationPassword();
        
        /// <summary>
        ///set_ValidationPassword Method</summary>
        /// <guid>{2A4C3D29-6332-4A24-A4A8-CE70EA01EAF0}</guid>
        [DispId(1745027105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ValidationPassword([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_ValueValidationType Method</summary>
        /// <guid>{304A55CE-51BB-4409-B3EA-2C025DB45875}</guid>
        [DispId(1745027104)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern ColumnValidationTypes get_ValueValidationType();

        /// <summary>
        ///set_ValueValidationType Method</summary>
        /// <guid>{4B614C92-DC85-4765-96A1-66B836FDA51A}</guid>
        [DispId(1745027104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ValueValidationType([In()] [Out()] ref ColumnValidationTypes p0);
        
        /// <summary>
        ///get_ValueValidationText Method</summary>
        /// <guid>{2C048946-4F92-4255-AA47-DE22E57E2E80}</guid>
        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ValueValidationText();
        
        /// <summary>
        ///set_ValueValidationText Method</summary>
        /// <guid>{3E25F93B-D510-4B67-95C8-BD107CDC0695}</guid>
        [DispId(1745027103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ValueValidationText([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_ValueValidationQuery Method</summary>
        /// <guid>{3C1BA39A-CA6F-4579-96B8-6579583EEEB8}</guid>
        [DispId(1745027102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ValueValidationQuery();
        
        /// <summary>
        ///set_ValueValidationQuery Method</summary>
        /// <guid>{43AA2015-3358-47B6-A42A-D8A947C33ACF}</guid>
        [DispId(1745027102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ValueValidationQuery([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_Hide Method</summary>
        /// <guid>{314CB2CC-7165-4BC7-A511-E05DC9328E63}</guid>
        [DispId(1745027101)]
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern bool get_Hide();

        /// <summary>
        ///set_Hide Method</summary>
        /// <guid>{358D8717-AB9D-4AAD-8A75-C133DFBF30F9}</guid>
        [DispId(1745027101)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Hide([In()] [Out()] ref bool p0);
        
        /// <summary>
        ///get_AlternativeEdrms Method</summary>
        /// <guid>{8EB9614D-DB0C-401C-AB8D-47BB394E9B98}</guid>
        [DispId(1745027100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AlternativeEdrms();
        
        /// <summary>
        ///set_AlternativeEdrms Method</summary>
        /// <guid>{5F345A54-BA0A-45D2-A197-1F0888C4FE53}</guid>
        [DispId(1745027100)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AlternativeEdrms([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p0);
        
        /// <summary>
        ///get_PluginPropertyNames Method</summary>
        /// <guid>{14A71422-8C9F-4528-8B11-E307C0C57A73}</guid>
        /// <ret_val type="array">{32BEEC47-2298-49A8-97F8-47F6AF28F6D2}</ret_val>
        [DispId(1745027099)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array get_PluginPropertyNames();
        
        /// <summary>
        ///set_PluginPropertyNames Method</summary>
        /// <guid>{A0A67D8A-C6AB-4769-83FE-EC2CDB4A01FB}</guid>
        /// <param name="p0" type="array">{32BEEC47-2298-49A8-97F8-47F6AF28F6D2}</param>
        [DispId(1745027099)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PluginPropertyNames([In()] [Out()] ref System.Array p0);
        
        /// <summary>
        ///get_PluginPropertyValues Method</summary>
        /// <guid>{919FEB7F-1FE2-45EB-837E-DE921F7F4F78}</guid>
        /// <ret_val type="array">{32BEEC47-2298-49A8-97F8-47F6AF28F6D2}</ret_val>
        [DispId(1745027098)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array get_PluginPropertyValues();
        
        /// <summary>
        ///set_PluginPropertyValues Method</summary>
        /// <guid>{E9B69272-057B-4D27-AE3A-8D0BF4644050}</guid>
        /// <param name="p0" type="array">{32BEEC47-2298-49A8-97F8-47F6AF28F6D2}</param>
        [DispId(1745027098)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PluginPropertyValues([In()] [Out()] ref System.Array p0);
        
        /// <summary>
        ///get_PluginSystemPropertyNames Method</summary>
        /// <guid>{643BE760-CD3D-45B4-8DD7-65E9DEC32375}</guid>
        /// <ret_val type="array">{32BEEC47-2298-49A8-97F8-47F6AF28F6D2}</ret_val>
        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array get_PluginSystemPropertyNames();
        
        /// <summary>
        ///set_PluginSystemPropertyNames Method</summary>
        /// <guid>{767AF660-2D8B-4EFD-AED9-D261C85A3CAE}</guid>
        /// <param name="p0" type="array">{32BEEC47-2298-49A8-97F8-47F6AF28F6D2}</param>
        [DispId(1745027096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PluginSystemPropertyNames([In()] [Out()] ref System.Array p0);
        
        /// <summary>
        ///get_PluginSystemPropertyValues Method</summary>
        /// <guid>{9D4DED1B-4767-4D08-B524-969ADBF7DE60}</guid>
        /// <ret_val type="array">{32BEEC47-2298-49A8-97F8-47F6AF28F6D2}</ret_val>
        [DispId(1745027095)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array get_PluginSystemPropertyValues();
        
        /// <summary>
        ///set_PluginSystemPropertyValues Method</summary>
        /// <guid>{7EE46174-6D8B-4C30-9E0F-BC2177F2468F}</guid>
        /// <param name="p0" type="array">{32BEEC47-2298-49A8-97F8-47F6AF28F6D2}</param>
        [DispId(1745027095)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PluginSystemPropertyValues([In()] [Out()] ref System.Array p0);
        
        /// <summary>
        ///get_PluginSystemPropertyValue Method</summary>
        /// <guid>{77BA3332-DEAE-4314-8ECD-73ABDF537EA1}</guid>
        /// <param name="property_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="default_value" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="encrypted_value" type="{EE2795BD-D483-47FA-AB64-C3D6E65F119C}">
        ///(In) BOOL</param>
        /// <param name="path_value" type="{EE2795BD-D483-47FA-AB64-C3D6E65F119C}">
        ///(In) BOOL</param>
        /// <ret_val type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(Default) BSTR</ret_val>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027094)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_PluginSystemPropertyValue([In()] [MarshalAs(UnmanagedType.BStr)] string property_name, [In()] [MarshalAs(UnmanagedType.BStr)] string default_value, [In()] bool encrypted_value, [In()] bool path_value);
        
        /// <summary>
        ///set_PluginSystemPropertyValue Method</summary>
        /// <guid>{C3082183-18F9-4C12-B7F9-7D9087C545C6}</guid>
        /// <param name="property_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="default_value" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="encrypted_value" type="{EE2795BD-D483-47FA-AB64-C3D6E65F119C}">
        ///(In) BOOL</param>
        /// <param name="path_value" type="{EE2795BD-D483-47FA-AB64-C3D6E65F119C}">
        ///(In) BOOL</param>
        /// <param name="p4" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        [DispId(1745027094)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PluginSystemPropertyValue([In()] [MarshalAs(UnmanagedType.BStr)] string property_name, [In()] [MarshalAs(UnmanagedType.BStr)] string default_value, [In()] bool encrypted_value, [In()] bool path_value, [In()] [MarshalAs(UnmanagedType.BStr)] string p4);
        
        /// <summary>
        ///Unload Method</summary>
        /// <guid>{0CE7F24F-FE63-4C34-B90C-7DF781BE961F}</guid>
        [DispId(1610809417)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unload();
        
        /// <summary>
        ///get_IGalvelorSettings_ArraySetting Method</summary>
        /// <guid>{AA5A65A4-10FE-4606-8F28-E9ABB28600DB}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="array">{32BEEC47-2298-49A8-97F8-47F6AF28F6D2}</ret_val>

        [DispId(1745027092)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array get_IGalvelorSettings_ArraySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///SaveArraySetting Method</summary>
        /// <guid>{1090636A-685B-4D58-8994-2EE780595108}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="setting_value" type="array">{32BEEC47-2298-49A8-97F8-47F6AF28F6D2}</param>

        [DispId(1610809418)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IGalvelorSettings_SaveArraySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref System.Array setting_value);

        /// <summary>
        ///get_BooleanSetting Method</summary>
        /// <guid>{F7FAE482-67BC-4BB0-A93C-6824A44933AC}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val>{F283C1D4-17AD-4982-9F07-F87781379332}</ret_val>
        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IGalvelorSettings_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_BooleanSetting Method</summary>
        /// <guid>{35EABF23-118A-4789-88A4-5B021A2AEBD5}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{F283C1D4-17AD-4982-9F07-F87781379332}">
        ///(In) VARIANT_BOOL Value</param>
        [DispId(1745027091)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref bool p1);

        /// <summary>
        ///get_CurrencySetting Method</summary>
        /// <guid>{5654BED8-5B02-4C66-A1D6-A4824CA2ABAA}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{26A4310F-A177-465A-AA7E-49A723F5FB84}">(Default) CURRENCY</ret_val>
        [DispId(1745027090)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IGalvelorSettings_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_CurrencySetting Method</summary>
        /// <guid>{CF85974B-155C-4195-A3D6-60325A387CEA}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{26A4310F-A177-465A-AA7E-49A723F5FB84}">
        ///(In) CURRENCY</param>
        [DispId(1745027090)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);

        /// <summary>
        ///get_DateSetting Method</summary>
        /// <guid>{240B2FFD-95C4-4FD9-8CAE-9908C54B59C3}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{8B59ADF5-FDD7-41F8-A83E-9B8378E2A094}">(Default) DATE Value</ret_val>
        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_IGalvelorSettings_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_DateSetting Method</summary>
        /// <guid>{9B980183-196D-4147-B734-1C17B0D521F0}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{8B59ADF5-FDD7-41F8-A83E-9B8378E2A094}">(In) DATE Value</param>
        [DispId(1745027089)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref DateTime p1);

        /// <summary>
        ///get_DoubleSetting Method</summary>
        /// <guid>{CAFAEC2F-DEB5-4C29-8AF6-444E3093FB38}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{0BE35204-8F91-11CE-9DE3-00AA004BB851}">(Default) DOUBLE</ret_val>
        [DispId(1745027088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_IGalvelorSettings_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_DoubleSetting Method</summary>
        /// <guid>{9181E6C8-A9EB-4FB0-8BFD-BB6045CE9FF9}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{0BE35204-8F91-11CE-9DE3-00AA004BB851}">(In) DOUBLE</param>
        [DispId(1745027088)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref double p1);

        /// <summary>
        ///get_EncryptedSetting Method</summary>
        /// <guid>{7830CBD0-A97B-4EFD-A67B-84358EA112B5}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(Default) BSTR Value</ret_val>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027087)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_IGalvelorSettings_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_EncryptedSetting Method</summary>
        /// <guid>{9E5F344C-10E5-426E-A519-28AF9538B88F}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(In) BSTR Value</param>
        [DispId(1745027087)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        ///get_LongSetting Method</summary>
        /// <guid>{CDCF113A-9209-4C6D-B6C1-B573E86CFC53}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(Default) LONG Value</ret_val>

        [DispId(1745027086)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IGalvelorSettings_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_LongSetting Method</summary>
        /// <guid>{8A881F69-B3C7-4739-B7D6-32C4C6F8234A}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(In) LONG Value</param>

        [DispId(1745027086)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref int p1);

        /// <summary>
        ///get_MultiLineSetting Method</summary>
        /// <guid>{BCFA0F11-A19C-45BE-972B-B98FCE5F5BAC}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(Default) BSTR Value</ret_val>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027085)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_IGalvelorSettings_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_MultiLineSetting Method</summary>
        /// <guid>{7106FD2D-6CA5-4FE9-88CA-CEAC34067CAA}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(In) BSTR Value</param>
        [DispId(1745027085)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        ///get_PathSetting Method</summary>
        /// <guid>{EE9356C5-331A-4E13-B51E-B72377E006CB}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(Default) BSTR Value</ret_val>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_IGalvelorSettings_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_PathSetting Method</summary>
        /// <guid>{E59A0B42-5B72-4224-95C8-380472EA53F5}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(In) BSTR Value</param>
        [DispId(1745027084)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        ///get_StringSetting Method</summary>
        /// <guid>{04CC4AA8-A5AF-4E6A-A07F-6BE3F6E1F13D}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(Default) BSTR Value</ret_val>
        [DispId(1745027083)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IGalvelorSettings_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_StringSetting Method</summary>
        /// <guid>{06234B49-2B0E-4E8E-8E97-69673EA219DD}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(In) BSTR Value</param>
        [DispId(1745027083)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IGalvelorSettings_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        ///SaveArraySetting Method</summary>
        /// <guid>{F870C810-A0A9-4D40-85E1-985F3DC34DD2}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="setting_value" type="array">{32BEEC47-2298-49A8-97F8-47F6AF28F6D2}</param>

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveArraySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref System.Array setting_value);

        /// <summary>
        ///get_BooleanSetting Method</summary>
        /// <guid>{194CBBD2-C2AC-45EC-8D65-308A94D2B3C3}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val>{F283C1D4-17AD-4982-9F07-F87781379332}</ret_val>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_BooleanSetting Method</summary>
        /// <guid>{4ECC9489-41ED-4B27-8F15-AC179E010DFB}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{F283C1D4-17AD-4982-9F07-F87781379332}">
        ///(In) VARIANT_BOOL Value</param>

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_BooleanSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref bool p1);

        /// <summary>
        ///get_CurrencySetting Method</summary>
        /// <guid>{AD431922-C12C-4931-BFD1-44EE4718A152}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{26A4310F-A177-465A-AA7E-49A723F5FB84}">(Default) CURRENCY</ret_val>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_CurrencySetting Method</summary>
        /// <guid>{C89BBF74-EAE1-4A5A-8CA4-047BC579F741}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{26A4310F-A177-465A-AA7E-49A723F5FB84}">
        ///(In) CURRENCY</param>

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CurrencySetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.Currency)] ref decimal p1);

        /// <summary>
        ///get_DateSetting Method</summary>
        /// <guid>{6A636F8E-28FA-408A-A331-04B2415C4475}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{8B59ADF5-FDD7-41F8-A83E-9B8378E2A094}">(Default) DATE Value</ret_val>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime get_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_DateSetting Method</summary>
        /// <guid>{49740DB5-8DF2-4FB0-8BCB-A0F160F53F63}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{8B59ADF5-FDD7-41F8-A83E-9B8378E2A094}">(In) DATE Value</param>

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DateSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref DateTime p1);

        /// <summary>
        ///get_DoubleSetting Method</summary>
        /// <guid>{B3BC0BEA-F0F5-4804-B13A-D207A2CE50A6}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{0BE35204-8F91-11CE-9DE3-00AA004BB851}">(Default) DOUBLE</ret_val>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_DoubleSetting Method</summary>
        /// <guid>{F743AE71-DF9C-4B89-B74D-ABA78D27318C}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{0BE35204-8F91-11CE-9DE3-00AA004BB851}">(In) DOUBLE</param>

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DoubleSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref double p1);

        /// <summary>
        ///get_EncryptedSetting Method</summary>
        /// <guid>{6843F4C6-B998-4EC7-B2AD-4535F97A9E01}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(Default) BSTR Value</ret_val>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_EncryptedSetting Method</summary>
        /// <guid>{1C3502F3-174C-4153-9653-4F9F0E7D11DD}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(In) BSTR Value</param>

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EncryptedSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        ///get_LongSetting Method</summary>
        /// <guid>{E69BA3F7-1ADF-4B20-B19F-01F805FFD19A}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(Default) LONG Value</ret_val>

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_LongSetting Method</summary>
        /// <guid>{D4A1C9F7-6C95-4CE3-A60C-433516ED3066}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(In) LONG Value</param>

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LongSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] ref int p1);

        /// <summary>
        ///get_MultiLineSetting Method</summary>
        /// <guid>{6EAFE404-B366-4213-A792-116CF351773C}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(Default) BSTR Value</ret_val>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_MultiLineSetting Method</summary>
        /// <guid>{7EE616D7-4C92-4E10-BFF3-AF3E8054B576}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(In) BSTR Value</param>

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MultiLineSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
        
        /// <summary>
        ///get_PathSetting Method</summary>
        /// <guid>{B8AA9632-009D-4A37-BCAB-07799BEF5266}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(Default) BSTR Value</ret_val>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_PathSetting Method</summary>
        /// <guid>{98024369-E849-46F9-823A-D8BFB57A6194}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(In) BSTR Value</param>

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PathSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);

        /// <summary>
        ///get_StringSetting Method</summary>
        /// <guid>{89E7A220-A3CB-4A15-8ECA-848FD2B85363}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <ret_val type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(Default) BSTR Value</ret_val>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name);

        /// <summary>
        ///set_StringSetting Method</summary>
        /// <guid>{7AFB9FAF-B175-43EB-B72F-0B875A62CEC7}</guid>
        /// <param name="setting_name" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">
        ///(In) BSTR Value</param>
        /// <param name="p1" type="{3BD2E098-1ABC-4741-8CF0-B59A36A58147}">(In) BSTR Value</param>

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_StringSetting([In()] [MarshalAs(UnmanagedType.BStr)] string setting_name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string p1);
    }
}
