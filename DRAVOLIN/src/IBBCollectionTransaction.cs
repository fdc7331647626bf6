namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// Allows a collection returned from a server to be handled as a transaction.
	/// </summary>
	[ComImport]
	[Guid("49FAEA0B-2ADA-40EB-863D-9F394C14EC3A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IBBCollectionTransaction
	{
		/// <summary>
		/// Allow a server object collection to start a transaction
		/// </summary>
		[DispId(1745027072)]
		void BeginCollectionTransaction();


		/// <summary>
		/// Allow a server object collection to commit a transaction
		/// </summary>
		[DispId(1745027073)]
		void CommitCollectionTransaction();


		/// <summary>
		/// Allow a server object collection to roll back a transaction
		/// </summary>
		[DispId(1745027074)]
		void RollbackCollectionTransaction();
	}
}
