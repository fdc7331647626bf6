/*
 * Declares two COM class wrappers: one for a participants collection that can be indexed, counted,
 * checked for membership, walked with a cursor and enumerated with foreach, and one for a seat
 * group record whose fields are read and written by numeric field constant, with per-field
 * metadata, validation, rule checks and save. Neither class has managed code. Every member is
 * extern with InternalCall, so the runtime forwards each call to the COM object, and neither class
 * declares a field of its own. Creating either class with new activates the COM class registered
 * under its Guid. A seat group returns its participant members as a CSeatingGroupParticipants
 * interface through get_ParticipantMembers.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with this Guid makes new cEventParticipantsClass() activate the registered COM
    /// class. ClassInterfaceType.None means no class interface is generated, so callers reach
    /// members through the listed interfaces or through the public extern methods declared here.
    /// </summary>
    [ComImport()]
    [Guid("BFDD177B-65B7-11D5-8044-00E0290ECC04")]
    [ClassInterface(ClassInterfaceType.None)]
    public class cEventParticipantsClass : _cEventParticipants, cEventParticipants, IBBDataObjectCursor, IObjectSafety, IBBUICollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Missing7 through Missing18 carry consecutive DispIds from 1610743808 to 1610743819 and
        /// are marked FRestricted, which keeps them out of reach of macro and scripting callers.
        /// PreserveSig stops a returned HRESULT from being turned into an exception, and because
        /// they are declared void that result is dropped.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void Missing11();
        
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();
        
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void Missing16();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743819)]
        public virtual extern void Missing18();
        
        /// <summary>
        /// vIndex is marshaled as a VARIANT (UnmanagedType.Struct on object), so the managed value,
        /// such as an int or a string, is boxed into a VARIANT of the matching type. Which kinds of
        /// index the COM object accepts is decided there. Without PreserveSig, a failing HRESULT
        /// from the lookup is thrown as an exception instead of returning a CParticipant.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CParticipant Item([In()] [MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM that automation clients use to enumerate a
        /// collection. The custom marshaler wraps the object's IEnumVARIANT as an IEnumerator, and
        /// together with IEnumerable on the class this lets foreach walk the participants.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Item, Count and IsMember use consecutive DispIds 1610809351 to 1610809353. Count is a
        /// method here, so callers write Count() rather than a property access.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        /// <summary>
        /// Unlike Item, IsMember takes a plain int, so it cannot be given a string index. The
        /// answer comes from the COM object.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In()] int lID);
        
        /// <summary>
        /// The cursor members carry no DispId here, so their dispatch identity comes from the
        /// IBBDataObjectCursor declaration. Any order that OpenCursor, MoveNext and CloseCursor
        /// require is enforced by the COM object, not by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenCursor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCursor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();
        
        /// <summary>
        /// The COM object writes the option bits it supports, and the bits currently enabled, for
        /// the interface named by riid into the two ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, [In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Under IObjectSafety rules, only bits set in dwOptionsSetMask change, and each takes its
        /// value from dwEnabledOptions. For example, mask 1 with enabled 1 turns bit 0 on and
        /// leaves every other bit alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, [In()] int dwEnabledOptions);
        
        /// <summary>
        /// This explicit implementation uses the same marshaler as the public GetEnumerator. It is
        /// reached only through an IBBUICollection reference, while a foreach over the class type
        /// binds to the public method.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
    }
    
    /// <summary>
    /// Wrapper for the seat group COM class. It implements several interfaces whose names collide:
    /// IBBMetaField.Count is implemented explicitly as a property, and a separate public Count()
    /// method sits with the rule-number members Description and Valid.
    /// </summary>
    [ComImport()]
    [Guid("1AB931C1-75B5-4212-92BC-A1AB8A28562F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class cEventSeatGroupClass : _cEventSeatGroup, cEventSeatGroup, IBBUIConfirmed, IBBMetaField, IBBDataObject, IBBSpecificRule {
        /// <summary>
        /// This read-only property is reachable only through an IBBMetaField reference. Callers
        /// holding the class type get the public Count() method instead.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// Missing7 through Missing24 follow the same pattern as in the participants class, with
        /// DispIds running consecutively from 1610743808 to 1610743825. FRestricted and PreserveSig
        /// apply to each.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        public virtual extern void Missing10();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        public virtual extern void Missing12();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]
        public virtual extern void Missing14();
        
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing17();
        
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743820)]
        public virtual extern void Missing19();
        
        [DispId(1610743821)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing20();
        
        [DispId(1610743822)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();
        
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();
        
        [DispId(1610743824)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing23();
        
        [DispId(1610743825)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing24();
        
        /// <summary>
        /// SpecialName marks get_ and set_ methods as property accessors. Because these properties
        /// take an argument, C# exposes them as methods, so callers write get_Name(field) or
        /// set_DisplayText(field, text). When lOneParticipantID is omitted, 0 is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027116)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CSeatingGroupParticipants get_ParticipantMembers([In()] int lOneParticipantID = 0);
        
        /// <summary>
        /// The field metadata getters take the same lFieldConstant as get_Fields, and a constant
        /// can be obtained from a name with FieldNumberFromName. get_DefaultValue returns a VARIANT
        /// unboxed to object, so the caller must check its runtime type before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        /// <summary>
        /// Unlike its neighbours, this getter is keyed by an EBBSpecialFields value and returns a
        /// field number. That number can then be passed as lFieldConstant to the other getters.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        /// <summary>
        /// BStr marshaling turns the returned BSTR into a managed string, and a null BSTR arrives
        /// as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        /// <summary>
        /// Maps a field name, passed as a BSTR, to the numeric constant that the field members
        /// expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);
        
        /// <summary>
        /// The User* getters and setters come in pairs on the same lFieldConstant. In each setter,
        /// RHS is the new value, the conventional name for the right-hand side of a property
        /// assignment.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool RHS);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool RHS);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool RHS);
        
        /// <summary>
        /// DisplayText crosses as a BSTR in both directions, through get_DisplayText and
        /// set_DisplayText.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.BStr)] string RHS);
        
        /// <summary>
        /// Save, Validate and ValidateField have no PreserveSig, so a failure that the COM object
        /// reports as an HRESULT is thrown as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        /// <summary>
        /// The numeric bounds are reported per field as int, through get_MinNumericValue and
        /// get_MaxNumericValue.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        /// <summary>
        /// This getter takes both a field and an EBBFieldProperties value, so the answer is given
        /// per field and per property.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
        
        /// <summary>
        /// When the argument is omitted, bNonModal is passed as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In()] bool bNonModal = false);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Fields is a read-write indexed property. set_Fields marshals the managed value into a
        /// VARIANT, and get_Fields returns one unboxed to object, so the caller must cast what
        /// comes back.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.Struct)] object RHS);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// FRestricted together with FHidden keeps CloseDown away from scripting callers and out of
        /// type browsers. It is still callable from C#.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// The three Fields transaction calls take no arguments, so whatever set of field writes
        /// they bracket is tracked inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        
        /// <summary>
        /// This public Count() is separate from the explicit IBBMetaField.Count property and is
        /// declared alongside the rule-number members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        /// <summary>
        /// Returns the text for one rule number as a BSTR converted to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Description([In()] int lRuleNumber);
        
        /// <summary>
        /// lInvalidField is passed by reference and marked In and Out, so the caller's value goes
        /// in and whatever the COM object writes comes back in the same variable. The bool return
        /// is the result for the rule numbered lRuleNumber. Optional marks the parameter as
        /// optional in metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In()] int lRuleNumber, [In()] [Out()] [Optional()] ref int lInvalidField);
    }
}
