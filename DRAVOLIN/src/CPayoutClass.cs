/*
 * Gives .NET code a managed wrapper over one registered COM class, so the payout object can be
 * created with new and called through the interfaces it lists. No member has a managed body. Each
 * one is extern with InternalCall, and the runtime passes every call to the COM object, converting
 * BSTR to string and VARIANT to object. Where PreserveSig is absent, it also turns a failing
 * HRESULT into an exception. Every member acts on the same COM object, so whatever one call sets
 * up, such as Init or Load, is what later calls through any of its interfaces see. Several names
 * are declared both as public members and as explicit interface implementations, and the static
 * type of the reference picks which one runs.
 */
namespace DRAVOLIN {
    /// <summary>
    /// Runtime-callable wrapper for the COM class with this CLSID. Creating it with new activates
    /// the registered COM object, and every extern member forwards to it. The attribute set must
    /// stay in step with the registered type library, or activation and interface casts fail at run
    /// time.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.Guid("2C32052A-C577-4544-949C-8579C58CE45C")]
    public class CPayoutClass : _CPayout, DRAVOLIN.CPayout, DRAVOLIN.IBBDeletionRule, DRAVOLIN.IBBDataObject, DRAVOLIN.IBBTopSaveLog, DRAVOLIN.IBBTopObject, DRAVOLIN.IBBMetaField, DRAVOLIN.IBBPermissionInfo, DRAVOLIN.IBBUIConfirmed, DRAVOLIN.IBBStaticDataServer, DRAVOLIN.IBBSpecificRule, DRAVOLIN.IBBTopLockable, DRAVOLIN.IBBFieldDefer, DRAVOLIN.IObjectSafety {
        /// <summary>
        /// Explicit IBBMetaField property, reachable only through an IBBMetaField reference. It is
        /// a separate member from the public Count() method and from the explicit
        /// IBBSpecificRule.Count(), even though all three return an int count. It has no setter, so
        /// the count can only be read.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing51 take consecutive dispatch IDs from 0x60020000 upward. The 1
        /// in TypeLibFunc is FRestricted, so scripting clients do not see them. PreserveSig on a
        /// void method means a failing HRESULT is dropped rather than thrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743808)]
        public virtual extern void Missing7() ;
        
        /// <summary>
        /// Missing8 carries 0x60020000 + 1 = 0x60020001. Late-bound callers reach it only by that
        /// exact ID, so changing the number breaks their calls even though C# callers are
        /// unaffected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743809)]
        public virtual extern void Missing8() ;
        
        /// <summary>
        /// Missing9 sits at 0x60020000 + 2 = 0x60020002. FRestricted is type-library metadata only,
        /// so C# code can still call this public method directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743810)]
        public virtual extern void Missing9() ;
        
        /// <summary>
        /// Missing10 is 0x60020003. It has no parameters and no return value, and with PreserveSig
        /// the caller gets no signal at all when the COM side fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743811)]
        public virtual extern void Missing10() ;
        
        /// <summary>
        /// Missing11 is 0x60020004. Here DispId sits between MethodImpl and TypeLibFunc as a
        /// separate attribute list; C# attribute order has no effect, so this is the same shape as
        /// its neighbours.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing11() ;
        
        /// <summary>
        /// Missing12 takes 0x60020005, one above Missing11, keeping the run consecutive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing12() ;
        
        /// <summary>
        /// Missing13 is 0x60020006 = 1610743814, which is 1610743808 + 6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743814)]
        public virtual extern void Missing13() ;
        
        /// <summary>
        /// Missing14 is 0x60020007. Like the rest of the run, it returns void under PreserveSig, so
        /// there is no result to check after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743815)]
        public virtual extern void Missing14() ;
        
        /// <summary>
        /// Missing15 is 0x60020008, again with the attributes split into three lists. Only the
        /// attribute values matter, not how they are grouped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing15() ;
        
        /// <summary>
        /// Missing16 is 0x60020009 = 1610743817.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743817)]
        public virtual extern void Missing16() ;
        
