/*
 * Declares managed views of COM objects so .NET code can call into a scripting host, a write-off
 * server, export plug-ins and an add-in menu. Each interface and class is marked ComImport, and
 * every member is an InternalCall extern or accessor, so no logic runs here. Each call is
 * forwarded by the runtime to the underlying COM object, with arguments converted as the MarshalAs
 * attributes describe. Strings cross as BSTRs, object references as IDispatch or plain interface
 * pointers, and money as OLE CURRENCY. The Guid on each type must match the COM side exactly,
 * because the runtime uses it to query for the interface.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Macro-running surface of the scripting host; an object passed in as a query row, export row,
    /// data object or scan display is handed across as an interface pointer.
    /// </summary>
    [Guid("2DA266C0-7E2A-11D2-BCEF-00E0290E1347")]
    [TypeLibType(((short)4816))]
    [ComImport()]
    public interface IBBVBAObject {
        /// <summary>
        /// The getter repeats the property's DispId so late-bound IDispatch callers and early-bound
        /// vtable callers reach the same member.
        /// </summary>
        [DispId(1745027072)]
        object Host {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(1745027072)]
            get;
        }
        
        /// <summary>
        /// The result comes back as a raw interface pointer, not IDispatch, so the COM object must
        /// implement IBBStandardCollection directly or the runtime's cast fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBStandardCollection GetMacroNames([In()] bbvbaMacroClasses lMacroClass);
        
        /// <summary>
        /// The macro name is marshalled as a BSTR; a null managed string crosses as a null BSTR,
        /// and what the host does with it is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        void RunQueryProcessorMacro([In()] [MarshalAs(UnmanagedType.BStr)] string sMacroName, [In()] [MarshalAs(UnmanagedType.Interface)] IBBQueryRow oQrow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027075)]
        void RunNoArgMacro([In()] bbvbProjectTypes lProjectType, [In()] [MarshalAs(UnmanagedType.BStr)] string sMacroName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027076)]
        void RunDataObjectMacro([In()] [MarshalAs(UnmanagedType.BStr)] string sMacroName, [In()] [MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObj);
        
        /// <summary>
        /// The data object is marked optional in the COM signature, so the host may be called
        /// without one for macro classes that need no context object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027077)]
        void ShowMacroDialog([In()] bbvbaMacroClasses lMacroClass, [In()] [Optional()] [MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        void ShowVBAEnvironment();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        void RunExportProcessorMacro([In()] [MarshalAs(UnmanagedType.BStr)] string sMacroName, [In()] [MarshalAs(UnmanagedType.Interface)] IBBExportRow oXrow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027080)]
        void MemScanVBAInit([In()] [MarshalAs(UnmanagedType.Interface)] IBBMemScanDisplay oMemScanDisplay);
        
        /// <summary>
        /// Both trailing arguments are In/Out by reference, so the COM side can set the cancel flag
        /// or replace the message and the caller sees the new values after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027081)]
        void MemScanVBABeforeDisplay([In()] [MarshalAs(UnmanagedType.Interface)] IBBMemScanDisplay oMemScanDisplay, [In()] [Out()] ref bool bCancelDisplay, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string sMessage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027088)]
        void MemScanVBACloseDown([In()] [MarshalAs(UnmanagedType.Interface)] IBBMemScanDisplay oMemScanDisplay);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027089)]
        void MemScanVBAProcessFieldEvent([In()] [MarshalAs(UnmanagedType.Interface)] IBBMemScanDisplay oMemScanDisplay, [In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027090)]
        void MemScanVBAAfterDisplay([In()] [MarshalAs(UnmanagedType.Interface)] IBBMemScanDisplay oMemScanDisplay);
    }
    
    /// <summary>
    /// Exposes macro names and a macro count keyed by macro class, plus a late-bound handle to SDK
    /// libraries.
    /// </summary>
    [Guid("24ACE280-12E5-4670-96EA-0ED1D6F61F14")]
    [TypeLibType(((short)4288))]
    [ComImport()]
    public interface IBBVBASDK {
        /// <summary>
        /// C# has no named parameterised properties, so this two-argument COM property is declared
        /// as an indexer and renamed with IndexerName so its metadata name stays GetMacroNames.
        /// </summary>
        [IndexerName("GetMacroNames")]
        [DispId(1745027072)]
        IBBStandardCollection  this[[In()] bbvbaMacroClasses lMacroClass, bbMetaObjects lMetaObjectID] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returned as a bare IDispatch object, so callers must use late binding or cast to a known
        /// interface to use it.
        /// </summary>
        [DispId(1745027073)]
        object SDKDlls {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(1745027073)]
            get;
        }
        
        /// <summary>
        /// SpecialName marks this as the getter of a parameterised COM property; it is written as a
        /// plain method because C# cannot declare a property that takes an argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027074)]
        [SpecialName()]
        int get_GetMacroCount([In()] bbvbaMacroClasses lMacroClass);
    }
    
    /// <summary>
    /// Reference-tracking calls that pass each tracked reference as an int argument rather than as
    /// an object reference, so the runtime does no reference counting on those values.
    /// </summary>
    [Guid("2F597C94-BC4D-4103-B8A5-76BCE14CB04F")]
    [TypeLibType(((short)4304))]
    [ComImport()]
    public interface IBBWeakObj {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void AddRef([In()] int lChildPtr);
        
        /// <summary>
        /// The flag is passed by reference in both directions, so the COM side reports through it
        /// whether the object should stay alive after the child is removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void RemoveRef([In()] int lChildPtr, [In()] [Out()] ref bool bStayalive);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void WeakReferenceTerminated([In()] int lRefPtr);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void Terminate();
    }
    
    /// <summary>
    /// Creatable COM class: ClassInterfaceType.None means no extra class interface is generated, so
    /// callers reach it only through the interfaces it lists.
    /// </summary>
    [Guid("EFE4529F-4B9B-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class IBBWriteOffClass : _IBBWriteOff, IBBWriteOff {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern void Validate();
    }
    
    /// <summary>
    /// Write-off server class whose methods all forward to the COM object; no state is kept on the
    /// managed side.
    /// </summary>
    [Guid("EFE45234-4B9B-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class IBBWriteOffServerClass : _IBBWriteOffServer, IBBWriteOffServer {
        /// <summary>
        /// The installment is passed In/Out by reference, so the callee may hand back a different
        /// object. The amount is marshalled as OLE CURRENCY, a 64-bit integer scaled by 10,000, so
        /// 25.50 crosses as 255000 and digits past the fourth decimal place cannot be carried.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        public virtual extern void WriteoffInstallment([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref CInstallment oInstallment, [In()] [MarshalAs(UnmanagedType.Currency)] decimal curAmountToWriteOff);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void WriteoffPledge([In()] [MarshalAs(UnmanagedType.Currency)] decimal curAmountToWriteOff);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern void RemoveInstallment([In()] int lInstallmentId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern bool InstallmentIsBeingWrittenOff([In()] int lInstallmentId);
        
        /// <summary>
        /// The return value is converted from OLE CURRENCY back to decimal, so it never has more
        /// than four decimal places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal GetAmountWrittenOffToInstallment([In()] int lInstallmentId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        public virtual extern void Validate();
        
        /// <summary>
        /// These three calls only forward to the COM object; nothing here tracks whether a
        /// transaction is open, so pairing a begin with a commit or rollback is left to callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        public virtual extern void BeginTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        public virtual extern void CommitTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        public virtual extern void RollbackTransaction();
    }
    
    /// <summary>
    /// Callbacks an export plug-in provides to its host; objects flow in and out as IDispatch, so
    /// the handler sees them only through late binding.
    /// </summary>
    [Guid("7CA7C1AC-CB33-4A26-AA0B-351651FE98E5")]
    [TypeLibType(((short)4288))]
    [ComImport()]
    public interface IBBXPlugExportHandler {
        /// <summary>
        /// Marshalled as a VARIANT, so the returned value can be any COM automation type and
        /// arrives as a boxed object or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFieldValue([In()] [MarshalAs(UnmanagedType.IDispatch)] object oObject, [In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void CloseExport();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void InitExport();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void LeaveGroup();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void EnterGroup();
        
        /// <summary>
        /// Both the parent and the returned collection are IDispatch objects; the caller needs late
        /// binding or a cast to iterate the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCollectionFromParent([In()] [MarshalAs(UnmanagedType.IDispatch)] object oParent);
    }
    
    /// <summary>
    /// Describes one node of an export tree; Init receives the session, an integer alias and the
    /// parent node, and the properties supply the node's display text and metadata.
    /// </summary>
    [Guid("BB39EB73-071F-496B-AD60-29ED5949D5B5")]
    [TypeLibType(((short)4304))]
    [ComImport()]
    public interface IBBXPlugMeta {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void CloseDown();
        
        [DispId(1745027076)]
        IBBXPlugExportHandler ExportHandler {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027076)]
            get;
        }
        
        /// <summary>
        /// The parent export tree node is passed as IDispatch, so any automation object can be
        /// supplied and no type check happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In()] int lAlias, [In()] [MarshalAs(UnmanagedType.IDispatch)] object oParentExportTreeNode);
        
        [DispId(1745027075)]
        bool IsOneToMany {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
        }
        
        [DispId(1745027074)]
        IBBMetaField MetaObject {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027074)]
            get;
        }
        
        [DispId(1745027073)]
        string NodeDisplayText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027073)]
            get;
        }
        
        [DispId(1745027072)]
        string NumberOfText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027072)]
            get;
        }
    }
    
    /// <summary>
    /// Repeats the members of IBBXPlugMeta with the same DispIds but is a separate interface with
    /// its own Guid and no inheritance, so an object obtained as one cannot be cast to the other
    /// unless the COM object answers both Guids.
    /// </summary>
    [Guid("C94B7478-E0A5-4881-A715-2C551E3C81ED")]
    [TypeLibType(((short)4288))]
    [ComImport()]
    public interface IBBXPlugMeta2 {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void CloseDown();
        
        [DispId(1745027076)]
        IBBXPlugExportHandler ExportHandler {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027076)]
            get;
        }
        
        /// <summary>
        /// Unlike the older interface, the alias is identified by a string key passed as a BSTR
        /// instead of an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In()] [MarshalAs(UnmanagedType.BStr)] string sAliasKey, [In()] [MarshalAs(UnmanagedType.IDispatch)] object oParentExportTreeNode);
        
        [DispId(1745027075)]
        bool IsOneToMany {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
        }
        
        [DispId(1745027074)]
        IBBMetaField MetaObject {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1745027074)]
            get;
        }
        
        [DispId(1745027073)]
        string NodeDisplayText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027073)]
            get;
        }
        
        [DispId(1745027072)]
        string NumberOfText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027072)]
            get;
        }
        
        /// <summary>
        /// The only member with no counterpart in IBBXPlugMeta.
        /// </summary>
        [DispId(1745027079)]
        string ForEachText {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027079)]
            get;
        }
    }
    
    /// <summary>
    /// Converts export definitions to and from XML text; Init takes the session context, and the
    /// conversion methods take or return the export object as IDispatch.
    /// </summary>
    [Guid("5FC400D5-7961-4371-905C-AE9E49978035")]
    [TypeLibType(((short)4304))]
    [ComImport()]
    public interface IBizIntelExportHelper {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void CloseDown();
        
        /// <summary>
        /// Parses the XML string on the COM side and returns the rebuilt export as an IDispatch
        /// object; malformed input is reported as whatever COM error the server returns, surfaced
        /// as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object DeserializeExportObjectFromXML([In()] [MarshalAs(UnmanagedType.BStr)] string xml);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void Init([In()] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext SessionContext);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SerializeExportToXML([In()] [MarshalAs(UnmanagedType.IDispatch)] object exportObject);
    }
    
    /// <summary>
    /// Add-in contract for a shell menu entry: the host reads MenuDescription for the item's text
    /// and calls ShellMenuClick when it is chosen.
    /// </summary>
    [Guid("CC0AA307-0895-11D3-9058-00C04F75D3B8")]
    [TypeLibType(((short)4288))]
    [ComImport()]
    public interface IEltelixAddin {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void ShellMenuClick();
        
        [DispId(1745027072)]
        string MenuDescription {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1745027072)]
            get;
        }
    }
}
