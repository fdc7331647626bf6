/*
 * Declares managed bindings for a set of COM dialog, update, progress and command components, so
 * .NET code can call them and receive their callbacks. The interfaces describe several things:
 * dialogs shown against a parent window value, calls that read and write profile attributes keyed
 * by IManage.AttributeID, and sink interfaces through which dialogs report OK, Cancel, init and
 * change events. The four command classes are COM classes whose members are all extern, so every
 * call is forwarded by the interop layer to the component registered under the class Guid. Guids,
 * DispIds and member order must stay in step with the component's type library, or binding fails
 * at run time.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{

	#region Definitions

	/// <summary>
	/// Sink interface that a profile dialog calls back into. The Guid is the interface ID the COM
	/// side asks for, and TypeLibType 4160 combines the dispatchable and non-extensible flags.
	/// </summary>
	[Guid("064A4892-273D-447B-9DB9-2131525D8615")]
	[TypeLibType((short) 4160)]
	[ComImport]
	public interface INewProfileDlgCPSink
	{
		/// <summary>
		/// DispIds are the dispatch member IDs the component uses when it raises each callback, so
		/// renumbering them breaks late-bound delivery. Each callback hands over the dialog itself
		/// as an IDispatch object.
		/// </summary>
		[DispId(1)]
		void OnOK([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[DispId(2)]
		void OnCancel([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[DispId(3)]
		void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		/// <summary>
		/// Besides the dialog, OnChange reports which attribute changed, as an IManage.AttributeID
		/// value.
		/// </summary>
		[DispId(4)]
		void OnChange([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface, IManage.AttributeID field);
		[DispId(5)]
		void PostOnInitDialog([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
	}

	/// <summary>
	/// With no InterfaceType attribute, the runtime treats this interface as dual. The declared
	/// member order fixes the vtable layout, and the non-contiguous DispIds fix late-bound calls,
	/// so inserting or reordering members breaks early-bound callers even when every DispId is
	/// kept.
	/// </summary>
	[TypeLibType((short) 4160)]
	[Guid("1E6A8845-54C8-11D2-A6E2-0060083A942D")]
	[ComImport]
	public interface INewVersionDlg
	{
		[DispId(1)]
		void Show([In] int ParentWindow);
		/// <summary>
		/// UnmanagedType.Struct on an object marshals it as a VARIANT, so the managed type of the
		/// returned value depends on the variant type the component fills in.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(5)]
		object GetAttributeByID([In] IManage.AttributeID field);
		/// <summary>
		/// newVal is likewise passed as a VARIANT, so callers can hand over strings, numbers or
		/// dates without a typed overload per attribute.
		/// </summary>
		[DispId(6)]
		void SetAttributeValueByID([In] IManage.AttributeID field, [In] [MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(11)]
		string GetAttributeTextByID([In] IManage.AttributeID field);
	}

	[TypeLibType((short) 4160)]
	[Guid("CB0E9638-E6C4-11D2-A6EF-0060083A942D")]
	[ComImport]
	public interface IPasswordChangeDlg
	{
		[DispId(1)]
		void Show([In] int ParentWindow);
	}

	[ComImport]
	[TypeLibType((short) 4160)]
	[Guid("FF3470FF-F1D2-11D2-BFF9-00C04F6803E0")]
	public interface IPortableUpdate
	{
		[DispId(1)]
		void WriteCaptions([MarshalAs(UnmanagedType.Interface)] [In] IManage.INRTDatabase db);
		[DispId(2)]
		void WriteForms([MarshalAs(UnmanagedType.Interface)] [In] IManage.INRTDatabase db);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(3)]
		IManage.NRTDocument GetDocumentFromPath([MarshalAs(UnmanagedType.BStr)] [In] string docPath);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(4)]
		object GetDocAttributeFromPath([MarshalAs(UnmanagedType.BStr)] [In] string docPath, [In] IManage.AttributeID attrID, out bool docExists);
		[DispId(5)]
		void MoveToEcho([MarshalAs(UnmanagedType.Interface)] [In] IManage.NRTDocument doc);
		[DispId(6)]
		void CreateLocalDocument([MarshalAs(UnmanagedType.Interface)] [In] IManage.NRTDocument pDoc, [In] bool bEcho);
		[DispId(7)]
		bool AreDocumentsCheckedout([MarshalAs(UnmanagedType.Interface)] [In] IManage.INRTDatabase pDatabase);
		[DispId(8)]
		void UpdateDocumentProfile([MarshalAs(UnmanagedType.Interface)] [In] IManage.NRTDocument pDoc, [In] bool bEcho);
	}

	[TypeLibType((short) 4160)]
	[Guid("31723ACF-2965-11D2-8BC8-00A0C970A730")][ComImport]
	public interface IProgressDlg
	{
		/// <summary>
		/// Clip is a read-write property that crosses the boundary as a VARIANT in both directions.
		/// </summary>
		[DispId(2)]
		object Clip { [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; [return: MarshalAs(UnmanagedType.Struct)] get; }

		[DispId(8)]
		void Create([In] int ParentWnd);
		[DispId(9)]
		void Destroy();
		[DispId(10)]
		void Show([In] int Delay);
		[DispId(11)]
		void Hide();
		[DispId(12)]
		void Pause();
		[DispId(13)]
		void Continue();
	}

	[Guid("308FCDFC-7A44-44E1-928D-D3B7E6EEB0EF")]
	[TypeLibType((short) 4160)]
	[ComImport]
	public interface IRegisterServerDlg
	{
		[DispId(1)]
		void Show([In] int ParentWindow);
	}

	/// <summary>
	/// Callback sink for the server registration dialog. The first three callbacks pass the dialog
	/// as IDispatch, while the rest pass only a name as a BSTR string.
	/// </summary>
	[ComImport]
	[Guid("9045BB03-CB7B-11D3-AA8D-00C04F6803D1")]
	[TypeLibType((short) 4160)]
	public interface IRegisterServerDlgCPSink
	{
		[DispId(1)]
		void OnOK([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[DispId(2)]
		void OnCancel([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[DispId(3)]
		void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[DispId(4)]
		void OnAdd([MarshalAs(UnmanagedType.BStr)] [In] string bstrName);
		[DispId(5)]
		void OnDelete([MarshalAs(UnmanagedType.BStr)] [In] string bstrName);
		[DispId(6)]
		void OnLogon([MarshalAs(UnmanagedType.BStr)] [In] string bstrServerName);
		[DispId(7)]
		void OnLogoff([MarshalAs(UnmanagedType.BStr)] [In] string bstrName);
		[DispId(8)]
		void OnProperties([MarshalAs(UnmanagedType.BStr)] [In] string bstrName);
	}

	[Guid("27A2338F-74AB-11D5-8150-00C04F610E2C")]
	[TypeLibType((short) 4160)]
	[ComImport]
	public interface ISearchDlg
	{
		[DispId(1)]
		void Show([In] int ParentWindow);
		[DispId(2)]
		short GetOCXCounts();
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(3)]
		object GetOCXByName([MarshalAs(UnmanagedType.BStr)] [In] ref string pstr);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(12)]
		object GetAttributeByID([In] IManage.AttributeID AttributeNumber);
		[DispId(13)]
		void SetAttributeValueByID([In] IManage.AttributeID field, [In] [MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);
		[DispId(15)]
		void ClearAll();
		/// <summary>
		/// The Ex setter keys attributes by imProfileAttributeID rather than AttributeID, and
		/// SetFullTextOptionsByID keys by full-text search location. All three setters take the
		/// value as a VARIANT.
		/// </summary>
		[DispId(18)]
		void SetAttributeValueByIDEx([In] IManage.imProfileAttributeID id, [MarshalAs(UnmanagedType.Struct)] [In] object newVal, [In] bool flag);
		[DispId(19)]
		void SetFullTextOptionsByID([In] IManage.imFullTextSearchLocation id, [In] [MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);
	}

	[ComImport]
	[TypeLibType((short) 4160)]
	[Guid("A81AC2D3-F286-11D2-AD21-00C04F6803D0")]
	public interface ISecTemplateDlg
	{
		[DispId(1)]
		void Show([In] int ParentWindow);
	}

	[TypeLibType((short) 4160)]
	[ComImport]
	[Guid("D39F5949-C805-11D5-817E-00C04F610E2C")]
	public interface ISelectionDlg
	{
		[DispId(1)]
		void Show([In] int ParentWindow);
	}

	[TypeLibType((short) 4160)]
	[Guid("C86A9755-0499-11D3-AD2A-00C04F6803D0")]
	[ComImport]
	public interface ISynchronizeDlg
	{
		[DispId(1)]
		void Show([In] int ParentWindow);
	}

	[TypeLibType((short) 4160)]
	[Guid("C412C75D-7FEA-11D5-8151-00C04F610E2C")]
	[ComImport]
	public interface IUsrGrpSecurityDlg
	{
		[DispId(1)]
		void Show([In] int ParentWindow);
	}

	/// <summary>
	/// ClassInterface None means no class interface is generated and calls go only through the
	/// listed interfaces. TypeLibType 2 marks the class creatable, and ComSourceInterfaces names
	/// _ICommandEvents as the event source, written as a null-separated list ending in two nulls.
	/// </summary>
	[ClassInterface((short) 0)]
	[Guid("AEF5633C-77ED-11D2-A6E4-0060083A942D")]
	[TypeLibType((short) 2)]
	[ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
	[ComImport]
	public class ImportCmdClass : ICommand, ImportCmd, _ICommandEvents_Event, ICommand2, INewProfileDlgCPSink, _IImportCmdExtraEvents
	{
		/// <summary>
		/// InternalCall extern members have no managed body. The runtime routes each call to the
		/// COM object created from the class Guid, so Initialize, Update and Execute run entirely
		/// inside the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public extern virtual void Initialize([MarshalAs(UnmanagedType.Interface)] [In] ContextItems Context);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public extern virtual void Update();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public extern virtual void Execute();
		/// <summary>
		/// These public sink methods let the same object receive profile dialog callbacks through
		/// INewProfileDlgCPSink.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnOK([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnCancel([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnChange([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface, IManage.AttributeID field);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PostOnInitDialog([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		/// <summary>
		/// PostOnInitDialog is implemented twice. The explicit implementation fills the
		/// _IImportCmdExtraEvents slot, while the public one serves INewProfileDlgCPSink and direct
		/// calls on the class, so each interface binds to its own entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _IImportCmdExtraEvents.PostOnInitDialog([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
	}

	/// <summary>
	/// Same command pattern as ImportCmdClass, but with ICommandCPSink as its dialog sink, so it
	/// exposes only OK, Cancel and init callbacks.
	/// </summary>
	[ComImport]
	[ClassInterface((short) 0)]
	[ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
	[TypeLibType((short) 2)]
	[Guid("8348B4F1-0485-11D6-BB9D-00C04F610D7A")]
	public class ImportLinksCmdClass : ICommand, ImportLinksCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public extern virtual void Initialize([MarshalAs(UnmanagedType.Interface)] [In] ContextItems Context);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public extern virtual void Update();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public extern virtual void Execute();
		/// <summary>
		/// The sink methods carry no DispId here; dispatch IDs come from the ICommandCPSink
		/// declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnOK([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnCancel([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
	}

	/// <summary>
	/// Another command class following the same ICommand, ICommand2 and ICommandCPSink layout,
	/// created under its own class Guid.
	/// </summary>
	[ClassInterface((short) 0)]
	[TypeLibType((short) 2)]
	[ComImport]
	[ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
	[Guid("F3400760-35DA-11D5-9EF4-00C04F093CD7")]
	public class ImportNewVersionCmdClass : ICommand, ImportNewVersionCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
	{
		/// <summary>
		/// Initialize takes the ContextItems collection as a COM interface pointer, and Update and
		/// Execute work from the state the component keeps after that call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public extern virtual void Initialize([In] [MarshalAs(UnmanagedType.Interface)] ContextItems Context);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public extern virtual void Update();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public extern virtual void Execute();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnOK([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnCancel([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
	}

	/// <summary>
	/// Last command class in the set, with the same creatable, event-raising shape and its own
	/// class Guid.
	/// </summary>
	[TypeLibType((short) 2)]
	[Guid("C985EC2E-7A82-11D2-A6E4-0060083A942D")]
	[ClassInterface((short) 0)]
	[ComImport]
	[ComSourceInterfaces("LanbeTor._ICommandEvents\0\0")]
	public class LastUserLookupCmdClass : ICommand, LastUserLookupCmd, _ICommandEvents_Event, ICommand2, ICommandCPSink
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public extern virtual void Initialize([In] [MarshalAs(UnmanagedType.Interface)] ContextItems Context);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public extern virtual void Update();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public extern virtual void Execute();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnOK([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnCancel([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
		/// <summary>
		/// Like the other command classes, this one forwards OnInitDialog straight to the
		/// component, with the dialog passed as IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnInitDialog([MarshalAs(UnmanagedType.IDispatch)] [In] object pMyInterface);
	}

	#endregion
}

#pragma warning restore 1591