        /// <summary>
        /// Missing17 takes 0x6002000A, offset 10 from the first ID in the run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743818)]
        public virtual extern void Missing17() ;
        
        /// <summary>
        /// Missing18 is 0x6002000B. Being virtual and public does not change how the call reaches
        /// the COM object, which is still by InternalCall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing18() ;
        
        /// <summary>
        /// Missing19 is 0x6002000C = 1610743808 + 12.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743820)]
        public virtual extern void Missing19() ;
        
        /// <summary>
        /// Missing20 sits at 0x6002000D. Its offset is 20 − 7 = 13, following the rule ID =
        /// 0x60020000 + (n − 7) for Missingn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743821)]
        public virtual extern void Missing20() ;
        
        /// <summary>
        /// Missing21 is 0x6002000E, offset 14 by the same rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743822)]
        public virtual extern void Missing21() ;
        
        /// <summary>
        /// Missing22 is 0x6002000F, which is 1610743823 in the decimal form written in the
        /// attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743823)]
        public virtual extern void Missing22() ;
        
        /// <summary>
        /// Missing23 is 0x60020010. The offset 16 crosses into the next hex digit, so the decimal
        /// value 1610743824 still goes up by exactly one from Missing22.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing23() ;
        
        /// <summary>
        /// Missing24 is 0x60020011.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743825)]
        public virtual extern void Missing24() ;
        
        /// <summary>
        /// Missing25 is 0x60020012 = 1610743826. TypeLibFunc 1 keeps it out of scripting clients'
        /// view, but not out of IntelliSense for C# code using this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743826)]
        public virtual extern void Missing25() ;
        
        /// <summary>
        /// Missing26 is 0x60020013, again with DispId in its own attribute list before TypeLibFunc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743827)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing26() ;
        
        /// <summary>
        /// Missing27 is 0x60020014, offset 20 from Missing7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743828)]
        public virtual extern void Missing27() ;
        
        /// <summary>
        /// Missing28 is 0x60020015 = 1610743829.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743829)]
        public virtual extern void Missing28() ;
        
        /// <summary>
        /// Missing29 is 0x60020016. A failure inside the COM method is swallowed here because
        /// PreserveSig keeps the HRESULT from being turned into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743830)]
        public virtual extern void Missing29() ;
        
        /// <summary>
        /// Missing30 is 0x60020017, offset 23.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743831)]
        public virtual extern void Missing30() ;
        
        /// <summary>
        /// Missing31 is 0x60020018 = 1610743832.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743832)]
        public virtual extern void Missing31() ;
        
        /// <summary>
        /// Missing32 is 0x60020019, offset 25.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743833)]
        public virtual extern void Missing32() ;
        
        /// <summary>
        /// Missing33 is 0x6002001A = 1610743834.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743834)]
        public virtual extern void Missing33() ;
        
        /// <summary>
        /// Missing34 is 0x6002001B, offset 27.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743835)]
        public virtual extern void Missing34() ;
        
        /// <summary>
        /// Missing35 is 0x6002001C = 1610743836, declared with the split attribute layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743836)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing35() ;
        
        /// <summary>
        /// Missing36 is 0x6002001D, offset 29.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743837)]
        public virtual extern void Missing36() ;
        
        /// <summary>
        /// Missing37 is 0x6002001E = 1610743838.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743838)]
        public virtual extern void Missing37() ;
        
        /// <summary>
        /// Missing38 is 0x6002001F, the last ID before the offset reaches 0x20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743839)]
        public virtual extern void Missing38() ;
        
        /// <summary>
        /// Missing39 is 0x60020020, offset 32 = 39 − 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743840)]
        public virtual extern void Missing39() ;
        
        /// <summary>
        /// Missing40 is 0x60020021 = 1610743841, with DispId in its own attribute list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743841)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing40() ;
        
        /// <summary>
        /// Missing41 is 0x60020022, again with the split layout. Order within the attribute lists
        /// does not change the metadata.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743842)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing41() ;
        
