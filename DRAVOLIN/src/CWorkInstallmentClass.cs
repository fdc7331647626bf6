/*
 * Gives .NET code a typed way to create and drive a COM object that answers per-field metadata,
 * rule checks, validation, saving and field transactions. The empty coclass interface
 * CWorkInstallment joins the dual _CWorkInstallment with IBBMetaField, IBBSpecificRule and
 * IBBDataObject. CWorkInstallmentClass implements all of them with extern members that the runtime
 * forwards to the COM object, so no logic runs in managed code. Most members take an int
 * lFieldConstant and appear as get_/set_ methods, because C# cannot declare named indexed
 * properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The coclass interface shares its GUID with the default interface _CWorkInstallment, and "new
    /// CWorkInstallment()" in C# creates CWorkInstallmentClass through the CoClass attribute.
    /// </summary>
    [Guid("EFE45323-4B9B-11D4-80B5-00B0D0119B1C")]
    [CoClass(typeof(CWorkInstallmentClass))]
    [ComImport]
    public interface CWorkInstallment : _CWorkInstallment, IBBMetaField, IBBSpecificRule, IBBDataObject
    {
    }


    /// <summary>
    /// FDual plus FDispatchable lets the object be called both by vtable slot and through IDispatch
    /// by DispId. Vtable slots follow declaration order after the IDispatch methods, so reordering,
    /// inserting or deleting a member here shifts every later slot and sends calls to the wrong COM
    /// method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("EFE45323-4B9B-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    public interface _CWorkInstallment
    {
        /// <summary>
        /// Missing7 through Missing15 carry TypeLibFunc(1), the restricted flag, and take DispIds
        /// 1610743808 to 1610743816 in steps of one. They hold the vtable slots ahead of
        /// get_DefaultValue and must keep their place even if nothing calls them.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        void Missing7();

        [SpecialName]
        [TypeLibFunc(1)]
        [DispId(1610743809)]
        void Missing8();

        [SpecialName]
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        void Missing9();

        [TypeLibFunc(1)]
        [SpecialName]
        [DispId(1610743811)]
        void Missing10();

        [TypeLibFunc(1)]
        [SpecialName]
        [DispId(1610743812)]
        void Missing11();

        [TypeLibFunc(1)]
        [SpecialName]
        [DispId(1610743813)]
        void Missing12();

        [TypeLibFunc(1)]
        [DispId(1610743814)]
        [SpecialName]
        void Missing13();

        [SpecialName]
        [TypeLibFunc(1)]
        [DispId(1610743815)]
        void Missing14();

        [DispId(1610743816)]
        [TypeLibFunc(1)]
        [SpecialName]
        void Missing15();

        /// <summary>
        /// The VARIANT result (UnmanagedType.Struct) becomes a boxed value whose runtime type the
        /// server decides, and an empty VARIANT arrives as null.
        /// </summary>
        [SpecialName]
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DefaultValue([In] int lFieldConstant);

        [DispId(1610809366)]
        [SpecialName]
        bool get_FieldIsForeignKey([In] int lFieldConstant);

        [SpecialName]
        [DispId(1610809367)]
        EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [SpecialName]
        [DispId(1610809368)]
        int get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// This is the only getter keyed by an EBBSpecialFields value rather than a field number.
        /// </summary>
        [DispId(1610809369)]
        [SpecialName]
        int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [DispId(1610809371)]
        [SpecialName]
        int get_TableNumber([In] int lFieldConstant);

        [DispId(1610809372)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name([In] int lFieldConstant);

        [DispId(1610809373)]
        [SpecialName]
        bool get_Required([In] int lFieldConstant);

        [DispId(1610809374)]
        [SpecialName]
        bool get_UpdateIfNotDirty([In] int lFieldConstant);

        /// <summary>
        /// sName crosses as a BSTR. Being a plain method rather than an accessor, this member has
        /// no SpecialName.
        /// </summary>
        [DispId(1610809375)]
        int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);

        [SpecialName]
        [DispId(1610809376)]
        int get_StaticTableNumber([In] int lFieldConstant);

        /// <summary>
        /// The getter and setter share DispId 1610809377, which is how IDispatch pairs a property
        /// get with its put. UserHidden (1610809379), UserLookup (1610809381) and DisplayText
        /// (1610809383) follow the same pattern.
        /// </summary>
        [SpecialName]
        [DispId(1610809377)]
        bool get_UserRequired([In] int lFieldConstant);

        [SpecialName]
        [DispId(1610809377)]
        void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

        [SpecialName]
        [DispId(1610809379)]
        bool get_UserHidden([In] int lFieldConstant);

        [DispId(1610809379)]
        [SpecialName]
        void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

        [DispId(1610809381)]
        [SpecialName]
        bool get_UserLookup([In] int lFieldConstant);

        [DispId(1610809381)]
        [SpecialName]
        void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

        [SpecialName]
        [DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DisplayText([In] int lFieldConstant);

        [SpecialName]
        [DispId(1610809383)]
        void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

        [DispId(1610809385)]
        void Save();

        [DispId(1610809386)]
        [SpecialName]
        int get_UserTableNumber([In] int lFieldConstant);

        [SpecialName]
        [DispId(1610809387)]
        bool get_UserCanEdit([In] int lFieldConstant);

        [DispId(1610809388)]
        [SpecialName]
        bool get_ReadOnly([In] int lFieldConstant);

        [SpecialName]
        [DispId(1610809389)]
        int get_MinNumericValue([In] int lFieldConstant);

        [SpecialName]
        [DispId(1610809390)]
        int get_MaxNumericValue([In] int lFieldConstant);

        /// <summary>
        /// This getter needs two keys: the field number and an EBBFieldProperties value.
        /// </summary>
        [DispId(1610809391)]
        [SpecialName]
        bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [SpecialName]
        [DispId(1610809392)]
        bool get_ValidForSystem([In] int lFieldConstant);

        [SpecialName]
        [DispId(1610809393)]
        bool get_ValidForObjectState([In] int lFieldConstant);

        /// <summary>
        /// Count is a method here. CWorkInstallmentClass also declares a separate
        /// IBBMetaField.Count property, so which one runs depends on the reference type the caller
        /// holds.
        /// </summary>
        [DispId(1610809394)]
        int Count();

        [DispId(1610809395)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Description([In] int lRuleNumber);

        /// <summary>
        /// lInvalidField is optional and in/out, so after the call the marshaler copies the
        /// server's value back into the caller's variable.
        /// </summary>
        [DispId(1610809396)]
        bool Valid([In] int lRuleNumber, [Optional][In][Out] ref int lInvalidField);

        /// <summary>
        /// If bNonModal is omitted, false is passed.
        /// </summary>
        [DispId(1610809397)]
        void QuickView([In][Optional][DefaultParameterValue(false)] bool bNonModal);

        [DispId(1610809398)]
        void Validate();

        /// <summary>
        /// set_Fields comes before get_Fields and both share DispId 1745027072. Keep that order,
        /// since slots follow declaration order. The value travels as a VARIANT, so any type the
        /// server accepts can be written.
        /// </summary>
        [DispId(1745027072)]
        [SpecialName]
        void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

        [SpecialName]
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// TypeLibFunc(65) is 64 plus 1, the hidden and restricted flags, which hide CloseDown from
        /// type-library browsers and late-bound script clients.
        /// </summary>
        [DispId(1610809601)]
        [TypeLibFunc(65)]
        void CloseDown();

        [DispId(1610809603)]
        void ValidateField([In] int lFieldConstant);

        [DispId(1610809604)]
        void BeginFieldsTransaction();

        [DispId(1610809605)]
        void CommitFieldsTransaction();

        [DispId(1610809606)]
        void RollbackFieldsTransaction();
    }

    /// <summary>
    /// ClassInterface(None) means no class interface is generated, so the object is reached only
    /// through the interfaces listed. The class GUID differs from the interface GUID in its first
    /// group.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EFE45324-4B9B-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    public class CWorkInstallmentClass : _CWorkInstallment, CWorkInstallment, IBBMetaField, IBBSpecificRule, IBBDataObject
    {
        /// <summary>
        /// This explicit IBBMetaField.Count property is distinct from the public Count() method,
        /// which implements _CWorkInstallment.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// PreserveSig keeps the HRESULT from these restricted members from being raised as an
        /// exception.
        /// </summary>
        [PreserveSig]
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        public virtual extern void Missing7();

        [PreserveSig]
        [TypeLibFunc(1)]
        [DispId(1610743809)]
        public virtual extern void Missing8();

        [PreserveSig]
        [TypeLibFunc(1)]
        [DispId(1610743810)]
        public virtual extern void Missing9();

        [PreserveSig]
        [DispId(1610743811)]
        [TypeLibFunc(1)]
        public virtual extern void Missing10();

        [PreserveSig]
        [DispId(1610743812)]
        [TypeLibFunc(1)]
        public virtual extern void Missing11();

        [PreserveSig]
        [TypeLibFunc(1)]
        [DispId(1610743813)]
        public virtual extern void Missing12();

        [PreserveSig]
        [DispId(1610743814)]
        [TypeLibFunc(1)]
        public virtual extern void Missing13();

        [PreserveSig]
        [DispId(1610743815)]
        [TypeLibFunc(1)]
        public virtual extern void Missing14();

        [PreserveSig]
        [DispId(1610743816)]
        [TypeLibFunc(1)]
        public virtual extern void Missing15();

        /// <summary>
        /// From here on, the class members mirror _CWorkInstallment one for one and in the same
        /// order.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);

        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);

        [SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);

        [SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

        [SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);

        [SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

        [SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);

        [SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);

        [SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

        public virtual extern void Save();

        [SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        [SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);

        [SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

        public virtual extern int Count();

        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);

        public virtual extern bool Valid([In] int lRuleNumber, [Optional][In][Out] ref int lInvalidField);

        public virtual extern void QuickView([In][Optional][DefaultParameterValue(false)] bool bNonModal);

        public virtual extern void Validate();

        [SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);

        [TypeLibFunc(65)]
        public virtual extern void CloseDown();

        public virtual extern void ValidateField([In] int lFieldConstant);

        public virtual extern void BeginFieldsTransaction();

        public virtual extern void CommitFieldsTransaction();

        public virtual extern void RollbackFieldsTransaction();
    }
}
