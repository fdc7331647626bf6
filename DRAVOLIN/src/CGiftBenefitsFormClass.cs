/*
 * Wraps a creatable COM form that shows gift benefits for a gift object. A session context goes in
 * through Init, the gift goes in or out through the GiftObject accessor pair, ShowForm displays
 * the form, and CloseDown is a separate call. The form also implements IObjectSafety, whose two
 * methods report and set its safety options.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// TypeLibType FCanCreate marks the class as directly creatable, and the Guid is the class
    /// identifier used to create it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("BF6A2A22-C695-11D2-BD1C-00E0290E1347"), ClassInterface(ClassInterfaceType.None)]
    public class CGiftBenefitsFormClass : _CGiftBenefitsForm, CGiftBenefitsForm, IObjectSafety
    {
        // Methods
        [TypeLibFunc((short)1), DispId(1610743808), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743809), TypeLibFunc((short)1)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc((short)1)]
        public virtual extern void Missing9();
        /// <summary>
        /// The setter and getter share DispId 1745027072, so they are the put and get halves of one
        /// GiftObject property. The setter takes the object by reference as an interface pointer.
        /// </summary>
        [SpecialName, DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_GiftObject([Out, MarshalAs(UnmanagedType.Interface), In] ref IBBDataObject __MIDL_3883);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Init receives the session context as an interface pointer and keeps nothing on the
        /// managed side. What the form stores from it is up to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal and bViewOnly default to false, and oFormToCenterOn is an optional by-reference
        /// IDispatch. A call with no arguments therefore shows a non-modal form that can be edited.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);
        /// <summary>
        /// The IObjectSafety members pass and return plain ints by reference. The wrapper only
        /// forwards them, so supported and enabled option flags are read and set entirely by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
