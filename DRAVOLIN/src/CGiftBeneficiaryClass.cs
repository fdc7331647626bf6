/*
 * Wraps a single COM gift beneficiary record. The record exposes per-field data and metadata
 * addressed by an integer field constant, together with rule checks, validation, saving, field
 * transactions and a quick-view display. Each member is an extern stub that the runtime forwards
 * to the COM object. The get_ and set_ methods marked SpecialName are property accessors exposed
 * as plain methods. For example, get_Fields(n) reads the value of field n and set_Fields(n, v)
 * writes it, and both use the same field constant.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// ComImport and ClassInterfaceType.None mean the Guid is the class identifier for creating the
    /// COM object, and calls go only through the interfaces listed after the colon.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("B2BBB465-ADB7-42B7-AFC5-3791B15CEA99")]
    public class CGiftBeneficiaryClass : _CGiftBeneficiary, CGiftBeneficiary, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule
    {
        /// <summary>
        /// This explicit IBBMetaField property has no body. Reading it goes to the COM object, just
        /// like the public Count() method below.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        /// <summary>
        /// A rule number selects the rule, and the same number is passed to Valid, so Description
        /// and Valid together give a rule's text and its pass/fail result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// This maps a field name to the integer constant that every get_/set_ accessor takes. It
        /// is the way to get a field constant when only the name is known.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// The default value is returned as a VARIANT, so its runtime type depends on the field and
        /// callers must cast it accordingly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        /// <summary>
        /// get_Fields and set_Fields pass field values as VARIANTs keyed by the field constant.
        /// Type conversion and any range checks are done by the COM object, not by this stub.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// The returned EFormatDescriptors value describes how the field is formatted. It is meant
        /// to be read together with get_MaxFieldLength and the min/max numeric limits when building
        /// input controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        /// <summary>
        /// The length and numeric limits are plain ints from the COM object, and this wrapper does
        /// not check them. A caller that enforces them must compare against the values returned
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        /// <summary>
        /// This converts an EBBSpecialFields value into the field constant that the other accessors
        /// accept. Callers can then reach such fields without knowing their number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        /// <summary>
        /// This differs from get_UserCanEdit by also taking an EBBFieldProperties value, so edit
        /// permission is asked for one property of the field rather than for the field as a whole.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        /// <summary>
        /// The setters write per-field user settings and values keyed by the field constant. Each
        /// has a matching getter above that reads the same setting back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        /// <summary>
        /// Begin, Commit and Rollback fields transaction are separate calls with no state kept in
        /// the wrapper. Any grouping of field changes between them is handled by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        /// <summary>
        /// TypeLibFunc(65) combines the restricted (1) and hidden (0x40) flags, so CloseDown is
        /// kept out of type-library browsing while still being callable here.
        /// </summary>
        [TypeLibFunc((short)65), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        /// <summary>
        /// These void slots use PreserveSig, so a failing HRESULT is not raised as an exception,
        /// and TypeLibFunc(1) marks them restricted. Their DispIds run 1610743808 to 1610743822 for
        /// Missing7 through Missing21.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811), TypeLibFunc((short)1)]
        public virtual extern void Missing10();
        [TypeLibFunc((short)1), DispId(1610743812), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc((short)1)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743814), TypeLibFunc((short)1)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743815), TypeLibFunc((short)1)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743816), TypeLibFunc((short)1)]
        public virtual extern void Missing15();
        [TypeLibFunc((short)1), DispId(1610743817), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743818), TypeLibFunc((short)1)]
        public virtual extern void Missing17();
        [TypeLibFunc((short)1), DispId(1610743819), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();
        [TypeLibFunc((short)1), DispId(1610743820), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743821), TypeLibFunc((short)1)]
        public virtual extern void Missing20();
        [TypeLibFunc((short)1), DispId(1610743822), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808), TypeLibFunc((short)1)]
        public virtual extern void Missing7();
        [TypeLibFunc((short)1), DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [TypeLibFunc((short)1), DispId(1610743810), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        /// <summary>
        /// bNonModal defaults to false through DefaultParameterValue, so a call with no argument
        /// passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In, Optional, DefaultParameterValue(false)] bool bNonModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Save, Validate and ValidateField take no result value. Failures surface as exceptions
        /// translated from the COM HRESULT, because none of them is marked PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// This checks a single field chosen by its constant, whereas Validate takes no argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// lInvalidField is an optional in/out int. A caller that passes it gets back whatever
        /// field number the COM object writes there, alongside the bool result for the given rule
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
    }
}
