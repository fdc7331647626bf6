/*
 * Declares a managed proxy for a COM data object whose fields are addressed by integer field
 * constants. Each get_/set_ member is an indexed-property accessor taking that constant, and
 * together they cover field values, metadata such as names, lengths, numeric bounds and read-only
 * or required flags, and per-user settings. Field edits can be bracketed by begin, commit and
 * rollback calls, checked with ValidateField or Validate, and persisted with Save. Rules are
 * counted, described and checked by rule number. Every member is forwarded to the COM object
 * created from the class GUID, so nothing here enforces state or call order.
 */
namespace DRAVOLIN
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("BDC98065-462E-43A1-ADFA-94DB9F79FC86"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class CSeatingGroupParticipantClass : _CSeatingGroupParticipant, CSeatingGroupParticipant, IBBUIConfirmed, IBBMetaField, IBBDataObject, IBBSpecificRule
    {
        /// <summary>
        /// This explicit property can be reached only through an IBBMetaField reference. It is a
        /// separate member from the public Count() method below, so which one runs depends on the
        /// reference type the caller holds.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// PreserveSig with a void return means a failing COM status is dropped rather than thrown.
        /// FRestricted keeps these slots out of reach of late-bound macro callers.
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
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743811)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743813)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743816)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743817)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743818), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743819)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743820)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743821)]
        public virtual extern void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743822), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743823)]
        public virtual extern void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743824), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743825), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing24();
        /// <summary>
        /// SpecialName marks this and the other get_/set_ members as property accessors. They
        /// appear as plain methods because C# cannot declare named properties that take an
        /// argument, so callers pass the field constant directly. The value comes back as a
        /// VARIANT, converted to a boxed managed object.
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
        /// <summary>
        /// The name is marshalled as a BSTR, and a null string crosses as a null BSTR. How an
        /// unknown name is reported is up to the COM object.
        /// </summary>
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// The __MIDL parameter is the value being assigned, so this method and get_UserRequired
        /// make one read-write indexed property. The same shape repeats for UserHidden, UserLookup
        /// and DisplayText.
        /// </summary>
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
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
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
        public virtual extern void QuickView([In] bool bNonModal = false);
        public virtual extern void Validate();
        /// <summary>
        /// Field values travel both ways as VARIANTs, so any automation-compatible value can be
        /// assigned, and reads return a boxed managed value. Nothing here inspects the value, so
        /// any type check against the field happens in the COM object.
        /// </summary>
        [SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// FHidden keeps CloseDown out of type-library browsers and FRestricted keeps it from
        /// late-bound macro callers. C# code can still call it through this class.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// The field transaction calls keep no managed state, so matching each begin with a commit
        /// or rollback is left to the caller.
        /// </summary>
        public virtual extern void BeginFieldsTransaction();
        public virtual extern void CommitFieldsTransaction();
        public virtual extern void RollbackFieldsTransaction();
        public virtual extern int Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is marshalled in both directions. The value passed goes in, and whatever
        /// the COM object leaves there is copied back into the caller's variable when Valid
        /// returns. Optional marks it as omissible for callers that honour that flag.
        /// </summary>
        public virtual extern bool Valid([In] int lRuleNumber, [In, Optional, Out] ref int lInvalidField);
    }
}
