/*
 * Declares a COM dual interface for a .NET caller; each member reaches the native server through a
 * vtable slot taken from its declaration order, or by the DispId on each accessor. Because of the
 * Guid and TypeIdentifier, the runtime treats this declaration as the same type as any other that
 * carries this Guid. Strings cross as BSTRs and object parameters as VARIANTs. Interface results
 * come back as runtime callable wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[ComImport, Guid("8A354547-6BCB-11D3-B273-00A0C9FC3DC0"), TypeIdentifier]
	public interface IDatabase
	{
		string ErrorMessage
		{
			// A DispId only has to be unique within this interface, so DispId 1 here does not
			// clash with DispIds on other interfaces; changing one binds late-bound calls to a
			// different server member.
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		Location CurrentUser
		{
			[DispId(13406)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		string Id
		{
			[DispId(13402)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter reuses the getter's DispId 13402, because a COM property get and put
			// share one dispatch id and differ only in invoke kind.
			[DispId(13402)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		bool IsConnected
		{
			[DispId(13405)]
			get;
		}

		bool IsValid
		{
			[DispId(13404)]
			get;
		}

		string Name
		{
			[DispId(13401)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Each Get method takes its key as an object marshalled as a VARIANT, so the caller picks
		/// the key's type at run time rather than this signature fixing it.
		/// </summary>
		[DispId(1126)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ActionDef GetActionDef([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		/// <summary>
		/// The Make methods take no arguments and return a collection object, while the New methods
		/// return a single object; NewRecord needs a RecordType as its argument.
		/// </summary>
		[DispId(1526)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ActionDefs MakeActionDefs();

		[DispId(1121)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Classification GetClassification([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		[DispId(1521)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Classifications MakeClassifications();

		[DispId(1142)]
		[return: MarshalAs(UnmanagedType.Interface)]
		FieldDefinition GetFieldDefinition([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		[DispId(1109)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Location GetLocation([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		[DispId(1309)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Location NewLocation();

		[DispId(1509)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Locations MakeLocations();

		[DispId(1118)]
		[return: MarshalAs(UnmanagedType.Interface)]
		LookupSet GetLookupSet([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		[DispId(1518)]
		[return: MarshalAs(UnmanagedType.Interface)]
		LookupSets MakeLookupSets();

		[DispId(1106)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Record GetRecord([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		[DispId(1306)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Record NewRecord([In] [MarshalAs(UnmanagedType.Interface)] RecordType RecordType);

		[DispId(1138)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RecordSearch GetRecordSearch([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		[DispId(1338)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RecordSearch NewRecordSearch();

		[DispId(1538)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RecordSearches MakeRecordSearches();

		[DispId(1110)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RecordType GetRecordType([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		[DispId(1510)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RecordTypes MakeRecordTypes();

		[DispId(1123)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Schedule GetSchedule([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		[DispId(1523)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Schedules MakeSchedules();

		[DispId(1116)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SecurityCaveat GetSecurityCaveat([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		[DispId(1516)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SecurityCaveats MakeSecurityCaveats();

		[DispId(1115)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SecurityLevel GetSecurityLevel([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		[DispId(1515)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SecurityLevels MakeSecurityLevels();

		/// <summary>
		/// Connect and Disconnect return void, so afterwards a caller learns the state only from
		/// IsConnected, or from a failing HRESULT that the interop layer raises as an exception.
		/// </summary>
		[DispId(2000)]
		void Connect();

		[DispId(2001)]
		void Disconnect();

		int SdkVersion
		{
			[DispId(13481)]
			get;
		}

		/// <summary>
		/// The owner window handle is a 32-bit int, so a 64-bit handle must be narrowed first;
		/// omitted optional arguments arrive as an empty string and a null Record.
		/// </summary>
		[DispId(2050)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Record GetContainerRecordUI([In] int ParentHWND, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string UsingTextAsStartingPoint, [In, Optional, DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface)] Record ForContainingThisRecord);

		[DispId(1187)]
		[return: MarshalAs(UnmanagedType.Interface)]
		WorkflowTemplate GetWorkflowTemplate([In] [MarshalAs(UnmanagedType.Struct)] object LookForValue);

		[DispId(1587)]
		[return: MarshalAs(UnmanagedType.Interface)]
		WorkflowTemplates MakeWorkflowTemplates();
	}
}
