/*
 * Declares a managed proxy for one native COM class, and every member's body runs natively: the
 * runtime creates the object from the class GUID and forwards each call through COM, so nothing
 * here keeps managed state. One object serves several interfaces that cover rule counts and
 * descriptions, validation, per-field values and metadata, per-field user display settings, a
 * field transaction and saving. Fields are addressed throughout by an int field constant, and
 * FieldNumberFromName maps a BSTR name to an int of that same type. Calls declared without
 * PreserveSig turn a failing COM result into an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Because of ComImport, new CTributeAcknowledgeeClass() creates the native object through COM
    /// with the Guid as its class ID. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach the members through the implemented interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9d8694ed-4b9b-11d4-80b5-00b0d0119b1c")]
    public class CTributeAcknowledgeeClass : _CTributeAcknowledgee, CTributeAcknowledgee,
        IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBUIConfirmed, IBBMetaField
    {
        /// <summary>
        /// The explicit implementation keeps IBBMetaField's Count property apart from the public
        /// Count() method below, so both can share one name.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// The fifteen slots Missing7 to Missing21 carry consecutive DispIds and TypeLibFunc(1),
        /// the restricted flag. Each takes and returns nothing, and because of PreserveSig its
        /// native return code is not turned into an exception.
        /// </summary>
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        public virtual extern void Missing8();

        [TypeLibFunc(1)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [TypeLibFunc(1)]
        public virtual extern void Missing10();

        [TypeLibFunc(1)]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing11();

        [TypeLibFunc(1)]
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing12();

        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        public virtual extern void Missing13();

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        public virtual extern void Missing14();

        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743816)]
        public virtual extern void Missing15();

        [TypeLibFunc(1)]
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing16();

        [DispId(1610743818)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing17();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743819)]
        [TypeLibFunc(1)]
        public virtual extern void Missing18();

        [DispId(1610743820)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing19();

        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743821)]
        public virtual extern void Missing20();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743822)]
        [TypeLibFunc(1)]
        public virtual extern void Missing21();

        /// <summary>
        /// Without PreserveSig the runtime checks the native status code and raises any failure as
        /// an exception, and the int returned here is the native out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count();

        /// <summary>
        /// The result comes back as a BSTR and is marshaled to a managed string; nothing here
        /// checks lRuleNumber against Count().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);

        /// <summary>
        /// lInvalidField is marked optional and passed by reference both in and out, so a value can
        /// come back through it as well as through the bool result, which COM interop marshals as
        /// VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber,
            [In] [Optional] [Out] ref int lInvalidField);

        /// <summary>
        /// IBBDeletionRule gets its own Count and Description through explicit implementation, so
        /// they are reached only through that interface and do not clash with the public pair
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);

        /// <summary>
        /// This overload of Valid takes only the rule number and has no out-field parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);

        /// <summary>
        /// bNonModal defaults to false, so a call with no argument passes false to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Validate();

        /// <summary>
        /// set_Fields and get_Fields form a write/read pair keyed by lFieldConstant, and the value
        /// is marshaled as a VARIANT (UnmanagedType.Struct), so only values a VARIANT can hold
        /// cross the boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant,
            [In] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// TypeLibFunc(65) combines the restricted (1) and hidden (64) flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(65)]
        public virtual extern void CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);

        /// <summary>
        /// Begin, Commit and Rollback FieldsTransaction are three separate native calls; nothing
        /// here requires Begin to come first or pairs it with an end call, so that ordering rests
        /// with the caller and the native class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// Each get_ accessor from here on takes a field constant and asks the native object for
        /// one piece of information about that field, and because nothing is cached, every call
        /// goes to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        /// <summary>
        /// EFormatDescriptors here, and EBBSpecialFields and EBBFieldProperties below, are enums
        /// and cross the boundary as their integer values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// Unlike its neighbours, this accessor is keyed by an EBBSpecialFields value rather than a
        /// field constant, and it returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName(
            [In] [MarshalAs(UnmanagedType.BStr)] string sName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

        /// <summary>
        /// The UserRequired, UserHidden and UserLookup get_/set_ pairs each read and write one bool
        /// per field, and the set_ parameter carries the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant,
            [In] bool __MIDL_0363);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant,
            [In] bool __MIDL_0365);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant,
            [In] bool __MIDL_0367);

        /// <summary>
        /// DisplayText is the per-field pair that exchanges a string instead of a bool, sent and
        /// returned as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant,
            [In] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Save takes no arguments and returns nothing, and because it lacks PreserveSig a native
        /// failure arrives as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        /// <summary>
        /// MinNumericValue and MaxNumericValue each return an int bound for the given field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

        /// <summary>
        /// This accessor takes both a field constant and an EBBFieldProperties value, so its answer
        /// depends on the property as well as the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant,
            [In] EBBFieldProperties eFieldProperty);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
    }
}
