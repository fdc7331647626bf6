/*
 * Presents a COM data object to managed code through many interfaces at once: field values and
 * field metadata, per-field user settings, rule checks, static table data and event callbacks.
 * Every member is extern, so the runtime forwards each call to the COM object and marshals
 * arguments by the attributes shown. Many members are keyed by an int field constant, and
 * FieldNumberFromName is the one keyed by a string. The class declares no fields, so no state is
 * held on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
    /// <summary>
    /// ClassInterfaceType.None gives the object no class interface of its own, so callers reach it
    /// through the listed interfaces. Unlike the two form classes, it carries no FCanCreate
    /// type-library flag.
    /// </summary>
    [Guid("2E6496EB-4B9C-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CMembershipCardClass : _CMembershipCard, CMembershipCard, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBStaticDataServer, IBBObjectListener
    {
        /// <summary>
        /// Explicit implementation keeps the IBBMetaField Count property apart from the public
        /// Count() method declared further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// The eighteen members from here on carry dispatch IDs 0x60020000 through 0x60020011 in
        /// order. TypeLibFunc flag 1 is FRestricted, which keeps them from scripting callers. With
        /// PreserveSig and a void return, a failing HRESULT is neither raised as an exception nor
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020000)]
        public virtual extern void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        public virtual extern void Missing8();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
        public virtual extern void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020004)]
        public virtual extern void Missing11();
        [DispId(0x60020005), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        [TypeLibFunc((short)1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020008)]
        public virtual extern void Missing15();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern void Missing16();
        [TypeLibFunc((short)1), DispId(0x6002000A), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000B), TypeLibFunc((short)1)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000C), TypeLibFunc((short)1)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x6002000D)]
        public virtual extern void Missing20();
        [TypeLibFunc((short)1), DispId(0x6002000E), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();
        [DispId(0x6002000F), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing22();
        [TypeLibFunc((short)1), DispId(0x60020010), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing23();
        [TypeLibFunc((short)1), DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing24();
        /// <summary>
        /// From here on nothing has PreserveSig, so a failing HRESULT surfaces as a COMException.
        /// An omitted bNonModal is passed as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// set_Fields and get_Fields form an indexed property keyed by field constant, which C# can
        /// only declare as a method pair. UnmanagedType.Struct marshals the object as a VARIANT, so
        /// the value's runtime type picks the VARIANT type: an int becomes VT_I4 and a string
        /// VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 65 combines FRestricted (1) and FHidden (64), so CloseDown is kept from
        /// browsers and scripting callers while staying callable here.
        /// </summary>
        [TypeLibFunc((short)65), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// The three field transaction methods take no arguments and return nothing, so whatever a
        /// transaction spans is held inside the COM object between calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// The default comes back as a VARIANT, so the managed result may be any boxed type, or
        /// null for an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Unlike its neighbours, this getter is keyed by an EBBSpecialFields value instead of an
        /// int field constant.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// Text crosses as a BSTR here and in DisplayText, and a null BSTR reaches managed code as
        /// null.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// UserRequired, UserHidden and UserLookup are read-write indexed properties: each get_ has
        /// a set_ taking the same field constant plus the new bool.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Save takes and returns nothing, so a failure is reported only through a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// This getter is indexed by two keys, a field constant and an EBBFieldProperties value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// These public Count and Description share their signatures with the explicit
        /// IBBDeletionRule pair below, and explicit implementation lets the two interfaces keep
        /// separate entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is optional and passed by reference, so an int the COM side writes reaches
        /// the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// The one-argument overload below is preferred for a call like Valid(5), because C# ranks
        /// a candidate that needs no omitted optional arguments higher. The two-argument Valid
        /// above is therefore reached only when lInvalidField is passed explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// The static table data comes back as a VARIANT, so the caller receives a boxed object
        /// whose type it must check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object StaticGetTableDataArray([In] int StaticTableNum);
        /// <summary>
        /// ObjectEvent and MetaObjectEvent have the same shape: the event kind, the object kind,
        /// the object itself as an interface, and an in/out bCancel whose value on return goes back
        /// to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbDataObjConstants lObjectType, [In, MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, [In, Out] ref bool bCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MetaObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbMetaObjects lObjectType, [In, MarshalAs(UnmanagedType.Interface)] IBBMetaField oMetaObject, [In, Out] ref bool bCancel);
    }
}
