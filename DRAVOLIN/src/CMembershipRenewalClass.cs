/*
 * Wraps a COM coclass, bound to the class id in its Guid, that exposes per-field values and
 * metadata plus numbered rules through seven interfaces. Every member is an extern InternalCall
 * stub forwarded to the COM object. Fields are addressed by an integer field constant passed to
 * paired get_ and set_ methods, which are the accessors of indexed COM properties written out as
 * methods. Count, Description, Valid and Validate each appear more than once, so every interface's
 * signature has its own stub.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Unlike the two form wrappers, this class carries no TypeLibType FCanCreate flag.
    /// ClassInterfaceType.None still means members are reached through the listed interfaces rather
    /// than a generated class interface.
    /// </summary>
    [ComImport, Guid("2E6496E6-4B9C-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
    public class CMembershipRenewalClass : DRAVOLIN._CMembershipRenewal, DRAVOLIN.CMembershipRenewal, DRAVOLIN.IBBDeletionRule, DRAVOLIN.IBBUIConfirmed, DRAVOLIN.IBBSpecificRule, DRAVOLIN.IBBDataObject, DRAVOLIN.IBBMetaField
    {
        /// <summary>
        /// This explicit property is reachable only through IBBMetaField. It is a third route to a
        /// count, alongside the public Count() method and the explicit IBBSpecificRule.Count().
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing21 are fifteen restricted PreserveSig stubs with consecutive
        /// DispIds. With a void return, a failing HRESULT is neither returned nor thrown.
        /// </summary>
        [DispId(1610743808), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        [DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();

        [DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();

        [DispId(1610743812), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743813)]
        public virtual extern void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();

        [DispId(1610743815), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();

        [DispId(1610743817), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743818)]
        public virtual extern void Missing17();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743819), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743820)]
        public virtual extern void Missing19();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743821), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing20();

        [DispId(1610743822), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();

        /// <summary>
        /// This Validate carries a DispId, unlike the explicit IBBDataObject.Validate further down.
        /// The two are separate stubs, each bound to its own interface slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809398)]
        public virtual extern void Validate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// Description returns a BSTR converted to a managed string. Both Description and Valid
        /// take an integer rule number whose range is set by the COM object, and nothing checks it
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBSpecificRule.Count();

        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBSpecificRule.Description([In] int lRuleNumber);

        /// <summary>
        /// This Valid overload adds lInvalidField as an optional in/out int, so the COM side can
        /// write an int back to the caller. The one-argument Valid has no such output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);

        /// <summary>
        /// bNonModal defaults to false when the caller omits it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBDataObject.Validate();
        
        /// <summary>
        /// This is the setter of the indexed Fields property. The value is marshalled as a VARIANT
        /// (UnmanagedType.Struct), so any boxed value that maps to a VARIANT can be passed.
        /// get_Fields returns that field's VARIANT as an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        
        /// <summary>
        /// This member is marked both hidden and restricted in the type library, unlike the
        /// CloseDown members of the form wrappers, which carry no such flags.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);

        /// <summary>
        /// Begin, Commit and Rollback of a fields transaction are three separate forwarded calls.
        /// The wrapper keeps no state between them, so pairing a begin with a commit or rollback
        /// rests with the caller and the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// The default value for a field comes back as a VARIANT, as in get_Fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        
        /// <summary>
        /// Returns the EFormatDescriptors value the COM side reports for the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// Takes an EBBSpecialFields value instead of a field constant and returns the int the COM
        /// object reports for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        /// <summary>
        /// This works in the other direction from get_Name: a BSTR name goes in and an int comes
        /// back. What comes back for an unknown name is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

        /// <summary>
        /// UserRequired, UserHidden and UserLookup are read/write per-field flags. Each get_ has a
        /// matching set_ that takes the field constant and a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        
        /// <summary>
        /// The display text goes in as a BSTR and is read back through get_DisplayText for the same
        /// field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        /// <summary>
        /// Minimum and maximum numeric values come back as 32-bit ints for each field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        
        /// <summary>
        /// Unlike the other per-field getters, this one also takes an EBBFieldProperties value, so
        /// the answer depends on both the field and the property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        /// <summary>
        /// ValidForSystem and ValidForObjectState close the list with two more per-field bool
        /// checks, forwarded unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
    }
}