        /// <summary>
        /// Missing42 is 0x60020023, offset 35.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743843)]
        public virtual extern void Missing42() ;
        
        /// <summary>
        /// Missing43 is 0x60020024 = 1610743844.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743844)]
        public virtual extern void Missing43() ;
        
        /// <summary>
        /// Missing44 is 0x60020025, offset 37.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743845)]
        public virtual extern void Missing44() ;
        
        /// <summary>
        /// Missing45 is 0x60020026 = 1610743846.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743846)]
        public virtual extern void Missing45() ;
        
        /// <summary>
        /// Missing46 is 0x60020027, offset 39.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743847)]
        public virtual extern void Missing46() ;
        
        /// <summary>
        /// Missing47 is 0x60020028 = 1610743848.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743848)]
        public virtual extern void Missing47() ;
        
        /// <summary>
        /// Missing48 is 0x60020029, offset 41.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743849)]
        public virtual extern void Missing48() ;
        
        /// <summary>
        /// Missing49 is 0x6002002A = 1610743850, declared with the split attribute layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743850)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing49() ;
        
        /// <summary>
        /// Missing50 is 0x6002002B, offset 43.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743851)]
        public virtual extern void Missing50() ;
        
        /// <summary>
        /// Missing51 closes the run at 0x60020000 + 44 = 0x6002002C = 1610743852. Together with
        /// Missing7 that makes 45 consecutive restricted void methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743852)]
        public virtual extern void Missing51() ;
        
