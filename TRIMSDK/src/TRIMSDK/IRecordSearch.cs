/*
 * Declares the dual COM search interface, whose Add…Clause and Filter… methods shape a query and
 * whose GetRecords returns a Records interface pointer. Members carry DispIds for IDispatch calls,
 * and their declaration order fixes the vtable slots used by early binding.
 */
using System;
using System.Runtime.InteropServices;


namespace TRIMSDK
{
	[Guid("8A354586-6BCB-11D3-B273-00A0C9FC3DC0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface IRecordSearch
	{
		[DispId(2000)]
		void Start();
		
		[DispId(2002)]
		bool And();
		
		[DispId(2003)]
		[return: MarshalAs(UnmanagedType.Interface)] 
		Records GetRecords();
		
		[DispId(2004)]
		bool EditQueryUI(
			[In] int ParentHWND
			);
		
		[DispId(8)]
		Int32 ErrorCode
		{
			get;
		}
		
		[DispId(2)]
		string ErrorMessage
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
		}
		
		[DispId(4)]
		object Uri
		{
			[return: MarshalAs(UnmanagedType.Struct)] 
			get;
		}
		
		/// <summary>
		/// If no filter type is given, sfAll is passed.
		/// </summary>
		[DispId(2100)]
		void FilterClear(
			[In] sfSearchFilterTypes FilterToClear = sfSearchFilterTypes.sfAll
			);
		
		[DispId(2101)]
		void FilterRecordType(
			[In] [MarshalAs(UnmanagedType.Interface)] RecordType RecordTypeToFilter, 
			[In] bool IncludeThisType = true
			);
		
		[DispId(3018)]
		bool AddClassificationClause(
			[In] [MarshalAs(UnmanagedType.Interface)] Classification ClassificationToLookFor
			);
		
		[DispId(3021)]
		bool AddContainedWithinClause(
			[In] [MarshalAs(UnmanagedType.Interface)] Record ContainerRecord
			);
		
		/// <summary>
		/// Both bounds are required and marshal as COM DATE values.
		/// </summary>
		[DispId(3023)]
		bool AddDateCreatedClause(
			[In] DateTime DateFrom,
			[In] DateTime DateTo
			);
		
		[DispId(11301)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)] 
			set;
		}
		
		[DispId(3047)]
		bool AddRecordNumberClause(
			[In] [MarshalAs(UnmanagedType.BStr)] string SearchRecordNumber
			);
		
		[DispId(3058)]
		bool AddTitleWordClause(
			[In] [MarshalAs(UnmanagedType.BStr)] string WordToSearchFor
			);
		
		[DispId(3059)]
		bool AddTrayClause(
			[In] ttTrayType TrayType
			);
		
		/// <summary>
		/// ValueFrom is required while ValueTo may be omitted. Both travel as VARIANTs, so any
		/// VARIANT-compatible boxed value is accepted.
		/// </summary>
		[DispId(3060)]
		bool AddUserFieldClause(
			[In] [MarshalAs(UnmanagedType.Interface)] FieldDefinition UserFieldType,
			[In] [MarshalAs(UnmanagedType.Struct)] object ValueFrom,
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ValueTo
			);

		[DispId(3087)]
		void FilterFileTypes(
			[In] [MarshalAs(UnmanagedType.BStr)] string FileTypeFilter
			);
	}
	
}
