/*
 * Declares managed wrappers for COM classes in the DRAVOLIN library. Three classes expose Init,
 * ShowForm and CloseDown. CCommitStatsClass returns counts and currency totals per pledge type and
 * runs two reports. CConstitAckLetterSentClass holds field values addressed by int constants and
 * describes each field. CConstitAckLetterSentsClass is a collection whose Item returns
 * CConstitAckLetterSent interfaces. Every member is an extern with a runtime-implemented body, so
 * no logic lives here: each call goes through the runtime callable wrapper to the COM object
 * identified by the class GUID.
 */
using DRAVOLIN;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace DRAVOLIN
{
    #region DLL DRAVOLIN

    #region CCommitFinishForm CoClass
    /// <summary>
    /// FCanCreate marks the class as creatable, so new makes the runtime create the COM object with
    /// this GUID. ClassInterfaceType.None means no class interface is generated, so members are
    /// reached through _CCommitFinishForm and CCommitFinishForm.
    /// </summary>
    [Guid("99AC18E9-0C64-45E4-B2C4-9CEFF2B0CDB2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CCommitFinishFormClass : _CCommitFinishForm, CCommitFinishForm
    {
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the COM object is raised as an
        /// exception instead of being returned.
        /// </summary>
        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context goes as a COM interface pointer. The parameter is In-only, so the
        /// callee cannot replace the caller's reference.
        /// </summary>
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// The form reference is marshalled as IDispatch, In and Out, so the COM side may replace
        /// it and the new reference is copied back to the caller's variable. Optional marks the
        /// argument as one a caller may leave out.
        /// </summary>
        [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    #endregion

    #region CCommitOptionsForm CoClass
    /// <summary>
    /// Has the same three members as CCommitFinishFormClass, but its own CLSID and dispatch IDs.
    /// Late-bound calls to one cannot reach the other.
    /// </summary>
    [Guid("3DDBE384-3B64-4E01-80BA-3E81790AD331")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CCommitOptionsFormClass : _CCommitOptionsForm, CCommitOptionsForm
    {
        /// <summary>
        /// Dispatch ID differs from CCommitFinishFormClass.CloseDown even though the name matches.
        /// </summary>
        [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Same In-only interface-pointer contract as the other Init methods taking
        /// IBBSessionContext.
        /// </summary>
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Same IDispatch In/Out, optional form argument as the other ShowForm methods.
        /// </summary>
        [DispId(1610809353), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    #endregion

    #region CCommitStats CoClass
    /// <summary>
    /// Unlike the three form classes, this class carries no FCanCreate flag. Its members are
    /// queries keyed by pledge type, plus two report runs.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("11B5D25F-AF42-4073-8DCF-010D2319B623")]
    public class CCommitStatsClass : _CCommitStats, CCommitStats
    {
        /// <summary>
        /// SpecialName marks this as the accessor of a parameterised property. The pledge-type enum
        /// picks which count is returned.
        /// </summary>
        [DispId(1745027074), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_NumEmployeeGifts([In] EST_PledgeTypes lPledgeType);
        /// <summary>
        /// The COM CURRENCY result is a 64-bit integer scaled by 10,000 and converted to decimal on
        /// return. For example, a stored 1234567 arrives as 123.4567, so at most four decimal
        /// places ever appear.
        /// </summary>
        [DispId(1745027073), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_TotalAccountAmount([In] EST_PledgeTypes lPledgeType);
        /// <summary>
        /// Uses the same Currency conversion and pledge-type key as get_TotalAccountAmount, but
        /// under its own dispatch ID.
        /// </summary>
        [DispId(1745027072), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_TotalEmployeeAmount([In] EST_PledgeTypes lPledgeType);
        /// <summary>
        /// bModal has no default and must always be given. bRunForWeb defaults to false when left
        /// out. The form argument is marshalled as IDispatch, In and Out, as in ShowForm.
        /// </summary>
        [DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int ProcessExceptionReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [In, Optional, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bRunForWeb = false);
        /// <summary>
        /// Takes the same parameters, defaults and marshalling as ProcessExceptionReport,
        /// dispatched under the next ID.
        /// </summary>
        [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int ProcessControlReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [In, Optional, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bRunForWeb = false);
    }
    #endregion

    #region CCommitWarningForm CoClass
    /// <summary>
    /// Another creatable class with Init, ShowForm and CloseDown, with its own CLSID and dispatch
    /// IDs.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("00FA2A23-EF78-4F0C-BE85-B6B2640B657A")]
    public class CCommitWarningFormClass : _CCommitWarningForm, CCommitWarningForm
    {
        /// <summary>
        /// Dispatch ID is one higher than CCommitFinishFormClass.CloseDown's, so the two are
        /// distinct members.
        /// </summary>
        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// The optional IDispatch form argument follows the same In/Out copy-back rule as the other
        /// ShowForm methods.
        /// </summary>
        [DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    #endregion

    #region CConstitAckLetterSent CoClass
    /// <summary>
    /// Implements four interfaces, including IBBMetaField and IBBDataObject, so one object both
    /// stores field values and answers metadata questions about each field. Nearly every per-field
    /// member takes the same int lFieldConstant key. No FCanCreate flag is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5ACD1A03-55F4-4E9E-A4B2-655556C47C9F"), ComImport]
    public class CConstitAckLetterSentClass : _CConstitAckLetterSent, CConstitAckLetterSent, IBBMetaField, IBBDataObject
    {
        /// <summary>
        /// Explicit implementation means Count is reachable only through an IBBMetaField reference,
        /// not on the class.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// TypeLibFunc flag 1 marks this member restricted. PreserveSig means the call's HRESULT is
        /// not checked or turned into an exception. Missing8 through Missing12 carry the same flags
        /// on consecutive dispatch IDs.
        /// </summary>
        [TypeLibFunc(1), PreserveSig, DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [PreserveSig, DispId(1610743809), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [PreserveSig, DispId(1610743810), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(1)]
        public virtual extern void Missing9();
        [TypeLibFunc(1), PreserveSig, DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [TypeLibFunc(1), DispId(1610743812), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743813), PreserveSig, TypeLibFunc(1)]
        public virtual extern void Missing12();
        /// <summary>
        /// The default comes back as a VARIANT (MarshalAs Struct) and is converted to an object
        /// whose runtime type depends on the field.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        /// <summary>
        /// Like the other get_ members taking lFieldConstant, this is a parameterised property
        /// surfaced as an accessor method because SpecialName marks it.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Unusually, this is keyed by the EBBSpecialFields enum rather than a field constant, and
        /// it returns an int.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Maps a name, passed as a BSTR, back to the int constant that every per-field member here
        /// expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// Setter paired with get_UserRequired. The second argument is the new value for the field
        /// given by lFieldConstant.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        /// <summary>
        /// Text is marshalled as a BSTR, matching get_DisplayText for the same field constant.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Takes a second key, the EBBFieldProperties enum, so the edit permission is asked per
        /// field and per property.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// bNonModal defaults to false, so a call without the argument requests the modal form of
        /// the view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// Writes a field value as a VARIANT. get_Fields below reads it back by the same constant.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 0x41 combines the restricted (1) and hidden (0x40) flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(0x41)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Begin, Commit and Rollback are separate COM calls, and this wrapper holds no state
        /// between them. How field writes made between them are grouped is handled by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }
    #endregion

    #region CConstitAckLetterSents CoClass
    /// <summary>
    /// Collection class whose Item returns CConstitAckLetterSent interfaces. Implementing
    /// IEnumerable lets foreach walk the members through GetEnumerator.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, Guid("912D7E02-7958-43B6-A2AD-F3470F63C96B")]
    public class CConstitAckLetterSentsClass : _CConstitAckLetterSents, CConstitAckLetterSents, IBBUICollection, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743808), TypeLibFunc(1), PreserveSig]
        public virtual extern void Missing7();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743809), PreserveSig]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743810), TypeLibFunc(1), PreserveSig]
        public virtual extern void Missing9();
        /// <summary>
        /// Count is a method here, with its own dispatch ID, not a property as on IBBMetaField.
        /// </summary>
        [DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// Takes the session context and a CRecord, both passed In-only as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809349)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSessionContext, [In, MarshalAs(UnmanagedType.Interface)] CRecord oConstituent);
        /// <summary>
        /// Membership is tested by an int id, separately from the VARIANT index that Item accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809350)]
        public virtual extern bool IsMember([In] int lConstitAckLetterSentId);
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. vIndex travels as a VARIANT, so the COM object decides which index types it
        /// accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CConstitAckLetterSent Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard new-enum ID. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which foreach consumes. The 0x40 flag hides the member.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809351)]
        public virtual extern void Refresh();
        /// <summary>
        /// This CloseDown is an ordinary dispatch member, unlike the restricted and hidden
        /// CloseDown on CConstitAckLetterSentClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809352)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Explicit IBBUICollection implementation with the same marshaler and hidden flag but no
        /// DispId. It is reached only through an IBBUICollection reference.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
    #endregion

    #endregion

}
