#pragma warning disable 1591

namespace DRAVOLIN {

    /// <summary>
    /// ComImport tells the runtime that native COM objects implement this interface. The
    /// GuidAttribute value is the interface id used in QueryInterface when a wrapper is cast to
    /// this type, so it must match the type library exactly. The TypeLibTypeAttribute flags are
    /// carried over from the type library and do not change how calls are dispatched.
    /// DefaultMemberAttribute names Item as the default member for late-bound and reflection-based
    /// callers; because Item is a method rather than a property, C# code still calls it by name.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)4304)]
    [System.Runtime.InteropServices.GuidAttribute("9D8694F5-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface _CTributes : System.Collections.IEnumerable {

        /// <summary>
        /// Restricted placeholder (TypeLibFunc flag 1 is FRestricted) that only occupies a vtable
        /// slot. In a dual interface, slots 0 to 6 belong to IUnknown and IDispatch, so the first
        /// declared method takes slot 7 and the next five take 8 to 12. Removing or reordering any
        /// of them would shift Add and every later method onto the wrong native function.
        /// PreserveSig stops the runtime from turning a failing HRESULT into an exception, and with
        /// a void return that HRESULT is discarded.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing7();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing8();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing9();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing10();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing11();

        /// <summary>
        /// Last of the six placeholders, which puts Add, declared next, in vtable slot 13.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing12();

        /// <summary>
        /// Asks the native collection to create a member and returns it as CTribute. MarshalAs
        /// Interface means the native side hands back an interface pointer, which the runtime wraps
        /// in a runtime callable wrapper. PreserveSig is not set, so a failing HRESULT is raised as
        /// an exception and the return value comes from the native out-retval parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030007)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CTribute Add();

        /// <summary>
        /// Returns the member count from the native retval parameter; it is declared as a method
        /// rather than a property, so callers write Count() and not Count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030008)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Count();

        /// <summary>
        /// The int id is marked In, so it is passed one way only. The bool return uses the default
        /// COM marshaling for interface methods, a VARIANT_BOOL, so the native true value of -1
        /// arrives as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000a)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsMember([System.Runtime.InteropServices.In()] int TributeID);

        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member that IDispatch callers reach when they
        /// index the collection itself. MarshalAs Struct passes vIndex as a VARIANT, so a boxed
        /// int, a string or another automation type can be given. The native code decides which
        /// kinds it accepts and how it reports a missing entry, and a failing HRESULT becomes an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CTribute Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the id automation clients use to get an enumerator, and
        /// TypeLibFunc flag 64 is FHidden. The custom marshaler wraps the native IEnumVARIANT in a
        /// managed IEnumerator, so a C# foreach over this interface walks the native members. The
        /// new modifier hides IEnumerable.GetEnumerator so that this marshaled declaration is the
        /// one bound. Each element arrives as object and has to be cast by the caller.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)64))]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// vTributeOrKey is also marshaled as a VARIANT, so any automation-compatible value can be
        /// passed. The native code decides what the value must identify and what happens when
        /// nothing matches, and a failing HRESULT is raised as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000e)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vTributeOrKey);

        /// <summary>
        /// BeginCollectionTransaction, CommitCollectionTransaction and
        /// RollbackCollectionTransaction are separate calls with no managed state linking them.
        /// Pairing each begin with one commit or rollback, including on exception paths such as a
        /// finally block, is up to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030012)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();

        /// <summary>
        /// Takes no arguments, so it acts on whatever state the native collection holds; a failure
        /// while committing surfaces as an exception because PreserveSig is not set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030013)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();

        /// <summary>
        /// Like the commit, it carries no argument naming the transaction, so it applies to the
        /// native object's current state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030014)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();

        /// <summary>
        /// Returns a VARIANT_BOOL mapped to bool. _CUWAccountStructures below declares no
        /// counterpart, so code written against both collection types cannot rely on this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030015)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool InTransaction();
    }

    /// <summary>
    /// Same import setup as _CTributes with its own interface id, but without IEnumerable or
    /// DefaultMemberAttribute. Every member is a restricted placeholder, so managed code gains no
    /// real operations from it. It can still be a cast target, which makes the runtime run
    /// QueryInterface for this id.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)4304)]
    [System.Runtime.InteropServices.GuidAttribute("AAFA332C-48B1-4956-B44D-DC7A22F5B07D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _CUWAccount {

        /// <summary>
        /// Placeholders fill vtable slots 7 through 30, 24 in all, in declaration order.
        /// PreserveSig with a void return means any HRESULT they produce is dropped rather than
        /// thrown.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing7();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing8();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing9();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing10();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing11();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing12();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing13();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing14();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing15();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing16();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000a)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing17();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000b)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing18();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000c)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing19();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000d)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing20();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000e)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing21();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000f)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing22();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020010)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing23();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020011)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing24();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020012)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing25();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020013)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing26();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020014)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing27();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020015)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing28();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020016)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing29();

        /// <summary>
        /// Last placeholder at slot 30; any further method would have to be declared below it to
        /// land on slot 31.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020017)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing30();
    }

    /// <summary>
    /// Follows the same placeholder-only pattern with a different interface id, holding 15
    /// placeholders for slots 7 through 21.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)4304)]
    [System.Runtime.InteropServices.GuidAttribute("0F86E924-41DC-4976-A84A-4CEC7EC53F3F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _CUWAccountStructure {

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing7();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing8();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing9();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing10();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing11();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing12();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing13();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing14();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing15();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing16();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000a)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing17();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000b)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing18();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000c)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing19();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000d)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing20();

