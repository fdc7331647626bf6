/*
 * Exposes a native COM object to managed code: every member is extern with no managed body, so the
 * runtime forwards each call to the object created from the class's GUID, and all field values and
 * metadata live on the native side. Most members take an int field constant and read or write one
 * field. COM properties that need an argument appear as get_/set_ method pairs because C# cannot
 * declare such properties. Field reads and writes, validation, field transactions and Save all act
 * on that one native object's state.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes new create the COM coclass with that CLSID behind a
    /// runtime-callable wrapper. ClassInterfaceType.None means no class interface is generated, so
    /// COM clients reach the members only through the listed interfaces.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6390CC17-2C7C-4E75-B805-4D56EA636CB9")]
    public class CUWAccountStructureClass : _CUWAccountStructure, CUWAccountStructure, IBBUIConfirmed, IBBMetaField, IBBDataObject, IBBSpecificRule {
        /// <summary>
        /// Implemented explicitly because the class also declares a public method named Count, and
        /// one class cannot hold a property and a method of the same name; it is reachable only
        /// through an IBBMetaField reference.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        public virtual extern void Missing7();
        public virtual extern void Missing8();
        public virtual extern void Missing9();
        public virtual extern void Missing10();
        public virtual extern void Missing11();
        public virtual extern void Missing12();
        public virtual extern void Missing13();
        public virtual extern void Missing14();
        public virtual extern void Missing15();
        public virtual extern void Missing16();
        public virtual extern void Missing17();
        public virtual extern void Missing18();
        public virtual extern void Missing19();
        public virtual extern void Missing20();
        public virtual extern void Missing21();
        
        /// <summary>
        /// Struct marshaling returns the field's value as a COM VARIANT boxed in object, so callers
        /// must cast or convert it to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        /// <summary>
        /// The managed string is converted to a BSTR for the call, and the int returned is whatever
        /// number the COM object maps that name to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In(), MarshalAs(UnmanagedType.BStr)] string sName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool bValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool bValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool bValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In(), MarshalAs(UnmanagedType.BStr)] string sValue);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure reported by the COM object arrives
        /// as an exception translated from its HRESULT, usually a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In()] bool bNonModal = false);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// vValue is converted to a COM VARIANT before the call, so it should be a type with a
        /// VARIANT mapping such as a number, string, bool or date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In(), MarshalAs(UnmanagedType.Struct)] object vValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// FRestricted and FHidden hide this from type-library browsers and keep it from scripting
        /// clients; managed callers can still invoke it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// The three field-transaction methods take no arguments and this class keeps no state, so
        /// pairing a Begin with a Commit or Rollback is left to the caller and the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In()] int lRuleNumber);
        
        /// <summary>
        /// lInvalidField is In/Out by ref, so the caller's variable goes in and whatever the COM
        /// object writes is copied back after the call; Optional lets COM clients leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In()] int lRuleNumber, [In(), Out(), Optional()] ref int lInvalidField);
    }
}
