/*
 * Declares managed views of COM interfaces so .NET code can call objects implemented outside the
 * runtime. None of these interfaces has a managed body, so every call goes through the runtime's
 * COM interop layer. Code reaches an interface by casting a COM object wrapper to it, which makes
 * the runtime call QueryInterface with the interface's Guid. Member order sets the vtable slots
 * used by early-bound calls, and each DispId serves late-bound IDispatch calls, so both must stay
 * aligned with the COM type. Many members pass strings or interfaces by reference in both
 * directions, so the COM object can replace what the caller's variable holds.
 */
namespace DRAVOLIN {
    /// <summary>
    /// Exposes only setters. A user name, a password and a callback object can be handed to the COM
    /// object, but nothing here reads them back. The ComConversionLoss attribute marks that this
    /// managed signature does not express every detail of the COM type.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6AF31BB3-DCDC-4F26-943B-204794972695")]
    public interface IBBDirectDebitServer {

        /// <summary>
        /// Declared as a SpecialName method rather than a C# property because the value goes by
        /// reference. Since the parameter is In and Out, the caller's variable can hold a different
        /// string after the call. C# lets a ComImport call omit ref; in that case a temporary
        /// receives anything written back, and the caller never sees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        void set_UserName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// Works like set_UserName: the string crosses as a BSTR, and anything the COM side writes
        /// back arrives as a new managed string assigned to the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        void set_Password([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string value);

        /// <summary>
        /// Has a setter and no getter, so the callback cannot be read back through this interface.
        /// Unlike the two setters above, it is assigned as a normal property and marshaled as a COM
        /// interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        IBBDirectDebitServerCallback DirectDebitCallback { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.Out()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.DispIdAttribute(1610809347)] set; }
    }
    
    /// <summary>
    /// Its TypeLibType value differs from the 4288 on the other interfaces here, so its
    /// type-library flags are not the same set. A cast to it succeeds only if the COM object
    /// answers QueryInterface for this Guid; otherwise the cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A4F2AE49-5B55-419F-AE8F-5F2B1B7B4A88")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface IBBDisposable {
        
