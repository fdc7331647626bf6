/*
 * Wraps a COM solicitor-assignment data object whose values are read and written one field at a
 * time through the indexed Fields property. Each field is keyed by an int field constant, and its
 * value is carried as a VARIANT. ValidateField takes the same constant, Validate takes none, and
 * QuickView can run non-modal. The Begin, Commit and Rollback fields-transaction calls let groups
 * of field edits be bracketed. Every member is an extern call forwarded to the COM object.
 */
namespace DRAVOLIN
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Permissions;

    [ComImport, Guid("225D2833-5633-4959-8B79-86676756C878")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CSolicitorAssignment2Class : _CSolicitorAssignment2, CSolicitorAssignment2, IBBDataObject
    {
        /// <summary>
        /// Missing7 to Missing9 are restricted (TypeLibFunc 1) and use PreserveSig, so a failing
        /// HRESULT does not become an exception and is lost with the void return.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60010000)]
        public virtual extern void Missing7();
        [DispId(0x60010001), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60010002), TypeLibFunc((short) 1)]
        public virtual extern void Missing9();
        /// <summary>
        /// bNonModal defaults to false when the caller omits it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In, Optional, DefaultParameterValue(false)] bool bNonModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// SpecialName pairs set_Fields and get_Fields into one indexed property. The value crosses
        /// as a VARIANT, so any boxed type can be passed, and the COM side decides what each field
        /// constant accepts.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 0x41 combines the restricted and hidden flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x41)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// The three fields-transaction calls take no arguments, so matching each Begin with a
        /// Commit or Rollback is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
