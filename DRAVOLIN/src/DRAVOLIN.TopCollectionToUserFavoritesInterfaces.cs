/*
 * Declares managed views of COM dual interfaces so .NET code can call objects from a COM type
 * library: collections of records, single records that are initialised, loaded, saved and closed
 * down, transactions, UI forms with a dispatcher and listener pair, and per-user favourites. Every
 * interface is ComImport with a fixed GUID, so a cast of a COM object to one of them performs
 * QueryInterface and throws InvalidCastException if the object lacks it. Calls bind to the COM
 * vtable in declaration order, and late-bound clients use the DispId values, so members must not
 * be reordered and DispIds must match the type library. Several interfaces pair an Init that takes
 * an IBBSessionContext by reference with a CloseDown.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    #region IBBTopCollection
    /// <summary>
    /// Collection of records whose items come back as IBBTopObject, enumerable both through Item
    /// and through the COM enumerator below.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("0525AA63-1F77-48DA-883D-C604E68782CA")]
    public interface IBBTopCollection : IEnumerable
    {
        /// <summary>
        /// Declared as a method rather than a property, so callers must write Count() with
        /// parentheses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        int Count();

        /// <summary>
        /// The index is marshalled as a VARIANT, so any VARIANT-compatible value (a number or a
        /// string, for example) can be passed; which kinds are accepted is decided by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBTopObject Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// The session context travels as an in/out interface pointer, so the callee can write a
        /// different reference back into the caller's variable. bReadOnlyMode has a C# default, so
        /// Init(ref sc) passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In] bool bReadOnlyMode = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void Refresh();

        /// <summary>
        /// DispId -4 marks the standard new-enum member; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator. The new modifier hides IEnumerable.GetEnumerator, so
        /// foreach over this interface goes through this COM member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    #endregion // IBBTopCollection

    #region IBBTopLockable
    /// <summary>
    /// Separate interface exposing only LoadReadOnly; a record object must be cast to it before
    /// that method can be called.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("084A3FB1-BE0B-11D3-BDDC-00C04F20D2DD")]
    public interface IBBTopLockable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void LoadReadOnly([In] int lID);
    }
    #endregion // IBBTopLockable

    #region IBBTopObject
    [ComImport]
    [Guid("1608EC31-C04F-11D2-BD15-00E0290E1347")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBTopObject
    {
        /// <summary>
        /// Takes the session context by reference like the collection's Init, so the caller's
        /// variable may be replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void Load([In] int lID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void CloseDown();
    }
    #endregion // IBBTopObject

    #region IBBTopObject2
    /// <summary>
    /// Kept apart from IBBTopObject with its own GUID, so SaveAndCloseDown is reached only by
    /// casting an object to this interface.
    /// </summary>
    [ComImport]
    [Guid("4351B693-AAB2-4766-953D-DB6ED8E32E6D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBTopObject2
    {
        /// <summary>
        /// Both string parameters are optional in/out BSTRs, so the callee can hand back new values
        /// through them. bFireSaveEvents is optional with no DefaultParameterValue, so an omitted
        /// argument arrives as false. The int result is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        int SaveAndCloseDown([In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string sNewImportID, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string sNewAutoGenUserDefinedID, [In] [Optional] bool bFireSaveEvents);
    }
    #endregion // IBBTopObject2

    #region IBBTrackAssigner
    [ComImport]
    [Guid("C01455DD-2ED5-40DF-A313-EEFBB6757374")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBTrackAssigner
    {
        /// <summary>
        /// Read/write BSTR property; getter and setter share one DispId, matching a COM
        /// propget/propput pair.
        /// </summary>
        [DispId(1610809344)]
        string ProposalID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809344)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809344)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Boolean flag with the same get/set DispId sharing as ProposalID.
        /// </summary>
        [DispId(1610809345)]
        bool AssignIfAlreadyAssigned
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809345)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809345)]
            [param: In]
            set;
        }
    }
    #endregion // IBBTrackAssigner

    #region IBBTransactor
    [ComImport]
    [Guid("DEF4E461-4E47-11D2-BCC0-00E0290E1347")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBTransactor
    {
        /// <summary>
        /// sDescription is an optional BSTR, so BeginTrans can be called with no argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void BeginTrans([In] [Optional] [MarshalAs(UnmanagedType.BStr)] string sDescription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void Commit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void Rollback();

        /// <summary>
        /// Read-only count; no setter is declared.
        /// </summary>
        [DispId(1745027073)]
        int TranCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            get;
        }

        /// <summary>
        /// Read-only string; no setter is declared.
        /// </summary>
        [DispId(1745027072)]
        string DescriptionChain
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Write-only property: with no getter, the value cannot be read back through this
        /// interface.
        /// </summary>
        [DispId(1745027077)]
        RERollbackSegments RollbackSegment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [param: In]
            set;
        }
    }
    #endregion // IBBTransactor

    #region IBBUICollection
    /// <summary>
    /// Declares no Count or Item, so items are reached only by enumeration, and each arrives as
    /// object that the caller must cast.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("79B54331-3C50-11D2-BCAE-00E0290E1347")]
    public interface IBBUICollection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    #endregion // IBBUICollection

    #region IBBUIDispatcher
    [ComImport]
    [Guid("BDECCC21-BC46-11D2-BD11-00E0290E1347")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBUIDispatcher
    {
        /// <summary>
        /// The listener is passed by reference as an interface pointer; RemoveListener has the same
        /// shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void AddListener([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBUIListener oUIListener);

        /// <summary>
        /// Returns its outcome as bool, while the listener's UIEvent reports through a ref bCancel
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        bool UIEvent([In] bbUIEvents lUIEvent, [In] bbDataObjConstants lObjectType, [In] [MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void RemoveListener([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBUIListener oUIListener);

        /// <summary>
        /// FRestricted and FHidden only mark the type-library metadata; they do not stop a C#
        /// caller from invoking the method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(1610809348)]
        void RaiseShutDown();

        /// <summary>
        /// bCancel is in/out, so its value after the call is whatever the callee left in it;
        /// bDontCallListenerShutDown defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(1610809349)]
        void RaiseQueryShutDown([In] [Out] ref bool bCancel, [In] bool bDontCallListenerShutDown = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        int GetActiveUIFormHwnd([In] bbDataObjConstants lDataObjectType, [In] int lID);

        /// <summary>
        /// An object[] passed by ref is marshalled by default as a SAFEARRAY of VARIANTs, and the
        /// callee may hand back a different array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        void VBAGenericEvent([In] bbVBASpecificEvents lEventID, [In] [Out] ref object[] varArgs);
    }
    #endregion // IBBUIDispatcher

    #region IBBUIForm
    [ComImport]
    [Guid("85432001-48EF-11D2-BCBD-00E0290E1347")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBUIForm
    {
        /// <summary>
        /// Declared as an explicit get_/set_ pair instead of a C# property because the setter takes
        /// its argument by ref, which a property setter cannot do. Both accessors share one DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_DataObject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        void set_DataObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject dataObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

        /// <summary>
        /// bModal defaults to false. oFormToCenterOn is marshalled as IDispatch, so it must be an
        /// object the marshaler can expose that way. All four arguments are optional, so ShowForm()
        /// alone is a valid call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void ShowForm([In] [Optional] [DefaultParameterValue(false)] bool bModal, [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] [Optional] bool bDoNotCloseDataObject, [In] [Out] [Optional] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);

        /// <summary>
        /// Returns a bool whose meaning is decided by the COM form. ShowFormDeleteOnly has the same
        /// shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        bool ShowFormOKCancel([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        bool ShowFormDeleteOnly([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    #endregion // IBBUIForm

    #region IBBUIListener
    /// <summary>
    /// Its UIEvent, GetActiveUIFormHwnd and VBAGenericEvent mirror the dispatcher's members of the
    /// same names, and ShutDown and QueryShutDown match the dispatcher's Raise methods by name.
    /// AddListener and RemoveListener take this type.
    /// </summary>
    [ComImport]
    [Guid("4FC5AE01-BC46-11D2-BD11-00E0290E1347")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBUIListener
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void UIEvent([In] bbUIEvents lUIEvent, [In] bbDataObjConstants lObjectType, [In] [MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, [In] [Out] ref bool bCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void ShutDown();

        /// <summary>
        /// Same in/out cancel pattern as UIEvent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void QueryShutDown([In] [Out] ref bool bCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        int GetActiveUIFormHwnd([In] bbDataObjConstants lDataObjectType, [In] int lID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void VBAGenericEvent([In] bbVBASpecificEvents lEventID, [In] [Out] ref object[] varArgs);
    }
    #endregion // IBBUIListener

    #region IBBUIPhones
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("CA41602E-234D-11D3-BDBD-00E0290E133D")]
    public interface IBBUIPhones
    {
        /// <summary>
        /// Explicit accessor pair for the same reason as IBBUIForm.DataObject: the setter takes the
        /// phones object by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBPhonesAPI get_Phones();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027072)]
        void set_Phones([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBPhonesAPI phones);
    }
    #endregion // IBBUIPhones

    #region IBBUser
    [ComImport]
    [Guid("BC7EE5C0-76DA-4FE3-BCC9-DF26F3A970A8")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBUser
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void AddDefaultFavorites([In] int lUserID);
    }
    #endregion // IBBUser

    #region IBBUserFavorites
    [ComImport]
    [Guid("7AFAA7EF-751E-4653-B9E7-CB518BAFF4C5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBBUserFavorites
    {
        /// <summary>
        /// The only user identifier this interface carries; ResetToSystemDefaults takes no user
        /// argument of its own.
        /// </summary>
        [DispId(1745027072)]
        int UserID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027073)]
        void ResetToSystemDefaults();
    }
    #endregion // IBBUserFavorites
}
