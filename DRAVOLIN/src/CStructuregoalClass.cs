#pragma warning disable CS1591

namespace DRAVOLIN
{
    /// <summary>
    /// Flag 2 on TypeLibType is FCanCreate, so the class can be created directly.
    /// ClassInterfaceType.None (0) means the runtime makes no class interface of its own. Every
    /// call therefore goes through one of the listed COM interfaces, and their order and member
    /// layout must match the type library exactly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0A2621AB-B802-41C9-A0E0-372303087428")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class CStructuregoalClass : global::DRAVOLIN._CStructuregoal, global::DRAVOLIN.CStructuregoal, global::DRAVOLIN.IBBTopObject, global::DRAVOLIN.IBBTopLockable, global::DRAVOLIN.IBBMetaField, global::DRAVOLIN.IBBDeletionRule, global::DRAVOLIN.IBBUIConfirmed, global::DRAVOLIN.IBBSpecificRule, global::DRAVOLIN.IBBPermissionInfo, global::DRAVOLIN.IBBDataObject
    {
        /// <summary>
        /// This read-only property is an explicit IBBMetaField member, so only an IBBMetaField
        /// reference can see it. Because it is explicit, it does not clash with the public Count()
        /// method further down, which is a method rather than a property. With no setter, managed
        /// code can only read it.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// These placeholder slots keep later members at their vtable positions. Removing or
        /// reordering any of them moves every method after it, so calls would land on the wrong
        /// native entry. TypeLibFunc flag 1 is FRestricted, which keeps them out of scripting and
        /// late-bound use. PreserveSig stops the HRESULT from being turned into an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Placeholder slot whose DispId follows the one before it by exactly one. It must stay in
        /// place, and keep its number, for the later slots to line up.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing8();
        
        /// <summary>
        /// Missing9 uses DispId 1610743810, two above Missing7's 1610743808, which matches its
        /// distance of two steps in the run. A slot inserted here would force every later number up
        /// by one.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Its three attributes appear in a different order from Missing9's. Attribute order in C#
        /// has no meaning, so this is not a layout difference. DispId 1610743811 is offset 3 from
        /// Missing7.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing10();
        
        /// <summary>
        /// With PreserveSig and a void return, whatever HRESULT the native slot gives back is
        /// dropped, so a call here neither throws nor reports a failure. DispId 1610743812 is
        /// offset 4.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing11();
        
        /// <summary>
        /// It takes no arguments, so nothing is marshaled in either direction. DispId 1610743813
        /// keeps the step of one from Missing11.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// DispId 1610743814 is Missing7's number plus 6, the same as 13 minus 7. This rule from
        /// name to number holds for each slot in the run, which makes a skipped or doubled number
        /// easy to spot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing13();
        
        /// <summary>
        /// Offset 7 from the first slot gives DispId 1610743815. Like its neighbours it is public
        /// virtual, so it can be called on the class, but it has no parameters and no result to
        /// use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing14();
        
        /// <summary>
        /// Sits between Missing14 and Missing16. Deleting it would leave a gap between DispIds
        /// 1610743815 and 1610743817 and shift each later slot one position earlier.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing15();
        
        /// <summary>
        /// Here MethodImpl comes before DispId, but only the values matter: restricted flag 1,
        /// DispId 1610743817, and InternalCall with PreserveSig.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern void Missing16();
        
        /// <summary>
        /// The tenth step after Missing7, with DispId 1610743818. A real member inserted inside
        /// this run would take a slot that one of the following placeholders now holds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing17();
        
        /// <summary>
        /// DispId 1610743819, offset 11, equal to 18 minus 7, as the run's rule requires.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing18();
        
        /// <summary>
        /// DispId 1610743820, offset 12. Like the others it has a void result, so a caller gets
        /// nothing back.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        public virtual extern void Missing19();
        
        /// <summary>
        /// DispId 1610743821, offset 13. Its attribute order matches Missing12 and Missing14, which
        /// again has no effect.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing20();
        
        /// <summary>
        /// DispId 1610743822, offset 14, one above Missing20. PreserveSig means a failure here
        /// would not surface as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        public virtual extern void Missing21();
        
        /// <summary>
        /// DispId 1610743823, offset 15. The run has reached its midpoint: sixteen slots so far,
        /// counting Missing7.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing22();
        
        /// <summary>
        /// DispId 1610743824, offset 16. Each slot keeps the same three attribute values, and only
        /// their order varies.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing23();
        
        /// <summary>
        /// DispId 1610743825, offset 17, equal to 24 minus 7.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void Missing24();
        
        /// <summary>
        /// DispId 1610743826, offset 18. It has no parameters, so nothing is marshaled.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing25();
        
        /// <summary>
        /// DispId 1610743827, offset 19, one above Missing25 and one below Missing27.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing26();
        
        /// <summary>
        /// DispId 1610743828, offset 20. Moving this slot would shift Missing28 through Missing39
        /// with it.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        public virtual extern void Missing27();
        
        /// <summary>
        /// DispId 1610743829, offset 21, equal to 28 minus 7.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing28();
        
        /// <summary>
        /// DispId 1610743830, offset 22. Like each neighbour, it is restricted and returns void.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        public virtual extern void Missing29();
        
        /// <summary>
        /// DispId 1610743831, offset 23, with the same attribute order as Missing29.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        public virtual extern void Missing30();
        
        /// <summary>
        /// DispId 1610743832, offset 24. Twenty-five slots lie in the run up to here.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing31();
        
        /// <summary>
        /// DispId 1610743833, offset 25, equal to 32 minus 7.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing32();
        
        /// <summary>
        /// DispId 1610743834, offset 26. A dropped HRESULT here, as elsewhere in the run, leaves
        /// the caller unaware of a failure.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        public virtual extern void Missing33();
        
        /// <summary>
        /// DispId 1610743835, offset 27, one above Missing33.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing34();
        
        /// <summary>
        /// DispId 1610743836, offset 28, equal to 35 minus 7.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        public virtual extern void Missing35();
        
        /// <summary>
        /// DispId 1610743837, offset 29. It takes no arguments and returns void, like the rest.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing36();
        
        /// <summary>
        /// DispId 1610743838, offset 30, with the same attribute order as Missing35.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        public virtual extern void Missing37();
        
        /// <summary>
        /// DispId 1610743839, offset 31, one below the final slot.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing38();
        
        /// <summary>
        /// This is the last placeholder. The run covers Missing7 to Missing39, 33 slots in all,
        /// with DispIds 1610743808 through 1610743840 (39 minus 7 equals 32 steps). Init, the next
        /// member, uses a number from a separate range, 1610809404.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        public virtual extern void Missing39();
        
        /// <summary>
        /// The session context is passed by ref as a COM interface. Init belongs to the session
        /// start, so call it before any Load, Save or field access on this object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809404)]
        public virtual extern void Init(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::DRAVOLIN.IBBSessionContext oSessionContext);
        
        /// <summary>
        /// CloseDown ends what Init began. Calls on the object after it are not supported by
        /// anything shown here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809405)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// bReadOnly is optional and passed by ref, so the native side may write to the caller's
        /// variable. A second Load overload further down takes only the ID. Which of the two a call
        /// binds to decides which native entry runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809406)]
        public virtual extern void Load(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lID,
            [global::System.Runtime.InteropServices.OptionalAttribute()]
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref bool bReadOnly);

        /// <summary>
        /// Save writes the loaded record back. Check CanBeSaved first to get a reason code instead
        /// of a failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809407)]
        public virtual extern void Save();

        /// <summary>
        /// Runs the record's validation as a whole. ValidateField checks a single field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809408)]
        public virtual extern void Validate();

        /// <summary>
        /// Removes the loaded record. Check CanBeDeleted first to get a reason code instead of a
        /// failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809409)]
        public virtual extern void Delete();

        /// <summary>
        /// The getter half of ReadOnlyMode takes no field constant and returns one bool for the
        /// whole object. get_ReadOnly further down answers per field instead. SpecialName marks it
        /// as a property accessor rather than an ordinary method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1745027130)]
        public virtual extern bool get_ReadOnlyMode();

        /// <summary>
        /// The getter and setter share one DispId because COM treats them as a property get/put
        /// pair. The value is passed by ref only because the type library declares it that way.
        /// Callers must still pass a variable, and the native side may write it back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::System.Runtime.InteropServices.DispId(1745027130)]
        public virtual extern void set_ReadOnlyMode(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            ref bool __MIDL_4905);

        /// <summary>
        /// Both out-style arguments are optional refs. Pass variables to read why the add is
        /// refused: a bbCantSaveReasons code and a message string. The bool result is the answer
        /// itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809410)]
        public virtual extern bool CanAdd(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.OptionalAttribute()]
            ref global::DRAVOLIN.bbCantSaveReasons lDeniedReason,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.OptionalAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string sDeniedMsg);

