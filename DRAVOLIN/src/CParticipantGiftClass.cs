/*
 * Binds a registered COM class to a managed type: every member is extern, so each call is
 * forwarded by the runtime to the COM object, and one instance implements eight interfaces at
 * once. The members fall into a few groups. Per-field metadata and field values are looked up by
 * an integer field constant. Numbered rules have count, description and validity calls. Other
 * methods validate, save, show and close the object, and there are begin, commit and rollback
 * calls for field changes.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterfaceType.None exposes no class interface of its own, so COM clients reach these
    /// members only through the interfaces listed in the declaration.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("7E56F8C8-BC05-11D4-A6DA-00C04F231007")]
    [ComImport()]
    public class CParticipantGiftClass : _CParticipantGift, CParticipantGift, IBBUIConfirmed, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBLinkedGift {
        /// <summary>
        /// This explicit property answers only through an IBBMetaField reference. Called on the
        /// class itself, Count resolves to the public Count() method instead, so the two are
        /// separate calls to the COM object.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// PreserveSig stops the runtime from turning a failing HRESULT into an exception, and with
        /// a void return that HRESULT is dropped, so a failure here never reaches the caller.
        /// TypeLibFunc value 1 is TypeLibFuncFlags.FRestricted.
        /// </summary>
        [DispId(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing7();
        
        [DispId(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing9();
        
        [DispId(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing10();
        
        [DispId(1610743812)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing11();
        
        [DispId(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing12();
        
        [DispId(1610743814)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing13();
        
        [DispId(1610743815)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing14();
        
        [DispId(1610743816)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing15();
        
        [DispId(1610743817)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing16();
        
        [DispId(1610743818)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing17();
        
        [DispId(1610743819)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing18();
        
        [DispId(1610743820)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing19();
        
        [DispId(1610743821)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing20();
        
        [DispId(1610743822)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing21();
        
        [DispId(1610743823)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing22();
        
        [DispId(1610743824)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing23();
        
        [DispId(1610743825)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing24();
        
        [DispId(1610743826)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing25();
        
        [DispId(1610743827)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing26();
        
        /// <summary>
        /// The dispatch IDs run one apart from Missing7 at 1610743808 to Missing27 at 1610743828, a
        /// difference of 20, so the run holds 21 methods, all with the same shape and flags.
        /// </summary>
        [DispId(1610743828)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing27();
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this point on surfaces as a COMException.
        /// The VARIANT result arrives as a boxed object, so callers must check or cast its type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        /// <summary>
        /// Unlike the neighbouring getters, this one is keyed by an EBBSpecialFields value rather
        /// than an int field constant, and it returns an int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        /// <summary>
        /// Runs the lookup the other way from get_Name: the name goes in as a BSTR and an int comes
        /// back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);

        /// <summary>
        /// The get_ and set_ pairs are plain methods, not C# properties, so a caller writes
        /// set_UserRequired(field, true) and passes the field constant on every call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool pbUserRequired);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool pbUserHidden);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool pbUserLookup);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);

        /// <summary>
        /// The string is marshalled as a BSTR, and a null string goes across as a null BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.BStr)] string psDisplayText);
        
        /// <summary>
        /// Takes no arguments, so whatever it writes is decided by the COM object. A failure shows
        /// up as a COMException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        /// <summary>
        /// Takes two keys, the field constant and an EBBFieldProperties value, so editability is
        /// answered per property of a field rather than per field.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
        
        /// <summary>
        /// This public method implements Count for the listed interfaces that declare it as a
        /// method and are not given explicit implementations here. It is a separate call from the
        /// IBBMetaField property and from IBBDeletionRule.Count.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In()] int lRuleNumber);
        
        /// <summary>
        /// The ref int is marked In and Out, so the caller's value goes to the COM object and the
        /// COM side can write a new value back into the same variable.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In()] int lRuleNumber, [In(), Out(), Optional()] ref int lInvalidField);
        
        /// <summary>
        /// This explicit implementation runs only through an IBBDeletionRule reference. The same
        /// applies to the Description below it, so those two are kept apart from the public Count
        /// and Description.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBDeletionRule.Count();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBDeletionRule.Description([In()] int lRuleNumber);

        /// <summary>
        /// This overload differs from the one above only by dropping the ref int, so it returns the
        /// bool with nothing written back to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In()] int lRuleNumber);
        
        /// <summary>
        /// DefaultParameterValue(false) makes a call to QuickView() with no argument pass false.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In()] [Optional()] [DefaultParameterValue(false)]  bool bNonModal);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// The value is marshalled as a VARIANT built from the boxed object's runtime type, so a
        /// boxed int goes as a 4-byte integer and a string as a BSTR. The COM object decides
        /// whether that type suits the field.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.Struct)] object pvValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc 65 is FRestricted (1) plus FHidden (64). These flags only mark the method in
        /// the type library, and C# can still call it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(65)))]
        public virtual extern void CloseDown();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// These three calls take no arguments and return nothing. Nothing in this class ties a
        /// begin to a later commit or rollback, so pairing them is left to the caller and the COM
        /// object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        
        /// <summary>
        /// Takes an ELinkedGiftFields value, although its parameter is named like the int field
        /// constants elsewhere, and returns an int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetLocalFieldConstant([In()] ELinkedGiftFields lFieldConstant);
    }
}
