/*
 * Declares a managed view of a COM class that applies a payment to pledges, installments,
 * recurring gifts and gifts, and writes off installment and pledge amounts. Every member is
 * extern, so the runtime forwards each call to the COM object and no logic runs in managed code.
 * Money crosses the boundary as OLE CURRENCY, text as BSTR, and objects as interface pointers
 * passed by reference so the callee can return a different object. Five names exist both as public
 * members and as explicit _IBBWriteOffServer implementations, so the static type of the reference
 * picks which one runs. Any call order among the apply, validate and transaction members is
 * decided by the COM object, since these declarations check nothing.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    
    
    /// <summary>
    /// ComImport with this GUID makes new CPledgePayerClass() create the COM object registered
    /// under that class id, and ClassInterfaceType.None means managed callers reach it only through
    /// the listed interfaces or these members.
    /// </summary>
    [GuidAttribute("EFE4523A-4B9B-11D4-80B5-00B0D0119B1C")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class CPledgePayerClass : _CPledgePayer, CPledgePayer, IBBUIConfirmed, _IBBWriteOffServer, IBBPledgePayer {
        
        // Methods
        [TypeLibFuncAttribute(((Int16)(1)))]
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Like Missing7 before it and the members up to Missing12, this uses PreserveSig with a
        /// void return, so the native method returns nothing and no HRESULT is checked or turned
        /// into an exception.
        /// </summary>
        [TypeLibFuncAttribute(((Int16)(1)))]
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        
        [TypeLibFuncAttribute(((Int16)(1)))]
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        
        [TypeLibFuncAttribute(((Int16)(1)))]
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        
        [DispIdAttribute(1610743812)]
        [TypeLibFuncAttribute(((Int16)(1)))]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        
        [TypeLibFuncAttribute(((Int16)(1)))]
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        /// <summary>
        /// Without PreserveSig the runtime expects an HRESULT and throws COMException on failure.
        /// The decimal is sent as CURRENCY, a 64-bit integer scaled by 10,000, so 25.50 travels as
        /// 255000 and only four decimal places survive. Because oPledge is ref with In and Out, the
        /// caller's variable may point at a different CGift afterwards.
        /// </summary>
        [DispIdAttribute(1610809353)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyToPledge(
                    [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ref CGift oPledge, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Currency)] decimal curAppliedAmount);
        
        [DispIdAttribute(1610809354)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePledge([InAttribute()] int lPledgeId);
        
        /// <summary>
        /// The bool result is the COM out-retval value. For COM interop bool defaults to
        /// VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [DispIdAttribute(1610809355)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool PledgeIsBeingPaid([InAttribute()] int lPledgeId);
        
        /// <summary>
        /// Returns the CURRENCY amount held for the pledge id as a decimal with at most four
        /// decimal places.
        /// </summary>
        [DispIdAttribute(1610809356)]
        [return: MarshalAsAttribute(UnmanagedType.Currency)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern decimal GetAmountAppliedToPledge([InAttribute()] int lPledgeId);
        
        /// <summary>
        /// Same calling pattern as ApplyToPledge, but for an installment, and oInstallment may
        /// likewise be replaced on return.
        /// </summary>
        [DispIdAttribute(1610809357)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyToInstallment(
                    [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ref CInstallment oInstallment, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Currency)] decimal curAmountToApply);
        
        [DispIdAttribute(1610809358)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveInstallment([InAttribute()] int lInstallmentId);
        
        [DispIdAttribute(1610809359)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool InstallmentIsBeingPaid([InAttribute()] int lInstallmentId);
        
        [DispIdAttribute(1610809360)]
        [return: MarshalAsAttribute(UnmanagedType.Currency)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern decimal GetAmountAppliedToInstallment([InAttribute()] int lInstallmentId);
        
        /// <summary>
        /// Takes no amount, unlike the pledge and installment variants, so any amount used is
        /// chosen by the COM object.
        /// </summary>
        [DispIdAttribute(1610809361)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyToRecurringGift([InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ref CGift oRecurringGift);
        
        [DispIdAttribute(1610809362)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRecurringGift();
        
        /// <summary>
        /// A failing HRESULT from these calls surfaces as an exception, so callers that open a
        /// transaction need their own handling to reach RollbackTransaction.
        /// </summary>
        [DispIdAttribute(1610809363)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        [DispIdAttribute(1610809364)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginTransaction();
        
        [DispIdAttribute(1610809365)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CommitTransaction();
        
        [DispIdAttribute(1610809366)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackTransaction();
        
        [DispIdAttribute(1610809367)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsApplied();
        
        /// <summary>
        /// When the argument is omitted, C# passes false from the default value.
        /// </summary>
        [DispIdAttribute(1610809368)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DefaultPaymentFieldsFromPledge([InAttribute()] bool bDefaultMembershipInfo = false);
        
        /// <summary>
        /// dteGiftDate is sent as an OLE DATE. The two Optional string parameters have no default
        /// value, so a C# caller that omits them passes null, which marshals as a null BSTR.
        /// </summary>
        [DispIdAttribute(1610809369)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DefaultPaymentFieldsFromRecurringGift(
            [InAttribute()] DateTime dteGiftDate, 
            [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string sGiftReference, 
            [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string sGiftLetter, 
            [InAttribute()] bool bCopyMembershipInfo = false);
        
        [DispIdAttribute(1610809370)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int PledgeCount();
        
        /// <summary>
        /// Pairs with PledgeCount to walk the pledges. The accepted index range is set by the COM
        /// object.
        /// </summary>
        [DispIdAttribute(1610809371)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int PledgeId([InAttribute()] int lIndex);

        /// <summary>
        /// This member and those after it carry no DispId attribute. Each maps by position to its
        /// slot in the interface it implements.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void WriteoffInstallment(
                    [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ref CInstallment oInstallment, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.Currency)] decimal curAmountToWriteOff);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void WriteoffPledge([InAttribute()] [MarshalAsAttribute(UnmanagedType.Currency)] decimal curAmountToWriteOff);
        
        /// <summary>
        /// Explicit implementation that runs only through an _IBBWriteOffServer reference. A
        /// CPledgePayerClass or _CPledgePayer reference reaches the public RemoveInstallment
        /// instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void _IBBWriteOffServer.RemoveInstallment([InAttribute()] int lInstallmentId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool InstallmentIsBeingWrittenOff([InAttribute()] int lInstallmentId);
        
        [return: MarshalAsAttribute(UnmanagedType.Currency)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern decimal GetAmountWrittenOffToInstallment([InAttribute()] int lInstallmentId);
        
        /// <summary>
        /// Validate and the three transaction members below are also explicit _IBBWriteOffServer
        /// implementations, separate from the public members of the same names.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void _IBBWriteOffServer.Validate();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void _IBBWriteOffServer.BeginTransaction();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void _IBBWriteOffServer.CommitTransaction();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void _IBBWriteOffServer.RollbackTransaction();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int RemainderGiftID();
        
        /// <summary>
        /// bApplyDefaults and bDefaultMembershipInfo default to false. A call such as
        /// ApplyToPledgeById(42, 10m) therefore sends 10 as CURRENCY 100000 with both flags false.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyToPledgeById(
                        [InAttribute()] int lPledgeId, 
                        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Currency)] decimal curAppliedAmount, 
                        [InAttribute()] bool bApplyDefaults = false, 
                        [InAttribute()] bool bDefaultMembershipInfo = false);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyToInstallmentById(
                        [InAttribute()] int lPledgeId, 
                        [InAttribute()] int lInstallId, 
                        [InAttribute()] [MarshalAsAttribute(UnmanagedType.Currency)] decimal curAmountToApply);
        
        /// <summary>
        /// bApplyDefaults gets false from DefaultParameterValue. The Optional DateTime has no
        /// default, so omitting it passes default(DateTime), and omitted strings pass null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyToRecurringGiftById(
                        [InAttribute()] int lRecurringGiftId, 
                        [InAttribute()] [OptionalAttribute()] [DefaultParameterValueAttribute(false)] bool bApplyDefaults, 
                        [InAttribute()] [OptionalAttribute()] DateTime dteGiftDate, 
                        [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string sGiftReference, 
                        [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string sGiftLetter, 
                        [InAttribute()] bool bCopyMembershipInfo = false);
        
        /// <summary>
        /// Only lGiftId is required. An omitted lInstallId becomes 0 and an omitted
        /// curAppliedAmount becomes 0, which travels as CURRENCY 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyToGiftById(
                        [InAttribute()] int lGiftId, 
                        [InAttribute()] [OptionalAttribute()] int lInstallId, 
                        [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Currency)] decimal curAppliedAmount, 
                        [InAttribute()] [OptionalAttribute()] [DefaultParameterValueAttribute(false)] bool bApplyDefaults, 
                        [InAttribute()] [OptionalAttribute()] DateTime dteGiftDate, 
                        [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string sGiftReference, 
                        [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string sGiftLetter, 
                        [InAttribute()] bool bCopyMembershipInfo = false);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveGiftById([InAttribute()] int lGiftId);
        
        /// <summary>
        /// The flag is passed by reference but marked In only.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AutoCreateRemainder([InAttribute()] ref bool bAutoCreate);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool TaxEligibleCovenantGift([InAttribute()] int lGiftId);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DefaultPaymentFieldsFromMultiplePledges();
        
        /// <summary>
        /// Returns the balance for the given pledge id as a CURRENCY value converted to decimal.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Currency)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern decimal PledgeBalanceByID([InAttribute()] int lPledgeId);
    }
}