        /// <summary>
        /// Final slot, 21; nothing past it can be reached through this declaration.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000e)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing21();
    }

    /// <summary>
    /// Collection interface shaped like _CTributes, with the same default-member and enumeration
    /// setup, but it adds Validate and has no InTransaction. Its DispIds start to differ from those
    /// of _CTributes after Count, so a DispId from one interface must not be reused for the other
    /// in late-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)4304)]
    [System.Runtime.InteropServices.GuidAttribute("4863A0B5-2EB0-4102-B824-EA9486DEF8E4")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface _CUWAccountStructures : System.Collections.IEnumerable {

        /// <summary>
        /// Six placeholders again fill slots 7 to 12, putting Add at slot 13.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing7();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing8();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing9();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing10();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing11();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing12();

        /// <summary>
        /// Creates a member and returns it wrapped as CUWAccountStructure from an interface
        /// pointer; failures are raised as exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030007)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CUWAccountStructure Add();

        /// <summary>
        /// Count comes from the native retval parameter and has to be called as a method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030008)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Count();

        /// <summary>
        /// Uses DispId 0x6003000b where the matching call in _CTributes uses 0x6003000a. The id is
        /// passed in only, and the VARIANT_BOOL result is mapped to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000b)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsMember([System.Runtime.InteropServices.In()] int lUWAccountStructureID);

        /// <summary>
        /// Default member with DISPID_VALUE. vIndex travels as a VARIANT, so the native collection
        /// sets which kinds it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CUWAccountStructure Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// The attribute order differs from _CTributes but the meaning is the same: DISPID_NEWENUM,
        /// hidden, and a native IEnumVARIANT wrapped as IEnumerator so foreach works.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)64))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Takes no arguments and returns nothing, so it can report a problem to managed code only
        /// through a failing HRESULT, which the runtime raises as an exception. Its DispId equals
        /// that of _CTributes.Remove, which does not clash because each interface resolves its own
        /// ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000e)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Validate();

        /// <summary>
        /// Remove here uses DispId 0x6003000f, and its argument is marshaled as a VARIANT like
        /// Item's index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003000f)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vUWAccountStructureOrKey);

        /// <summary>
        /// Same begin, commit and rollback trio as _CTributes, with each DispId one lower. This
        /// interface has no InTransaction, so callers must track for themselves whether a
        /// transaction was begun.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030011)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();

        /// <summary>
        /// A failure while committing surfaces as an exception, like every other non-PreserveSig
        /// call here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030012)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();

        /// <summary>
        /// Takes no arguments, so it applies to whatever transaction state the native collection
        /// currently holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030013)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }

    /// <summary>
    /// Form interface whose three restricted placeholders fill slots 7 to 9, so CloseDown sits at
    /// slot 10, Init at 11 and ShowForm at 12. It has no IEnumerable or default member.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)4304)]
    [System.Runtime.InteropServices.GuidAttribute("8A75324E-D7BC-418E-A79E-8414C881BA17")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _CUWAccountSummaryForm {

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing7();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing8();

        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)1))]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Missing9();

        /// <summary>
        /// Takes no arguments; a failing HRESULT becomes an exception because PreserveSig is not
        /// set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CloseDown();

        /// <summary>
        /// Passes a session context as a COM interface pointer and an int account id to the native
        /// form object. Both are marked In only, so nothing is copied back. Any required call
        /// order, such as Init before ShowForm, is not expressed in this declaration and rests with
        /// the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030001)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC, [System.Runtime.InteropServices.In()] int lAccountID);

        /// <summary>
        /// bModal uses the default COM bool mapping, a VARIANT_BOOL. oFormToCenterOn is passed In
        /// and Out by reference and marshaled as IDispatch, so the caller passes an automation
        /// object, and any reference the native side writes back replaces the caller's variable
        /// after the call. OptionalAttribute marks both parameters as optional in the interop
        /// signature, which lets automation callers leave them out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030002)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowForm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] bool bModal, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}

#pragma warning restore 1591
