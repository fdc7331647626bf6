/*
 * Declares a managed wrapper for a COM class identified by its GUID, so C# code can create the
 * object with new and call its members through the runtime's COM interop. No member has a managed
 * body: each extern InternalCall method forwards to the registered COM implementation, and its
 * arguments are converted as the MarshalAs attributes state (BSTR for strings, VARIANT for object
 * values, an interface pointer for the session context). Where two implemented interfaces declare
 * the same member, the class has one public method plus explicit interface implementations, so
 * which COM entry runs depends on the static type of the reference used. The existing comments
 * describe Init as supplying the session context that API calls need and CloseDown as freeing
 * resources, but nothing in this class checks that they bracket the other calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using mshtml;

namespace DRAVOLIN
{
    #region Classes

    /// <summary>
    /// The CTrack class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), 
          Guid("F1711792-4B9D-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    public class CTrackClass : 
       _CTrack,
       CTrack,
       IBBTopObject,
       IBBDataObject,
       IBBMetaField,
       IBBSpecificRule,
       IBBDeletionRule,
       IBBUIConfirmed,
       IBBTopLockable,
       IObjectSafety,
       IBBPermissionInfo
    {
        /// <summary>
        /// Explicit property implementation, reached only through an IBBMetaField reference; it is
        /// a separate member from the public Count() method further down, so the same name yields a
        /// property read or a method call depending on the static type.
        /// </summary>
        extern int IBBMetaField.Count { get; }
       /// <summary>
       /// These placeholder methods take consecutive DispIds from 1610743808 to 1610743843 and
       /// carry the restricted flag, so type-library browsers and scripting clients do not offer
       /// them. PreserveSig means the native signature is used exactly as declared, with no
       /// translation of a returned HRESULT into an exception.
       /// </summary>
       [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing7();

       [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing8();

       [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing9();

       [DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing10();

       [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing11();

       [DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing12();

       [DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing13();

       [DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing14();

       [DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing15();

       [DispId(1610743817), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing16();

       [DispId(1610743818), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing17();

       [DispId(1610743819), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing18();

       [DispId(1610743820), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing19();

       [DispId(1610743821), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing20();

       [DispId(1610743822), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing21();

       [DispId(1610743823), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing22();

       [DispId(1610743824), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing23();

       [DispId(1610743825), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing24();

       [DispId(1610743826), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing25();

       [DispId(1610743827), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing26();

       [DispId(1610743828), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing27();

       [DispId(1610743829), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing28();

       [DispId(1610743830), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing29();

       [DispId(1610743831), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing30();

       [DispId(1610743832), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing31();

       [DispId(1610743833), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing32();

       [DispId(1610743834), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing33();

       [DispId(1610743835), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing34();

       [DispId(1610743836), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing35();

       [DispId(1610743837), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing36();

       [DispId(1610743838), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing37();

       [DispId(1610743839), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing38();

       [DispId(1610743840), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing39();

       [DispId(1610743841), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing40();

       [DispId(1610743842), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing41();

       /// <summary>
       /// Last member of the placeholder run; the members below use their own DispIds or none at
       /// all.
       /// </summary>
       [DispId(1610743843), TypeLibFunc(TypeLibFuncFlags.FRestricted),
             MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
       virtual public extern void Missing42();

       /// <summary>
       /// Closes down the object and free its resources
       /// </summary>
       [DispId(1610809397), MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void CloseDown();

       /// <summary>
       /// Initializes the object and sets the required internal properties
       /// </summary>
       /// <param name="oSessionContext">
       /// The session context required to make API calls.
       /// </param>
       [DispId(1610809412), MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)]
                                  ref IBBSessionContext oSessionContext);

       /// <summary>
       /// Loads a record from the database into the object
       /// </summary>
       /// <param name="lID">
       /// The id of the record to load.
       /// </param>
       /// <param name="bReadOnly">
       /// Whether to load the record read-only (defaults to No)
       /// </param>
       [DispId(1610809413), MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void Load([In] int lID, [In] bool bReadOnly = false);

       /// <summary>
       /// Late-bound callers reach this Save by its DispId; the explicit IBBTopObject.Save and
       /// IBBMetaField.Save below are separate entries reached only through those interface types.
       /// </summary>
       [DispId(1610809415), MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void Save();

       /// <summary>
       /// The explicit IBBTopObject.Delete is used instead when the object is held as IBBTopObject;
       /// CanBeDeleted, declared next, reports a bool for the same operation and can be queried
       /// before this call.
       /// </summary>
       [DispId(1610809417), MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void Delete();

       /// <summary>
       /// Both ref parameters are In, Out and Optional: the caller's values go to the COM object
       /// and whatever it writes back replaces them, with the message marshaled as a BSTR.
       /// IBBPermissionInfo declares the same signature again explicitly at the end of the class,
       /// so which entry a call reaches depends on the reference type.
       /// </summary>
       [DispId(1610809445), MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason,
                                  [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

       /// <summary>
       /// Uses the same bbCantSaveReasons type and BSTR message as CanBeDeleted, with the same
       /// in-and-out behaviour for both ref parameters.
       /// </summary>
       [DispId(1610809446), MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason,
                                  [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

       /// <summary>
       /// Explicit IBBTopObject.Init with the same marshaling as the public Init; code holding an
       /// IBBTopObject calls this one, while code holding a CTrackClass calls the public one with
       /// DispId 1610809412.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       extern void IBBTopObject.Init([In, Out, MarshalAs(UnmanagedType.Interface)]
                                  ref IBBSessionContext oSessionContext);

       /// <summary>
       /// Overload without a DispId alongside Load(int, bool). Under C# overload rules a call such
       /// as Load(42) binds here rather than to Load(42, false), because a candidate that needs no
       /// omitted optional argument is preferred; to use the two-argument form, pass the bool
       /// explicitly, for example Load(42, true).
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void Load([In] int lID);

       /// <summary>
       /// Explicit IBBTopObject.Delete, a separate entry from the public Delete with its DispId.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       extern void IBBTopObject.Delete();

       /// <summary>
       /// Explicit IBBTopObject.Save, reached only when the object is typed as IBBTopObject.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       extern void IBBTopObject.Save();

       /// <summary>
       /// Explicit IBBTopObject.CloseDown; IBBDataObject.CloseDown below is a third, hidden entry
       /// with the same name.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       extern void IBBTopObject.CloseDown();

       /// <summary>
       /// Displays a quick view of the record, optionally non-modal.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void QuickView([In] bool bNonModal = false);

       /// <summary>
       /// Validates a record against the record's validation rules.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void Validate();

       /// <summary>
       /// Sets the value of a field of the record.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern void set_Fields([In] int lFieldConstant,
                                  [In, MarshalAs(UnmanagedType.Struct)] object vNewValue);

       /// <summary>
       /// Gets the value of a field of the record.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       [return: MarshalAs(UnmanagedType.Struct)]
       virtual public extern object get_Fields([In] int lFieldConstant);

       /// <summary>
       /// Marked both restricted and hidden, so type-library tools do not list it; it can be
       /// reached only by casting to IBBDataObject.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall),
             TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
       extern void IBBDataObject.CloseDown();

       /// <summary>
       /// Takes the same kind of field constant as get_Fields and set_Fields and names a single
       /// field, whereas Validate takes no argument.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void ValidateField([In] int lFieldConstant);

       /// <summary>
       /// Begins a group of field changes that CommitFieldsTransaction or RollbackFieldsTransaction
       /// ends. This declaration keeps no record of whether a transaction is open, so mismatched
       /// calls are handled, or not, entirely by the COM object.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void BeginFieldsTransaction();

       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void CommitFieldsTransaction();

       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void RollbackFieldsTransaction();

       /// <summary>
       /// The result is marshaled as a VARIANT (UnmanagedType.Struct), so the managed value is a
       /// boxed object whose runtime type follows whatever VARIANT type the COM side returns;
       /// callers must cast it accordingly.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       [return: MarshalAs(UnmanagedType.Struct)]
       virtual public extern object get_DefaultValue([In] int lFieldConstant);

       /// <summary>
       /// This getter and those after it are indexed properties exposed as get_ and set_ methods
       /// marked SpecialName; each takes a field constant and asks the COM object for one attribute
       /// of that field.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern bool get_FieldIsForeignKey([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern int get_MaxFieldLength([In] int lFieldConstant);

       /// <summary>
       /// Unlike its neighbours, this getter takes an EBBSpecialFields enum value instead of a
       /// field constant and returns an int.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern int get_TableNumber([In] int lFieldConstant);

       /// <summary>
       /// The name comes back as a BSTR and is marshaled into a managed string.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       [return: MarshalAs(UnmanagedType.BStr)]
       virtual public extern string get_Name([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern bool get_Required([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

       /// <summary>
       /// Goes the other way from get_Name: a BSTR name goes in and an int comes out.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern int get_StaticTableNumber([In] int lFieldConstant);

       /// <summary>
       /// The User* attributes come as get and set pairs; each setter takes the field constant
       /// first and the new bool value second.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern bool get_UserRequired([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern void set_UserRequired([In] int lFieldConstant, [In] bool bNewValue);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern bool get_UserHidden([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern void set_UserHidden([In] int lFieldConstant, [In] bool bNewValue);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern bool get_UserLookup([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern void set_UserLookup([In] int lFieldConstant, [In] bool bNewValue);

       /// <summary>
       /// DisplayText is a get and set pair carried as a BSTR in both directions, kept separate
       /// from the VARIANT value read by get_Fields.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       [return: MarshalAs(UnmanagedType.BStr)]
       virtual public extern string get_DisplayText([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern void set_DisplayText([In] int lFieldConstant,
                                  [In, MarshalAs(UnmanagedType.BStr)] string sNewValue);

       /// <summary>
       /// Explicit IBBMetaField.Save, a third Save entry beside the public one and
       /// IBBTopObject.Save; it is reached only through an IBBMetaField reference.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       extern void IBBMetaField.Save();

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern int get_UserTableNumber([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern bool get_UserCanEdit([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern bool get_ReadOnly([In] int lFieldConstant);

       /// <summary>
       /// The minimum and maximum numeric values are both returned as 32-bit ints keyed by field
       /// constant.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern int get_MinNumericValue([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern int get_MaxNumericValue([In] int lFieldConstant);

       /// <summary>
       /// A getter with two keys: it combines a field constant with an EBBFieldProperties value to
       /// ask about one property of one field.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern bool get_UserCanEditProperty([In] int lFieldConstant,
                                  [In] EBBFieldProperties eFieldProperty);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern bool get_ValidForSystem([In] int lFieldConstant);

       [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
       virtual public extern bool get_ValidForObjectState([In] int lFieldConstant);

       /// <summary>
       /// Public Count() method, distinct from the IBBMetaField.Count property and the explicit
       /// IBBDeletionRule.Count(); Description and Valid below take an lRuleNumber, and which
       /// numbers are accepted is decided by the COM object.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern int Count();

       [MethodImpl(MethodImplOptions.InternalCall)]
       [return: MarshalAs(UnmanagedType.BStr)]
       virtual public extern string Description([In] int lRuleNumber);

       /// <summary>
       /// Returns a bool for the given rule; lInvalidField is In, Out and Optional, so the COM
       /// object can write an int back into the caller's variable.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);

       /// <summary>
       /// Explicit IBBDeletionRule.Count(), reached only through that interface; it is a separate
       /// COM entry from the public Count().
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       extern int IBBDeletionRule.Count();

       /// <summary>
       /// Explicit IBBDeletionRule.Description; the string comes back as a BSTR, like the public
       /// Description.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       [return: MarshalAs(UnmanagedType.BStr)]
       extern string IBBDeletionRule.Description([In] int lRuleNumber);

       /// <summary>
       /// Single-argument Valid; a call such as Valid(3) binds here rather than to the two-argument
       /// form, because overload resolution prefers the candidate with no omitted optional
       /// parameter.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern bool Valid([In] int lRuleNumber);

       /// <summary>
       /// Takes only the id, while Load(int, bool) passes a bool alongside it.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void LoadReadOnly([In] int lID);

       /// <summary>
       /// Part of the IObjectSafety interface that hosts query before scripting an object; all
       /// three parameters are declared as int and passed straight to the COM implementation.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void GetInterfaceSafetyOptions([In] int riid,
                                  [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

       /// <summary>
       /// Under the IObjectSafety contract, dwOptionsSetMask picks which option bits to change and
       /// dwEnabledOptions gives their new values.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       virtual public extern void SetInterfaceSafetyOptions([In] int riid,
                                  [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

       /// <summary>
       /// Explicit IBBPermissionInfo.CanBeSaved with the same signature and ref-parameter behaviour
       /// as the public CanBeSaved; it is reached only through an IBBPermissionInfo reference.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       extern bool IBBPermissionInfo.CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason,
                                  [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

       /// <summary>
       /// Explicit IBBPermissionInfo.CanBeDeleted; like its save counterpart, it is a separate COM
       /// entry from the public method of the same name.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall)]
       extern bool IBBPermissionInfo.CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason,
                                  [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

    }
    #endregion
}
