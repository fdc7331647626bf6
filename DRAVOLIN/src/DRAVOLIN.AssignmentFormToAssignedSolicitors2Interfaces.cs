#pragma warning disable 1591

namespace DRAVOLIN
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// ComImport together with the Guid means that casting a runtime-callable wrapper to this
    /// interface performs a QueryInterface for that IID. The Guid must therefore match the COM type
    /// exactly, or the cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("1177972D-4D16-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Runtime.InteropServices.ComImport()]
    public interface _CAssignmentForm
    {
        /// <summary>
        /// These are placeholder slots. For a ComImport interface with no InterfaceType attribute,
        /// the runtime treats it as dual and maps methods to vtable entries in declaration order,
        /// after the seven IUnknown and IDispatch entries. These six entries keep CloseDown, Init
        /// and ShowForm on their proper slots, and removing or reordering any of them would send
        /// every later call to a different COM method. PreserveSig with a void return discards
        /// whatever HRESULT they return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing7();
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing8();
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing9();
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing10();
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing11();
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing12();

        /// <summary>
        /// Unlike the placeholders, this member and the ones after it lack PreserveSig, so a
        /// failing HRESULT from the COM object surfaces in the caller as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809352)]
        void CloseDown();

        /// <summary>
        /// oSC is In-only and marshaled as an interface pointer. The COM side receives the session
        /// context but cannot hand a different object back, unlike the ref session parameters on
        /// the other two Init methods in this file.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809353)]
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// All three parameters are Optional. The two ref parameters are In and Out, so the COM
        /// method may replace the form and move-server references, and the caller's variables then
        /// hold whatever came back. oFormToCenterOn travels as an IDispatch pointer, so any object
        /// passed in must be exposable through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809354)]
        void ShowForm([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] bool bDoNotCloseDataObject, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
    }

    /// <summary>
    /// Apart from its placeholder slots, this interface declares only Validate and ExistOnRecord,
    /// and its Guid differs from the server interface below it. A cast therefore selects one or the
    /// other, never both at once.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("E5437714-4B9A-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ComImport()]
    public interface _CAttributeType
    {
        /// <summary>
        /// Fifteen placeholders, Missing7 through Missing21, sit ahead of Validate, so Validate
        /// lands on the twenty-third vtable entry. Adding or dropping one would misroute both real
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing7();
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing8();
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing9();
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing10();
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing11();
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing12();
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing13();
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing14();
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing15();
        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing16();
        [System.Runtime.InteropServices.DispId(1610743818)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing17();
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing18();
        [System.Runtime.InteropServices.DispId(1610743820)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing19();
        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing20();
        [System.Runtime.InteropServices.DispId(1610743822)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing21();

        /// <summary>
        /// Validate returns void and lacks PreserveSig, so a failing HRESULT from it reaches
        /// managed code as an exception rather than as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809395)]
        void Validate();

        /// <summary>
        /// This DispId is not adjacent to Validate's. Late-bound callers bind by these numbers, so
        /// they must match the COM type, whereas early-bound calls use declaration order instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809413)]
        bool ExistOnRecord();
    }

    /// <summary>
    /// This interface has no placeholders, so its first declared method sits directly after the
    /// IDispatch entries. Inserting a member above another would move every method below it onto a
    /// different slot.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("E5437719-4B9A-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ComImport()]
    public interface _CAttributeTypeServer
    {
        [System.Runtime.InteropServices.DispId(1610809344)]
        bool AttributeMustBeUnique([System.Runtime.InteropServices.In] int lAttributeTypeID);

        /// <summary>
        /// The returned collection is marshaled as an interface pointer and wrapped as
        /// CAttributeTypes. AttributeRecordType is Optional with no DefaultParameterValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809345)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CAttributeTypes AttributeTypes([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] bbAttributeRecordTypes AttributeRecordType);

        /// <summary>
        /// oSessionContext is passed by ref with In and Out, so the COM server may replace the
        /// caller's reference with a different session object when the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809346)]
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        /// <summary>
        /// The BSTR returned by the COM method is converted into a managed string, and the
        /// marshaler frees the native BSTR after copying.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        string GetAttributeTypeDescription([System.Runtime.InteropServices.In] int lAttributeTypeID);

        /// <summary>
        /// The description goes in as an In-only BSTR, so any change the COM side makes to it is
        /// not copied back. The int result is returned directly, as the method lacks PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809348)]
        int GetAttributeTypeID([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [System.Runtime.InteropServices.In] bbAttributeRecordTypes lAttributeRecordType);

        /// <summary>
        /// oCombo is marshaled as IDispatch and passed by ref, so the control object must expose
        /// IDispatch and may be replaced on return. bClearCombo has a C# default of false, so
        /// early-bound callers that omit it pass false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809349)]
        void LoadCombo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oCombo, [System.Runtime.InteropServices.In] bbAttributeRecordTypes lAttributeRecordType, [System.Runtime.InteropServices.In] bool bClearCombo = false);

        /// <summary>
        /// The grid goes in and out as an IDispatch reference. The column index and record type are
        /// plain In values, and LoadSuperGridComboCell below takes the same arguments plus an lRow.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809350)]
        void LoadSuperGridCombo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oSuperGrid, [System.Runtime.InteropServices.In] int lColumn, [System.Runtime.InteropServices.In] bbAttributeRecordTypes lAttributeRecordType);

        [System.Runtime.InteropServices.DispId(1610809351)]
        void LoadSuperGridComboCell([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oSuperGrid, [System.Runtime.InteropServices.In] int lColumn, [System.Runtime.InteropServices.In] int lRow, [System.Runtime.InteropServices.In] bbAttributeRecordTypes lAttributeRecordType);

        /// <summary>
        /// DispId 1610809352 is absent from this interface, so this method's DispId jumps by two.
        /// Its vtable position still comes from declaration order, not from the DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809353)]
        void LoadBBToolPopup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oBBToolMenu, [System.Runtime.InteropServices.In] int lObjectType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMenuName, [System.Runtime.InteropServices.In] bbAttributeRecordTypes lAttributeRecordType);

        /// <summary>
        /// Takes a bbAttributeRecordTypes value and returns a BSTR converted into a managed string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(1610809354)]
        string AttributeRecordTypeName([System.Runtime.InteropServices.In] bbAttributeRecordTypes lAttributeRecordType);

        /// <summary>
        /// lAttributeTypeID defaults to -1 in C#, so early-bound callers that omit it pass -1 to
        /// the COM method. The description and record type must always be supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809355)]
        bool AttributeTypeIsUnique([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [System.Runtime.InteropServices.In] bbAttributeRecordTypes lAttributeRecordType, [System.Runtime.InteropServices.In] int lAttributeTypeID = -1);

        /// <summary>
        /// The return value carries the data type, and bUniqueRequirement is a second output
        /// written back through the In/Out ref. Callers must pass a variable, and its value after
        /// the call is whatever the COM method left there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809356)]
        bbAttributeTypes GetAttributeDataType([System.Runtime.InteropServices.In] int lAttributeTypeID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bUniqueRequirement);

        [System.Runtime.InteropServices.DispId(1610809357)]
        int GetAttributeCodeTableID([System.Runtime.InteropServices.In] int lAttributeTypesID);

        /// <summary>
        /// sMissingItems is an In/Out BSTR. The caller's string goes in, and the COM method's
        /// replacement comes back in the same variable alongside the bool result. sCurrentTypes is
        /// In-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809358)]
        bool RequiredAttributesMissing([System.Runtime.InteropServices.In] bbAttributeRecordTypes lAttributeRecordType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCurrentTypes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sMissingItems);

        /// <summary>
        /// Goes from a table-name string to a bbAttributeRecordTypes value.
        /// GetAttributeTableNameFromRecordType below maps the other way, from the enum back to a
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809359)]
        bbAttributeRecordTypes GetAttributeTypeFromTableName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTABLENAME);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(1610809360)]
        string GetAttributeTableNameFromRecordType([System.Runtime.InteropServices.In] bbAttributeRecordTypes AttributeRecordType);
    }

    /// <summary>
    /// DefaultMember("Item"), with Item at DispId 0, makes Item the default member, so late-bound
    /// clients can index the collection directly. Inheriting IEnumerable lets foreach run over the
    /// wrapped COM collection.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("18F2285D-F63F-48FB-85E7-EA1E258821E2")]
    [System.Reflection.DefaultMember("Item")]
    public interface _CAssignedSolicitors2 : System.Collections.IEnumerable
    {
        /// <summary>
        /// Eighteen placeholders, Missing7 through Missing24, come before the callable members.
        /// Item, Init, CloseDown, GetEnumerator and Count reach the right vtable slots only while
        /// all eighteen stay in place and in order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing7();
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing8();
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing9();
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing10();
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing11();
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing12();
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing13();
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing14();
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing15();
        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing16();
        [System.Runtime.InteropServices.DispId(1610743818)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing17();
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing18();
        [System.Runtime.InteropServices.DispId(1610743820)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing19();
        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing20();
        [System.Runtime.InteropServices.DispId(1610743822)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing21();
        [System.Runtime.InteropServices.DispId(1610743823)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing22();
        [System.Runtime.InteropServices.DispId(1610743824)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing23();
        [System.Runtime.InteropServices.DispId(1610743825)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.PreserveSig]
        void Missing24();

        /// <summary>
        /// vIndex is marshaled as a VARIANT (UnmanagedType.Struct), so the COM object receives
        /// whatever boxed value the caller passes; which kinds of index it accepts is decided on
        /// the COM side. The result comes back as a CAssignedSolicitor2 interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CAssignedSolicitor2 Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// lFilter defaults to tvf_Sol2_All through DefaultParameterValue, while the other optional
        /// arguments carry no declared default. oSessionContext is In/Out, so the caller's
        /// reference may be replaced when Init returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809360)]
        void Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] int lConstituentID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(TopViewFilter_AssignedSolicitor2.tvf_Sol2_All)] TopViewFilter_AssignedSolicitor2 lFilter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCustomWhereClause, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] bool bReadOnly);

        /// <summary>
        /// Takes no arguments and returns nothing, and nothing in these declarations ties it to a
        /// prior Init call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809361)]
        void CloseDown();

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and FHidden keeps the member out of type
        /// browsers. The COM side returns an IEnumVARIANT, which EnumeratorToEnumVariantMarshaler
        /// wraps as an IEnumerator. The new modifier hides the inherited IEnumerable.GetEnumerator,
        /// so enumerating through this interface goes through this marshaled member.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Count is declared as a method, not a property, so callers write Count(). It returns an
        /// int directly, and a failing HRESULT raises an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809366)]
        int Count();
    }
}
