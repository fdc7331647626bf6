/*
 * COM-visible enums and interfaces shared with COM clients: zoom factors, status panel
 * identifiers, window show states, a user session access-control interface and a viewer context
 * interface. Each type carries a fixed Guid, so COM clients bind to the same identity across
 * builds. The two interfaces derive from IUnknown rather than IDispatch, so callers use vtable
 * binding and member order is part of the contract. Booleans that cross the boundary are
 * marshalled as VARIANT_BOOL, so true arrives as -1 rather than 1.
 */
using System;

namespace GalmeVik.Common
{
	#region View Mode
	/// <summary>
	/// Zoom Enumerated Type
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("4CBC1551-4EB9-4996-ABAC-D29F04C81855")]
	public enum ZoomFactors
	{
		/// <summary>
		/// No member has the value 6, so FitToWidth and FitToWindow are 7 and 8; COM callers
		/// passing raw numbers depend on these exact values.
		/// </summary>
		Percent25 = 0,
		Percent50 = 1,
		Percent66 = 2,
		Percent100 = 3,
		Percent200 = 4,
		PercentOther = 5,
		FitToWidth = 7,
		FitToWindow = 8
	}
	#endregion
	#region View

	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("6B1B4DA8-D034-4768-A49C-755D65D8D034")]
	public enum ViewerStatusPanels
	{
		/// <summary>
		/// No explicit values, so members number from 0 in declaration order (Annotation 0 through
		/// ZoomPercent 6); inserting a member shifts every later value COM clients see.
		/// </summary>
		Annotation,
		FilesRemaining,
		PageCount,
		ScannerName,
		SourceFileName,
		RegoWarning,
		ZoomPercent
    }
    #endregion

    #region Shared system call enums

    [System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("837144F3-F3E7-4A6F-BB17-862E8DC90631")]
	public enum WindowStates
	{
		/// <summary>
		/// Values follow the Win32 ShowWindow command numbers. SW_MAXIMIZE and SW_SHOWMAXIMIZED are
		/// both 3, so converting 3 back to a name may yield either; compare by value.
		/// </summary>
		SW_HIDE = 0,
		SW_SHOWNORMAL = 1,
		SW_SHOWMINIMIZED = 2,
		SW_SHOWMAXIMIZED = 3,
		SW_SHOWNOACTIVATE = 4,
		SW_MAXIMIZE = 3,
		SW_SHOW = 5,
		SW_MINIMIZE = 6,
		SW_SHOWMINNOACTIVE = 7,
		SW_SHOWNA = 8,
		SW_RESTORE = 9,
		SW_SHOWDEFAULT = 10
	}

    #endregion

    #region Access Control enums

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("9B517CA1-E6B9-4A85-9DA6-4A4D4123F87E")]
    public interface UserSessionInterface
    {
        /// <summary>
        /// VariantBool makes the result a 16-bit VARIANT_BOOL (-1 for true, 0 for false) for COM
        /// callers.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool AccessAllowed(AccessTypes access_type);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool LoginRequired(AccessTypes access_type, AppContext app_context);


        bool CanLogOut
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
            get;
        }


        /// <summary>
        /// user_cancelled is passed by reference as VARIANT_BOOL, so the implementation can report
        /// a cancellation separately from the returned access result.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool ApplyForAccess(AccessTypes access_type, GalmeVik.Common.AppContext app_context, IntPtr owner_handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] ref bool user_cancelled);
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        void LogOut(AppContext app_context);
    }

    #endregion

    #region Viewer Context enums

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("2A3B9556-395A-41BA-8657-B2C761800264")]
    public interface ViewerContextInterface
    {
        /// <summary>
        /// Because the interface is IUnknown-based, these three properties are reached by vtable
        /// position; reordering them breaks compiled COM clients.
        /// </summary>
        int PageNumber { get; set; }
        string SourceFilePath { get; set; }
        bool ZoomMode { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
                                    get; [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] set; }


    }

    #endregion

}
