/*
 * Wraps two COM classes so managed code can create and call them: one object that exposes
 * per-field metadata and values, rule checks, saving and deletion checks, and one collection of
 * those objects with add, lookup, removal, enumeration and a collection-wide transaction. No
 * member has a managed body; each extern call is handed by the runtime to the underlying COM
 * object, and that object's code decides the result. Creating either class with new activates the
 * COM class registered under its Guid. Add and Item on the collection return CEventMenuItem
 * references, so a caller usually gets an item from the collection and then uses its field
 * accessors on that same object.
 */
using System;

namespace DRAVOLIN
{
    /// <summary>
    /// ComImport with this Guid makes new CEventMenuItemClass() create the COM object for that
    /// CLSID and wrap it in a runtime callable wrapper. Every member below acts on that one object,
    /// so a value written through a setter is what later getters, Save and the rule checks see on
    /// the same instance. ClassInterface 0 (None) means no class interface is generated. Late-bound
    /// callers reach members only through the listed interfaces, and casting the wrapper to one of
    /// them performs QueryInterface on the same object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("911C2C16-BF8E-11D2-BD4B-00E02907E1E5")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    public class CEventMenuItemClass : DRAVOLIN._CEventMenuItem, DRAVOLIN.CEventMenuItem, DRAVOLIN.IBBMetaField, DRAVOLIN.IBBSpecificRule, DRAVOLIN.IBBDeletionRule, DRAVOLIN.IBBUIConfirmed, DRAVOLIN.IBBDataObject, DRAVOLIN.IBBPermissionInfo
    {
        /// <summary>
        /// Explicit implementation, reachable only through a reference typed as IBBMetaField. It is
        /// separate from the public Count() method further down, so calling Count() on the class
        /// never reads this property.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// PreserveSig means the runtime does not turn a failing result into an exception, so a
        /// call that fails in the COM object goes unnoticed here. TypeLibFunc flag 1 is
        /// FRestricted, which hides the member from macro and late-bound callers. The same
        /// attribute pattern, with DispIds rising by one per member, repeats through Missing24.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing7();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing8();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing9();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing10();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing11();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing12();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing13();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing14();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing15();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing16();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing17();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing18();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing19();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing20();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing21();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing22();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing23();
        /// <summary>
        /// This is the last member of the restricted, no-argument run. From Validate onward, calls
        /// drop PreserveSig, so a failing HRESULT is thrown as a managed exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing24();
        /// <summary>
        /// No PreserveSig here, so a failing HRESULT from the COM object arrives as an exception
        /// and there is no return value to check. This public Validate is separate from the
        /// explicit IBBDataObject.Validate below; which one runs depends on the static type of the
        /// reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809402)]
        public virtual extern void Validate();
        /// <summary>
        /// SpecialName marks a typelib indexed property that C# can only expose as an accessor
        /// method, so callers write get_DefaultValue(n). The VARIANT result converts as follows:
        /// VT_EMPTY becomes null and VT_NULL becomes DBNull.Value. Callers that test the value must
        /// therefore handle both.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// In COM interop the bool result crosses as a VARIANT_BOOL and is converted to true or
        /// false by the marshaler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_FieldIsForeignKey([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// The enum result is marshaled as its underlying integer and is not checked against
        /// EFormatDescriptors, so an undeclared value reaches the caller unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// The 32-bit result is passed through without a managed range check, so comparing it with
        /// a string's length is left to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MaxFieldLength([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// This accessor is keyed by an EBBSpecialFields value rather than by a field constant. It
        /// returns an int, the same type the lFieldConstant parameters of the other accessors take.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_SpecialFieldNumber([global::System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBSpecialFields SpecialField);
        /// <summary>
        /// This is one of three per-field table-number getters, along with get_StaticTableNumber
        /// and get_UserTableNumber. Each is a separate COM call, and nothing here relates their
        /// results to one another.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_TableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// The returned BSTR is converted to a managed string and freed by the marshaler. A null
        /// BSTR comes back as null rather than as an empty string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// This is separate from get_UserRequired. Only the User variant has a setter on this
        /// class, so this value can be read but not written through this wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_Required([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// Read-only on this wrapper, since no matching setter is declared.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UpdateIfNotDirty([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// The name is marshaled as a BSTR allocated for the call and freed afterwards. The int
        /// result has the same type as the lFieldConstant parameters taken by the accessors.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        /// <summary>
        /// A separate COM call from get_TableNumber and get_UserTableNumber; each may return a
        /// different number for the same field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_StaticTableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// This getter pairs with set_UserRequired below, making UserRequired a read-write indexed
        /// property. Its value is independent of get_Required at the managed level.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserRequired([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// The second parameter carries the new value and is input only. The change applies to the
        /// COM object behind this wrapper and is visible to later get_UserRequired calls on it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserRequired([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0363);
        /// <summary>
        /// Read side of the UserHidden indexed property, which pairs with set_UserHidden.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserHidden([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// Write side of UserHidden. The bool crosses as a VARIANT_BOOL, and the field is chosen by
        /// the first argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserHidden([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0365);
        /// <summary>
        /// Read side of the UserLookup indexed property, which pairs with set_UserLookup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserLookup([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// Write side of UserLookup, keyed by field constant like the other User setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserLookup([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0367);
        /// <summary>
        /// Read side of the DisplayText indexed property. The BSTR is converted and freed as in
        /// get_Name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// Write side of DisplayText. The marshaler allocates a BSTR from the string for the
        /// duration of the call and releases it afterwards, and a null string goes across as a null
        /// BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_DisplayText([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Takes no arguments and acts on the current state of this COM object, including values
        /// written through set_Fields and the User setters. A failing HRESULT is thrown as an
        /// exception, while CanBeSaved reports through its return value and ref arguments instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        /// <summary>
        /// The third table-number getter, again an independent COM call per field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_UserTableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// Separate from get_ReadOnly and get_UserCanEditProperty. Each is its own query, and no
        /// managed code combines them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserCanEdit([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// Read-only indexed property; no setter is declared on this wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ReadOnly([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// Both bounds are 32-bit ints fetched in separate calls. Nothing here checks that the
        /// minimum is at most the maximum or applies them to values passed to set_Fields.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MinNumericValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// The upper bound pairs with get_MinNumericValue; see the note there.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MaxNumericValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// Keyed by two values, the field constant and an EBBFieldProperties member, so the answer
        /// can differ per property of the same field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserCanEditProperty([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBFieldProperties eFieldProperty);
        /// <summary>
        /// Per-field bool returned as a VARIANT_BOOL, with no setter on this wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ValidForSystem([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// Companion per-field query to get_ValidForSystem, also read-only here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ValidForObjectState([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// This public Count is neither the explicit IBBMetaField.Count property nor the explicit
        /// IBBDeletionRule.Count. The static type of the reference chooses which one runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        /// <summary>
        /// Public rule description as a BSTR converted to a string. The explicit
        /// IBBDeletionRule.Description below is a different member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
        /// <summary>
        /// lInvalidField is In and Out, so the caller's value is sent in and the COM object may
        /// overwrite it; read it after the call. Optional marks it as omittable for late-bound
        /// callers. The bool result crosses as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.OptionalAttribute()] ref int lInvalidField);
        /// <summary>
        /// Reachable only through an IBBDeletionRule reference, so its count can differ from the
        /// public Count() on the same object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBDeletionRule.Count();
        /// <summary>
        /// Also explicit, so IBBDeletionRule callers get this description rather than the public
        /// Description.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBDeletionRule.Description([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
        /// <summary>
        /// A one-argument overload. C# picks it for Valid(n), while Valid(n, ref x) binds to the
        /// two-argument version above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
        /// <summary>
        /// Optional with DefaultParameterValue(false) lets a C# caller omit the argument, in which
        /// case false is passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bNonModal);
        /// <summary>
        /// Explicit IBBDataObject implementation, separate from the public Validate, so casting to
        /// IBBDataObject selects this one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBDataObject.Validate();
        /// <summary>
        /// The value travels as a VARIANT. A boxed int or string becomes the matching VARIANT type,
        /// null becomes VT_EMPTY and DBNull.Value becomes VT_NULL. The COM object decides whether
        /// the type suits the field, and a refusal signalled by a failing HRESULT becomes an
        /// exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Fields([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Returns the field value as a VARIANT, converted the same way as get_DefaultValue: null
        /// for VT_EMPTY and DBNull.Value for VT_NULL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 65 is FRestricted together with FHidden, which keeps the member out of
        /// late-bound listings. Calling it does not release the managed wrapper, which still needs
        /// Marshal.ReleaseComObject or garbage collection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)65)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Per-field counterpart to Validate. Failure arrives as an exception, since there is no
        /// return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        /// <summary>
        /// No managed state records whether a fields transaction is open. Matching this call with
        /// CommitFieldsTransaction or RollbackFieldsTransaction is left to the caller and the COM
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        /// <summary>
        /// Commit side of the fields transaction on this same COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        /// <summary>
        /// Rollback side of the fields transaction on this same COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Both ref parameters are In, Out and Optional. The caller's values go in, and the COM
        /// object may overwrite them with a reason code and a BSTR message, so read them after the
        /// call whatever the bool result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeSaved([global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Uses the same bbCantSaveReasons enum type as CanBeSaved for its reason code. The ref
        /// arguments pass in and out in the same way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeDeleted([global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
    }
    
