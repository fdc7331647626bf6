/*
 * Binds a COM report interface by its IID so managed code can drive a report object. Its members
 * are an Init that takes a session context, the report file name and optional credential and
 * vendor strings, plus Preview, PrintMe and RefreshData calls, a SQL text property, event-handler
 * registration and CloseDown. Each member is an InternalCall stub with no body, so all the work
 * happens in the COM object behind the reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport,
    Guid("D748EC67-8689-43B5-A266-4FBF11EF3473"),
    TypeLibType((short)4288)]
    public interface IBBREOpenReport
    {
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        /// <summary>
        /// The session context goes by ref with In and Out marshaling, so the callee may hand back
        /// a different reference. C# callers that omit the last argument pass true.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init(
        [MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC, 
        [MarshalAs(UnmanagedType.BStr), In] string sReportFileName, 
        [MarshalAs(UnmanagedType.BStr), In, Optional] string sOpenUserName, 
        [MarshalAs(UnmanagedType.BStr), In, Optional] string sOpenPassword, 
        [MarshalAs(UnmanagedType.BStr), In, Optional] string sThirdPartyVendor, 
        [MarshalAs(UnmanagedType.BStr), In, Optional] string sThirdPartySerialNumber, 
        [In] bool bUpdateAllSubReports = true);

        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Preview();

        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintMe();

        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshData();
          
        [DispId(1745027072)]
        string SQL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027079)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddEventHandler([MarshalAs(UnmanagedType.Interface), In] ref IBBEventHandler oEventHandler);              
            
    }
}
