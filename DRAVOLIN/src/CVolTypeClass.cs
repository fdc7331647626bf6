using BBControlsSrvLib;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    /// <summary>
    /// This class wraps the interface CVolType when used as a class. You will never instantiate this directly since it is a .NET wrapper
    /// over a COM interface. Refer to the interface for all methods and properties.
    /// </summary>
    /// <remarks>
    /// Refer to the documentation for the interface for all properties and methods.
    /// </remarks>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("196DC9F4-4B9C-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CVolTypeClass : _CVolType, CVolType, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBDataObject
    {
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// These placeholder slots fill vtable positions in declaration order; removing or
        /// reordering any of them shifts every later method onto the wrong COM slot. The DispIds
        /// run consecutively from Missing7 through Missing18.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        /// <summary>
        /// Must stay directly after Missing7, since the position in this class fixes which native
        /// slot is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        /// <summary>
        /// Part of the consecutive placeholder block; the DispId is one above Missing8.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        /// <summary>
        /// Placeholder slot, kept only so that later members line up with the native layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        /// <summary>
        /// Placeholder slot in the fixed sequence; do not delete even though nothing calls it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        /// <summary>
        /// Placeholder slot; PreserveSig means no HRESULT is turned into an exception here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        /// <summary>
        /// Placeholder slot in the restricted block, hidden from type library browsers by
        /// FRestricted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        /// <summary>
        /// Placeholder slot; order relative to its neighbours matters more than its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        /// <summary>
        /// Placeholder slot, DispId one above Missing14.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        /// <summary>
        /// Placeholder slot, DispId one above Missing15.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        /// <summary>
        /// Placeholder slot, DispId one above Missing16.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        /// <summary>
        /// Last placeholder slot in the block; the metadata members below begin at the next vtable
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();

        /// <summary>
        /// This property returns the default (starting value) of the indicated field. (IBBMetaField)
        /// </summary>
        /// <param name="lFieldConstant">A constant value that identifies a field in the set define by the object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This property is True if the indicated field is a foreign table key. (IBBMetaField)
        /// </summary>
        /// <param name="lFieldConstant">A constant value that identifies a field in the set define by the object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This property identifies what additional format options are appropriate to the indicated field. (IBBMetaField)
        /// </summary>
        /// <param name="lFieldConstant">A constant value that identifies a field in the set define by the object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This property returns the maximum length imposed by the field.<br/>
        /// If the field is numeric, number of digits.<br/>
        /// If the field is string, number of characters.<br/>
        /// If the field is date, -1.<br/>
        /// If the field is boolean, 0. (IBBMetaField)
        /// </summary>
        /// <param name="lFieldConstant">A constant value that identifies a field in the set define by the object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This property routes the call to the single data object card to get the field number of the special field. (IBBMetaField)
        /// </summary>
        /// <param name="SpecialField">The special field as defined by EBBSpecialFields.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.In()] EBBSpecialFields SpecialField);

        /// <summary>
        /// This property returns the database table that the indicated field is within. (IBBMetaField)
        /// </summary>
        /// <param name="lFieldConstant">A constant value that identifies a field in the set define by the object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This property returns the defined name for the requested field. (IBBMetaField)
        /// </summary>
        /// <param name="lFieldConstant">A constant value that identifies a field in the set define by the object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This property is True if the field indicated by lFieldConstant is required by the application in this object. (IBBMetaField)
        /// </summary>
        /// <param name="lFieldConstant">A constant value that identifies a field in the set define by the object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This property is True if the field indicated by lFieldConstant should be automatically updated in this object when it has not
        /// been 'dirtied' before. (IBBMetaField)
        /// </summary>
        /// <param name="lFieldConstant">A constant value that identifies a field in the set define by the object.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// This method returns the field constant from a specified field name. Use this method only if your company environment might
        /// change, and you have hardwired your front end to certain field names. If you keep your own list of the field names you alias
        /// on your front end, DON'T depend on any FieldNumber to FieldName maps; they are not guaranteed to remain the same between
        /// versions or even different installations. If possible, any calls to this function should be performed outside of
        /// tight loops. You should also keep any action you take on field names localized to system functions, not deeply nested within
        /// your code. (IBBMetaField)
        /// </summary>
        /// <param name="sName">The name of the field you wish to retreive.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        /// <summary>
        /// This property returns the table number of the first or main table for this object. (IBBMetaField)
        /// </summary>
        /// <param name="lFieldConstant">Not used.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Per-user setting that a user can make a field required, as distinct from get_Required,
        /// which reflects what the application itself demands.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant);
        /// <summary>
        /// Setter pairs with get_UserRequired on the same field constant; the bool is the new
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0363);

        /// <summary>
        /// Per-user flag for hiding the indicated field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant);
        /// <summary>
        /// Stores the hidden flag for the given field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0365);

        /// <summary>
        /// Per-user flag saying whether the field is offered as a lookup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant);
        /// <summary>
        /// Stores the lookup flag for the given field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0367);
        /// <summary>
        /// User-defined display caption of the field, returned as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant);
        /// <summary>
        /// Sets the display caption; the string is marshalled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string __MIDL_0369);

        /// <summary>
        /// Persists the object; pending field edits are written only through this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        /// <summary>
        /// Table number for the user-facing view of the field, which can differ from
        /// get_TableNumber.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);
        /// <summary>
        /// True if the current user may edit the indicated field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.In()] int lFieldConstant);
        /// <summary>
        /// True if the field cannot be written at all, whatever the user's rights.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Lower bound for numeric fields, given as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Upper bound for numeric fields; read it together with get_MinNumericValue to get the
        /// allowed range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Asks whether the user may change one particular property (from EBBFieldProperties) of
        /// the field, not the field's value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] EBBFieldProperties eFieldProperty);

        /// <summary>
        /// True if the field applies to the current system configuration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// True if the field is usable in the object's present state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Public Count for the specific-rule set; the deletion-rule Count is implemented
        /// explicitly below, so callers must cast to IBBDeletionRule to reach it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// This method is used to obtain the language dependent text description of a rule. (IBBSpecificRule)
        /// </summary>
        /// <param name="lRuleNumber">The rule number to get a description for.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// This method is used to validate a single rule. If the return value is false, the lInvalidField variable can be interrogated
        /// to find out which field caused the rule to fail. Interpretation of lInvalidField depends on the type of rule. If it is a
        /// subordinate table rule, lInvalidField will be the table number for that table. Otherwise, it is a field number. If the
        /// optional lInvalidField is specified, the validation will stop at the first rule failure. Otherwise, it will run through the
        /// entire rule set (the way CObjectValidations::Validate() would). (IBBSpecificRule)
        /// </summary>
        /// <param name="lRuleNumber">The rule number to validate.</param>
        /// <param name="lInvalidField">If the return value is false and this parameter is specified, lInvalidField will be set to the
        /// field or table number that failed. (see above)</param>
        /// <remarks>The second parameter is optional C# syntax</remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional()] ref int lInvalidField);

        /// <summary>
        /// Explicit implementation keeps this count apart from the public Count, which counts
        /// specific rules; the two can differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();

        /// <summary>
        /// Returns a language dependent description of the validation rule lRuleNumber. (IBBDeletionRule)
        /// </summary>
        /// <param name="lRuleNumber">The rule number to return a description of.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// This method is used to check a single rule, indicated by lRuleNumber. It essentially uses the attached validation harness
        /// (IBBDataObject) to validate lRuleNumber. This method returns True if the rule passed or has been turned off. (IBBDeletionRule)
        /// </summary>
        /// <param name="lRuleNumber">The rule number to validate.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// This method invokes a quickview on the volunteer type.
        /// </summary>
        /// <param name="bNonModal">Indicates if the quickview should be modal (default) or non-modal.</param>
        /// <remarks>The bNonModal parameter is optional C# syntax</remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.In()]
        bool bNonModal = false);

        /// <summary>
        /// This method runs through all rules and stops if there is a validation problem. It will also automatically display the offending
        /// rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// Writes a field value as a VARIANT; wrap several writes in BeginFieldsTransaction and
        /// CommitFieldsTransaction so they apply together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);

        /// <summary>
        /// Reads a field value as a VARIANT; the caller casts it to the field's actual type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Restricted and hidden teardown call; releases the object's native resources, so do not
        /// use the object afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();

        /// <summary>
        /// This method validates the given field.
        /// </summary>
        /// <param name="lFieldConstant">The field to validate.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Opens a group of field edits that then either commits or rolls back as a whole.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        /// <summary>
        /// Applies the field edits made since BeginFieldsTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        /// <summary>
        /// Discards the field edits made since BeginFieldsTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
