/*
 * Declares runtime-callable wrappers for three COM classes: a parameters form, a single
 * report-info data object and a collection of report-info objects. Every member is extern and
 * implemented by the runtime, so each call goes to the COM object behind the wrapper and no state
 * is kept on the .NET side. The form gets and sets an IBBDataObject through its EFTGenerateParams
 * accessors. The collection hands out report-info objects through Add, Item and enumeration, and
 * each report-info exposes per-field metadata and values keyed by an integer field constant.
 * Members without PreserveSig turn a failing HRESULT into a .NET exception.
 */
namespace DRAVOLIN {
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Creating this with new activates the COM class registered under the Guid, and FCanCreate
    /// marks it creatable in the type library. ClassInterface None means no class interface is
    /// generated, so COM callers reach it only through _CEFTGenerateParamsForm,
    /// CEFTGenerateParamsForm or IObjectSafety.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("54627DA8-81A5-11D3-9070-00C04F648884")]
    public class CEFTGenerateParamsFormClass : _CEFTGenerateParamsForm, CEFTGenerateParamsForm, IObjectSafety {
        // Methods
        [DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        /// <summary>
        /// Restricted, like its neighbours, so script and late-bound callers do not see it. With
        /// PreserveSig and a void return, no HRESULT is checked and no exception can come from
        /// these calls.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        /// <summary>
        /// The DispIds run from 0x60020000 to 0x60020002 in declaration order with no gaps.
        /// </summary>
        [DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing9();

        // Properties
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        [return:MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_EFTGenerateParams();
        /// <summary>
        /// Shares DispId 0x68030000 with the getter, so the two form one dispatch property. The
        /// interface is passed by reference in both directions, so after the call the caller's
        /// variable holds whatever the COM side wrote back, which need not be the object passed in.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_EFTGenerateParams([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject oEFTGenerateParams);

         // Methods
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Has the same name as the report-info class's CloseDown, but that one is restricted and
        /// hidden, while this one is open to dispatch callers under DispId 0x60030003.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// A call with no arguments passes false for bModal. oFormToCenterOn travels as IDispatch
        /// in and out and may be omitted. bDoNotCloseDataObject has no DefaultParameterValue, so C#
        /// passes default(bool), which is false, when it is left out.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, MarshalAs(UnmanagedType.IDispatch), Optional, Out] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject);

        /// <summary>
        /// In the IObjectSafety contract this call writes the supported and the currently enabled
        /// option bits into its two ref integers for the interface named by riid.
        /// </summary>
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Only the bits set in dwOptionsSetMask change, and each takes the value of the same bit
        /// in dwEnabledOptions. For example, a mask of 1 with enabled 0 clears bit 0 and leaves all
        /// other bits as they were.
        /// </summary>
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    /// <summary>
    /// Unlike the other two classes, this one has no FCanCreate flag. The collection's Add and Item
    /// return its CEFTGenerateReportInfo interface. It also implements IBBDataObject, the type
    /// taken by the form's EFTGenerateParams accessors, and IBBMetaField for per-field metadata.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4444530B-4D14-11D4-80B5-00B0D0119B1C")]
    public class CEFTGenerateReportInfoClass : _CEFTGenerateReportInfo, CEFTGenerateReportInfo, IBBMetaField, IBBDataObject {
        /// <summary>
        /// Explicit implementation, so this count can be read only through an IBBMetaField
        /// reference, not on the class itself.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        // Methods
        [DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        /// <summary>
        /// This class has six restricted slots, from 0x60020000 to 0x60020005, where the form class
        /// has three.
        /// </summary>
        [DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing12();

        // Properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        [return:MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        /// <summary>
        /// Most accessors from here on take an integer field constant and return one fact about
        /// that field. FieldNumberFromName and get_SpecialFieldNumber yield such ints, from a name
        /// or from an EBBSpecialFields value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        /// <summary>
        /// Returns an EFormatDescriptors value instead of an int, so callers can switch on its
        /// named members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// The only accessor keyed by an enum instead of a field constant. The int it returns can
        /// be passed as lFieldConstant to the other accessors.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        /// <summary>
        /// Three table-number accessors take the same field constant: this one,
        /// get_StaticTableNumber and get_UserTableNumber. Each returns its own int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);

        /// <summary>
        /// The BSTR is turned into a .NET string. FieldNumberFromName goes the other way, from a
        /// string to an int.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);

        /// <summary>
        /// Has only a getter. get_UserRequired further down has a setter too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// get_UserRequired, get_UserHidden, get_UserLookup and get_DisplayText each have a set_
        /// partner that takes the field constant first and the new value second. These are the only
        /// per-field settings on this class that can be written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool bUserRequired);

        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool bUserHidden);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool bUserLookup);

        /// <summary>
        /// The BSTR result arrives as a .NET string. set_DisplayText below sends one back the same
        /// way.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string sDisplayText);
        /// <summary>
        /// Takes nothing and returns nothing. A rejected save can only show up as an exception
        /// raised from the failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        /// <summary>
        /// Keyed per field like get_UserCanEdit above, and likewise returns a plain bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        /// <summary>
        /// Both bounds are 32-bit ints, so this surface cannot express fractional limits or limits
        /// beyond the int range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// The only getter here that takes a second key: an EBBFieldProperties member picks which
        /// property of the field the answer is about.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Its flag runs the opposite way to the form's bModal: leaving it out passes bNonModal =
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        /// <summary>
        /// Takes no field constant. ValidateField below takes one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Validate();

         /// <summary>
         /// The value is marshaled as a VARIANT according to its .NET type. For example, an int
         /// goes as VT_I4, a string as VT_BSTR and null as VT_EMPTY.
         /// </summary>
         [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object vValue);

         /// <summary>
         /// The VARIANT comes back as a boxed object, so callers must cast or convert it to the
         /// field's expected type.
         /// </summary>
         [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        [return:MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// Restricted and hidden, with no DispId attribute, unlike the form's CloseDown.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// This method and the two after it take no arguments and return nothing. Their outcome is
        /// seen only in later field reads or in an exception from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }

    /// <summary>
    /// Creatable like the form class. Implementing System.Collections.IEnumerable lets foreach run
    /// directly over an instance, and IBBUICollection and IObjectSafety are available as well.
    /// </summary>
    [ComImport, Guid("4444530E-4D14-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CEFTGenerateReportInfosClass : _CEFTGenerateReportInfos, CEFTGenerateReportInfos, IBBUICollection, IObjectSafety, System.Collections.IEnumerable {
        // Methods
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing12();

        /// <summary>
        /// Takes no arguments and returns the CEFTGenerateReportInfo interface, not the wrapper
        /// class, so class-only members such as the explicit IBBMetaField.Count need a cast.
        /// </summary>
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEFTGenerateReportInfo Add();
        /// <summary>
        /// A method, not a property, so callers must write Count() with parentheses.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// Keyed by an int id, while Item and Remove take a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60030009)]
        public virtual extern bool IsMember([In] int lEFTGenerateReportInfoId);
        /// <summary>
        /// vIndex is marshaled by its .NET type, an int as VT_I4 and a string as VT_BSTR. Which
        /// kinds are accepted is decided by the COM object.
        /// </summary>
        [DispId(0x6003000A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:MarshalAs(UnmanagedType.Interface)]
        public virtual extern CEFTGenerateReportInfo Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator. The custom marshaler wraps the
        /// IEnumVARIANT that comes back as a .NET IEnumerator, which is what makes foreach work.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Takes a VARIANT like Item, marshaled the same way according to the .NET type of the
        /// argument.
        /// </summary>
        [DispId(0x6003000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vEFTGenenerateReportInfoOrKey);
        /// <summary>
        /// Explicit IBBUICollection version with the same marshaler but no DispId. It is reached
        /// only through an IBBUICollection reference.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
        /// <summary>
        /// The same IObjectSafety pair as on the form class, with the same parameter shapes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// As on the form class, only bits set in dwOptionsSetMask are changed, each to its value
        /// in dwEnabledOptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
