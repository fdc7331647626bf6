/*
 * Declares a COM dual interface whose only member is a read-write indexer over media fields, keyed
 * by an EMediaFields value.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	[global::System.Runtime.InteropServices.GuidAttribute("59DCB237-96A9-11D2-BD29-00E0290E133D")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBMedia
	{
		
		/// <summary>
		/// IndexerName keeps the COM name Fields. The key crosses as a 32-bit integer, and the
		/// value crosses as a VARIANT in both directions. Setting a field boxes the value, and
		/// reading one returns an object that must be cast.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Fields")]
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		object this[[global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] EMediaFields cmp]
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param : global::System.Runtime.InteropServices.In()]
			[param : global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			set;
		}
	}
}
#pragma warning restore 1591
