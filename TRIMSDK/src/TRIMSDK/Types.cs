/*
 * Declares COM interfaces for action-definition and classification objects as embedded interop
 * types. ComImport and Guid tie each interface to its COM definition, and TypeIdentifier lets the
 * runtime treat it as the same type as an identically identified interface in another assembly.
 * Strings are marshalled as BSTRs and object references as interface pointers. The interfaces
 * default to dual COM interfaces, so member order fixes the call slots, and members must not be
 * reordered, added or removed without matching the COM side.
 */
namespace TRIMSDK
{
    #region Using
    using System;
    using System.Runtime.InteropServices;
    #endregion

    [System.Runtime.InteropServices.ComImport()]
    [TypeIdentifier()]
    [System.Runtime.InteropServices.Guid("8A35457A-6BCB-11D3-B273-00A0C9FC3DC0")]
    public interface IActionDef
    {
        /// <summary>
        /// Getter and setter share DispId 8601, as the two accessors of one COM property must. In
        /// on the setter marshals the value in one direction only.
        /// </summary>
        string ActionName
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(8601)]
            get;
            [System.Runtime.InteropServices.DispId(8601)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Days, Hours and Minutes are independent int properties, and nothing here relates or
        /// bounds their values.
        /// </summary>
        int Days
        {
            [System.Runtime.InteropServices.DispId(8603)]
            get;
            [System.Runtime.InteropServices.DispId(8603)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        int Hours
        {
            [System.Runtime.InteropServices.DispId(8604)]
            get;
            [System.Runtime.InteropServices.DispId(8604)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        int Minutes
        {
            [System.Runtime.InteropServices.DispId(8605)]
            get;
            [System.Runtime.InteropServices.DispId(8605)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The Location object is passed as a COM interface pointer in both directions.
        /// </summary>
        Location RespLocation
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispId(8602)]
            get;
            [System.Runtime.InteropServices.DispId(8602)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
    }

    [System.Runtime.InteropServices.ComImport()]
    [TypeIdentifier()]
    [System.Runtime.InteropServices.Guid("8A354575-6BCB-11D3-B273-00A0C9FC3DC0")]
    public interface IClassification
    {
        /// <summary>
        /// Uri is read-only and returned as a VARIANT (UnmanagedType.Struct). Managed code receives
        /// a boxed object and must convert it to get a number like the int of
        /// IClassificationInfo.Uri.
        /// </summary>
        object Uri
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.InteropServices.DispId(4)]
            get;
        }

        string Name
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(7902)]
            get;
            [System.Runtime.InteropServices.DispId(7902)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        string Title
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(7906)]
            get;
        }
    }


    [System.Runtime.InteropServices.ComImport()]
    [TypeIdentifier()]
    [System.Runtime.InteropServices.Guid("8A3546D5-6BCB-11D3-B273-00A0C9FC3DC0")]
    public interface IClassifications
    {
        /// <summary>
        /// The owner window is passed as a 32-bit int, so an IntPtr handle has to be narrowed
        /// before the call. The result is a Classification interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1001)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TRIMSDK.Classification ChooseOneUI([System.Runtime.InteropServices.In()] int ParentHWND);

        int Count
        {
            [System.Runtime.InteropServices.DispId(1)]
            get;
        }

        /// <summary>
        /// Together with Count, Item gives indexed access to the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1002)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TRIMSDK.Classification Item([System.Runtime.InteropServices.In()] int Index);

        [System.Runtime.InteropServices.DispId(1005)]
        void Start();

        [System.Runtime.InteropServices.DispId(1011)]
        void SelectAll();

        [System.Runtime.InteropServices.DispId(2001)]
        void SelectTopLevels();

        /// <summary>
        /// FilterForClassifyingRecordType is optional with a default of null. A caller may pass
        /// only the purpose, and a null interface pointer is then sent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2002)]
        void SetPurposeFilter(
            [System.Runtime.InteropServices.In()] TRIMSDK.cpClassificationPurpose FilterForPurpose, 
            [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TRIMSDK.RecordType FilterForClassifyingRecordType = null);

        [System.Runtime.InteropServices.DispId(5051)]
        void SelectByChildClassifications([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TRIMSDK.Classification Classification);
    }
}
