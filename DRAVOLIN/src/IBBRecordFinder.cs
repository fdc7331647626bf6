/*
 * Binds a COM record-search interface. It pairs Init, which takes a session context, and CloseDown
 * with a Search by data-entry name that returns a bool. Read-only properties expose the record id,
 * name, constituent ID, key indicator, duplicate flag and selected search-screen option, while
 * settable flags and an exclusion list of Int32 IDs sit alongside them. With the default dual
 * layout, calls bind to vtable slots in the order the members are declared here. Moving, adding or
 * removing a member shifts every later slot and misroutes calls, while the DispIds serve
 * late-bound callers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Interface definition for the IBBRecordFinder interface. 
    /// </summary>
    [ComImport,
    Guid("9C70F921-6DCA-11D2-BCDE-00E0290E1347"),
    TypeLibType((short)4288)]
    public interface IBBRecordFinder
    {
        [DispId(1745027072)]
        Int32 RecordId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1745027073)]
        RecordFinderLimits LimitFlags
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

		/// <summary>
		/// Takes the data-entry name as a BSTR and yields a bool. The stub has no body, so any
		/// matching logic or prompting lives in the COM object.
		/// </summary>
		[DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
		bool Search(
		[MarshalAs(UnmanagedType.BStr), In] string sDataEntryName);

        /// <summary>
        /// The session context is passed by ref with In and Out marshaling, so the callee can
        /// replace the caller's variable with another interface reference.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC);

        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        [DispId(1745027079)]
        string RecordName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027080)]
        string ConstituentID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027081)]
        bbDataEntryFormatType DataEntryFormatType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1745027089)]
        bool PromptIfNoMatch
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1745027091)]
        string DataEntryName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027092)]
        bbKeyIndicator RecordKeyIndicator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes one Int32 ID per call, so a list of IDs needs one call for each ID.
        /// ExcludeIDsClear below is the matching call that takes no arguments.
        /// </summary>
        [DispId(1610809365)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExcludeIDsADD([In] Int32 lID); 

        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExcludeIDsClear();

        [DispId(1745027095)]
        bool AllowAddNew
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1745027096)]
        bbSearchScreenOption SelectedOption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// NoUI, IncludeNonConstituent, LeaveInactiveConstituent and ForceSearchForSingleRecord
        /// declare a setter with no getter. Managed code can write them but cannot read them back
        /// through this interface.
        /// </summary>
        [DispId(1745027097)]
        bool NoUI
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1745027098)]
        bool DuplicatesFound
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1745027099)]
        string LastName
        {
            // FHidden hides this getter from type-library browsers, but it stays callable from C#.
            // The same applies to FirstName below.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027100)]
        string FirstName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1745027101)]
        bool IncludeNonConstituent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1745027102)]
        bool LeaveInactiveConstituent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1745027103)]
        bool ForceSearchForEmptyString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1745027104)]
        bool ForceSearchForSingleRecord
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