        /// <summary>
        /// Takes and returns nothing. Any failure the COM object reports as an HRESULT therefore
        /// surfaces in managed code as an exception, not as a result value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        void CloseDown();
    }
    
    /// <summary>
    /// Declares a single callback member whose by-reference parameters let the implementing side
    /// hand values back to the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9AEBF2A0-9E8F-11D3-9089-00C04F648884")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IBBEFTGenerateCallback {
        /// <summary>
        /// Both arguments are In and Out by reference, so the callee can replace the collection
        /// reference and change the bool, and the caller sees both only after the call returns. If
        /// a caller omits ref on this ComImport call, C# passes temporaries, and anything written
        /// to bCancel is lost to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        void DeDuplicateTransactions([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBUICollection oEFTGenerateDupItems, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool bCancel);
    }

    /// <summary>
    /// Each property is split into explicit get_ and set_ methods that share one DispId. IDispatch
    /// uses that pairing to tie a property's read and write together, so both halves must keep the
    /// same id.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("CD3E961A-2369-4EF9-B131-318F21E88250")]
    public interface IBBEFTGenerateStatsForm {
        
        /// <summary>
        /// Returns the parameter object as an interface pointer, and calls made on the returned
        /// wrapper go to whichever COM object the getter handed out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBBDataObject get_EFTGenerateParams();
        
        /// <summary>
        /// Takes the data object by reference in both directions, so the caller's variable may
        /// point to a different IBBDataObject after the call. A copy of the original reference held
        /// elsewhere still points to the object that was passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        void set_EFTGenerateParams([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_0954);
        
        /// <summary>
        /// Carries no MarshalAs, so the default for bool on a COM interface, VARIANT_BOOL, governs
        /// how the value crosses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        bool get_PreviewedExceptionReport();
        
        /// <summary>
        /// Shares DispId 1745027073 with the getter above. The flag goes in by reference and may be
        /// changed by the COM side before the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        void set_PreviewedExceptionReport([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool __MIDL_0956);
    }

    /// <summary>
    /// Holds one method whose arguments are all passed by value and In only, so nothing flows back
    /// to the caller except a failure HRESULT raised as an exception.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B6BB6501-1BE5-11D6-A71E-00B0D029A7D3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IBBEFTSOParams {
        /// <summary>
        /// The signature ties the bool and the two batch ids together in no way; any check between
        /// them is left to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        void BypassBatch([System.Runtime.InteropServices.InAttribute()] bool bBypassBatch, [System.Runtime.InteropServices.InAttribute()] int lBatchID, [System.Runtime.InteropServices.InAttribute()] int lExceptionBatchId);
    }

    /// <summary>
    /// Is initialized with a session context and shut down with CloseDown. It carries two
    /// data-object properties as get_/set_ pairs and offers three methods that take recipients,
    /// mail fields or a mail item.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("C6CDE958-99BC-45CD-B774-38F34FF94579")]
    public interface IBBEmailHandler {
        /// <summary>
        /// Unlike IBBEventParticpantUIHelper.Init, this takes the session context by value and In
        /// only, so the call never replaces the caller's reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// Uses the same DispId value as IBBDisposable.CloseDown. They still belong to different
        /// interfaces, so holding one interface does not give access to the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        void CloseDown();
        
        /// <summary>
        /// Action and Constituent are exposed as method pairs rather than C# properties, so callers
        /// invoke them by name. Each pair shares one DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBBDataObject get_Action();
        
        /// <summary>
        /// Passes the data object by reference In and Out. If the COM side substitutes a different
        /// object, that object replaces the one in the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        void set_Action([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_1217);
        
        /// <summary>
        /// Read half of the Constituent pair, sharing DispId 1610809347 with set_Constituent below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBBDataObject get_Constituent();
        
        /// <summary>
        /// Follows the same by-reference contract as set_Action: the variable passed in is both the
        /// input and a possible output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        void set_Constituent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_1219);
        /// <summary>
        /// Only sRecipient is required. oParentForm is an optional by-reference IDispatch argument,
        /// and the three flags default to false, true and true. So EmailAction(r, ref f) behaves as
        /// EmailAction(r, ref f, false, true, true). The flag order differs from
        /// UpdateActionObject, which takes bCreateAction, bSaveAction and then bSkipCFDefaults.
        /// Copying positional flags from one call to the other therefore shifts their meaning;
        /// named arguments avoid that.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        bool EmailAction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sRecipient, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.OptionalAttribute()] ref object oParentForm, [System.Runtime.InteropServices.InAttribute()] bool bSkipCFDefaults = false, [System.Runtime.InteropServices.InAttribute()] bool bCreateAction = true, [System.Runtime.InteropServices.InAttribute()] bool bSaveAction = true);
        /// <summary>
        /// Seven strings are required, and all cross as BSTRs. sSentOn is typed as a string, not a
        /// date, so the marshaller does no date conversion. The five trailing flags default to
        /// true, true, false, false and false. For example, a call that supplies only the seven
        /// strings runs with bCreateAction and bSaveAction true and the other three false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        bool UpdateActionObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sRecipientAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSubject, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sBody, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSentTo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSentOn, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAttachmentNames, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sBinaryEmailContents, [System.Runtime.InteropServices.InAttribute()] bool bCreateAction = true, [System.Runtime.InteropServices.InAttribute()] bool bSaveAction = true, [System.Runtime.InteropServices.InAttribute()] bool bSkipCFDefaults = false, [System.Runtime.InteropServices.InAttribute()] bool bFromWeb = false, [System.Runtime.InteropServices.InAttribute()] bool bIncomingMail = false);
        
        /// <summary>
        /// Passes the mail item by reference with only the In attribute, unlike most by-reference
        /// parameters here. The contents come back solely as the returned BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetBinaryContents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oMailItem);
    }
    
    /// <summary>
    /// Holds error state as read-write properties: a code of type EBBErrorCodes, a description, and
    /// several references to whatever was invalid, plus three methods. The property DispIds do not
    /// follow declaration order, which late binding tolerates. Early-bound calls take vtable order
    /// from declaration order, though, so members must not be reordered.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("9C06FD15-0D04-11D2-BC7D-00E0290E1347")]
    public interface IBBErrorObject {
        
        /// <summary>
        /// Written as a C# property with attributes on each accessor. Both accessors repeat the
        /// property's DispId, and the string crosses as a BSTR both ways.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        string ErrorDescription { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.DispIdAttribute(1745027076)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.DispIdAttribute(1745027076)] set; }
        
        /// <summary>
        /// A plain int with get and set; the signature enforces no range on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        int InvalidField { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(1745027075)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DispIdAttribute(1745027075)] set; }
        
        /// <summary>
        /// The setter takes the data object by value, unlike the by-reference setters elsewhere, so
        /// assigning it leaves the caller's variable unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        IBBDataObject InvalidObject { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.DispIdAttribute(1745027074)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.DispIdAttribute(1745027074)] set; }
        
        /// <summary>
        /// Typed as the EBBErrorCodes enum. An int from the COM object that matches no named member
        /// still comes through as that enum value, so callers that switch on it need a default
        /// case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        EBBErrorCodes ErrorNumber { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(1745027073)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DispIdAttribute(1745027073)] set; }
        
        /// <summary>
        /// Parameterless. Its effect on the properties above is decided inside the COM object, not
        /// by this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        void Clear();
        
        /// <summary>
        /// Same shape as InvalidField: an int with get and set, with each accessor carrying the
        /// property's DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        int InvalidRule { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispIdAttribute(1745027072)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DispIdAttribute(1745027072)] set; }
        /// <summary>
        /// sDescription is required. Obj is an optional IDispatch reference passed In and Out, so
        /// the COM object can hand back a different object in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        void RaiseGenericError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDescription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.OptionalAttribute()] ref object Obj);
        
        /// <summary>
        /// Takes the enum by value and returns a BSTR. A code outside EBBErrorCodes can still be
        /// passed, because C# lets any int be cast to the enum type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string TranslateError([System.Runtime.InteropServices.InAttribute()] EBBErrorCodes lErrorNumber);
        
        /// <summary>
        /// Unlike InvalidObject, this reference is typed IBBMetaField rather than IBBDataObject, so
        /// only objects supporting that interface fit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        IBBMetaField InvalidMetaObject { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.DispIdAttribute(1745027080)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.DispIdAttribute(1745027080)] set; }
        
        /// <summary>
        /// Typed object but marshaled as IDispatch, so any automation object can be stored,
        /// whatever its specific interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        object InvalidGenericObject { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.DispIdAttribute(1745027081)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.DispIdAttribute(1745027081)] set; }
    }
    
    /// <summary>
    /// Exposes one parameterless member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("BB7EACF1-5DAF-11D4-A6A9-00B0D029A787")]
    public interface IBBEventClasses {
        /// <summary>
        /// Returns nothing, so any failure it detects can reach the caller only as an HRESULT
        /// turned into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        void Validate();
    }

    /// <summary>
    /// Its lookups take event, record, group and type ids as plain ints and return ints, a record
    /// object or an array, with Init and CloseDown around them.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("20806D69-7739-48C0-9428-D86BF5045DBB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IBBEventParticpantUIHelper {
        /// <summary>
        /// Unlike IBBEmailHandler.Init, this takes the session context by reference In and Out, so
        /// the caller's variable can be replaced during initialization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSC);
        
        /// <summary>
        /// Has DispId 1745027073, so it is not one of the CloseDown declarations above that share
        /// 1610809345.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        void CloseDown();
        
        /// <summary>
        /// The participant goes in by reference and a record object comes back as the return value.
        /// These are separate references, and the by-reference argument may itself be replaced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBBTopObject GetParticipantRecord([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBTopObject oParticipant);
        
        /// <summary>
        /// Takes a single event id by value and returns the count as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        int GetEventGuestCount([System.Runtime.InteropServices.InAttribute()] int lEventID);
        
        /// <summary>
        /// Takes both ids by value and returns one int. GetEventParticipantIDs below returns every
        /// match as an array instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        int GetEventParticipantID([System.Runtime.InteropServices.InAttribute()] int lEventID, [System.Runtime.InteropServices.InAttribute()] int lRecordID);
        
        /// <summary>
        /// This and the next two members use DispIds from a different range than the members above.
        /// Late-bound calls go by these exact values, so each must match the COM type's id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        int FindNCinGroup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFirstName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sLastName, [System.Runtime.InteropServices.InAttribute()] int lKeyIndicator, [System.Runtime.InteropServices.InAttribute()] int lGroupID);
        
        /// <summary>
        /// Adds a participant type to the event and record ids of GetEventParticipantID and returns
        /// a single int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        int GetEventParticipantIDByType([System.Runtime.InteropServices.InAttribute()] int lEventID, [System.Runtime.InteropServices.InAttribute()] int lRecordID, [System.Runtime.InteropServices.InAttribute()] int lParticipantType);
        
        /// <summary>
        /// Returns a SAFEARRAY surfaced as System.Array, whose element type and bounds come from
        /// the COM side rather than this signature. Read it with GetLowerBound and GetUpperBound
        /// instead of assuming it starts at zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        System.Array GetEventParticipantIDs([System.Runtime.InteropServices.InAttribute()] int lEventID, [System.Runtime.InteropServices.InAttribute()] int lRecordID);
    }
    
    /// <summary>
    /// Has two members with identical signatures, one taking a handler to add and one taking a
    /// handler to remove.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("34037383-A9B3-11D4-A6FF-00B0D0273C9F")]
    public interface IBBEventProvider {
        
        /// <summary>
        /// The handler goes by reference In and Out, so the caller's variable may hold a different
        /// handler reference after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        void AddHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBEventHandler oHandler);
        
        /// <summary>
        /// Mirrors AddHandler's signature. The interface does not define what happens when a
        /// handler that was never added is removed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        void RemoveHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBEventHandler oHandler);
    }
    
    /// <summary>
    /// Its clearing methods take a table, section or group as either an object or a key in one
    /// VARIANT argument. They report the affected participants through a by-reference array next to
    /// an int result.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5DE93961-C804-4BF0-A122-895FA3E91F1D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IBBEventSeating2Ex {
        
        /// <summary>
        /// vTableOrKey is typed object and marshaled as a VARIANT, so either a table object or a
        /// key value fits. lUnseatedParticipants is an In and Out array the COM side can replace,
        /// and the int result is returned separately from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        int ClearTableEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vTableOrKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array lUnseatedParticipants);
        
        /// <summary>
        /// Follows the ClearTableEx pattern for a section. The array passed in may be replaced by a
        /// new one, so its length after the call need not match its length before.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        int ClearSectionEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vSectionOrKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array lUnseatedParticipants);
        
        /// <summary>
        /// Same shape again for a group. Here the by-reference array is named for the group's
        /// former participants rather than unseated ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        int ClearGroupEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vGroupOrKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array lFormerGroupParticipants);
        
        /// <summary>
        /// Takes the participant id by value and returns an int. The keys arrive through the In and
        /// Out array, whose element type is set by the returned SAFEARRAY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        int GetSeatAssignmentsEx([System.Runtime.InteropServices.InAttribute()] int lParticipantID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array sKeys);
        
        /// <summary>
        /// Unlike the clearing methods, both arguments are interface pointers passed by value and
        /// In only. The result comes back as a new IBBDataObject reference, not through the
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBBDataObject MoveTableToNewSectionEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBDataObject oTableToMove, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBDataObject oNewSection);
    }
}
