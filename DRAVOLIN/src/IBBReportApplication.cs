/*
 * Binds a COM report-application interface. It declares a bool-returning Init that takes a session
 * context by ref and a QueMode flag that C# callers may omit to pass false, and a read-only int
 * RunningReports. It also declares a shutdown check that takes its option by ref and returns an
 * EReR_ShutDownReturnValues value, and a bool-returning CloseDown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

    /// <summary>
    /// The definition for the IBBReportApplication interface
    /// </summary>
	
    [ComImport, Guid("E6FDD9BB-888B-11D2-BC61-00E0290E10D2"), TypeLibType((short)4288)]
	public interface IBBReportApplication
	{
		[DispId(1610809345)][MethodImpl(MethodImplOptions.InternalCall)]
        bool Init(
		[MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext SessionContext, 
		[In]bool QueMode = false);

		[DispId(1745027072)]
		int RunningReports
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610809346)][MethodImpl(MethodImplOptions.InternalCall)]
		EReR_ShutDownReturnValues OkToShutDownOpenReports([In, Out] ref EReR_ShutDownOptions ShutDownOption);

		[DispId(1610809347)][MethodImpl(MethodImplOptions.InternalCall)]
		bool CloseDown();
	}
}
