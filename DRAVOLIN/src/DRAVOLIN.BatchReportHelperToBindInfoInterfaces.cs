/*
 * Declares managed views of COM dual interfaces for batch reporting, batch processing, benefit
 * records and field binding, so .NET code can call objects implemented outside the runtime. Every
 * type is marked ComImport with a fixed GUID, so casting a COM object to one of them makes the
 * runtime call QueryInterface with that GUID, and every member is InternalCall, so calls go
 * through runtime interop rather than managed bodies. Strings cross as BSTR, object parameters as
 * VARIANT and interface parameters as COM interface pointers. Declaration order sets the vtable
 * slots and DispId values set late-bound identity, so neither can change unless the COM side
 * changes with it.
 */
namespace DRAVOLIN {
    /// <summary>
    /// Carries TypeLibType flags 4288, which is Dual (64) plus NonExtensible (128) plus
    /// Dispatchable (4096), so it can be called both through vtable slots and through IDispatch. If
    /// the COM object does not answer QueryInterface for this GUID, the cast from it throws
    /// InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A80DAE6F-6CED-4E24-921B-88537726DA7D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IBBBatchReportHelper {
        
        /// <summary>
        /// Passes the statistics object as an In-only interface pointer, and nothing is marshaled
        /// back. No PreserveSig is set, so a failing HRESULT from the COM side surfaces here as an
        /// exception instead of a return code. DispIds are scoped per interface, so this id
        /// reappearing as the first id in other interfaces causes no clash.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        void CommitStats([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBBatchCommitStats oBatchCommitStats);
        
