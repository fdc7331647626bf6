/*
 * Declares managed wrappers for three COM classes: a course object, a collection of course
 * objects, and a form, so .NET code can create and call them through COM interop. Each class
 * carries ComImport and a Guid, so constructing one with new asks COM to activate that class ID.
 * Every member is an extern, runtime-implemented call that the interop layer forwards to the COM
 * object, using the marshaling attributes on it. The collection's Add and Item return CJobCourse
 * interface pointers. The form receives its data object through IBBDataObject accessors and a
 * session context through Init. No fields are declared, so all state lives in the COM objects.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN {

    /// <summary>
    /// Class CJobCourseClass
    /// 
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7F6448D6-8AF5-11D2-BC74-00E0290E1343")]
    public class CJobCourseClass : _CJobCourse, CJobCourse, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject {
        /// <summary>
        /// Explicit IBBMetaField property: it is reachable only through an IBBMetaField reference,
        /// so it never collides with the public Count() method declared further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// The twelve members Missing7 through Missing18 take no arguments and return nothing. They
        /// carry consecutive dispatch IDs 1610743808 to 1610743819 and are flagged restricted by
        /// TypeLibFunc(1). Because of PreserveSig and the void return, any failure HRESULT is
        /// dropped instead of being raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [TypeLibFunc(1)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [TypeLibFunc(1)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [TypeLibFunc(1)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        [TypeLibFunc(1)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743815)]
        [TypeLibFunc(1)]
        public virtual extern void Missing14();
        /// <summary>
        /// Attribute order differs from the neighbouring members but has no effect; the dispatch ID
        /// continues the run at 1610743816.
        /// </summary>
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743817)]
        [TypeLibFunc(1)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(1610743818)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743819)]
        [TypeLibFunc(1)]
        public virtual extern void Missing18();
        /// <summary>
        /// Indexed getter keyed by a field constant. The result is marshaled as a VARIANT and
        /// arrives as a boxed .NET object, so callers must test or cast its runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        /// <summary>
        /// From here on the members lack PreserveSig. A failing HRESULT is therefore thrown as an
        /// exception (normally COMException), and the declared return value is the COM method's
        /// trailing out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Unlike its neighbours, this getter is keyed by an EBBSpecialFields value instead of an
        /// int field constant.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// The BSTR returned by COM is converted to a .NET string by the marshaler, which also
        /// frees the native copy.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// The name travels in as a BSTR. The direction is the reverse of get_Name: here a string
        /// goes in and an int comes out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// Setter half of the UserRequired accessor pair. The second argument is the new value for
        /// the field chosen by the first. Because these accessors are declared as methods, not
        /// properties, C# callers invoke get_ and set_ directly.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        /// <summary>
        /// The display text travels in as a BSTR; a null string marshals as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Takes no arguments, so anything it writes comes only from state already held inside the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        /// <summary>
        /// The method: target on SpecialName is the default for a method, so this accessor behaves
        /// like the others.
        /// </summary>
        [method: SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Keyed by two values: the field constant and an EBBFieldProperties member. The same field
        /// can therefore give different answers for different properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Public Count, Description and Valid(int, ref int) implicitly implement any interface
        /// member with a matching signature. The explicit IBBDeletionRule versions below take over
        /// only when the caller holds an IBBDeletionRule reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is passed by reference in both directions, so the COM object can write a
        /// value back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);
        /// <summary>
        /// Explicit implementation: a call through IBBDeletionRule lands here, while a call on the
        /// class type binds to the public Count() above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// Overload with a single argument. C# picks it over the two-argument Valid purely by
        /// argument count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// The C# default of false applies only when the caller omits the argument; the value is
        /// then passed to COM like any other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// Setter for the indexed Fields accessor. The new value is marshaled as a VARIANT, so any
        /// boxed primitive, string or COM object can be passed, and the COM side decides what it
        /// accepts.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Getter paired with set_Fields. A value read back comes out as a boxed object, just as
        /// get_DefaultValue does.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [method: SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc(65) combines the restricted flag (1) with the hidden flag (64), so
        /// type-library browsers hide this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(65)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction take no
        /// arguments. Nothing shown enforces their order, so pairing a begin with a commit or
        /// rollback is left to the COM implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }

    /// <summary>
    /// Class CJobCoursesClass
    /// 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7F6448D9-8AF5-11D2-BC74-00E0290E1343")]
    [ComImport]
    public class CJobCoursesClass : _CJobCourses, CJobCourses, IBBUICollection, IEnumerable {
        /// <summary>
        /// Missing7 to Missing9 follow the same placeholder pattern as in CJobCourseClass, with
        /// dispatch IDs 1610743808 to 1610743810.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        public virtual extern void Missing7();
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        public virtual extern void Missing8();
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        public virtual extern void Missing9();
        /// <summary>
        /// Returns the new element as a CJobCourse interface pointer marshaled as an interface; a
        /// failing HRESULT surfaces as an exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809350)]
        public virtual extern CJobCourse Add();
        [DispId(1610809351)]
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count();
        /// <summary>
        /// Membership is tested by an int ID, not by an object reference.
        /// </summary>
        [DispId(1610809353)]
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsMember([In] int JobCourseID);
        /// <summary>
        /// DispId 0 is the COM default member, so late-bound clients can index the collection
        /// without naming Item. The index travels as a VARIANT, so either a boxed number or a
        /// string can be passed.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern CJobCourse Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is the standard enumerator ID. The custom marshaler wraps the IEnumVARIANT
        /// returned by COM in a .NET IEnumerator, and together with the IEnumerable declaration
        /// this is what lets foreach run over the class. TypeLibFunc(64) hides it in type-library
        /// browsers.
        /// </summary>
        [method: TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The argument is a VARIANT, so a single parameter can carry either an element or a key.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809357)]
        public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vJobCourseOrKey);
        /// <summary>
        /// Explicit IBBUICollection version with the same enumerator marshaling. Which
        /// GetEnumerator runs depends on whether the caller holds an IBBUICollection reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [method: TypeLibFunc(64)]
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }

    /// <summary>
    /// Class CJobFormClass
    /// 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("DD883663-83E3-11D2-BC73-00E0290E1343")]
    [ComImport]
    public class CJobFormClass : _CJobForm, CJobForm, IObjectSafety, IBBUIForm {
        /// <summary>
        /// Missing7 to Missing12 repeat the placeholder pattern with dispatch IDs 1610743808 to
        /// 1610743813. The class also carries TypeLibType FCanCreate, marking it creatable in the
        /// type library.
        /// </summary>
        [method: TypeLibFunc(1)]
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        public virtual extern void Missing7();
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
        [method: TypeLibFunc(1)]
        [DispId(1610743811)]
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [TypeLibFunc(1)]
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [method: DispId(1610743812)]
        public virtual extern void Missing11();
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        [DispId(1610743813)]
        public virtual extern void Missing12();
        /// <summary>
        /// The getter and setter share dispatch ID 1745027073, as a COM property get/put pair does;
        /// late-bound calls tell them apart by invocation kind.
        /// </summary>
        [method: DispId(1745027073)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern IBBDataObject get_JobObject();
        /// <summary>
        /// The interface is passed by reference in and out, so the caller's variable can be
        /// replaced by the COM side during the call.
        /// </summary>
        [method: DispId(1745027073)]
        [method: SpecialName]
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_JobObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_5153);
        /// <summary>
        /// Public CloseDown. The explicit IBBUIForm.CloseDown below serves calls made through an
        /// IBBUIForm reference.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809348)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Takes the session context by value. The overload further down takes it by reference for
        /// the interface that needs that signature.
        /// </summary>
        [DispId(1610809349)]
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// Four optional parameters. bModal defaults to false, and the two ref parameters let the
        /// COM side write back into the caller's form and move-server variables.
        /// </summary>
        [DispId(1610809350)]
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Optional] bool bDoNotCloseDataObject, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        /// <summary>
        /// Member of IObjectSafety, the interface script hosts query before scripting or
        /// initializing a control. Both option arguments are declared as ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Setter side of the safety options, taking a mask of the bits to change and the bits to
        /// enable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// Get half of the DataObject accessor pair, parallel to get_JobObject but bound to a
        /// different interface member.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [method: SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern IBBDataObject get_DataObject();
        /// <summary>
        /// Like set_JobObject, the interface travels by reference, so the caller's variable may be
        /// written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_DataObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
        /// <summary>
        /// Explicit IBBUIForm implementation, chosen only when the call is made through that
        /// interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBUIForm.CloseDown();
        /// <summary>
        /// Overload that takes the session context by reference in and out. C# selects it only when
        /// the caller writes ref at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// Explicit IBBUIForm version with the same parameter list and marshaling as the public
        /// ShowForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBUIForm.ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Optional] bool bDoNotCloseDataObject, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        /// <summary>
        /// Returns a bool from the COM side; the optional ref argument lets it write back into the
        /// caller's centering variable.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool ShowFormOKCancel([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// Same signature shape as ShowFormOKCancel: one optional by-reference IDispatch argument
        /// and a bool result.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool ShowFormDeleteOnly([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
