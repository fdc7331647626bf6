namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// COM callback interface for card processing. Message passes a code and text and reads the
	/// caller's answer back through the ref parameter; setting bCancel in TimeOutOccurred is how
	/// the handler reports its choice when a timeout closes the dialog.
	/// </summary>
	[ComImport]
	[Guid("2B1B2F9A-0583-11D4-A686-00C04F648884")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IBBCCProcessorCallback
	{
		/// <summary>
		/// Generalized callback.
		/// </summary>
		/// <param name="lMessageCode"></param>
		/// <param name="sMsg"></param>
		/// <param name="lMessageResponse"></param>
		[DispId(1610809344)]
		void Message(int lMessageCode, string sMsg, ref int lMessageResponse);


		/// <summary>
		/// Called when timeout occurs and dialog is to be closed.
		/// </summary>
		/// <param name="sMsg"></param>
		/// <param name="bCancel"></param>
		[DispId(1610809345)]
		void TimeOutOccurred(string sMsg, ref bool bCancel);
	}
}