        /// <summary>
        /// Dispatch IDs from here on start at 0x60030037. The calls below lack PreserveSig, so a
        /// failing HRESULT from the COM object surfaces as a COMException or a mapped .NET
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809399)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSessionContext) ;
        
        /// <summary>
        /// Shares its name with the explicit IBBDataObject and IBBTopObject CloseDown members
        /// below. Which one a caller reaches depends on the static type used for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809400)]
        public virtual extern void CloseDown() ;
        
        /// <summary>
        /// bReadOnly defaults to false, so Load(id) through this class resolves to this overload
        /// and not the single-argument one below. To reach that one, cast to the interface that
        /// declares it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809401)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] int lID, [System.Runtime.InteropServices.In()] bool bReadOnly = false) ;
        
        /// <summary>
        /// Record Save at DispId 0x6003003A. It is the member reached on a CPayoutClass reference,
        /// distinct from the explicit IBBTopObject.Save and IBBMetaField.Save. A refusal comes back
        /// as an exception, so CanBeSaved is the way to learn the reason without one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809402)]
        public virtual extern void Save() ;
        
        /// <summary>
        /// Public Validate at 0x6003003B. It is separate from the explicit IBBDataObject.Validate,
        /// so which one runs depends on whether the call goes through the class or that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809403)]
        public virtual extern void Validate() ;
        
        /// <summary>
        /// Public Delete at 0x6003003C. CanBeDeleted gives the denial reason and message
        /// beforehand, while a failing HRESULT here is thrown. IBBTopObject.Delete is a separate
        /// explicit member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809404)]
        public virtual extern void Delete() ;
        
        /// <summary>
        /// Both parameters are optional in the type library, but C# callers must still pass ref
        /// variables. The COM object writes the denial reason and message back into them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809405)]
        public virtual extern bool CanBeDeleted([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg) ;
        
        /// <summary>
        /// Same ref pattern as CanBeDeleted. Call it before Save to find out why a save would be
        /// refused, rather than catching the exception from Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809406)]
        public virtual extern bool CanBeSaved([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg) ;
        
        /// <summary>
        /// The callback receives progress during the run, and the returned BSTR comes back as a
        /// managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809407)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CreatePayouts([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBProcessCallback oProcessCallback) ;
        
        /// <summary>
        /// All four IDs are optional filters. A C# caller must still supply every argument, so
        /// which value means "not filtered" depends on the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809408)]
        public virtual extern void DeletePayoutDetails([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int lAccountID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int lAgencyID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int lConstitID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] int lPayoutID) ;
        
        /// <summary>
        /// This and Description and Valid give rule-by-rule access. Keep rule numbers below the
        /// value this returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count() ;
        
        /// <summary>
        /// Returns the BSTR for one rule as a managed string. The explicit
        /// IBBSpecificRule.Description below is a different member with the same signature, reached
        /// only through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.In()] int lRuleNumber) ;
        
        /// <summary>
        /// Overloaded by the IBBSpecificRule Valid below, which also reports the field that failed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber) ;
        
        /// <summary>
        /// The default false is compiled into each call site. QuickView() therefore passes false,
        /// and changing the default only affects callers after they are recompiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.In()] bool bNonModal = false) ;
        
        /// <summary>
        /// Explicit implementation; it can only be called through an IBBDataObject reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBDataObject.Validate() ;
        
        /// <summary>
        /// Setter half of the indexed Fields property. The value is marshalled as a VARIANT, so the
        /// object's runtime type decides the variant type the COM side sees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Fields([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object value) ;
        
        /// <summary>
        /// Returns a VARIANT converted to object. Callers must check the runtime type before
        /// casting it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// TypeLibFunc 65 is FRestricted together with FHidden, so this CloseDown stays hidden from
        /// type-library browsers and scripting clients.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(((short)(65)))]
        extern void DRAVOLIN.IBBDataObject.CloseDown() ;
        
        /// <summary>
        /// Checks one field, named by the same field constant used with Fields. It lacks
        /// PreserveSig, so a field that fails comes back as an exception rather than a return
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Begin, Commit and Rollback are meant to be used as a bracket around a group of
        /// set_Fields calls. Leaving one open after an exception leaves the batch undecided on the
        /// COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction() ;
        
        /// <summary>
        /// Ends the bracket opened by BeginFieldsTransaction and keeps the field changes made since
        /// then. Call either this or RollbackFieldsTransaction, not both, for one Begin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction() ;
        
        /// <summary>
        /// Discards the field changes made since BeginFieldsTransaction. Placing it in a catch
        /// block keeps a failed batch from staying open on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction() ;
        
        /// <summary>
        /// The session context is in/out here. Pass a variable, because the COM object may replace
        /// the reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext) ;
        
        /// <summary>
        /// Single-argument Load from IBBTopObject; it has no read-only switch. LoadReadOnly further
        /// down provides that choice by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] int lID) ;
        
        /// <summary>
        /// Explicit IBBTopObject.Delete. A call on a CPayoutClass reference goes to the public
        /// Delete instead, so casting to IBBTopObject is needed to reach this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.Delete() ;
        
        /// <summary>
        /// Explicit IBBTopObject.Save, reached only through an IBBTopObject reference. This is the
        /// third Save on the class, alongside the public Save and IBBMetaField.Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.Save() ;
        
        /// <summary>
        /// Third CloseDown on the class, after the public one and the hidden IBBDataObject one. An
        /// IBBTopObject reference reaches this member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.CloseDown() ;
        
        /// <summary>
        /// This and the get_* accessors below are indexed properties keyed by the same field
        /// constants used with Fields. SpecialName keeps them showing as properties to languages
        /// that support indexed properties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Reports per field, by field constant, whether that field is a foreign key. The result is
        /// a plain bool, with no VARIANT conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Returns the field's format as an EFormatDescriptors value. The enum is marshalled as its
        /// underlying integer, so a value the enum does not name still arrives unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Maximum length for the field as a 32-bit int. The value is read per call from the COM
        /// object rather than cached here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Maps a special-field enum to the field constant this object uses for it. That value can
        /// then be used with the other accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.In()] DRAVOLIN.EBBSpecialFields SpecialField) ;
        
        /// <summary>
        /// Returns, for a field constant, the table number as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Returns the field's name as a managed string converted from a BSTR. Passing that string
        /// to FieldNumberFromName gives back a field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Read-only required flag for the field. It is a separate member from get_UserRequired,
        /// which has a setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_Required([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Per-field bool, keyed by the same field constant as the other meta accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Reverse lookup from a field name to its constant, the counterpart of get_Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName) ;
        
        /// <summary>
        /// Per-field int, read separately from get_TableNumber and get_UserTableNumber, each of
        /// which takes the same field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Getter paired with set_UserRequired below, so it reads back what that setter wrote on
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// The setters for UserRequired, UserHidden, UserLookup and DisplayText change field
        /// metadata. The explicit IBBMetaField.Save below is what persists that metadata.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool value) ;
        
        /// <summary>
        /// Reads the user-hidden flag that set_UserHidden writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Changes the user-hidden flag on field metadata. IBBMetaField.Save is the call that
        /// persists it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool value) ;
        
        /// <summary>
        /// Reads the user-lookup flag for one field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Setter for the user-lookup flag, which is persisted like the other user flags through
        /// IBBMetaField.Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool value) ;
        
        /// <summary>
        /// Returns the field's display text, converted from a BSTR to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Sets display text for one field. The string is marshalled as a BSTR, so a C# null goes
        /// across as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string value) ;
        
        /// <summary>
        /// Reachable only through IBBMetaField. It is a separate member from the record Save on
        /// this class and from the one on IBBTopObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBMetaField.Save() ;
        
        /// <summary>
        /// Per-field table number in its user form. It is a separate call from get_TableNumber and
        /// get_StaticTableNumber.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Whole-field edit check. For a single property of the field, get_UserCanEditProperty
        /// answers instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Per-field read-only flag, keyed like the other meta accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Minimum and maximum are returned as int, so numeric limits arrive only in 32-bit range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Upper numeric limit as int, so at most 2147483647. A field whose real limit is larger
        /// cannot report it through this member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Asks, for one field, whether the user may edit a single property from
        /// EBBFieldProperties. It is separate from the whole-field check get_UserCanEdit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] DRAVOLIN.EBBFieldProperties eFieldProperty) ;
        
        /// <summary>
        /// Per-field bool, keyed by field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Per-field bool, keyed by field constant, read alongside get_ValidForSystem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// Explicit IBBPermissionInfo versions of CanBeSaved and CanBeDeleted, with the same ref
        /// signatures as the public ones above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeSaved([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg) ;
        
        /// <summary>
        /// Reached only through an IBBPermissionInfo reference. A call on the class goes to the
        /// public CanBeDeleted, and both write the reason and message back through the ref
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeDeleted([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg) ;
        
        /// <summary>
        /// The table is returned as a VARIANT, typically a SAFEARRAY mapped to a managed Array.
        /// Cast after checking the type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object StaticGetTableDataArray([System.Runtime.InteropServices.In()] int StaticTableNum) ;
        
        /// <summary>
        /// Explicit IBBSpecificRule count. The public Count() serves class references, so this one
        /// needs a cast to IBBSpecificRule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBSpecificRule.Count() ;
        
        /// <summary>
        /// Explicit IBBSpecificRule.Description, reached only through that interface. It has the
        /// same signature as the public Description.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBSpecificRule.Description([System.Runtime.InteropServices.In()] int lRuleNumber) ;
        
        /// <summary>
        /// lInvalidField is in/out, so the COM object can report which field made the rule fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref int lInvalidField) ;
        
        /// <summary>
        /// Load by ID under a separate name, so read-only loading can be asked for through a member
        /// that has no flag argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadReadOnly([System.Runtime.InteropServices.In()] int lID) ;
        
        /// <summary>
        /// Part of IBBFieldDefer. RequestException below takes a field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeferFields() ;
        
        /// <summary>
        /// Takes a field constant, the same kind of value used with Fields and the meta accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RequestException([System.Runtime.InteropServices.In()] int lFieldConstant) ;
        
        /// <summary>
        /// IObjectSafety members, used when a host queries or sets the safety options on this
        /// object. The marshalling shape here must match the registered interface, or calls through
        /// it fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions) ;
        
        /// <summary>
        /// Standard IObjectSafety call. dwOptionsSetMask picks which option bits to change, and
        /// dwEnabledOptions gives their new values. All three arguments pass by value as int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions) ;
    }
}
