/*
 * Declares a runtime-callable wrapper whose members all forward to a COM participant donation
 * object. Data moves through set_Fields and get_Fields, keyed by an integer field constant. The
 * metadata getters take that same key to describe a field, and FieldNumberFromName,
 * get_SpecialFieldNumber and GetLocalFieldConstant are the calls that produce such a key. The rule
 * members (Count, Description, Valid) are keyed by a rule number instead, and the deletion-rule
 * members are reached through an IBBDeletionRule reference.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
    /// <summary>
    /// COM class wrapper for the participant donation record. The Guid is the class ID the runtime
    /// uses to create the COM object, so changing it breaks activation. ComImport with extern
    /// members means no method here has a managed body: every call is forwarded to the COM object.
    /// Member order and signatures must match the COM interfaces exactly.
    /// </summary>
    [Guid("7E56F8CB-BC05-11D4-A6DA-00C04F231007")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CParticipantDonationClass : _CParticipantDonation, CParticipantDonation, IBBLinkedGift, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule
    {
        /// <summary>
        /// Explicit property, so this count is reached only through an IBBMetaField reference and
        /// never clashes with the public Count() method further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing30 hold vtable slots with dispatch IDs 0x60020000 to 0x60020017,
        /// one per slot in sequence. COM binds by slot position, so removing, reordering or adding
        /// entries shifts every later member onto the wrong native function. They are restricted,
        /// so scripting clients do not see them, and they are not meant to be called.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        /// <summary>
        /// The attributes appear in a different order on different lines, which has no effect in
        /// C#; what matters is that each DispId is one higher than the one before.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020006)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000a)]
        public virtual extern void Missing17();
        [DispId(0x6002000b), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000d)]
        public virtual extern void Missing20();
        [DispId(0x6002000e), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000f)]
        public virtual extern void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020010)]
        public virtual extern void Missing23();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020012)]
        public virtual extern void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020013)]
        public virtual extern void Missing26();
        [DispId(0x60020014), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing27();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020015), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing28();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020016)]
        public virtual extern void Missing29();
        /// <summary>
        /// Missing30 carries DispId 0x60020017, which is 23 above 0x60020000, matching the 24
        /// placeholders from Missing7 on.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020017)]
        public virtual extern void Missing30();
        /// <summary>
        /// The ELinkedGiftFields argument crosses to COM as its underlying integer, and the result
        /// is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetLocalFieldConstant([In] ELinkedGiftFields lFieldConstant);
        /// <summary>
        /// The false default is compiled into each C# call site, so omitting bNonModal sends false
        /// to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        /// <summary>
        /// There is no explicit implementation here, so this one public Validate serves every
        /// implemented interface that declares a matching parameterless Validate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// The value is boxed and sent as a VARIANT, so its managed type picks the variant type: an
        /// int goes as VT_I4, a string as VT_BSTR, and null as VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// The returned VARIANT is unboxed into an object, so callers must cast; a VT_EMPTY result
        /// comes back as null.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// FRestricted (1) combined with FHidden (64) gives 65, the same flag value that appears as
        /// a plain number on CloseDown in the other gift wrapper.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// PreserveSig is not set here, so a failing HRESULT from the COM object is thrown as an
        /// exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Begin, commit and rollback take no arguments, so the transaction state is kept inside
        /// the COM object, not in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Like get_Fields, the default arrives as a VARIANT, so its type depends on the field.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)][SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        /// <summary>
        /// Bool results in these getters are marshalled from VARIANT_BOOL, where -1 means true and
        /// 0 means false.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        /// <summary>
        /// The native integer result is cast to EFormatDescriptors without any range check, so a
        /// value outside the enum still comes back.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// The only metadata getter not keyed by a field constant: it takes an EBBSpecialFields
        /// value and returns a field number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// The BSTR result is turned into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// sName is passed as a BSTR created for the call, and the int result has the same role as
        /// the lFieldConstant arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// Each set_ here takes the same field constant as the get_ just above it, so a value
        /// written for one field is read back with that same constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        /// <summary>
        /// Display text is read and written as a BSTR, like get_Name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Save takes no arguments, so whatever it writes is chosen by the COM object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// The minimum and maximum are 32-bit ints, so a field whose bounds lie beyond the int
        /// range cannot report them exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Keyed by two values, a field constant and an EBBFieldProperties value, so one field can
        /// allow edits to some properties and not others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// This public Count is the one reached through a class reference or IBBSpecificRule; the
        /// deletion-rule Count below needs an IBBDeletionRule reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is in/out, so after the call it holds whatever value the COM object wrote
        /// back for the failing field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        /// <summary>
        /// Same name as the public Count, so it has to be explicit, and a cast to IBBDeletionRule
        /// selects it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// Differs from the Valid above only by the missing lInvalidField, so the argument count
        /// decides which overload C# binds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);
    }
}
