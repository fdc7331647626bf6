/*
 * Declares managed runtime-callable wrappers for three COM classes: two collections and the
 * CGiftMemTransaction object that one of them holds. Every member is extern with no managed body,
 * so the runtime forwards each call to the COM object, and the wrapper classes keep no state of
 * their own. Both collections share one shape: Add creates an element, Item is the default member,
 * GetEnumerator lets foreach walk the elements, and Remove, Validate and a Begin/Commit/Rollback
 * trio act on the whole set. CGiftMemTransactionClass pairs per-field metadata and values, all
 * keyed by an integer field constant, with rule checks, Save and a field-level transaction.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DRAVOLIN;

namespace DRAVOLIN
{
    /// <summary>
    /// Creating this class with new activates the COM class registered under this Guid; callers
    /// then use its members through the interfaces listed after it.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("8FA210CD-9045-11D2-BCF7-00E0290E1347")]
    public class CGiftMatchingGiftsClass : _CGiftMatchingGifts, CGiftMatchingGifts, IBBUIConfirmed, IBBUICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// These six members carry PreserveSig and TypeLibFunc flag 1, which is
        /// TypeLibFuncFlags.FRestricted; they take and return nothing, and because of PreserveSig
        /// any HRESULT they produce is not turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc((short)1)]
        public virtual extern void Missing7();
        [DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(1610743810)]
        public virtual extern void Missing9();
        [TypeLibFunc((short)1), DispId(1610743811), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743812), TypeLibFunc((short)1)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(1610743813)]
        public virtual extern void Missing12();
        /// <summary>
        /// This method and the ones after it lack PreserveSig, so a failing HRESULT from the COM
        /// object surfaces as a COMException instead of a return value; the new element comes back
        /// as an _IBBMatchingGift interface pointer wrapped by the runtime.
        /// </summary>
        [DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _IBBMatchingGift Add();
        /// <summary>
        /// Count is a method here, not a property, so callers must write Count() with parentheses.
        /// </summary>
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        /// <summary>
        /// Takes the id as a plain int and returns a bool; the membership test itself runs entirely
        /// inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809355)]
        public virtual extern bool IsMember([In] int lMatchingGiftId);
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes Item the default member for late-bound callers;
        /// vIndex is marshalled as a VARIANT, so any value COM can convert to one may be passed,
        /// and which kinds of index are accepted is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _IBBMatchingGift Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM and TypeLibFunc 64 is FHidden; the custom marshaler wraps
        /// the IEnumVARIANT returned by the COM object in a managed IEnumerator, which is what lets
        /// foreach iterate this collection.
        /// </summary>
        [TypeLibFunc((short)64), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Validate takes no arguments and returns nothing, so a failed validation can reach the
        /// caller only as a COMException.
        /// </summary>
        [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// The argument is marshalled as a VARIANT; the forms of value the COM object accepts for
        /// removal are decided on its side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809359)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vMatchingGiftOrKey);
        /// <summary>
        /// The wrapper does not record whether a collection transaction is open; pairing each Begin
        /// with one Commit or Rollback is left to the caller and the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809361)]
        public virtual extern void BeginCollectionTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809362)]
        public virtual extern void CommitCollectionTransaction();
        [DispId(1610809363), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// Explicit implementation of IBBUICollection.GetEnumerator that uses the same marshaler as
        /// the public GetEnumerator; it has no DispId here and is reached only through an
        /// IBBUICollection reference.
        /// </summary>
        [TypeLibFunc((short)64), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }

    /// <summary>
    /// One instance implements six interfaces, so the same object supplies field metadata, rule
    /// checks, field values, Save and CloseDown.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EFE4525A-4B9B-11D4-80B5-00B0D0119B1C")]
    public class CGiftMemTransactionClass : _CGiftMemTransaction, CGiftMemTransaction, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed
    {
        /// <summary>
        /// This explicit IBBMetaField.Count property is a separate member from the public Count()
        /// method further down, so the count a caller gets depends on whether it goes through an
        /// IBBMetaField reference or through the class.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing18 carry the same PreserveSig and FRestricted attributes as the
        /// matching members of the collection classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(1610743808)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(1610743809)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(1610743810)]
        public virtual extern void Missing9();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(1610743812)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc((short)1)]
        public virtual extern void Missing12();
        [DispId(1610743814), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();
        [DispId(1610743815), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743816)]
        public virtual extern void Missing15();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743817)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(1610743818)]
        public virtual extern void Missing17();
        [DispId(1610743819), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();
        /// <summary>
        /// The SpecialName get_ and set_ methods are accessors of parameterized COM properties,
        /// which C# cannot declare as properties, so callers invoke them as methods and pass the
        /// field constant; this one returns an object unmarshalled from a VARIANT, so its runtime
        /// type can differ from field to field.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Takes the name as a BSTR and returns an int; what comes back for a name the object does
        /// not know is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// Each User setter takes the field constant first and the new flag last, the order a
        /// parameterized property setter uses for its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool value);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string value);
        /// <summary>
        /// Save has no arguments and no return value, so a failed save is visible to the caller
        /// only as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Takes an EBBFieldProperties value as a second key, so the answer is given per field and
        /// per property rather than per field alone.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is passed by ref and marked In, Out and Optional, so the COM object can
        /// write a value back into the caller's variable alongside the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        /// <summary>
        /// Omitting bNonModal passes false through DefaultParameterValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In, Optional, DefaultParameterValue(false)] bool bNonModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// Field values travel as VARIANTs in both directions; set_Fields takes the value last as a
        /// property setter does, and get_Fields returns an object whose runtime type depends on
        /// what the COM object holds for that field.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object value);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 65 combines FRestricted and FHidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)65)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// As with the collection transactions, nothing in the wrapper records whether a fields
        /// transaction is open, so each Begin must be matched by the caller with a Commit or
        /// Rollback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }

    /// <summary>
    /// Same COM collection shape as CGiftMatchingGiftsClass, but Add and Item hand back
    /// CGiftMemTransaction interfaces, which CGiftMemTransactionClass above implements.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EFE4525D-4B9B-11D4-80B5-00B0D0119B1C")]
    public class CGiftMemTransactionsClass : _CGiftMemTransactions, CGiftMemTransactions, IBBUIConfirmed, IBBUICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// Same PreserveSig and FRestricted attributes as the first six members of the other two
        /// classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(1610743808)]
        public virtual extern void Missing7();
        [DispId(1610743809), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc((short)1)]
        public virtual extern void Missing9();
        [DispId(1610743811), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        [TypeLibFunc((short)1), DispId(1610743812), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        [TypeLibFunc((short)1), DispId(1610743813), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        /// <summary>
        /// The new element is typed as the CGiftMemTransaction interface, so its members are
        /// reached through that interface rather than through CGiftMemTransactionClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftMemTransaction Add();
        [DispId(1610809352), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In] int lGiftMemTransactionId);
        /// <summary>
        /// DISPID_VALUE again makes Item the default member; the VARIANT index follows the same
        /// rules as in the matching-gift collection.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CGiftMemTransaction Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DISPID_NEWENUM with the IEnumVARIANT-to-IEnumerator marshaler, so foreach works over
        /// this collection too.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(1610809358), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// The argument is marshalled as a VARIANT, and what forms of value are accepted is decided
        /// by the COM object.
        /// </summary>
        [DispId(1610809359), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vGiftMemTransactionOrKey);
        /// <summary>
        /// Like the other collection, the wrapper leaves pairing of Begin with Commit or Rollback
        /// to the caller.
        /// </summary>
        [DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginCollectionTransaction();
        [DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitCollectionTransaction();
        [DispId(1610809363), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackCollectionTransaction();
        /// <summary>
        /// Reached only through an IBBUICollection reference; it uses the same marshaler as the
        /// public GetEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
}
