/*
 * Declares managed wrappers for two COM classes, a collection of interfund entries and a single
 * entry. Every member is extern, so the method bodies live in the COM server registered under each
 * Guid, and the runtime forwards each call to that object. The collection hands out entries
 * through Add and Item and lets foreach walk them through GetEnumerator. An entry exposes rule
 * checks, field metadata keyed by an integer field constant, field values as VARIANTs, and save
 * and validate calls. Strings cross as BSTRs and object parameters as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
      /// <summary>
      /// ComImport with this Guid means that constructing the class with new asks COM to create the
      /// object registered under that CLSID. ClassInterface None generates no extra class
      /// interface, so callers reach the members only through the listed interfaces. FCanCreate
      /// marks the class as creatable in its type library.
      /// </summary>
      [ComImport, Guid("C3BEEBC1-7D67-11D2-BCEF-00E0290E1347"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
      public class CGLInterfundEntriesClass : _CGLInterfundEntries, CGLInterfundEntries, IBBUICollection, IBBUIConfirmed, System.Collections.IEnumerable
      {
                  /// <summary>
                  /// Missing7 through Missing12 take a consecutive run of DISPIDs ahead of the real
                  /// members and are marked restricted, which hides them from late-bound scripting
                  /// clients. PreserveSig stops the runtime from turning their HRESULT into an
                  /// exception.
                  /// </summary>
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing7();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing8();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing9();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing10();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing11();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing12();
                  /// <summary>
                  /// Returns the new entry as a COM interface pointer typed as CGLInterfundEntry,
                  /// which the runtime wraps for managed use.
                  /// </summary>
                  [DispId(1610809350)]
                  [return: MarshalAs(UnmanagedType.Interface)]
                  public virtual extern CGLInterfundEntry Add();
                  [DispId(1610809351)]
                  public virtual extern int Count();
                  [DispId(1610809352)]
                  public virtual extern int NewIDValues([In] int lOldKey);
                  /// <summary>
                  /// The session context is passed by reference in both directions, so the server
                  /// may hand back a different context object, and the caller's variable then
                  /// points at it.
                  /// </summary>
                  [DispId(1610809353)]
                  public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
                  [DispId(1610809354)]
                  public virtual extern bool IsMember([In] int EntryID);
                  /// <summary>
                  /// DISPID 0 makes Item the default member, so late-bound callers can index the
                  /// collection directly. vIndex travels as a VARIANT, so any VARIANT-compatible
                  /// value can be passed and the server decides how to read it.
                  /// </summary>
                  [DispId(0)]
                  [return: MarshalAs(UnmanagedType.Interface)]
                  public virtual extern CGLInterfundEntry Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
                  /// <summary>
                  /// The result comes back as a VARIANT, so the caller must check its runtime type
                  /// before using it.
                  /// </summary>
                  [DispId(1610809355)]
                  [return: MarshalAs(UnmanagedType.Struct)]
                  public virtual extern object Keys();
                  /// <summary>
                  /// DISPID -4 is the standard enumerator slot. The custom marshaler wraps the
                  /// server's IEnumVARIANT as a .NET IEnumerator, which is what lets foreach
                  /// iterate the collection.
                  /// </summary>
                  [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
                  [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
                  public virtual extern System.Collections.IEnumerator GetEnumerator();
                  [DispId(1610809356)]
                  public virtual extern void Refresh();
                  [DispId(1610809357)]
                  public virtual extern void Save();
                  [DispId(1610809358)]
                  public virtual extern void Validate();
                  /// <summary>
                  /// Like Item, Remove takes its argument as a VARIANT, so one method serves every
                  /// argument type the server accepts.
                  /// </summary>
                  [DispId(1610809359)]
                  public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vEntryOrKey);
                  [DispId(1610809360)]
                  public virtual extern void CloseDown();
                  /// <summary>
                  /// These calls, like the other members without PreserveSig, turn a failing
                  /// HRESULT from the server into a COMException rather than a return code.
                  /// </summary>
                  [DispId(1610809363)]
                  public virtual extern void BeginCollectionTransaction();
                  [DispId(1610809364)]
                  public virtual extern void CommitCollectionTransaction();
                  [DispId(1610809365)]
                  public virtual extern void RollbackCollectionTransaction();
                  /// <summary>
                  /// The explicit IBBUICollection.GetEnumerator uses the same marshaler as the
                  /// public one, so code that holds the collection only as IBBUICollection can
                  /// still enumerate it.
                  /// </summary>
                  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
                  [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
                  extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
      }

      /// <summary>
      /// Unlike the collection class, this one has no FCanCreate flag. In this code, entries are
      /// obtained through the collection's Add and Item.
      /// </summary>
      [ComImport, Guid("C3BEEBBD-7D67-11D2-BCEF-00E0290E1347"), ClassInterface(ClassInterfaceType.None)]
      public class CGLInterfundEntryClass : _CGLInterfundEntry, CGLInterfundEntry, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBUIConfirmed, IBBMetaField
      {
        /// <summary>
        /// The explicit IBBMetaField.Count property keeps that interface's Count apart from the
        /// public Count method and from IBBDeletionRule.Count, which share the name but belong to
        /// other interfaces.
        /// </summary>
        extern int IBBMetaField.Count { get; }
                  /// <summary>
                  /// Missing7 through Missing21 follow the same pattern as the collection's
                  /// placeholders. They are restricted and preserve the raw HRESULT.
                  /// </summary>
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743808), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing7();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing8();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing9();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743811), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing10();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing11();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing12();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing13();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing14();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing15();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743817), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing16();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743818), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing17();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743819), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing18();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743820), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing19();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743821), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing20();
                  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
                  [DispId(1610743822), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
                  public virtual extern void Missing21();
                  [DispId(1610809401)]
                  public virtual extern void Validate();
                  /// <summary>
                  /// Only this method and Validate above carry explicit DISPIDs. The remaining
                  /// members are matched by the runtime through the interfaces the class
                  /// implements.
                  /// </summary>
                  [DispId(1610809419)]
                  public virtual extern bool InterfundEntryExistsOnGL();
                  /// <summary>
                  /// This Count is separate from the explicit IBBDeletionRule.Count further down,
                  /// so each interface can report its own number.
                  /// </summary>
                  public virtual extern int Count();
                  [return: MarshalAs(UnmanagedType.BStr)]
                  public virtual extern string Description([In] int lRuleNumber);
                  /// <summary>
                  /// lInvalidField is optional and passed in and out, so the server can write a
                  /// field number back into the caller's variable. The overload two lines down
                  /// takes only the rule number.
                  /// </summary>
                  public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
                  [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
                  public virtual extern void CloseDown();
                  public virtual extern bool Valid([In] int lRuleNumber);
                  /// <summary>
                  /// DefaultParameterValue supplies false, so a C# call with no argument passes
                  /// false for bNonModal.
                  /// </summary>
                  public virtual extern void QuickView([In, Optional, DefaultParameterValue(false)] bool bNonModal);
                  public virtual extern void ValidateField([In] int lFieldConstant);
                  /// <summary>
                  /// Begin, Commit and Rollback here act on field values. The collection's
                  /// similarly named trio acts on whole entries.
                  /// </summary>
                  public virtual extern void BeginFieldsTransaction();
                  public virtual extern void CommitFieldsTransaction();
                  public virtual extern void RollbackFieldsTransaction();
                  /// <summary>
                  /// The get_ and set_ methods from here down are keyed by an int field constant.
                  /// FieldNumberFromName takes a string and returns an int of the kind these
                  /// methods accept.
                  /// </summary>
                  [return: MarshalAs(UnmanagedType.BStr)]
                  public virtual extern string get_Name([In] int lFieldConstant);
                  public virtual extern bool get_Required([In] int lFieldConstant);
                  public virtual extern bool get_ReadOnly([In] int lFieldConstant);
                  public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
                  /// <summary>
                  /// Unlike its neighbours, this getter takes an EBBSpecialFields value instead of
                  /// a field constant.
                  /// </summary>
                  public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
                  public virtual extern int get_MinNumericValue([In] int lFieldConstant);
                  public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
                  public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
                  public virtual extern int get_TableNumber([In] int lFieldConstant);
                  /// <summary>
                  /// The default value returns as a VARIANT, so its runtime type depends on the
                  /// field asked for.
                  /// </summary>
                  [return: MarshalAs(UnmanagedType.Struct)]
                  public virtual extern object get_DefaultValue([In] int lFieldConstant);
                  public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
                  public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
                  public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
                  [return: MarshalAs(UnmanagedType.BStr)]
                  public virtual extern string get_DisplayText([In] int lFieldConstant);
                  /// <summary>
                  /// The setter takes the field constant first and the new text second, mirroring
                  /// get_DisplayText.
                  /// </summary>
                  public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
                  public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
                  public virtual extern int get_UserTableNumber([In] int lFieldConstant);
                  public virtual extern bool get_UserRequired([In] int lFieldConstant);
                  public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
                  public virtual extern bool get_UserHidden([In] int lFieldConstant);
                  public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
                  public virtual extern bool get_UserLookup([In] int lFieldConstant);
                  public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
                  public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
                  /// <summary>
                  /// This getter adds a second key, an EBBFieldProperties value, to the field
                  /// constant.
                  /// </summary>
                  public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
                  public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
                  public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
                  /// <summary>
                  /// Field values travel as VARIANTs in both directions. set_Fields takes the field
                  /// constant first and the new value second.
                  /// </summary>
                  [return: MarshalAs(UnmanagedType.Struct)]
                  public virtual extern object get_Fields([In] int lFieldConstant);
                  public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
                  public virtual extern void Save();
                  /// <summary>
                  /// These explicit implementations give IBBDataObject its own Validate and
                  /// IBBDeletionRule its own Count and Description, separate from the public
                  /// members of the same names declared above.
                  /// </summary>
                  extern void IBBDataObject.Validate();
                  extern int IBBDeletionRule.Count();
                  [return: MarshalAs(UnmanagedType.BStr)]
                  extern string IBBDeletionRule.Description([In] int lRuleNumber);
      }
}
