/*
 * Declares the .NET face of one COM class, picked out by its GUID, that combines field metadata,
 * specific-rule checks, field value access and UI confirmation in a single object. Every member is
 * extern with InternalCall, so the runtime forwards each call to the COM object and no logic runs
 * in C#. Callers work with integer field constants. The metadata getters describe a field,
 * get_Fields and set_Fields read and write its value as a VARIANT, and Validate, ValidateField,
 * Save and the fields-transaction calls act on the object's state. A failing HRESULT surfaces as
 * an exception, except on the PreserveSig members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DRAVOLIN
{

    /// <summary>
    /// With ComImport and this GUID, new CAppliedInstallmentClass() activates the registered COM
    /// class. ClassInterfaceType.None means no class interface is generated, so callers reach the
    /// members through the listed interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EFE45319-4B9B-11D4-80B5-00B0D0119B1C")]
    public class CAppliedInstallmentClass : _CAppliedInstallment, CAppliedInstallment, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed
    {
        /// <summary>
        /// This explicit implementation serves only IBBMetaField's Count property. The public
        /// Count() method further down is a separate member that answers a different interface in
        /// the list.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// The twelve restricted members from here through Missing18 carry consecutive DispIds from
        /// 0x60020000 to 0x6002000b. Because they are PreserveSig, a failing HRESULT from them is
        /// not turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020006), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x6002000a), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing18();
        /// <summary>
        /// The get_ and set_ methods marked SpecialName stand for indexed COM properties, which C#
        /// cannot declare with a parameter; each one takes a field constant as its index. This
        /// result is a VARIANT, so the .NET type of the returned object depends on what the COM
        /// side stores in it.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Unlike its neighbours, this getter is indexed by an EBBSpecialFields value rather than a
        /// field constant. The mapping from that value to the returned int is made entirely by the
        /// COM object.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// The name comes back as a BSTR, which the marshaller converts to a .NET string and then
        /// frees the native copy.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// The name is passed in as a BSTR. Because PreserveSig is absent, a failing HRESULT from
        /// the lookup arrives as an exception, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr), In] string sName);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// UserRequired, UserHidden and UserLookup each come as a getter and setter pair that reads
        /// and writes one flag per field constant. The setter's second argument is the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr), In] string __MIDL_0369);
        /// <summary>
        /// Save, Validate and ValidateField return nothing, so the only failure signal a caller
        /// sees is the exception raised from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// This getter is indexed by both a field constant and an EBBFieldProperties value, so the
        /// answer concerns one property of one field rather than the field as a whole.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Count, Description and Valid work on rule numbers rather than field constants.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is passed by reference in both directions. After the call, the caller's
        /// variable may hold an int written by the COM object, alongside the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [Optional, In, Out] ref int lInvalidField);
        /// <summary>
        /// bNonModal defaults to false, so a plain QuickView() call passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// set_Fields and get_Fields together form the value indexer. The value travels as a
        /// VARIANT, so a .NET int, string, decimal or null is converted to the matching VARIANT
        /// type on the way in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [MarshalAs(UnmanagedType.Struct), In] object __MIDL_0329);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// Because it is flagged both restricted and hidden, type-library browsers and scripting
        /// hosts do not list it, though .NET callers can still call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// The three fields-transaction calls take no arguments, so any transaction state they
        /// manage lives inside this COM instance. They must therefore all be made on the same
        /// object reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        }

}
