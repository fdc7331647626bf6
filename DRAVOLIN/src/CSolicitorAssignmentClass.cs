/*
 * Wraps a COM solicitor-assignment data object with the same member set as
 * CSolicitorAssignment2Class but a different CLSID. Field values go in and out through the Fields
 * property, indexed by an int constant and carried as VARIANTs, with per-field and whole-object
 * validation, a QuickView display and field-level transaction calls. All members are extern
 * InternalCall declarations carried out by the COM object.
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

    /// <summary>
    /// ComImport with this Guid lets new create the COM class registered under that CLSID, and
    /// ClassInterfaceType.None exposes it only through the three listed interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("9D869520-4B9B-11D4-80B5-00B0D0119B1C"), ComImport]
    public class CSolicitorAssignmentClass : _CSolicitorAssignment, CSolicitorAssignment, IBBDataObject
    {
        /// <summary>
        /// These three restricted PreserveSig entries return void, so any failure HRESULT they
        /// produce is discarded rather than thrown.
        /// </summary>
        [DispId(0x60010000), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        [DispId(0x60010001), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [DispId(0x60010002), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        /// <summary>
        /// Omitting bNonModal passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In, Optional, DefaultParameterValue(false)] bool bNonModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// Together with get_Fields this forms an indexed property: lFieldConstant selects the
        /// field, and the value is marshaled as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 0x41 marks CloseDown as both restricted and hidden in the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x41)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// The begin, commit and rollback calls carry no arguments, so the caller must keep each
        /// begin matched with one commit or rollback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
