/*
 * Declares managed wrappers for three COM classes: a participant filter, a participant collection
 * and a seating form. Each is marked ComImport with a class GUID, so every extern InternalCall
 * member carries no managed body and is dispatched by the runtime to the native object behind it.
 * The collection's FilterObject method returns the filter interface, which links the first two
 * classes. Nothing here stores state or enforces a call order, so any requirement that Init run
 * before other calls rests with the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace DRAVOLIN
{
    /// <summary>
    /// Wrapper for the native filter object; its GUID identifies the COM class, and every Add
    /// method forwards its argument unchanged.
    /// </summary>
    [ComImport]
    [Guid("7E56F8F7-BC05-11D4-A6DA-00C04F231007")]
    [ClassInterface(ClassInterfaceType.None)]
    public class cParticipantFilterClass : _cParticipantFilter, IBBParticipantFilter, cParticipantFilter
    {
        /// <summary>
        /// String criteria such as this one are marshaled as BSTRs, so a managed null or empty
        /// string is handed to the native side as a BSTR value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRegistrationFilter([In][MarshalAs(UnmanagedType.BStr)] string sRegistration);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddParticipationFilter([In][MarshalAs(UnmanagedType.BStr)] string sParticipation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddStatusFilter([In][MarshalAs(UnmanagedType.BStr)] string sStatus);

        /// <summary>
        /// Attended, seated and grouped criteria take an int flag rather than a string; this
        /// wrapper does no range checking on the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddAttendedFilter([In] int lAttended);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSolicitorFilter([In][MarshalAs(UnmanagedType.BStr)] string sSolicitor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddConstituentCodeFilter([In][MarshalAs(UnmanagedType.BStr)] string sConstituentCode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSeatedFilter([In] int lSeated);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGroupedFilter([In] int lGrouped);

        /// <summary>
        /// The three parameterless Add methods pass no data, only the call itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddNoGroupOrSeatFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddHostsAndGuestsFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSponsorsAndSponsoreesFilter();

        /// <summary>
        /// Forwards to the native object so it can drop the criteria added through the Add methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearFilters();
    }

    /// <summary>
    /// Wrapper for the native participant collection; it implements the cursor, sorting,
    /// weak-reference, field-defer, grid and safety interfaces, plus IEnumerable so foreach works
    /// on it.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("911C2C24-BF8E-11D2-BD4B-00E02907E1E5")]
    public class cParticipantsClass : _cParticipants, IObjectSafety, IBBDataObjectCursor, IBBUICollection, IBBFieldDefer, IBBSortableDataObjectCursor, IBBWeakObj, IBBCollectionIndexInfo, IBBParticipantGridCollection, cParticipants, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing21 are fifteen restricted, argument-less slots with consecutive
        /// DispIds; PreserveSig stops a failing HRESULT from being raised as an exception, and
        /// FRestricted keeps them out of late-bound scripting clients.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern void Missing13();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]
        public virtual extern void Missing14();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        public virtual extern void Missing15();

        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern void Missing18();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing19();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing20();

        [DispId(1610743822)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();

        /// <summary>
        /// CloseDown, Init, IsMember, FilterObject and Count carry their own DispIds, so late-bound
        /// callers reach them by those numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        public virtual extern void CloseDown();

        /// <summary>
        /// The session context and event are passed by reference, so the native side can write back
        /// through them; oEvent may be omitted, and bReadOnlyMode defaults to false.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init(
            [In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, 
            [In][Out][MarshalAs(UnmanagedType.Interface)][Optional] ref CSpecialEvent oEvent, 
            [In] bool bReadOnlyMode = false);

        /// <summary>
        /// Takes a numeric participant ID and returns the native object's yes-or-no answer for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        public virtual extern bool IsMember([In] int lID);

        /// <summary>
        /// Returns the collection's filter as the cParticipantFilter interface, which is the route
        /// to the Add methods of the filter class above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern cParticipantFilter FilterObject();

        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// DispId -4 is the standard new-enum identifier; the custom marshaler wraps the native
        /// IEnumVARIANT as a managed IEnumerator, so foreach over the collection works.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes Item the default member for late-bound callers; vIndex travels as a
        /// VARIANT, so it can carry either a number or a string for the native side to interpret.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CParticipant Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// These two IObjectSafety methods forward straight to the native object; the wrapper
        /// neither reads nor checks the option masks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

        /// <summary>
        /// OpenCursor, MoveNext and CloseCursor forward to the native cursor; the wrapper keeps no
        /// position of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();

        /// <summary>
        /// Implemented explicitly, so this enumerator is reached only through an IBBUICollection
        /// reference; calls on the class type use the public GetEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();

        /// <summary>
        /// DeferFields and RequestException forward to the native field-defer support; the field
        /// constant is passed as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeferFields();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestException([In] int lFieldConstant);

        /// <summary>
        /// Explicit interface property, readable and writable only through an
        /// IBBSortableDataObjectCursor reference.
        /// </summary>
        extern bbSortOrders IBBSortableDataObjectCursor.SortOrder
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Child and reference pointers cross as int values; RemoveRef takes bStayalive by
        /// reference so the native side can write a result back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRef([In] int lChildPtr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRef([In] int lChildPtr, [In][Out] ref bool bStayalive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WeakReferenceTerminated([In] int lRefPtr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();

        /// <summary>
        /// SpecialName marks this as the getter of an indexed property, mapping a participant ID to
        /// a position in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_IndexFromID([In] int lID);

        /// <summary>
        /// Has the same name as the filter class's ClearFilters but is a separate COM call on the
        /// collection object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearFilters();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ForceRefresh();
    }

    /// <summary>
    /// Wrapper for the native seating form; it exposes its own dispatch members alongside the
    /// IBBUIForm and IObjectSafety interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("86E3ED38-5777-4F2C-A3BA-72AFA65EC3B6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class cSeatingFormClass : _cSeatingForm, IObjectSafety, IBBUIForm, cSeatingForm
    {
        /// <summary>
        /// Missing7 through Missing12 are six restricted, argument-less slots; PreserveSig means a
        /// failing HRESULT is not thrown.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        public virtual extern void Missing8();

        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void Missing12();

        /// <summary>
        /// The setter and getter below share one DispId, forming a single property whose value is
        /// marshaled as an IDispatch reference.
        /// </summary>
        [DispId(1745027076)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EventSeatingObject([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_3290);

        [DispId(1745027076)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_EventSeatingObject();

        /// <summary>
        /// This overload takes the session context by value; the by-ref overload further down
        /// serves the same name with a different signature.
        /// </summary>
        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Only bModal has a stated default of false; the center-on form and move server go by
        /// reference and may be left out.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm(
            [In][Optional][DefaultParameterValue(false)] bool bModal, 
            [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, 
            [In][Optional] bool bDoNotCloseDataObject, 
            [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);

        /// <summary>
        /// Returns the native form's boolean result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        public virtual extern bool ShowFormOKCancel([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

        /// <summary>
        /// SpecialName accessors for a DataObject property; the setter takes the data object by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern IBBDataObject get_DataObject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DataObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);

        /// <summary>
        /// Explicit IBBUIForm implementations are reached only through an IBBUIForm reference,
        /// while calls on the class type bind to the public members with DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.CloseDown();

        /// <summary>
        /// Takes the session context by reference, unlike the public by-value Init above, so the
        /// two overloads are told apart by signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.ShowForm(
            [In][Optional][DefaultParameterValue(false)] bool bModal, 
            [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, 
            [In][Optional] bool bDoNotCloseDataObject, 
            [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBUIForm.ShowFormOKCancel([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// Takes the same optional center-on form as ShowFormOKCancel and returns a boolean from
        /// the native form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
