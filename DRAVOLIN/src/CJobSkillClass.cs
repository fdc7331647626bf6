/*
 * Declares a COM-imported job skill object, and the runtime implements every member by forwarding
 * the call through COM to the object created from the class GUID. Most members are indexed
 * metadata accessors, each taking an int field constant and answering about one field: its name,
 * length, numeric range, required, hidden and lookup flags, and display text, a few of which also
 * have setters. Around them sit rule checks that report a count, a description and a validity per
 * rule number, and data access through get_Fields and set_Fields with validation and a field
 * transaction. Members without PreserveSig turn a failing HRESULT into a .NET exception and hand
 * back the COM out value as the return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Because of ComImport with this Guid, constructing the class asks COM to create the object
    /// registered under that class id. ClassInterfaceType.None means no extra class interface is
    /// generated, so callers reach members through the listed interfaces or the public methods
    /// below.
    /// </summary>
    [Guid("7F6448D1-8AF5-11D2-BC74-00E0290E1343")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CJobSkillClass : CJobSkill, _CJobSkill, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject
    {
        /// <summary>
        /// Explicit implementation of the IBBMetaField Count property, reachable only through an
        /// IBBMetaField reference. It is a separate COM entry from the public Count() method
        /// further down and from IBBDeletionRule.Count().
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// The entries Missing7 to Missing18 carry PreserveSig, so no HRESULT is translated into an
        /// exception, and because they are void, any status the call reports is discarded.
        /// FRestricted hides them from type-library browsers and scripting callers, and they take
        /// no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing8();

        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing9();

        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing10();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing11();

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();

        [DispId(1610743815)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing14();

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing16();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing17();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();

        /// <summary>
        /// Getters marked SpecialName are the accessors of indexed COM properties, so C# callers
        /// invoke them as methods, each keyed by the same int field constant that get_Fields and
        /// set_Fields use. The default value comes back marshaled from a VARIANT, so the caller
        /// receives a boxed object whose runtime type depends on the field.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// Unlike its neighbours, this getter is keyed by an EBBSpecialFields value rather than by
        /// a field constant, and it returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);

        /// <summary>
        /// Strings cross the COM boundary as BSTRs, which the marshaler converts to and from .NET
        /// strings in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        public virtual extern string get_Name([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        /// <summary>
        /// Takes a field name as a BSTR and returns an int field number. What an unknown or empty
        /// name yields, a value or an exception, is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);

        /// <summary>
        /// The User and DisplayText setters take the field constant first and the value to store
        /// second, and the oddly named second parameter is that value. Each setter shares its key
        /// with the matching getter of the same name.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Save takes no arguments and returns nothing. Because PreserveSig is not set, a failing
        /// HRESULT from it is raised to the caller as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save();

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        /// <summary>
        /// Both numeric bounds come back as 32-bit ints, so a field range wider than int cannot be
        /// expressed through these two getters.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

        /// <summary>
        /// Takes a second key, an EBBFieldProperties value, so editability is asked per property of
        /// a field rather than per field as get_UserCanEdit does.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

        /// <summary>
        /// Count() gives the number of rules, and Description and Valid take a rule number. The
        /// public Count() and Description are separate COM entries from the explicit
        /// IBBDeletionRule versions below, so the two sets can report different rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);

        /// <summary>
        /// lInvalidField is an optional in/out reference that C# may omit on this COM call. When it
        /// is passed, the COM object can write a field number back through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);

        /// <summary>
        /// The explicit IBBDeletionRule members are reached only after casting to that interface.
        /// Calling Count() or Description on a class-typed variable binds to the public versions
        /// above instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);

        /// <summary>
        /// This one-argument Valid overload has no out parameter. For a call such as Valid(3), C#
        /// prefers it over the overload that would need its optional ref omitted, while passing a
        /// ref int selects the other overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);

        /// <summary>
        /// A caller that omits bNonModal passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);

        /// <summary>
        /// The result is void and HRESULTs are translated, so a .NET caller learns of a failure
        /// here only through an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Validate();

        /// <summary>
        /// set_Fields and get_Fields form the indexed Fields property. The value travels as a
        /// VARIANT, so any boxed type compiles, and any type check happens in the COM object.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// Flagged both restricted and hidden, so type-library browsers do not list it. It takes no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Checks a single field by its constant rather than the whole object. Like Validate, it
        /// can signal a failure only by throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);

        /// <summary>
        /// The three field-transaction calls are plain forwards with no arguments. Nothing on this
        /// side checks their order, such as beginning before a commit or rollback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