    /// <summary>
    /// ComImport with this Guid makes new activate the collection's COM class. Implementing
    /// IEnumerable lets foreach walk the items through the public GetEnumerator. Items come back as
    /// CEventMenuItem references that wrap separate COM objects, each with its own field state.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("911C2C1B-BF8E-11D2-BD4B-00E02907E1E5")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    public class CEventMenuItemsClass : DRAVOLIN._CEventMenuItems, DRAVOLIN.CEventMenuItems, DRAVOLIN.IBBUICollection, DRAVOLIN.IBBUIConfirmed, DRAVOLIN.IBBMenuItems, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// The same restricted, PreserveSig, no-argument pattern as in the item class, running
        /// through Missing15. DispIds are scoped per interface, so reusing the item class's numbers
        /// causes no clash.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing7();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing8();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing9();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing10();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing11();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing12();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing13();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing14();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        public virtual extern void Missing15();
        /// <summary>
        /// Takes no arguments and returns the item as an interface reference wrapped by the
        /// runtime. Any values for it have to be set afterwards through that reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CEventMenuItem Add();
        /// <summary>
        /// The collection's count, fetched by a COM call each time rather than cached in managed
        /// code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        public virtual extern int Count();
        /// <summary>
        /// Membership test keyed by an int named lPriceID. The bool arrives as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        public virtual extern bool IsMember([global::System.Runtime.InteropServices.InAttribute()] int lPriceID);
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member, so a late-bound collection(x) call lands
        /// here. The index is a VARIANT, so any boxed key can be passed, and the COM object decides
        /// which kinds it accepts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CEventMenuItem Item([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM and flag 64 is FHidden. The EnumeratorToEnumVariantMarshaler
        /// wraps the returned IEnumVARIANT as an IEnumerator, so foreach yields object values that
        /// must be cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Takes a VARIANT, so the same parameter can carry whatever item or key form the COM
        /// object accepts. A failing HRESULT is thrown as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vItemOrKey);
        /// <summary>
        /// Explicit IBBUICollection version with the same marshaler. foreach on the class uses the
        /// public GetEnumerator, not this one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern global::System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
        /// <summary>
        /// The names are not parallel: this is BeginTransactionCollection, while the other two end
        /// in CollectionTransaction. No managed state tracks an open transaction.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginTransactionCollection();
        /// <summary>
        /// Commit side of the collection transaction, acting on the collection's COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitCollectionTransaction();
        /// <summary>
        /// Rollback side of the collection transaction, acting on the same object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackCollectionTransaction();
    }
}
