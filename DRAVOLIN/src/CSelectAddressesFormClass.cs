/*
 * Wraps a COM address-selection form so that .NET code can set it up with Init, display it with
 * ShowForm and release it with CloseDown, each an extern call carried out by the COM object.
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
    /// TypeLibType value 2 is the creatable flag, and ClassInterfaceType.None leaves the two
    /// interfaces as the only entry points.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("A8E1EB74-65C2-11D5-8044-00E0290ECC04"), TypeLibType((short) 2)]
    public class CSelectAddressesFormClass : _CSelectAddressesForm, CSelectAddressesForm
    {
        /// <summary>
        /// The first three arguments are passed by reference in both directions, so the COM side
        /// may replace them. oFormToCenterOn is marshaled as IDispatch and sConstituent as a BSTR.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oConstituent, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, MarshalAs(UnmanagedType.BStr)] string sConstituent);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm();
    }
}