        /// <summary>
        /// Counts and amounts in this interface are all declared as string (BSTR), not numbers, so
        /// a caller that wants to total or compare them must parse them first and must format them
        /// before assigning. The getter and setter share one DispId, so IDispatch callers see a
        /// single read-write property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        string PersonalCheckNumberTransactions
        {
            // The marshaler turns the returned BSTR into a managed string and frees the native
            // copy, and a null BSTR comes back as null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The assigned managed string is marshaled into a BSTR for the duration of the call.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Paired with the count above and declared the same way. The ten properties take
        /// consecutive DispIds from 1745027073 to 1745027082 in declaration order, so a new
        /// property would need 1745027083 and would have to be appended after the last one to keep
        /// existing vtable slots intact.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        string PersonalCheckAmount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Starts the second count/amount pair, and its accessors follow the same BSTR in/out
        /// pattern as the first pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        string BusinessCheckNumberTransactions
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Amount for the business pair, declared as a string, so a value such as "12.50" stays
        /// text until a caller parses it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        string BusinessCheckAmount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Count for the third pair, with DispId 1745027077, which is fifth in the sequence
        /// starting at 1745027073.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        string OtherNumberTransactions
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Amount for the third pair, read and written the same way as the other amounts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        string OtherAmount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Count for the fourth pair, with DispId 1745027079.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        string StandingOrderNumberTransactions
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Amount for the fourth pair, with DispId 1745027080.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        string StandingOrderAmount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Count for the fifth and last pair, with DispId 1745027081.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        string VoucherNumberTransactions
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The last member, and so the last vtable slot of this interface: moving it or inserting
        /// anything before it would shift slots that compiled COM callers rely on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        string VoucherAmount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Exposes a single property, QueueObject, as explicit get_/set_ methods marked SpecialName.
    /// Both methods carry DispId 1745027072, so IDispatch clients see one property, while C# code
    /// must call the methods by name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("C6DA17CD-595C-4846-BFBA-2802E5EF906C")]
    public interface IBBBatchServer {
        
        /// <summary>
        /// Returns the queue data object as a COM interface pointer, and a null pointer arrives as
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DRAVOLIN.IBBDataObject get_QueueObject();
        
        /// <summary>
        /// Takes the data object by reference with both In and Out, so the COM side may replace the
        /// caller's variable with a different object or null, and the caller should reread it after
        /// the call. A C# property setter cannot take its value by reference, so this accessor can
        /// only be called as a method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        void set_QueueObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject __MIDL_0719);
    }
    
    /// <summary>
    /// Groups row, timesheet, record-id and post-processing calls on one interface, using the same
    /// dual, dispatchable flags (4288) as the report helper.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("0D6548B1-66F3-11D4-91B7-00C04F6489AF")]
    public interface IBBBatchTemp {
        
        /// <summary>
        /// Takes the foreign key name as a BSTR and returns nothing. Any finding the COM side
        /// reports as a failing HRESULT is thrown as an exception, because PreserveSig is not set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        void CheckForForeignKeyViolations([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sForeignKeyName);
        
        /// <summary>
        /// The row index is a 32-bit int, matching a COM long. What range is valid is decided by
        /// the COM implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        void DeleteRecFieldInfo([System.Runtime.InteropServices.InAttribute()] int lRow);
        
        /// <summary>
        /// The COM VARIANT_BOOL result is converted by the marshaler, so any nonzero value arrives
        /// as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        bool BatchHasFullNameField();
        
        /// <summary>
        /// Same boolean return convention as BatchHasFullNameField.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        bool BatchHasFullAddressField();
        
        /// <summary>
        /// Takes no arguments, so the answer depends only on state already held by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        bool HasReceiptNumber();
        
        /// <summary>
        /// Both flags are passed by value as VARIANT_BOOL, and the two choices are independent, so
        /// all four combinations can be sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        void DoBatchPostProcess([System.Runtime.InteropServices.InAttribute()] bool bClearRejectionCodes, [System.Runtime.InteropServices.InAttribute()] bool bClearReceiptNumbers);
        
        /// <summary>
        /// Sends two ints that the COM side interprets. Nothing in this declaration limits their
        /// range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        void UpdateSortOrder([System.Runtime.InteropServices.InAttribute()] int lSortField, [System.Runtime.InteropServices.InAttribute()] int lSortOrder);
        
        /// <summary>
        /// Looks up a timesheet object by int id and returns it as a COM interface pointer, which
        /// is null in managed code if the COM side returns a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DRAVOLIN.IBBDataObject GetBatchTimesheetObject([System.Runtime.InteropServices.InAttribute()] int lBatchTimesheetId);
        
        /// <summary>
        /// Passes the timesheet data object by reference marked In, whereas set_QueueObject marks
        /// its by-reference object both In and Out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        void SaveBatchTimesheet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject oBatchTimesheet);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so it acts only on state already held by the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        void RemoveDeletedTimesheets();
        
        /// <summary>
        /// Boolean query with no parameters, returned as VARIANT_BOOL and converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        bool HasLegendOptions();
        
        /// <summary>
        /// Takes a gift id as an int and answers with a bool. It shares the int id type with
        /// GetDatabaseBatchGiftId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        bool BatchGiftIsSplit([System.Runtime.InteropServices.InAttribute()] int lBatchGiftID);
        
        /// <summary>
        /// A write-only property whose value is passed by reference. There is no matching getter in
        /// this interface, so the value cannot be read back through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        void set_CreateOverpaymentForPost([System.Runtime.InteropServices.InAttribute()] ref bool value);
        
        /// <summary>
        /// Takes a single row index, like DeleteRecFieldInfo, as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        void InsertRecInfo([System.Runtime.InteropServices.InAttribute()] int lRow);
        
        /// <summary>
        /// Takes an old and a new column index, both as 32-bit ints, passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        void MoveRecIDInfo([System.Runtime.InteropServices.InAttribute()] int lOldCol, [System.Runtime.InteropServices.InAttribute()] int lNewCol);
        
        /// <summary>
        /// Takes no arguments, so whatever it saves must already be held by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        void SaveRecIDInfo();
        
        /// <summary>
        /// TypeLibFunc flags 65 are Restricted (1) plus Hidden (64), so this method is hidden from
        /// type-library browsers but can still be called through this interface. sData is a VARIANT
        /// passed in and out, so the COM side may replace it with any VARIANT type. colUnmaskedData
        /// is an interface pointer that may also be replaced. The bool result comes back as
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(65)))]
        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        bool GetConstituentBatchRow([System.Runtime.InteropServices.InAttribute()] int lRow, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object sData, [System.Runtime.InteropServices.InAttribute()] bool bGatherUnmaskedData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBStandardCollection colUnmaskedData);
        
        /// <summary>
        /// Six parameters: row, column, key and table number by value, a boolean passed by
        /// reference, and a BSTR token. It uses the same Restricted and Hidden flags as
        /// GetConstituentBatchRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(65)))]
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        void SaveRecIdInfoToTempDB([System.Runtime.InteropServices.InAttribute()] int lRow, [System.Runtime.InteropServices.InAttribute()] int lCol, [System.Runtime.InteropServices.InAttribute()] int lKeyId, [System.Runtime.InteropServices.InAttribute()] ref bool lLinked, [System.Runtime.InteropServices.InAttribute()] int lTableNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sToken);
        
        /// <summary>
        /// Takes the same row and column pair as SaveRecIdInfoToTempDB and returns a BSTR. It is
        /// hidden and restricted by flags 65.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(65)))]
        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string RecIDToken([System.Runtime.InteropServices.InAttribute()] int lRow, [System.Runtime.InteropServices.InAttribute()] int lCol);
        
        /// <summary>
        /// Maps one int to another and is hidden and restricted by flags 65. The input and output
        /// are separate values, so a caller must track which one it holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(65)))]
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        int GetDatabaseBatchGiftId([System.Runtime.InteropServices.InAttribute()] int lBatchGiftID);
        
        /// <summary>
        /// A set-only property with no getter, so the setting cannot be read back through this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        bool CreateInMemoryArray
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// The smallest interface here, with one member and the same dual, dispatchable flags.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("EBA7C556-E667-4472-AE06-519122EEC0BC")]
    public interface IBBBatchUIHelper {
        
        /// <summary>
        /// Returns an IDispatch pointer typed as object. Passing it to CommitStats needs a cast to
        /// IBBBatchCommitStats, which succeeds only if the COM object answers QueryInterface for
        /// that GUID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object NewCommitStats();
    }
    
    /// <summary>
    /// One benefit record, whose fields are reached only through the enum-keyed indexer below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D3620175-6772-11D2-BC6A-00E0290E133B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IBBBenefit {
        
        /// <summary>
        /// The indexer is published under the name Fields for COM and other languages. The key is
        /// an EBenefitFields value passed as its underlying integer, and the value travels as a
        /// VARIANT, so a caller must cast what it reads and may assign any VARIANT-compatible
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Fields")]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        object this[[System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBenefitFields cmp] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
    }
    
    /// <summary>
    /// A collection of IBBBenefit items. Flags 4816 add Hidden (16) and Restricted (512) to the
    /// 4288 set used elsewhere. It inherits IEnumerable, so foreach can walk it through the
    /// GetEnumerator declared below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1A5230D3-6777-11D2-BC6A-00E0290E133B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4816)))]
    public interface IBBBenefits : System.Collections.IEnumerable {
        
        /// <summary>
        /// Returns the new item as an IBBBenefit interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DRAVOLIN.IBBBenefit Add();
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        void CloseDown();
        
        /// <summary>
        /// Count is declared as a method, not a property, so callers write Count().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        int Count();
        
        /// <summary>
        /// Read-write boolean. Getter and setter share DispId 1745027073, which is the same id this
        /// property has in IBBBenefitsAPI.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        bool Dirty {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The session context and the parent are both passed by reference with In and Out, so the
        /// COM side may replace either variable, and the caller should not assume they still refer
        /// to the objects it passed. The record type is an enum sent as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject oParent, [System.Runtime.InteropServices.InAttribute()] DRAVOLIN.bbBenefitRecordTypes lBenefitRecordType);
        
        /// <summary>
        /// Takes an int benefit id and returns a VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        bool IsMember([System.Runtime.InteropServices.InAttribute()] int lBenefitId);
        
        /// <summary>
        /// The index is a VARIANT, so an int, a string or another boxable value can be passed.
        /// Which types the COM side accepts, and what it does with an index it does not find, is
        /// decided there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DRAVOLIN.IBBBenefit Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Read-only metadata object returned as a COM interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        DRAVOLIN.IBBMetaField MetaField {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and flag 64 hides the method. The custom
        /// marshaler wraps the COM IEnumVARIANT as a managed IEnumerator, so foreach yields each
        /// item as object, and each item needs a cast to IBBBenefit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The parent is passed by reference with In and Out, as in Init, so the caller's variable
        /// may come back changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        void Refresh([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject oParent);
        
        /// <summary>
        /// Accepts either an object or an id, packed into one VARIANT parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vObjectOrId);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Failures surface as exceptions because
        /// PreserveSig is not set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        void Save();
        
        /// <summary>
        /// Same shape as Save: no arguments, no result, and errors are thrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        void Validate();
        
        /// <summary>
        /// Begin, commit and rollback use consecutive DispIds from 1610809358 to 1610809360, and
        /// their order here also fixes their vtable slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        void BeginCollectionTransaction();
        
        /// <summary>
        /// Has the same no-argument, no-result shape as BeginCollectionTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        void CommitCollectionTransaction();
        
        /// <summary>
        /// Last of the three transaction calls, with DispId 1610809360.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        void RollbackCollectionTransaction();
        
        /// <summary>
        /// Read-only, with no setter declared in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        bool InTransaction {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            get;
        }
    }
    
    /// <summary>
    /// Mirrors IBBBenefits with the same DispIds for shared members, but omits CloseDown, Init,
    /// Refresh, Save and the Dirty setter. Its ids therefore skip: Count is 1610809348 because
    /// 1610809347 belongs to CloseDown in the other interface. Its GUID differs and its flags
    /// (4288) do not hide it. Because it omits members, its vtable slots do not line up with
    /// IBBBenefits, so each interface must be obtained from the COM object separately.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("36F5D191-E6F3-11D2-BD31-00E0290E1347")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IBBBenefitsAPI : System.Collections.IEnumerable {
        
        /// <summary>
        /// Same signature and DispId (1610809346) as Add in IBBBenefits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DRAVOLIN.IBBBenefit Add();
        
        /// <summary>
        /// Called as a method, as in IBBBenefits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        int Count();
        
        /// <summary>
        /// Getter only, so this interface cannot clear or set the flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        bool Dirty {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            get;
        }
        
        /// <summary>
        /// Same signature and DispId as IsMember in IBBBenefits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        bool IsMember([System.Runtime.InteropServices.InAttribute()] int lBenefitId);
        
        /// <summary>
        /// Takes a VARIANT index and returns an IBBBenefit, the same as Item in IBBBenefits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DRAVOLIN.IBBBenefit Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// Read-only, with DispId 1745027080 as in IBBBenefits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        DRAVOLIN.IBBMetaField MetaField {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Enumerates the same way as in IBBBenefits: DISPID_NEWENUM, hidden, and wrapped by the
        /// custom marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes an object or an id as a VARIANT, like Remove in IBBBenefits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vObjectOrId);
        
        /// <summary>
        /// There is no Save in this interface, so validating here cannot be followed by Save
        /// through the same interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        void Validate();
        
        /// <summary>
        /// The transaction trio keeps the same ids as in IBBBenefits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        void BeginCollectionTransaction();
        
        /// <summary>
        /// DispId 1610809359, matching CommitCollectionTransaction in IBBBenefits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        void CommitCollectionTransaction();
        
        /// <summary>
        /// DispId 1610809360, matching RollbackCollectionTransaction in IBBBenefits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        void RollbackCollectionTransaction();
        
        /// <summary>
        /// Read-only, with DispId 1745027087 as in IBBBenefits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        bool InTransaction {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            get;
        }
    }
    
    /// <summary>
    /// Answers per-field questions keyed by an int field constant: one through the default indexer
    /// and one through a named getter method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("614C8675-5011-401C-921E-5AE6A35C6251")]
    public interface IBBBindInfo {
        
        /// <summary>
        /// A read-only indexer published as BindAs, taking an int field constant and returning a
        /// bbBindAs enum value. Which constants are valid is decided by the COM implementation.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("BindAs")]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        DRAVOLIN.bbBindAs this[[System.Runtime.InteropServices.InAttribute()] int lFieldConstant] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            get;
        }
        
        /// <summary>
        /// C# allows only the default indexer to take parameters, so this second parameterized
        /// property getter is declared as a SpecialName method and called as
        /// get_DBFieldLength(field).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        int get_DBFieldLength([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
    }
}
