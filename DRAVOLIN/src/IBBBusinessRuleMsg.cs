namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// Returns messages relating to the rule breaks of an individual
	/// </summary>
	[ComImport]
	[Guid("BEC6D461-0964-11D3-BD4F-00E0290E1347")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IBBBusinessRuleMsg
	{
		/// <summary>
		/// Initlialize properties with session context information.
		/// </summary>
		/// <param name="oSessionContext"></param>
		[DispId(1610809344)]
		void Init(ref IBBSessionContext oSessionContext);


		/// <summary>
		/// Returns a collection of business rule violation messages.
		/// </summary>
		/// <param name="lConstitID"></param>
		/// <param name="lOperation"></param>
		/// <returns></returns>
		[DispId(1610809346)]
		IBBStandardCollection GetBusinessRuleMessages(int lConstitID, bbBR_OperationType lOperation);


		/// <summary>
		/// Puts object into idle state and releases external references.
		/// </summary>
		[DispId(1610809347)]
		void CloseDown();
	}
}
