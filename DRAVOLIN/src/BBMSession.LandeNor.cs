/*
 * Declares managed wrappers for six COM form classes. Every method is an extern InternalCall with
 * no managed body, and the runtime forwards each call to the underlying COM object. Creating one
 * of these classes with new makes the runtime activate the COM class whose CLSID is in the class's
 * Guid attribute. Casting an instance to any interface it lists makes the runtime query that COM
 * object for the interface. Each class offers the same set of form calls: an Init that takes a
 * session context, a ShowForm with optional arguments and a CloseDown, and four of the classes add
 * a property getter/setter pair. Five classes also implement IObjectSafety and declare Missing7,
 * Missing8 and Missing9 with identical dispatch IDs.
 */
namespace DRAVOLIN {
    /// <summary>
    /// This is the only class here that implements neither IObjectSafety nor Missing7 to Missing9,
    /// and the only one whose Init takes a second argument. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients reach its members only through _CLetterSearchForm and
    /// CLetterSearchForm.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("6574583E-E35B-4668-80FD-A27E777EF572")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CLetterSearchFormClass : _CLetterSearchForm, CLetterSearchForm {
        
        /// <summary>
        /// Both arguments are passed by ref, so the COM side gets pointers to the caller's
        /// variables and may replace either reference. Callers must therefore pass assignable
        /// variables, not expressions. oDocuments is marshalled as a plain interface pointer, not
        /// as IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        public virtual extern void Init(ref IBBSessionContext oSC, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBUICollection oDocuments);
        