        /// <summary>
        /// Works like CanAdd, but for removing the loaded record. DispId 1610809411 places it right
        /// after CanAdd (1610809410). This is the entry for the class interface. The
        /// IBBPermissionInfo slot with the same name is a separate explicit member lower down.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809411)]
        public virtual extern bool CanBeDeleted(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.OptionalAttribute()]
            ref global::DRAVOLIN.bbCantSaveReasons lDeniedReason,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.OptionalAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string sDeniedMsg);

        /// <summary>
        /// Uses the same pattern as CanAdd: a reason code and a message. With DispId 1610809412 it
        /// ends the run 1610809410 to 1610809412 of checks that take no record ID, just before
        /// CanLoad at 1610809413.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809412)]
        public virtual extern bool CanBeSaved(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.OptionalAttribute()]
            ref global::DRAVOLIN.bbCantSaveReasons lDeniedReason,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.OptionalAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string sDeniedMsg);

        /// <summary>
        /// CanLoad takes the record ID before loading. This lets a caller check whether the record
        /// may be opened before calling Load with the same ID. The reason arguments work as in
        /// CanAdd.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809413)]
        public virtual extern bool CanLoad(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lID,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.OptionalAttribute()]
            ref global::DRAVOLIN.bbCantSaveReasons lDeniedReason,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.OptionalAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            ref string sDeniedMsg);

        /// <summary>
        /// Copies the hierarchy from another goal object passed by ref. The argument must be a
        /// CStructuregoal interface, not just any data object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809458)]
        public virtual extern void CopyHierarchyFrom(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::DRAVOLIN.CStructuregoal oGoal);
        
        /// <summary>
        /// This explicit implementation sits in the IBBTopObject slot. It runs only when the object
        /// is called through that interface, not through the public Init above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::DRAVOLIN.IBBTopObject.Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::DRAVOLIN.IBBSessionContext oSessionContext);
        
        /// <summary>
        /// This single-argument Load is a separate native entry from the two-argument Load above.
        /// Both names resolve on this class, and the argument list picks between them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lID);
        
        /// <summary>
        /// This explicit IBBTopObject.Delete has no DispId, and only a call through an IBBTopObject
        /// reference reaches it. Calling Delete on the class binds to the public member with DispId
        /// 1610809409 instead. Without PreserveSig, a failing HRESULT surfaces as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::DRAVOLIN.IBBTopObject.Delete();
        
        /// <summary>
        /// Record Save as seen through IBBTopObject. The class has three Save slots in all: the
        /// public one, this one, and IBBMetaField.Save. The reference type the caller holds picks
        /// among them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::DRAVOLIN.IBBTopObject.Save();
        
        /// <summary>
        /// The CloseDown slot of IBBTopObject. The class also has a public CloseDown and a hidden
        /// one under IBBDataObject, so casting to a different interface before the call changes
        /// which native CloseDown entry runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::DRAVOLIN.IBBTopObject.CloseDown();
        
        /// <summary>
        /// Opens the record with the given ID without edit rights. This is an alternative to Load
        /// for callers that only read.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadReadOnly(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lID);
        
        /// <summary>
        /// Every field accessor below takes a field constant. FieldNumberFromName converts a field
        /// name to that constant, so resolve names once and reuse the numbers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Answers for one field whether it is a foreign key. The field constant is passed by value
        /// and the answer comes back as bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_FieldIsForeignKey(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Returns the field's format as an EFormatDescriptors value. The enum arrives as its
        /// underlying integer, so a value that has no name in EFormatDescriptors still comes
        /// through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern global::DRAVOLIN.EFormatDescriptors get_FormatDescriptor(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Returns, as an int, the largest length the native side reports for the field with the
        /// given constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxFieldLength(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Maps an EBBSpecialFields value to this record's field number. The result can then be
        /// passed wherever lFieldConstant is expected.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_SpecialFieldNumber(
            [global::System.Runtime.InteropServices.InAttribute()]
            global::DRAVOLIN.EBBSpecialFields SpecialField);
        
        /// <summary>
        /// Returns the table number for the field. Two sibling getters, get_StaticTableNumber and
        /// get_UserTableNumber, take the same field constant, and all three return int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_TableNumber(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Returns the field's name for a constant, as a BSTR marshaled into a managed string. This
        /// is the opposite lookup to FieldNumberFromName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Tells whether the field is required. Unlike UserRequired it has no setter on this class,
        /// so managed code can read it but not change it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_Required(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// A per-field bool. Like every getter in this group it is extern with SpecialName and
        /// takes only the field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UpdateIfNotDirty(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Turns a field name into the field constant that all the other field members take.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName(
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sName);
        
        /// <summary>
        /// The third table-number getter that takes a field constant, alongside get_TableNumber and
        /// get_UserTableNumber.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_StaticTableNumber(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// The read side of UserRequired. set_UserRequired directly below writes the same setting
        /// for the same field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserRequired(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// UserRequired, UserHidden, UserLookup and DisplayText each have a setter taking the field
        /// constant plus a value. The getter and setter for one setting share a name, so keep them
        /// as pairs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserRequired(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant, 
            [global::System.Runtime.InteropServices.InAttribute()]
            bool __MIDL_0363);
        
        /// <summary>
        /// The read side of UserHidden, paired with set_UserHidden just below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserHidden(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Writes UserHidden for one field. The bool goes by value, unlike set_ReadOnlyMode's ref
        /// argument, so the call cannot change the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserHidden(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant, 
            [global::System.Runtime.InteropServices.InAttribute()]
            bool __MIDL_0365);
        
        /// <summary>
        /// The read side of UserLookup, paired with set_UserLookup below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserLookup(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Writes UserLookup for one field. The value is passed by value as a bool, in the
        /// parameter named __MIDL_0367.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_UserLookup(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant, 
            [global::System.Runtime.InteropServices.InAttribute()]
            bool __MIDL_0367);
        
        /// <summary>
        /// Reads the field's display text, marshaled from a BSTR into a managed string.
        /// set_DisplayText below writes the same setting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Writes the display text for one field. The managed string is marshaled as a BSTR, and a
        /// null string goes across as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DisplayText(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant, 
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string __MIDL_0369);
        
        /// <summary>
        /// This explicit IBBMetaField.Save writes field settings. It is a separate slot from the
        /// record Save and runs only through the IBBMetaField interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::DRAVOLIN.IBBMetaField.Save();

        /// <summary>
        /// The user-level table-number getter, one of three table-number getters that share the
        /// field-constant argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_UserTableNumber(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Tells whether the user may edit the field as a whole. get_UserCanEditProperty narrows
        /// the same question to one EBBFieldProperties value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEdit(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// A per-field read-only flag. It differs from get_ReadOnlyMode, which takes no argument
        /// and covers the whole object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ReadOnly(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// The minimum and maximum numeric limits come back as int, one pair per field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MinNumericValue(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// The upper numeric limit for the field, returned as int and paired with
        /// get_MinNumericValue above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_MaxNumericValue(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Asks about one property of one field. Pass an EBBFieldProperties value together with the
        /// field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_UserCanEditProperty(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant, 
            [global::System.Runtime.InteropServices.InAttribute()]
            global::DRAVOLIN.EBBFieldProperties eFieldProperty);
        
        /// <summary>
        /// Takes the field constant like the other field getters and returns a bool.
        /// get_ValidForObjectState just below takes the same argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForSystem(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Another per-field bool that takes the same field constant as get_ValidForSystem.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_ValidForObjectState(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Count and Description index the specific rules by rule number. Read Count first, then
        /// use numbers within that range for Description and Valid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        /// <summary>
        /// Returns the text for one specific rule, by rule number, as a BSTR. The explicit
        /// IBBSpecificRule.Description below is a separate slot with the same signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lRuleNumber);

        /// <summary>
        /// The single-argument Valid returns true or false for one rule number, with no way to
        /// learn which field failed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lRuleNumber);
        
        /// <summary>
        /// Explicit IBBSpecificRule versions of Count and Description, reached only through that
        /// interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::DRAVOLIN.IBBSpecificRule.Count();
        
        /// <summary>
        /// Reached only through an IBBSpecificRule reference. The public Description above handles
        /// calls made on the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string global::DRAVOLIN.IBBSpecificRule.Description([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber);

        /// <summary>
        /// This Valid overload can report which field failed through lInvalidField. The argument is
        /// optional and by ref, so pass a variable to receive the field constant. The
        /// single-argument Valid only answers true or false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lRuleNumber,
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.OutAttribute()]
            [global::System.Runtime.InteropServices.OptionalAttribute()]
            ref int lInvalidField);

        /// <summary>
        /// This explicit IBBPermissionInfo slot runs only through that interface. The public
        /// CanBeSaved serves the class's own interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::DRAVOLIN.IBBPermissionInfo.CanBeSaved([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref global::DRAVOLIN.bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// The delete-permission check in the IBBPermissionInfo slot. It takes the same optional
        /// ref reason code and BSTR message as the public CanBeDeleted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::DRAVOLIN.IBBPermissionInfo.CanBeDeleted([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref global::DRAVOLIN.bbCantSaveReasons lDeniedReason, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// bNonModal defaults to false, so a call without arguments shows the quick view modally.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView(
            [global::System.Runtime.InteropServices.InAttribute()]
            bool bNonModal = false);
        
        /// <summary>
        /// The Validate slot of IBBDataObject. Calling Validate on the class runs the public member
        /// with DispId 1610809408 instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::DRAVOLIN.IBBDataObject.Validate();
        
        /// <summary>
        /// Field values cross as VARIANT (UnmanagedType.Struct), so any boxed value can be passed.
        /// The native side decides whether its type fits the field.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Fields(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant, 
            [global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            object __MIDL_0329);
        
        /// <summary>
        /// Returns the field value as a VARIANT boxed into object. Callers must cast it to the
        /// field's actual type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc 65 combines FRestricted (1) and FHidden (64). This CloseDown slot is hidden
        /// from browsers and late-bound callers and is reached only through IBBDataObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(65)))]
        extern void global::DRAVOLIN.IBBDataObject.CloseDown();
        
        /// <summary>
        /// Validates just one field, given by its constant, rather than the whole record.
        /// PreserveSig is absent, so a failing HRESULT comes back as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField(
            [global::System.Runtime.InteropServices.InAttribute()]
            int lFieldConstant);
        
        /// <summary>
        /// Begin, Commit and Rollback bracket a group of field writes. Each Begin should be closed
        /// by exactly one Commit or Rollback.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        /// <summary>
        /// Keeps the field writes made since BeginFieldsTransaction. RollbackFieldsTransaction
        /// below is the other way to close the bracket.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        /// <summary>
        /// Discards the field changes made since BeginFieldsTransaction.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
