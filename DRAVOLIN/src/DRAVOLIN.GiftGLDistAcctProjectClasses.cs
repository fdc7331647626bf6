namespace DRAVOLIN
{

    // Generated from typelib: DRAVOLIN.dll

    #pragma warning disable 108

    [System.Runtime.InteropServices.Guid(   "EFE4528F-4B9B-11D4-80B5-00B0D0119B1C"  )]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport]
    public class CGiftGLDistAcctProjectClass : _CGiftGLDistAcctProject, CGiftGLDistAcctProject, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed {
        /// <summary>
        /// Explicit IBBMetaField implementation, so it can only be reached through an IBBMetaField
        /// reference. It is dispatched separately from the public Count() method further down, and
        /// the two are not tied together on the managed side.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// The next twelve extern methods, Missing7 through Missing18, take no arguments and return
        /// nothing. They carry consecutive DispIds and TypeLibFunc(1), the restricted flag, so
        /// scripting clients do not see them. With PreserveSig, a failure code from the COM side is
        /// not turned into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743808 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing7();
        /// <summary>
        /// The DispId is one above Missing7's; these slots are matched by position against the COM
        /// interface, so reordering or removing any of them would shift every later call onto the
        /// wrong slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743809 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing8();
        /// <summary>
        /// Same shape as the entries above: restricted, PreserveSig, no parameters and no return
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743810 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing9();
        /// <summary>
        /// One of the twelve consecutive restricted entries; it keeps the slot count in line with
        /// the COM interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743811 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing10();
        /// <summary>
        /// Restricted placeholder slot; it follows the DispId sequence started by Missing7.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743812 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing11();
        /// <summary>
        /// Restricted slot with the next DispId in the run.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743813 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing12();
        /// <summary>
        /// Restricted slot; its declaration order must stay as shown.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743814 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing13();
        /// <summary>
        /// Restricted slot, same attributes as its neighbours.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743815 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing14();
        /// <summary>
        /// Restricted slot in the consecutive DispId run.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743816 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing15();
        /// <summary>
        /// Restricted slot; PreserveSig means a failing call raises no managed exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743817 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing16();
        /// <summary>
        /// Restricted slot, second to last of the run.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743818 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing17();
        /// <summary>
        /// Last of the restricted run; the metadata accessors that follow have no PreserveSig, so a
        /// failing result from those raises a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743819 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing18();
        /// <summary>
        /// The returned object is marshaled from a VARIANT, so its runtime type depends on the
        /// field and may be null, a boxed number, a string or another VARIANT-compatible value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Each get_ method from here on is a COM property getter exposed as a plain method and
        /// keyed by the integer field constant. An unknown constant is handled entirely by the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_FieldIsForeignKey(    [System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Returns a value of the EFormatDescriptors enum for the field; the integer is taken as-is
        /// with no range check on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor(    [System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Maximum length for the field, returned as a 32-bit int straight from COM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int get_MaxFieldLength([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Unlike its neighbours, this takes an EBBSpecialFields value instead of a field constant
        /// and returns a field number, which can then be passed to the other field-keyed methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int get_SpecialFieldNumber([System.Runtime.InteropServices.In()]    DRAVOLIN.EBBSpecialFields SpecialField);
        /// <summary>
        /// Table number for the given field constant, returned unchanged from COM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int get_TableNumber([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// The field's name is marshaled from a BSTR; FieldNumberFromName takes the reverse
        /// direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string get_Name([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Getter only; the user-adjustable counterpart is the get_UserRequired/set_UserRequired
        /// pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_Required([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Boolean flag per field; the COM boolean is converted to a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Maps a name, passed as a BSTR, back to a field constant usable with the get_ and set_
        /// methods; the result for an unmatched name comes from the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int FieldNumberFromName([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]    string sName);
        /// <summary>
        /// Static table number for the field, distinct from get_TableNumber and
        /// get_UserTableNumber; all three are separate COM calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int get_StaticTableNumber([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Read side of the UserRequired property; set_UserRequired takes the same field constant
        /// plus the new value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UserRequired([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Setter for UserRequired; the second parameter keeps its interface-defined name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void set_UserRequired([System.Runtime.InteropServices.In()]    int lFieldConstant, [System.Runtime.InteropServices.In()]    bool __MIDL_0363);
        /// <summary>
        /// Read side of the UserHidden property pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UserHidden([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Setter for UserHidden, keyed by the same field constant as the getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void set_UserHidden([System.Runtime.InteropServices.In()]    int lFieldConstant, [System.Runtime.InteropServices.In()]    bool __MIDL_0365);
        /// <summary>
        /// Read side of the UserLookup property pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UserLookup([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Setter for UserLookup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void set_UserLookup([System.Runtime.InteropServices.In()]    int lFieldConstant, [System.Runtime.InteropServices.In()]    bool __MIDL_0367);
        /// <summary>
        /// Display text for a field, marshaled as a BSTR; set_DisplayText writes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string get_DisplayText([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Writes the display text; the string travels as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void set_DisplayText([System.Runtime.InteropServices.In()]    int lFieldConstant, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]    string __MIDL_0369);
        /// <summary>
        /// Takes no arguments; it acts on whatever field values were set earlier on this same COM
        /// instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Save();
        /// <summary>
        /// Another table number keyed by field; see get_StaticTableNumber.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int get_UserTableNumber([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Whether the user can edit the field as a whole; get_UserCanEditProperty refines this per
        /// property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UserCanEdit([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Read-only flag per field, returned from COM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_ReadOnly([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Lower numeric bound for the field as a 32-bit int; together with get_MaxNumericValue it
        /// gives the range the COM side reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int get_MinNumericValue([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Upper numeric bound; the managed side does not check that it is at least the minimum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int get_MaxNumericValue([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Takes both a field constant and an EBBFieldProperties value, so one field can report a
        /// different editability for each property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_UserCanEditProperty([System.Runtime.InteropServices.In()]    int lFieldConstant, [System.Runtime.InteropServices.In()]    DRAVOLIN.EBBFieldProperties eFieldProperty);
        /// <summary>
        /// Per-field validity check; the result comes straight from COM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_ValidForSystem([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Per-field validity for the object's current state as held by the COM instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_ValidForObjectState([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Public count, separate from the explicit IBBMetaField.Count property. It sits beside
        /// Description and Valid, which take rule numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int Count();
        /// <summary>
        /// Description for a rule number, marshaled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string Description([System.Runtime.InteropServices.In()]    int lRuleNumber);
        /// <summary>
        /// lInvalidField is optional, in and out: the caller passes a variable by ref and may read
        /// back a field number after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool Valid([System.Runtime.InteropServices.In()]    int lRuleNumber, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional]  ref int lInvalidField);
        /// <summary>
        /// bNonModal defaults to false, so a call with no argument passes false to COM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void QuickView([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue( false )]    bool bNonModal);
        /// <summary>
        /// Validation of the whole object; a failing result raises a COMException because
        /// PreserveSig is not set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Validate();
        /// <summary>
        /// Writes a field value; the object is marshaled as a VARIANT, so it must be a type that
        /// COM interop can convert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern   void set_Fields([System.Runtime.InteropServices.In()]    int lFieldConstant, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]    object __MIDL_0329);
        /// <summary>
        /// Reads a field value as a VARIANT converted to object; pairs with set_Fields by field
        /// constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern  object get_Fields([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// TypeLibFunc(65) combines the restricted and hidden flags, so this is kept out of
        /// scripting and browser views while still callable from managed code.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc( 65 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void CloseDown();
        /// <summary>
        /// Validates a single field by constant; the alternative is Validate for the whole object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void ValidateField([System.Runtime.InteropServices.In()]    int lFieldConstant);
        /// <summary>
        /// Begin, commit and rollback are three separate COM calls; no ordering between them is
        /// checked on the managed side, so any such rule is enforced by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void BeginFieldsTransaction();
        /// <summary>
        /// Commits the field changes made on this instance since BeginFieldsTransaction, as handled
        /// by the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void CommitFieldsTransaction();
        /// <summary>
        /// Rollback counterpart to CommitFieldsTransaction, also forwarded directly to COM.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void RollbackFieldsTransaction();
    }

    /// <summary>
    /// The Guid picks the COM class that is activated when this type is instantiated; with
    /// ClassInterfaceType.None, callers work only through the listed interfaces. Implementing
    /// IEnumerable lets foreach run over the collection.
    /// </summary>
    [System.Runtime.InteropServices.Guid(   "EFE45293-4B9B-11D4-80B5-00B0D0119B1C"  )]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport]
    public class CGiftGLDistAcctProjectsClass : _CGiftGLDistAcctProjects, CGiftGLDistAcctProjects, IBBUIConfirmed, IBBUICollection, System.Collections.IEnumerable {
        /// <summary>
        /// Restricted PreserveSig slots Missing7 through Missing12 use the same DispIds as the
        /// first class's run; they are kept in order so later slots line up.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743808 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing7();
        /// <summary>
        /// Restricted slot; it must stay between Missing7 and Missing9.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743809 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing8();
        /// <summary>
        /// Restricted slot in the same consecutive run.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743810 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing9();
        /// <summary>
        /// Restricted slot with no parameters and no return value.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743811 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing10();
        /// <summary>
        /// Restricted slot, second to last before the collection members.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743812 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing11();
        /// <summary>
        /// Last restricted slot; the members after it carry explicit, non-consecutive DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610743813 )]
        [System.Runtime.InteropServices.TypeLibFunc( 1 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing12();
        /// <summary>
        /// Number of items reported by the COM collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610809352 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int Count();
        /// <summary>
        /// Membership test by integer id, with no lookup of an item object.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610809355 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool IsMember([System.Runtime.InteropServices.In()]    int lGiftGLDistAcctProjectId);
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the collection
        /// directly. vIndex is passed as a VARIANT, so the index type accepted depends on the COM
        /// object, and the result is marshaled as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 0 )]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  DRAVOLIN.CGiftGLDistAcctProject Item([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]    object vIndex);
        /// <summary>
        /// DispId -4 marks the COM enumerator, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach iterate. TypeLibFunc(64)
        /// hides the method from browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispId( -4 )]
        [System.Runtime.InteropServices.TypeLibFunc( 64 )]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Validates the collection as a whole; a failing result raises a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1610809358 )]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Validate();
        /// <summary>
        /// Explicit IBBUICollection implementation using the same IEnumVARIANT-to-IEnumerator
        /// marshaling, reached only through an IBBUICollection reference.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc( 64 )]
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }

    #pragma warning restore 108
}
