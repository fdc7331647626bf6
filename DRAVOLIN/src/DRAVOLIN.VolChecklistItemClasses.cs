/*
 * Declares managed wrappers for two COM classes, a checklist item and a collection of them, so
 * .NET code can create them with new and call them like ordinary objects. Both classes are
 * ComImport with no class interface, so construction goes through COM using the Guid as the class
 * id, and every extern member is forwarded by the runtime to the native object. The item class
 * exposes per-field metadata, field values, rules and a fields transaction, most of it keyed by an
 * integer field constant. The collection adds, looks up, removes and enumerates items, handing
 * each back as a CVolChecklistItem reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.ComponentModel;
using DRAVOLIN;
namespace DRAVOLIN
{
    #region Component Wrappers

    /// <summary>
    /// Project-Level Type Wrapper Class.
    /// </summary>
    [ComImport, Guid( "196DC9E8-4B9C-11D4-80B5-00B0D0119B1C" ), ClassInterface( ClassInterfaceType.None )]
    public class CVolChecklistItemClass : _CVolChecklistItem, CVolChecklistItem, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject
    {
        /// <summary>
        /// Explicit implementation, so this property is reachable only through an IBBMetaField
        /// reference; it is separate from the public Count() method declared further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }

        // Methods

        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020000 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing7();
        /// <summary>
        /// These restricted members (TypeLibFunc 1), like the one above, carry consecutive DispIds
        /// from 0x60020000 to 0x6002000b. Because of PreserveSig, any HRESULT they produce is not
        /// raised as an exception.
        /// </summary>
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020001 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing8();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020002 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing9();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020003 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing10();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020004 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing11();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020005 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing12();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020006 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing13();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020007 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing14();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020008 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing15();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020009 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing16();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x6002000a ), TypeLibFunc( (short) 1 )] public virtual extern void Missing17();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x6002000b ), TypeLibFunc( (short) 1 )] public virtual extern void Missing18();
        /// <summary>
        /// PreserveSig is absent from here on, so a failing HRESULT from the native object surfaces
        /// as an exception rather than a return code. The lFieldConstant argument selects which
        /// field the metadata query is about.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern object get_DefaultValue( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool get_FieldIsForeignKey( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern EFormatDescriptors get_FormatDescriptor( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern int get_MaxFieldLength( [In] int lFieldConstant );
        /// <summary>
        /// Turns an EBBSpecialFields value into the same integer field number that the
        /// lFieldConstant members accept.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern int get_SpecialFieldNumber( [In] EBBSpecialFields SpecialField );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern int get_TableNumber( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern string get_Name( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool get_Required( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool get_UpdateIfNotDirty( [In] int lFieldConstant );
        /// <summary>
        /// Gives callers the integer that every lFieldConstant member expects when they hold only a
        /// field's name; the name is passed as a BSTR.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern int FieldNumberFromName( [MarshalAs( UnmanagedType.BStr ), In] string sName );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern int get_StaticTableNumber( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool get_UserRequired( [In] int lFieldConstant );
        /// <summary>
        /// Setter for get_UserRequired above; the __MIDL-named parameter is the new value for the
        /// field chosen by lFieldConstant.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void set_UserRequired( [In] int lFieldConstant, [In] bool __MIDL_0363 );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool get_UserHidden( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void set_UserHidden( [In] int lFieldConstant, [In] bool __MIDL_0365 );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool get_UserLookup( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void set_UserLookup( [In] int lFieldConstant, [In] bool __MIDL_0367 );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern string get_DisplayText( [In] int lFieldConstant );
        /// <summary>
        /// Pairs with get_DisplayText; the text crosses to the native side as a BSTR.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void set_DisplayText( [In] int lFieldConstant, [In, MarshalAs( UnmanagedType.BStr )] string __MIDL_0369 );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void Save();
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern int get_UserTableNumber( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool get_UserCanEdit( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool get_ReadOnly( [In] int lFieldConstant );
        /// <summary>
        /// Both bounds come back as int, so they describe a numeric range for the field in whole
        /// numbers.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern int get_MinNumericValue( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern int get_MaxNumericValue( [In] int lFieldConstant );
        /// <summary>
        /// Narrower than get_UserCanEdit: it answers for one EBBFieldProperties value of the field
        /// rather than for the field as a whole.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool get_UserCanEditProperty( [In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool get_ValidForSystem( [In] int lFieldConstant );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool get_ValidForObjectState( [In] int lFieldConstant );
        /// <summary>
        /// These public Count, Description and Valid members satisfy, by signature match, any of
        /// the implemented interfaces that declares them, unless an explicit implementation below
        /// takes precedence.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern int Count();
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern string Description( [In] int lRuleNumber );
        /// <summary>
        /// lInvalidField is marked In, Out and Optional and passed by ref, so the native side can
        /// write a field number back into the caller's variable.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool Valid( [In] int lRuleNumber, [Out, Optional, In] ref int lInvalidField );
        /// <summary>
        /// Explicit IBBDeletionRule members: a caller holding an IBBDeletionRule reference reaches
        /// these, not the public Count and Description above.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] extern int IBBDeletionRule.Count();
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] extern string IBBDeletionRule.Description( [In] int lRuleNumber );
        /// <summary>
        /// Overload without the invalid-field out parameter, so callers of this form get only the
        /// boolean result.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern bool Valid( [In] int lRuleNumber );
        /// <summary>
        /// The default of false is baked in at the caller's compile time, so QuickView() with no
        /// argument passes false to the native object.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void QuickView( [In] bool bNonModal = false );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void Validate();
        /// <summary>
        /// The value is an object, which interop marshals as a VARIANT, so any type the native
        /// field accepts can be passed for the field chosen by lFieldConstant.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void set_Fields( [In] int lFieldConstant, [In] object __MIDL_0329 );
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern object get_Fields( [In] int lFieldConstant );
        /// <summary>
        /// TypeLibFunc 0x41 combines the restricted and hidden flags, so type-library browsers do
        /// not show this member.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), TypeLibFunc( (short) 0x0041 )] public virtual extern void CloseDown();
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void ValidateField( [In] int lFieldConstant );
        /// <summary>
        /// The three transaction calls take no arguments, so any link between a Begin and its later
        /// Commit or Rollback is kept by the native object, not by this wrapper.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void BeginFieldsTransaction();
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void CommitFieldsTransaction();
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime )] public virtual extern void RollbackFieldsTransaction();
    }

    #endregion

    /// <summary>
    /// Project-Level Type Wrapper Class.
    /// </summary>
    [ComImport, Guid( "196DC9EC-4B9C-11D4-80B5-00B0D0119B1C" ), ClassInterface( ClassInterfaceType.None )]
    public class CVolChecklistItemsClass : _CVolChecklistItems, CVolChecklistItems, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Restricted members with PreserveSig, as in the item class; their HRESULTs are not turned
        /// into exceptions.
        /// </summary>
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020000 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing7();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020001 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing8();
        [MethodImpl( MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60020002 ), TypeLibFunc( (short) 1 )] public virtual extern void Missing9();
        /// <summary>
        /// DispIds jump to the 0x60030000 range here. Add returns the new item through the
        /// CVolChecklistItem interface, not as the concrete wrapper class.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60030006 )] public virtual extern CVolChecklistItem Add();
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60030007 )] public virtual extern int Count();
        /// <summary>
        /// Membership is tested by an integer id, not by passing an item object.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x60030009 )] public virtual extern bool IsMember( [In] int VolChecklistItemID );
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound COM callers can index the
        /// collection directly. vIndex is marshalled as a VARIANT, so its accepted kinds are
        /// decided by the native side.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0 )] public virtual extern CVolChecklistItem Item( [MarshalAs( UnmanagedType.Struct ), In] object vIndex );
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the native
        /// IEnumVARIANT in an IEnumerator, which is what lets C# foreach walk the collection; flag
        /// 0x40 hides it from browsers.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( -4 ), TypeLibFunc( (short) 0x0040 )] [return : MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" )] public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Like Item, the argument travels as a VARIANT, so the native collection decides which
        /// kinds of value it accepts for removal.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), DispId( 0x6003000d )] public virtual extern void Remove( [MarshalAs( UnmanagedType.Struct ), In] object vVolChecklistItemOrKey );
        /// <summary>
        /// Explicit implementation for callers holding an IBBUICollection reference; it uses the
        /// same enumerator marshaling as the public GetEnumerator.
        /// </summary>
        [MethodImpl( MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime ), TypeLibFunc( (short) 0x0040 )] [return : MarshalAs( UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" )] extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
