/*
 * Wraps a creatable COM form class behind _CAutoPickForm with three extern members, Init, ShowForm
 * and CloseDown, each forwarded to the COM object.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComConversionLoss marks that some type information was lost when the type library was
    /// converted into this metadata. Unlike most form classes here, this one implements no
    /// IObjectSafety.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, ComConversionLoss, Guid("24D45057-4D16-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CAutoPickFormClass : _CAutoPickForm, CAutoPickForm {
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSession);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        public virtual extern void ShowForm([In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
