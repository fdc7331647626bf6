/*
 * Binds a registered COM object, identified by the class Guid, to managed code so that it can be
 * created with new and used through nine interfaces. Every member is extern with InternalCall and
 * has no managed body, so the runtime forwards each call to the COM object, and all state lives
 * there rather than in managed fields. The members fall into groups: per-field metadata looked up
 * by an int field constant, field values read and written through get_Fields and set_Fields with a
 * set of transaction calls, save and delete permission checks that report reasons by ref, rule
 * lists walked with Count, Description and Valid, and a run of restricted placeholder methods.
 * Because ClassInterfaceType.None generates no class interface, COM clients reach these members
 * only through the implemented interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    using System.Runtime.InteropServices;
    using System;


    /// <summary>
    /// Class CAssignedSolicitorClass 
    /// </summary>
    [ComImport, Guid("9D8694CD-4B9B-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
    public class CAssignedSolicitorClass : _CAssignedSolicitor, CAssignedSolicitor, IBBMetaField, IBBRelationships, IBBUIConfirmed, IBBPermissionInfo, IBBSpecificRule, IBBDataObject, IBBDeletionRule
    {
        /// <summary>
        /// Explicit implementation of IBBMetaField's read-only Count property, so it can be reached
        /// only through an IBBMetaField reference. A plain call to Count() on the class resolves to
        /// the public method further down, which is a separate member.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// First of 27 restricted methods, Missing7 through Missing33, carrying consecutive DispIds
        /// from 1610743808 to 1610743834, one step per method. PreserveSig keeps the raw COM
        /// signature, so a failure code is not converted into an exception, and FRestricted keeps
        /// them away from late-bound scripting callers. Each takes no arguments and returns
        /// nothing.
        /// </summary>
        [
         DispId(1610743808),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing7();
        [
         DispId(1610743809),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing8();
        [
         DispId(1610743810),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing9();
        [
         DispId(1610743811),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing10();
        [
         DispId(1610743812),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing11();
        [
         DispId(1610743813),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing12();
        [
         DispId(1610743814),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing13();
        [
         DispId(1610743815),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing14();
        [
         DispId(1610743816),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing15();
        [
         DispId(1610743817),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing16();
        [
         DispId(1610743818),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing17();
        [
         DispId(1610743819),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing18();
        [
         DispId(1610743820),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing19();
        [
         DispId(1610743821),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing20();
        [
         DispId(1610743822),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing21();
        [
         DispId(1610743823),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing22();
        [
         DispId(1610743824),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing23();
        [
         DispId(1610743825),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing24();
        [
         DispId(1610743826),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing25();
        [
         DispId(1610743827),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing26();
        [
         DispId(1610743828),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing27();
        [
         DispId(1610743829),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing28();
        [
         DispId(1610743830),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing29();
        [
         DispId(1610743831),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing30();
        [
         DispId(1610743832),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing31();
        [
         DispId(1610743833),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing32();
        /// <summary>
        /// Last of the consecutive run, with a DispId 26 above Missing7's.
        /// </summary>
        [
         DispId(1610743834),
         MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted)
        ]
        public virtual extern void Missing33();


        /// <summary>
        /// Validate has no PreserveSig, so a failing HRESULT from the COM object surfaces in the
        /// caller as a COMException. Calls made through an IBBDataObject reference go to the
        /// explicit IBBDataObject.Validate further down, not to this method.
        /// </summary>
        [
         DispId(1610809407),
         MethodImpl(MethodImplOptions.InternalCall)
        ]
        public virtual extern void Validate();


        /// <summary>
        /// Both ref parameters are In/Out, so the values passed in travel to the COM object and
        /// whatever it writes back replaces them, with sDeniedMsg crossing as a BSTR. Its DispId is
        /// one below CanBeSaved's. Calls through an IBBPermissionInfo reference reach the explicit
        /// version further down instead.
        /// </summary>
        [
         DispId(1610809437),
         MethodImpl(MethodImplOptions.InternalCall)
        ]
        public virtual extern bool CanBeDeleted(
                        [In, Out, Optional]
                        ref bbCantSaveReasons lDeniedReason,
                        [In, Out, Optional, MarshalAs(UnmanagedType.BStr)]
                        ref string sDeniedMsg);


        /// <summary>
        /// A caller checks the bool first and, when it is false, reads lDeniedReason and sDeniedMsg
        /// to learn why. This code does not fix what the COM object writes to the two ref arguments
        /// when the result is true.
        /// </summary>
        [
         DispId(1610809438),
         MethodImpl(MethodImplOptions.InternalCall)
        ]
        public virtual extern bool CanBeSaved(
                        [In, Out, Optional]
                        ref bbCantSaveReasons lDeniedReason,
                        [In, Out, Optional, MarshalAs(UnmanagedType.BStr)]
                        ref string sDeniedMsg);


        /// <summary>
        /// C# cannot declare named indexed properties, so each indexed COM property appears as get_
        /// and set_ methods that take the field constant. The return is marshalled as a VARIANT
        /// (UnmanagedType.Struct), so the managed object may be any boxed value, or null for an
        /// empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue(
                        [In]
                        int lFieldConstant);


        /// <summary>
        /// This method and the get_ methods after it each take the same int field constant and
        /// return one item of metadata for that field. How an unknown constant is handled is up to
        /// the COM object. Because none of them use PreserveSig, a failure it reports arrives as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength(
                        [In]
                        int lFieldConstant);


        /// <summary>
        /// Unlike its neighbours, this method takes an EBBSpecialFields value and returns an int,
        /// rather than taking an int field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber(
                        [In]
                        EBBSpecialFields SpecialField);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber(
                        [In]
                        int lFieldConstant);


        /// <summary>
        /// The field name is returned as a BSTR and arrives as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty(
                        [In]
                        int lFieldConstant);


        /// <summary>
        /// FieldNumberFromName has the reverse shape of get_Name: it takes a BSTR name and returns
        /// an int. What it returns for an unrecognised name is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName(
                        [In, MarshalAs(UnmanagedType.BStr)]
                        string sName);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired(
                        [In]
                        int lFieldConstant);


        /// <summary>
        /// Setter half of UserRequired. Together with get_UserRequired it forms a read-write
        /// indexed property, and UserHidden, UserLookup and DisplayText follow the same get_/set_
        /// pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired(
                        [In]
                        int lFieldConstant,
                        [In]
                        bool value);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden(
                        [In]
                        int lFieldConstant,
                        [In]
                        bool value);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup(
                        [In]
                        int lFieldConstant,
                        [In]
                        bool value);


        /// <summary>
        /// DisplayText crosses as a BSTR in both directions, through this getter and through
        /// set_DisplayText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText(
                        [In]
                        int lFieldConstant,
                        [In, MarshalAs(UnmanagedType.BStr)]
                        string value);


        /// <summary>
        /// Save takes no arguments and returns nothing, so its only way to report failure to
        /// managed code is an exception from a failing HRESULT. CanBeSaved is the call that hands
        /// back a reason code and message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly(
                        [In]
                        int lFieldConstant);


        /// <summary>
        /// Both numeric bounds are returned as int, so any limit reported through them is confined
        /// to the 32-bit signed range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue(
                        [In]
                        int lFieldConstant);


        /// <summary>
        /// Takes two keys, the field constant and an EBBFieldProperties value, so it answers per
        /// property of a field rather than per field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty(
                        [In]
                        int lFieldConstant,
                        [In]
                        EBBFieldProperties eFieldProperty);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem(
                        [In]
                        int lFieldConstant);


        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState(
                        [In]
                        int lFieldConstant);


        /// <summary>
        /// Takes an ERelationshipFields enum rather than an int, even though the parameter is named
        /// lFieldConstant. The enum crosses to COM as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_GetFieldOffset(
                        [In]
                        ERelationshipFields lFieldConstant);


        /// <summary>
        /// Explicit IBBPermissionInfo.CanBeSaved with the same signature as the public CanBeSaved.
        /// C# binds calls made through an IBBPermissionInfo reference here, and both versions
        /// forward to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeSaved(
                        [In, Out, Optional]
                        ref bbCantSaveReasons lDeniedReason,
                        [In, Out, Optional, MarshalAs(UnmanagedType.BStr)]
                        ref string sDeniedMsg);


        /// <summary>
        /// Explicit counterpart of CanBeDeleted for IBBPermissionInfo references, with the same
        /// In/Out ref behaviour as the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeDeleted(
                        [In, Out, Optional]
                        ref bbCantSaveReasons lDeniedReason,
                        [In, Out, Optional, MarshalAs(UnmanagedType.BStr)]
                        ref string sDeniedMsg);


        /// <summary>
        /// Count(), Description(lRuleNumber) and Valid(lRuleNumber, ...) together let a caller walk
        /// a numbered rule list. This code does not fix whether rule numbers start at 0 or 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();


        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description(
                        [In]
                        int lRuleNumber);


        /// <summary>
        /// This two-argument overload can also report back, through lInvalidField, which field
        /// caused the rule to fail. The one-argument Valid at the end takes only the rule number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid(
                        [In]
                        int lRuleNumber,
                        [In, Out, Optional]
                        ref int lInvalidField);


        /// <summary>
        /// Because of the default, a C# caller that omits bNonModal sends false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView(
                        [In]
                        bool bNonModal = false);


        /// <summary>
        /// Explicit IBBDataObject.Validate, reached only through an IBBDataObject reference. It is
        /// distinct from the public Validate, which has its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();


        /// <summary>
        /// The value is marshalled as a VARIANT, so any boxed value can be passed. Whether the type
        /// suits the field is checked, if at all, by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields(
                        [In]
                        int lFieldConstant,
                        [In, MarshalAs(UnmanagedType.Struct)]
                        object value);


        /// <summary>
        /// Reads a field value back as a VARIANT, so the caller must cast or unbox the returned
        /// object to the type it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields(
                        [In]
                        int lFieldConstant);


        /// <summary>
        /// Marked both restricted and hidden, so it is kept out of scripting access and
        /// type-library browsers, yet a managed caller can still invoke it directly.
        /// </summary>
        [
         MethodImpl(MethodImplOptions.InternalCall),
         TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)
        ]
        public virtual extern void CloseDown();


        /// <summary>
        /// Validates a single field named by its constant, whereas Validate takes no arguments and
        /// is not tied to one field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField(
                        [In]
                        int lFieldConstant);


        /// <summary>
        /// Takes and returns nothing, like the commit and rollback calls that follow. Any rules on
        /// how the three calls pair up, or on nesting, are enforced inside the COM object, since no
        /// managed state tracks them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();


        /// <summary>
        /// Like Begin and Rollback, it reports failure only as an exception from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();


        /// <summary>
        /// Takes no arguments, so it cannot name which field writes to undo; that choice rests
        /// entirely with the COM object's own tracking.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();


        /// <summary>
        /// Explicit IBBDeletionRule.Count, reached only through an IBBDeletionRule reference. A
        /// call on the class itself binds to the public Count() instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();


        /// <summary>
        /// Explicit IBBDeletionRule.Description, used in place of the public Description when the
        /// caller holds an IBBDeletionRule reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description(
                        [In]
                        int lRuleNumber);


        /// <summary>
        /// One-argument Valid overload. C# picks between the two Valid methods by argument count,
        /// and this one gives no way to learn which field failed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid(
                        [In]
                        int lRuleNumber);
    }
}
