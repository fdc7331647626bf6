/*
 * Lets .NET code create and drive a COM list form through the dual _CWriteoffListForm interface.
 * CWriteoffListFormClass implements that interface together with CWriteoffListForm and
 * IObjectSafety, using extern members forwarded to the COM object. It offers the same gift object
 * accessors, Init and CloseDown as the single write-off form. Its ShowForm takes only a modal flag
 * and a form to center on, and there is no OK/Cancel variant.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Declaration order sets the slots. Here CloseDown (1610809345) precedes Init (1610809346),
    /// the reverse of _CWriteoffForm, so the two interfaces do not share a vtable layout.
    /// </summary>
    [Guid("8396E8DF-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _CWriteoffListForm
    {
        [SpecialName]
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        void Missing7();

        [DispId(1610743809)]
        [TypeLibFunc(1)]
        [SpecialName]
        void Missing8();

        [SpecialName]
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        void Missing9();

        /// <summary>
        /// The getter and setter share DispId 1745027072, and the setter passes the object by ref,
        /// in/out.
        /// </summary>
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        IBBDataObject get_GiftObject();

        [SpecialName]
        [DispId(1745027072)]
        void set_GiftObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3936);

        [DispId(1610809345)]
        void CloseDown();

        [DispId(1610809346)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// Both parameters are optional: bModal defaults to false and oFormToCenterOn crosses as
        /// IDispatch.
        /// </summary>
        [DispId(1610809347)]
        void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }

    /// <summary>
    /// FCanCreate makes the class creatable, and ClassInterface(None) leaves only the listed
    /// interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("8396E8DF-4D15-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CWriteoffListFormClass : _CWriteoffListForm, CWriteoffListForm, IObjectSafety
    {
        [PreserveSig]
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        public virtual extern void Missing7();

        [PreserveSig]
        [TypeLibFunc(1)]
        [DispId(1610743809)]
        public virtual extern void Missing8();

        [PreserveSig]
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        public virtual extern void Missing9();

        [SpecialName]
        [DispId(1745027072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();

        [DispId(1745027072)]
        [SpecialName]
        public virtual extern void set_GiftObject([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3936);

        [DispId(1610809345)]
        public virtual extern void CloseDown();

        [DispId(1610809346)]
        public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        [DispId(1610809347)]
        public virtual extern void ShowForm([In][Optional][DefaultParameterValue(false)] bool bModal, [In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// These two members implement IObjectSafety, reading and setting safety option masks for
        /// riid.
        /// </summary>
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