        /// <summary>
        /// DefaultParameterValue makes an omitted bModal arrive as false. oFormToCenterOn is
        /// optional and goes across as an IDispatch pointer, so whatever object is passed is handed
        /// to the COM side through IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bModal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// The dispatch IDs of Init, ShowForm and CloseDown in this class run consecutively.
        /// Dispatch IDs are scoped to their interface, so the same numbers on other classes in this
        /// namespace do not clash with these.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        public virtual extern void CloseDown();
    }
    
    /// <summary>
    /// Besides its own pair of form interfaces, this class implements IObjectSafety. Unlike the
    /// link forms, it exposes a ConstituentObject property typed as object rather than a data
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BF6A2A32-C695-11D2-BD1C-00E0290E1347")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class CLettersSentFormClass : _CLettersSentForm, CLettersSentForm, IObjectSafety {
        
        /// <summary>
        /// Missing7 takes and returns nothing and is declared with PreserveSig. The runtime
        /// therefore does not turn a failing HRESULT from the COM object into a managed exception,
        /// and a void return gives the caller no sign of failure. The TypeLibFunc flag is carried
        /// as it stands.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Missing8 has the same PreserveSig handling, and its dispatch ID is one above Missing7's.
        /// The same three IDs for Missing7 to Missing9 recur in every class here that implements
        /// IObjectSafety.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// The getter and the setter below share one dispatch ID, which is how IDispatch pairs them
        /// into a single ConstituentObject property. The result comes back from an IDispatch
        /// pointer, so a COM object arrives wrapped in a runtime callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object get_ConstituentObject();

        /// <summary>
        /// The new value is passed by ref but marked In, so it is marshalled only toward the COM
        /// object and nothing is copied back into the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual extern void set_ConstituentObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object __MIDL_3889);

        /// <summary>
        /// CloseDown's dispatch ID here equals Init's in CLetterSearchFormClass, which causes no
        /// conflict because each ID belongs to its own interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Here the session context is passed by value with InAttribute, so it travels one way only
        /// and the callee cannot replace the caller's reference, unlike the ref form in
        /// CLetterSearchFormClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// bModal also carries InAttribute here, which changes nothing for a bool passed by value.
        /// As before, an omitted bModal becomes false and oFormToCenterOn is sent as an IDispatch
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bModal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// Under the IObjectSafety contract, the object reports two sets of option bits through the
        /// ref parameters: the ones it supports and the ones currently enabled, for the interface
        /// named by riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// dwOptionsSetMask picks which option bits to change, and dwEnabledOptions gives their new
        /// values. With a mask of 0x3 and enabled options of 0x1, the first bit is switched on, the
        /// second is switched off, and every bit outside the mask keeps its state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
    
    /// <summary>
    /// Exposes GiftObject typed as IBBDataObject, and its ShowForm adds an optional bViewOnly flag.
    /// Its dispatch IDs match those of CLinkToProposalFormClass member for member, but its Init
    /// takes the session context by ref rather than by value.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8396E8F1-4D15-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CLinkToMembershipFormClass : _CLinkToMembershipForm, CLinkToMembershipForm, IObjectSafety {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern void Missing7();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// The return value is marshalled as an interface pointer, so the runtime hands back an
        /// IBBDataObject wrapper. A null pointer from COM arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();

        /// <summary>
        /// Shares its dispatch ID with the getter above, forming the GiftObject property. The
        /// argument is passed by ref, so a variable is required, but InAttribute keeps any change
        /// made by the callee from being copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        public virtual extern void set_GiftObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_3952);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// There is no MarshalAs here, so the interface-typed argument uses default interface
        /// marshalling. Because it is passed by ref, the COM object may replace the caller's
        /// session-context reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        public virtual extern void Init(ref IBBSessionContext oSC);
        
        /// <summary>
        /// Both flags default to false through DefaultParameterValue, so a call that omits them
        /// passes false for bModal and for bViewOnly. oFormToCenterOn sits between them and is
        /// marshalled as IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bModal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bViewOnly);
        
        /// <summary>
        /// Same IObjectSafety query as in CLettersSentFormClass. The answer concerns only the
        /// interface named by riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// The mask-and-values rule here is the same as in
        /// CLettersSentFormClass.SetInterfaceSafetyOptions: only the bits set in dwOptionsSetMask
        /// change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
    
    /// <summary>
    /// Additionally lists IBBLinkToParticipantForm2 but declares no members beyond those of the
    /// other link forms. Casting to that interface queries the COM object, and the cast throws
    /// InvalidCastException if the object does not support it. Each of its non-Missing dispatch IDs
    /// is one higher than the matching ID in CLinkToMembershipFormClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8396E8F3-4D15-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CLinkToParticipantFormClass : _CLinkToParticipantForm, CLinkToParticipantForm, IObjectSafety, IBBLinkToParticipantForm2 {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern void Missing7();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Uses dispatch ID 1745027074, one above GiftObject in the membership and proposal forms.
        /// Late-bound callers must therefore not reuse those forms' IDs against this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();

        /// <summary>
        /// Pairs with the getter above through the shared dispatch ID. The data object is passed by
        /// ref with InAttribute, so it flows to COM only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern void set_GiftObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_3964);

        /// <summary>
        /// CloseDown takes no arguments, and its dispatch ID here matches Init's in the membership
        /// and proposal forms. The IDs stay distinct because they belong to different interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// The session context is passed by ref, as in CLinkToMembershipFormClass, so the callee
        /// may replace the caller's reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern void Init(ref IBBSessionContext oSC);
        
        /// <summary>
        /// bModal and bViewOnly both default to false when omitted. oFormToCenterOn is optional and
        /// sent as an IDispatch pointer. The dispatch ID is 1610809349, not the 1610809348 used by
        /// the membership and proposal forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bModal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bViewOnly);
        
        /// <summary>
        /// Same IObjectSafety query as in the other form classes, with supported and enabled bits
        /// reported through the ref parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Only the bits selected by dwOptionsSetMask change, each taking its value from
        /// dwEnabledOptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
    
    /// <summary>
    /// Its members and dispatch IDs match CLinkToMembershipFormClass exactly. The differences are
    /// the Guid and an Init that receives the session context by value with InAttribute.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8396E8EB-4D15-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CLinkToProposalFormClass : _CLinkToProposalForm, CLinkToProposalForm, IObjectSafety {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern void Missing7();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();

        /// <summary>
        /// Shares dispatch ID 1745027073 with the getter above, so the two form the GiftObject
        /// property. The ref argument marked In is not copied back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        public virtual extern void set_GiftObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_3949);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Passing the context by value with InAttribute means the callee cannot swap the caller's
        /// reference, unlike the ref form in CLinkToMembershipFormClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// The parameters and defaults are the same as in the membership form: both flags default
        /// to false, and oFormToCenterOn is marshalled as IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bModal, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bViewOnly);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
    
    /// <summary>
    /// This form has no data-object property, and its ShowForm has no bModal or bViewOnly flag.
    /// Otherwise it follows the layout of CLettersSentFormClass, including the same dispatch IDs
    /// for CloseDown, Init and ShowForm.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("812CA4CB-2519-49FD-8338-5EA6842594C7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CLocationFormClass : _CLocationForm, CLocationForm, IObjectSafety {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern void Missing7();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        public virtual extern void CloseDown();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// The only parameter is an optional oFormToCenterOn, passed by ref but marked In, so it is
        /// marshalled to COM as IDispatch and nothing is copied back. There is no flag to choose a
        /// mode when calling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        public virtual extern void ShowForm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// Same IObjectSafety query as in the other form classes. The COM object answers for the
        /// interface named by riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Bits outside dwOptionsSetMask are left unchanged. Each bit inside the mask takes its
        /// value from dwEnabledOptions, as in the other form classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
}
