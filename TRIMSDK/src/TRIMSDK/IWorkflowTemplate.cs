/*
 * Declares the dual COM workflow template interface, with a Uri, a Name, and a method that creates
 * a Workflow from the template.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[Guid("8A3545B7-6BCB-11D3-B273-00A0C9FC3DC0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComImport]
	public interface IWorkflowTemplate
	{
		[DispId(4)]
		object Uri
		{
			[return: MarshalAs(UnmanagedType.Struct)] 
			get;
		}
		
		[DispId(7110)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)] 
			set;
		}
		
		/// <summary>
		/// When WithInitiatingRecord is omitted, a null interface pointer is passed.
		/// </summary>
		[DispId(2005)]
		[return: MarshalAs(UnmanagedType.Interface)] 
		Workflow NewWorkflow(
			[In] [MarshalAs(UnmanagedType.Interface)] Record WithInitiatingRecord = null
			);
	}
}
