/*
 * Declares the COM collection interface whose Item returns CStructuregoal objects. It is bound
 * through ComImport, so casts and calls go to the native object. Init receives a session context,
 * an optional TopViewFilter_StructureGoal filter, optional where-clause text and a read-only flag.
 * Items are read with Count and Item, or with foreach through the hidden GetEnumerator, which
 * wraps the native enumerator as an IEnumerator. CloseDown takes no arguments.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// It uses the same hidden dual-interface flags (4304) as the single-goal interface. The GUID
    /// is the interface ID requested on cast, and inheriting IEnumerable lets foreach accept any
    /// object cast to this type.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("54B034B5-E6DC-49CE-8308-3BC0299A3660")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface _CStructuregoals : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Twelve PreserveSig members, Missing7 to Missing18, come before Count and keep it and
        /// every later method at their native vtable positions. Deleting or reordering them
        /// misroutes each later call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        void Missing7();
        /// <summary>
        /// The DispIds run from 1610743808 to 1610743819, one per member. Each is FRestricted
        /// (TypeLibFunc 1) and never raises an HRESULT as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        void Missing8();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        void Missing9();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        void Missing10();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        void Missing11();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        void Missing12();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        void Missing13();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        void Missing14();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        void Missing15();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        void Missing16();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        void Missing17();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        void Missing18();
        /// <summary>
        /// Count is declared as a method, not a property, so C# writes Count(). The int is the
        /// retval, and a failing HRESULT becomes an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        int Count();
        /// <summary>
        /// vIndex is marshaled as a VARIANT (UnmanagedType.Struct on object), so the COM side gets
        /// the index along with its runtime type and decides how to read it. The item comes back as
        /// an interface pointer typed as CStructuregoal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        CStructuregoal Item([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// If omitted, lFilter defaults to tvf_StructureGoal_All and bReadOnlyMode to false.
        /// sCustomWhereClause is an Optional BSTR with no default value given. oSC goes in and out
        /// by reference, so the callee may replace the caller's session context.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        void Init([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::DRAVOLIN.IBBSessionContext oSC, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(global::DRAVOLIN.TopViewFilter_StructureGoal.tvf_StructureGoal_All)] global::DRAVOLIN.TopViewFilter_StructureGoal lFilter, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.Optional()] string sCustomWhereClause, [global::System.Runtime.InteropServices.In()] bool bReadOnlyMode = false);
        /// <summary>
        /// CloseDown takes no arguments, so it can act only on state the collection object already
        /// holds.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        void CloseDown();
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM that COM collections use to hand out an
        /// enumerator, and TypeLibFunc 64 is FHidden. EnumeratorToEnumVariantMarshaler turns the
        /// native IEnumVARIANT into a .NET IEnumerator. The new modifier hides
        /// IEnumerable.GetEnumerator, so foreach on this interface uses this path.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
    }
}
