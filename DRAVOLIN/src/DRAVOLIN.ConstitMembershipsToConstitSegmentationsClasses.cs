/*
 * Declares four COM classes so managed code can create and call native objects for constituent
 * memberships, participants, a single segmentation and a segmentation collection. Every member is
 * extern with InternalCall, so the runtime forwards each call to the COM object and marshals the
 * arguments and results; no logic or state lives on the managed side. Three of the classes are
 * collections that hand out items through Item, report their size through Count and expose an
 * enumerator for foreach. The segmentations collection hands out CConstitSegmentation objects,
 * which carry per-field metadata, field values, validation, saving and a field transaction. Any
 * cursor position, pending edit or open transaction therefore lives inside the COM object between
 * calls.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The Guid is the class identifier the runtime uses to create the native object when this
    /// class is instantiated with new. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach members through the implemented interfaces. Besides the
    /// collection members, this class also carries a cursor and IObjectSafety.
    /// </summary>
    [ComImport]
    [Guid("2E649722-4B9C-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CConstitMembershipsClass : _CConstitMemberships, CConstitMemberships, IBBUICollection, IBBDataObjectCursor, IObjectSafety, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing21 are restricted, parameterless members with consecutive
        /// DispIds from 1610743808 to 1610743821. PreserveSig means any failure code they return is
        /// not turned into an exception.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743814)]
        public virtual extern void Missing13();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]
        public virtual extern void Missing14();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();

        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern void Missing18();

        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();

        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing20();

        [DispId(1610743822)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();

        /// <summary>
        /// Count is a method, not a property, so callers write Count() and get the value from the
        /// COM object on each call; nothing is cached on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        public virtual extern int Count();

        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. The index is marshaled as a VARIANT, which leaves the accepted index types to
        /// the COM object. The result comes back as a COM interface pointer to a CMembership.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CMembership Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);

        /// <summary>
        /// DispId -4 is the standard enumeration identifier. The custom marshaler wraps the
        /// IEnumVARIANT the COM object returns as a managed IEnumerator, which is what lets foreach
        /// walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Explicit implementation for IBBUICollection with the same marshaling, so code holding
        /// the object through that interface enumerates it the same way as through the public
        /// GetEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IEnumerator IBBUICollection.GetEnumerator();

        /// <summary>
        /// The three cursor calls take no arguments and return nothing, so the cursor's position
        /// can only be held by the COM object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();

        /// <summary>
        /// This is the IObjectSafety query: the object writes the option bits it supports, and the
        /// bits currently enabled, into the two ref parameters for the interface named by riid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions(
                                              [In] int riid,
                                              [In] ref int pdwSupportedOptions,
                                              [In] ref int pdwEnabledOptions);

        /// <summary>
        /// Under the IObjectSafety convention, only bits set in dwOptionsSetMask change, and each
        /// takes its value from dwEnabledOptions. For example, a mask of 1 with enabled options of
        /// 0 clears bit 0 and leaves every other option bit as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions(
                                              [In] int riid,
                                              [In] int dwOptionsSetMask,
                                              [In] int dwEnabledOptions);
    }

    /// <summary>
    /// Follows the same creation pattern as the memberships class, with CParticipant items. It has
    /// no cursor or IObjectSafety members and six restricted placeholders instead of fifteen.
    /// </summary>
    [ComImport]
    [Guid("9D8694F8-4B9B-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CConstitParticipantsClass : _CConstitParticipants, CConstitParticipants, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing12 repeat the restricted PreserveSig pattern, with DispIds from
        /// 1610743808 to 1610743813.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        public virtual extern void Missing8();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern void Missing10();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        public virtual extern void Missing11();

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();

        /// <summary>
        /// As in the memberships collection, DispId -4 together with the custom marshaler turns the
        /// native enumerator into a managed IEnumerator for foreach.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the participant at vIndex as a COM interface; DispId 0 makes it the default
        /// member for late-bound indexing, and the index travels as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern CParticipant Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);

        /// <summary>
        /// The count is fetched from the COM object on each call rather than stored on the managed
        /// side.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// Explicit IBBUICollection enumerator with the same marshaling as the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }

    /// <summary>
    /// Exposes one segmentation record as a data object. Metadata getters are keyed by an int field
    /// constant, field values are read and written through Fields, and user-level settings such as
    /// required, hidden, lookup and display text can be overridden. The object also offers
    /// validation, Save and a fields transaction. The SpecialName get_ and set_ methods form
    /// parameterized COM properties that take the field constant as their index.
    /// </summary>
    [ComImport]
    [Guid("4FCC98C5-1E42-42CB-9B05-524DCB2D6FB9")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CConstitSegmentationClass : _CConstitSegmentation, CConstitSegmentation, IBBMetaField, IBBDataObject
    {
        /// <summary>
        /// Explicit, read-only Count for IBBMetaField with no attributes, so it is reachable only
        /// through an IBBMetaField reference.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing12 follow the same restricted PreserveSig placeholder pattern as
        /// in the collection classes.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        public virtual extern void Missing12();

        /// <summary>
        /// Returns the field's default as a VARIANT, so the managed type of the result depends on
        /// what the COM object holds for that field.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        /// <summary>
        /// The bool results in this class use default COM interop marshaling as VARIANT_BOOL, where
        /// true travels as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        /// <summary>
        /// Returns the EFormatDescriptors value the COM object reports for the given field.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        /// <summary>
        /// Returns the field's length limit as an int. Together with get_MinNumericValue and
        /// get_MaxNumericValue, it reports the bounds for a field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// Takes an EBBSpecialFields value instead of a field constant and returns an int, the same
        /// type as the field constants the other getters take.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);

        /// <summary>
        /// Strings are marshaled as BSTR, so the marshaler copies the returned native string into a
        /// managed string and frees the native one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        /// <summary>
        /// Maps a field name passed as BSTR to an int field number; its signature is the reverse of
        /// get_Name's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr), In] string sName);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

        /// <summary>
        /// UserRequired, UserHidden and UserLookup each pair a getter with a setter that takes the
        /// field constant and a bool. As COM property puts require, the new value is the setter's
        /// last argument.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserRequired(
                                         [In] int lFieldConstant,
                                         [In] bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserHidden(
                                       [In] int lFieldConstant,
                                       [In] bool value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserLookup(
                                       [In] int lFieldConstant,
                                       [In] bool value);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);

        /// <summary>
        /// The DisplayText setter passes the new text as a BSTR after the field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DisplayText(
                                        [In] int lFieldConstant,
                                        [MarshalAs(UnmanagedType.BStr), In] string value);

        /// <summary>
        /// Save and Validate take no arguments and return nothing. They lack PreserveSig, so a
        /// failing HRESULT from either surfaces as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

        /// <summary>
        /// Takes both a field constant and an EBBFieldProperties value, so editability is reported
        /// per property of a field rather than per field, as with get_UserCanEdit.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

        /// <summary>
        /// bNonModal defaults to false, so a call written as QuickView() is compiled as
        /// QuickView(false).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// set_Fields and get_Fields form the indexed Fields property. The value travels as a
        /// VARIANT, so the COM object decides which managed types it accepts for each field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Fields(
                                   [In] int lFieldConstant,
                                   [MarshalAs(UnmanagedType.Struct), In] object pvar);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// CloseDown is both restricted and hidden. Unlike the Missing members it is not
        /// PreserveSig, so a failure raises an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();

        /// <summary>
        /// ValidateField checks a single field chosen by its constant, whereas Validate takes no
        /// field argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);

        /// <summary>
        /// The three transaction calls take no arguments, so whether a transaction is open is held
        /// by the COM object rather than passed by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }

    /// <summary>
    /// Collection of segmentations whose Item returns CConstitSegmentation objects; it also adds
    /// IsMember to test an int ID.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("95B436AD-775A-477B-9379-B51D0743A9A8")]
    public class CConstitSegmentationsClass : _CConstitSegmentations, CConstitSegmentations, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// This class has three restricted placeholders, Missing7 to Missing9, with DispIds from
        /// 1610743808 to 1610743810.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        public virtual extern void Missing8();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void Missing9();

        /// <summary>
        /// Count sits at DispId 1610809349 here, while the memberships and participants Count use
        /// other DispIds, so late-bound callers cannot reuse one number across the collections.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        public virtual extern int Count();

        /// <summary>
        /// Takes an int ID rather than a VARIANT index and returns a bool marshaled as
        /// VARIANT_BOOL; what the ID is matched against is decided by the COM object.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In] int lID);

        /// <summary>
        /// DispId 0 makes Item the default member; the VARIANT index is interpreted by the COM
        /// object, and the result is marshaled as a CConstitSegmentation interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern CConstitSegmentation Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);

        /// <summary>
        /// DispId -4 and the custom marshaler expose the native enumerator as a managed
        /// IEnumerator, so foreach yields the segmentations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Explicit IBBUICollection enumerator, marshaled the same way as the public GetEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
