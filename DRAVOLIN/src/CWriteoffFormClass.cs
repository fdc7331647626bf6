/*
 * Lets .NET code create and drive a COM form object through the dual _CWriteoffForm interface and
 * IObjectSafety, both implemented by CWriteoffFormClass with extern members forwarded to the COM
 * object. A caller passes an IBBSessionContext to Init, sets or reads a gift data object through
 * get_/set_GiftObject, and shows the form with ShowForm or ShowFormOKCancel. CloseDown is also
 * offered, but these declarations do not fix any call order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The coclass interface shares its GUID with the default interface _CWriteoffForm, and "new
    /// CWriteoffForm()" in C# creates CWriteoffFormClass through the CoClass attribute.
    /// </summary>
    [Guid("8396E8E0-4D15-11D4-80B5-00B0D0119B1C")]
    [CoClass(typeof(CWriteoffFormClass))]
    [ComImport]
    public interface CWriteoffForm : _CWriteoffForm, IObjectSafety
    {
    }


    [Guid("8396E8E0-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _CWriteoffForm
    {
        /// <summary>
        /// Missing7 to Missing9 are restricted and hold the first three vtable slots ahead of the
        /// gift object accessors.
        /// </summary>
        [TypeLibFunc(1)]
        [SpecialName]
        [DispId(1610743808)]
        void Missing7();

        [TypeLibFunc(1)]
        [SpecialName]
        [DispId(1610743809)]
        void Missing8();

        [TypeLibFunc(1)]
        [SpecialName]
        [DispId(1610743810)]
        void Missing9();

        [SpecialName]
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_GiftObject();

        /// <summary>
        /// The object goes by ref and in/out, so the marshaler copies the server's value back into
        /// the caller's variable when the call returns. The getter and setter share DispId
        /// 1745027072.
        /// </summary>
        [DispId(1745027072)]
        [SpecialName]
        void set_GiftObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3944);

        [DispId(1610809348)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        [DispId(1610809349)]
        void CloseDown();

        /// <summary>
        /// In this interface bViewOnly has no default and must be passed, while the class
        /// declaration defaults it to false. oFormToCenterOn goes as IDispatch and oMoveServer as
        /// an interface pointer, both in/out.
        /// </summary>
        [DispId(1610809350)]
        void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In] bool bViewOnly);

        /// <summary>
        /// Unlike ShowForm, this member takes no modal flag and returns a bool from the server.
        /// </summary>
        [DispId(1610809353)]
        bool ShowFormOKCancel([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }

    /// <summary>
    /// FCanCreate marks the coclass as creatable. ClassInterface(None) leaves callers only the
    /// listed interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("8396E8E1-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CWriteoffFormClass : _CWriteoffForm, CWriteoffForm, IObjectSafety
    {
        [PreserveSig]
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        public virtual extern void Missing7();

        [PreserveSig]
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        public virtual extern void Missing8();

        [PreserveSig]
        [TypeLibFunc(1)]
        [DispId(1610743810)]
        public virtual extern void Missing9();

        [DispId(1745027072)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();

        [DispId(1745027072)]
        [SpecialName]
        public virtual extern void set_GiftObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3944);

        [DispId(1610809348)]
        public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        [DispId(1610809349)]
        public virtual extern void CloseDown();

        [DispId(1610809350)]
        public virtual extern void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [In][Optional][DefaultParameterValue(false)] bool bViewOnly);

        [DispId(1610809353)]
        public virtual extern bool ShowFormOKCancel([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// These two members implement IObjectSafety, which a host uses to read and set safety
        /// option bit masks for the interface named by riid.
        /// </summary>
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
