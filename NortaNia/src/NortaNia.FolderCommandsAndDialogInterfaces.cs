/*
 * Declares .NET bindings for COM command and dialog objects that are implemented in native code.
 * Each class is marked ComImport, so constructing it with new asks COM for the coclass whose CLSID
 * is the class's Guid. Every extern member with InternalCall has no managed body, and the runtime
 * routes each call into that COM object. Strings cross as BSTRs, object values as VARIANTs, and
 * the LanbeTor types as interface pointers. FolderSearchCmdClass adds an event source and three
 * callback methods. The three interfaces at the end are dual, so the order in which their members
 * are declared fixes their vtable slots.
 */
namespace NortaNia {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// FCanCreate marks the coclass as creatable, and ClassInterfaceType.None means no extra class
    /// interface is generated, so the object's COM surface is only the interfaces listed on the
    /// declaration.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("1ED9F99C-1372-4AD2-B812-CC12B361EA77")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class FolderPathCmdClass : LanbeTor.ICommand, FolderPathCmd, LanbeTor.ICommand2 {
        
        
        /// <summary>
        /// DispId values are the dispatch identifiers that late-bound callers use through
        /// IDispatch. They run from 2 for Name up to 17 for Execute, and each must match the
        /// identifier the COM object reports, or a late-bound call reaches the wrong member.
        /// </summary>
        [DispId(2)]
        public virtual extern  string Name {
            // The getter receives a BSTR that the interop marshaler turns into a managed string.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The In attribute sends the value one way into the COM object. A null string is
            // passed as a null BSTR.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Title marshals exactly like Name, as a BSTR in both directions, under its own DispId 3.
        /// </summary>
        [DispId(3)]
        public virtual extern  string Title {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The enum is marshalled as its underlying integer value, so it needs no MarshalAs.
        /// Whatever integer the COM side returns becomes a LanbeTor.CommandType value as it is.
        /// </summary>
        [DispId(4)]
        public virtual extern  LanbeTor.CommandType Type {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Status is a plain 32-bit integer. The managed side puts no range on it, so any int
        /// passes through in either direction.
        /// </summary>
        [DispId(5)]
        public virtual extern  int Status {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Options is also a raw int with no range check here, and any meaning of its bits is
        /// defined by the COM object.
        /// </summary>
        [DispId(6)]
        public virtual extern  int Options {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            set;
        }
        
        [DispId(7)]
        public virtual extern  string MenuText {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT. The managed type therefore
        /// gives no check on what Bitmap holds: whatever the COM side accepts in a VARIANT can be
        /// set, and whatever it returns comes back boxed.
        /// </summary>
        [DispId(8)]
        public virtual extern  object Bitmap {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Accelerator is passed as a bare int in both directions.
        /// </summary>
        [DispId(9)]
        public virtual extern  int Accelerator {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In()]
            set;
        }
        
        [DispId(10)]
        public virtual extern  string HelpText {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(11)]
        public virtual extern  string HelpFile {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// HelpID is a plain int, while HelpText and HelpFile just above it are BSTR strings.
        /// </summary>
        [DispId(12)]
        public virtual extern  int HelpID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Context has no setter on this class. The only member here that takes a ContextItems is
        /// Initialize.
        /// </summary>
        [DispId(13)]
        public virtual extern  LanbeTor.ContextItems Context {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// SubCommands passes a Commands interface pointer in both directions. Assigning null sends
        /// a null interface pointer.
        /// </summary>
        [DispId(14)]
        public virtual extern  LanbeTor.Commands SubCommands {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Initialize, Update and Execute return void. A failing HRESULT from the COM object
        /// surfaces as a managed COMException or a mapped exception rather than as a return value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern  void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] LanbeTor.ContextItems Context);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern  void Update();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern  void Execute();
        
        /// <summary>
        /// LargeBitmap and TextLabel carry no DispId attribute, so their dispatch identifiers come
        /// from whichever listed interface declares them. LargeBitmap is a VARIANT, like Bitmap.
        /// </summary>
        public virtual extern  object LargeBitmap {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// TextLabel marshals as a BSTR in both directions, like the other string properties.
        /// </summary>
        public virtual extern  string TextLabel {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Same command surface as FolderPathCmdClass, plus an event source. ComSourceInterfaces names
    /// _ICommandEvents in the required null-separated list that ends in a double null.
    /// _ICommandEvents_Event is the managed event interface that the runtime connects to that
    /// source through COM connection points. The class also lists ICommandCPSink and declares OnOK,
    /// OnCancel and OnInitDialog at its end.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5FE36E93-864C-488D-ABAD-553F4FC5DB6F")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfacesAttribute("NortaNia._ICommandEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class FolderSearchCmdClass : LanbeTor.ICommand, FolderSearchCmd, _ICommandEvents_Event, LanbeTor.ICommand2, LanbeTor.ICommandCPSink {
        
        
        /// <summary>
        /// DispIds 2 to 17 repeat FolderPathCmdClass's numbering, so late-bound code can use the
        /// same identifiers on either command class.
        /// </summary>
        [DispId(2)]
        public virtual extern  string Name {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        public virtual extern  string Title {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(4)]
        public virtual extern  LanbeTor.CommandType Type {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            set;
        }
        
        [DispId(5)]
        public virtual extern  int Status {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In()]
            set;
        }
        
        [DispId(6)]
        public virtual extern  int Options {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            set;
        }
        
        [DispId(7)]
        public virtual extern  string MenuText {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(8)]
        public virtual extern  object Bitmap {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(9)]
        public virtual extern  int Accelerator {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In()]
            set;
        }
        
        [DispId(10)]
        public virtual extern  string HelpText {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(11)]
        public virtual extern  string HelpFile {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(12)]
        public virtual extern  int HelpID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [param: In()]
            set;
        }
        
        [DispId(13)]
        public virtual extern  LanbeTor.ContextItems Context {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(14)]
        public virtual extern  LanbeTor.Commands SubCommands {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// As on FolderPathCmdClass, the ContextItems argument is marshalled in as an interface
        /// pointer, and a failing HRESULT from Initialize, Update or Execute becomes a managed
        /// exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern  void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] LanbeTor.ContextItems Context);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern  void Update();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern  void Execute();
        
        /// <summary>
        /// This is the same pair of DispId-free properties as on FolderPathCmdClass: a VARIANT
        /// image and a BSTR label.
        /// </summary>
        public virtual extern  object LargeBitmap {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        public virtual extern  string TextLabel {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The argument is marshalled as an IDispatch pointer, so the callee sees only late-bound
        /// access to it. None of these three callbacks has a DispId here, and none returns a value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern  void OnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        
        /// <summary>
        /// OnCancel takes the same IDispatch-marshalled argument as OnOK.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern  void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        
        /// <summary>
        /// OnInitDialog also takes its argument as IDispatch, and has the same name as a member of
        /// ICommandEventSink below, which declares it under DispId 4.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern  void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }
    
    /// <summary>
    /// Creatable dialog coclass exposed through IFolderSearchDlg, FolderSearchDlg and INRTHelp.
    /// Show comes from the dialog interfaces, and the three help properties sit alongside it.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("67E4D3C4-C601-4095-BA0F-8C3074189BFF")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class FolderSearchDlgClass : IFolderSearchDlg, FolderSearchDlg, LanbeTor.INRTHelp {
        
        
        /// <summary>
        /// Show passes ParentWindow by value as a 32-bit int under DispId 1, which matches Show on
        /// IFolderSearchDlg below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern  void Show([In()] int ParentWindow);
        
        /// <summary>
        /// HelpID, HelpFile and ContextHelpFile have no DispId. The two strings cross as BSTRs and
        /// HelpID as a plain int, and each setter sends its value only into the COM object.
        /// </summary>
        public virtual extern  int HelpID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        public virtual extern  string HelpFile {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ContextHelpFile is a separate BSTR property from HelpFile, so setting one leaves the
        /// managed view of the other untouched.
        /// </summary>
        public virtual extern  string ContextHelpFile {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Dual interface. With no InterfaceType attribute the runtime treats it as InterfaceIsDual, so
    /// callers can bind early through the vtable or late through IDispatch by DispId. Each of its
    /// four methods takes one IDispatch-marshalled argument and returns void.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B0A2C20D-15A0-4CDB-9207-317DA33CF992")]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface ICommandEventSink {
        
        /// <summary>
        /// DispIds run 1 to 4 in declaration order. Moving any of these four declarations would
        /// shift its vtable slot and send early-bound calls to a different native method, even
        /// though late-bound calls by DispId would still match.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PreOnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void PostOnOK([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        
        /// <summary>
        /// OnCancel and OnInitDialog reuse the callback names declared on FolderSearchCmdClass, but
        /// here they are vtable members of this interface under DispIds 3 and 4.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnCancel([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] object pMyInterface);
    }

    /// <summary>
    /// Has the same single-method shape as IFolderSearchDlg, but it is a separate interface with
    /// its own IID. A COM object that implements only one of them fails a cast to the other,
    /// because the cast is a QueryInterface by IID.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("EB51120B-1089-4C94-A2AB-552AB3351D16")]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IDbSelectionDlg {
        
        /// <summary>
        /// ParentWindow is an int passed in only, under DispId 1. It is the only member, so it
        /// takes the first vtable slot after the IDispatch methods.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Show([In()] int ParentWindow);
    }

    /// <summary>
    /// Dual interface implemented by FolderSearchDlgClass above. Its Show shares DispId 1 with that
    /// class's Show.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("10E87819-12C7-4F08-BF6E-D25CC09386F6")]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IFolderSearchDlg {
        
        /// <summary>
        /// As in IDbSelectionDlg, the parent window travels as a 32-bit int by value, and nothing
        /// is returned to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Show([In()] int ParentWindow);
    }
}
