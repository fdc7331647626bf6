/*
 * Declares COM interop views of objects supplied by an external component: two collections (of
 * CGLExpense and of CGLInterfundEntry objects), a single interfund entry, and two GL reversal
 * forms. Each interface is marked ComImport, so no method has a managed body and each early-bound
 * call goes to the vtable slot that matches the member's position in its declaration. The two
 * collection interfaces make Item the default member and expose a standard enumerator, so they can
 * be indexed and iterated from C#. Each collection and each form takes an IBBSessionContext
 * through Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Reflection;
namespace DRAVOLIN
{
    /// <summary>
    /// Read-only collection of CGLExpense objects as declared: it offers counting, membership by
    /// ID, indexed lookup and enumeration, but no Add, Remove or Save.
    /// </summary>
    [ComImport]
    [DefaultMember("Item"), Guid("AEE64EBC-E2F1-4CA9-A335-BE337171BEDB"), TypeLibType((short)0x10D0)]
    public interface _CGLExpenses : IEnumerable
    {
        /// <summary>
        /// The six parameterless void members occupy the vtable slots ahead of Count. PreserveSig
        /// with a void return means no HRESULT is checked for them. Deleting or reordering them
        /// would send every later call to the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short)1)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020002)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc((short)1)]
        void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020004)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc((short)1)]
        void Missing12();
        /// <summary>
        /// Count is a method here, not a property, so callers write Count() rather than Count.
        /// </summary>
        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        /// <summary>
        /// The session context is passed by reference in both directions, so the component may
        /// replace the caller's variable on return. lTCodeTableEntryID is passed by value.
        /// </summary>
        [DispId(0x6003000A), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext, [In] int lTCodeTableEntryID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000B)]
        bool IsMember([In] int lGLExpenseID);
        /// <summary>
        /// DispId 0 together with DefaultMember makes Item the default member, so late-bound
        /// callers can index the collection directly. vIndex is marshalled as a VARIANT, so any
        /// automation value can be passed, and the component decides how it is read.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        CGLExpense Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator ID. The custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [TypeLibFunc((short)0x40)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Editable collection of CGLInterfundEntry objects: besides lookup and enumeration it declares
    /// adding, removing, reloading, validating and saving, plus begin, commit and rollback members.
    /// </summary>
    [Guid("D17BF3A3-4B9B-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), TypeLibType((short)0x10D0)]
    [ComImport]
    public interface _CGLInterfundEntries : IEnumerable
    {
        /// <summary>
        /// As in _CGLExpenses, these six members fill the vtable slots before Add and must keep
        /// their order.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short)1)]
        void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc((short)1)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020005)]
        void Missing12();
        /// <summary>
        /// Add takes no arguments and returns the new entry rather than accepting one.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        CGLInterfundEntry Add();
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        int Count();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        int NewIDValues([In] int lOldKey);
        /// <summary>
        /// Unlike the Init of _CGLExpenses, this one takes only the session context, again by
        /// reference in both directions.
        /// </summary>
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000A)]
        bool IsMember([In] int EntryID);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        CGLInterfundEntry Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
        /// <summary>
        /// Keys hands back a VARIANT as a plain object, so callers must check its runtime type
        /// before casting it.
        /// </summary>
        [DispId(0x6003000B), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object Keys();
        [DispId(-4), TypeLibFunc((short)0x40), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(0x6003000C), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(0x6003000D), MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000E)]
        void Validate();
        /// <summary>
        /// The argument is a VARIANT, so any automation value can be passed through this one
        /// member.
        /// </summary>
        [DispId(0x6003000F), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vEntryOrKey);
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// The three transaction members are separate COM calls. Nothing in this declaration ties
        /// them together, so the caller has to pair a begin with a commit or a rollback.
        /// </summary>
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        void BeginCollectionTransaction();
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        void CommitCollectionTransaction();
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackCollectionTransaction();
    }

    /// <summary>
    /// Single-entry interface that declares only Validate and a boolean existence check, preceded
    /// by fifteen parameterless slots, Missing7 through Missing21.
    /// </summary>
    [Guid("D17BF3A0-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short)0x10D0), ComImport]
    public interface _CGLInterfundEntry
    {
        [TypeLibFunc((short)1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing8();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Missing9();
        [TypeLibFunc((short)1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [DispId(0x60020004), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing11();
        [TypeLibFunc((short)1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();
        [DispId(0x60020006), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007)]
        void Missing14();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing15();
        [TypeLibFunc((short)1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x6002000a)]
        void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b), TypeLibFunc((short)1)]
        void Missing18();
        [DispId(0x6002000c), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();
        [DispId(0x6002000d), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing20();
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing21();
        /// <summary>
        /// The DispIds jump from 0x6002000e to 0x60030039. Early-bound calls still use declaration
        /// order, though, so Validate must stay directly after the fifteen slots above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030039)]
        void Validate();
        [DispId(0x6003004B), MethodImpl(MethodImplOptions.InternalCall)]
        bool InterfundEntryExistsOnGL();
    }

    /// <summary>
    /// Form interface that holds a data object in the GLReversalObject property and is driven
    /// through Init, ShowForm and CloseDown.
    /// </summary>
    [Guid("8396E91F-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType((short)0x10D0), ComImport]
    public interface _CGLReversalForm
    {
        [TypeLibFunc((short)1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
        void Missing8();
        [TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Missing9();
        /// <summary>
        /// The getter and setter share DispId 0x68030000, and their SpecialName accessors form one
        /// COM property. The setter takes its value by ref, so C# callers pass a variable, which
        /// may come back changed.
        /// </summary>
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_GLReversalObject();
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_GLReversalObject([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBDataObject __MIDL_3983);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        /// <summary>
        /// When bModal is omitted it falls back to false. C# lets COM callers omit the by-ref
        /// optional parameters or pass them without ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [MarshalAs(UnmanagedType.Interface), Optional, Out, In] ref IBBMoveServer oMoveServer);
    }

    /// <summary>
    /// Smaller form interface than _CGLReversalForm: it has no data-object property, and its
    /// ShowForm takes only the modal flag and the form to center on.
    /// </summary>
    [Guid("8396E93A-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType((short)0x10D0), ComImport]
    public interface _CGLReversalListForm
    {
        [TypeLibFunc((short)1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [TypeLibFunc((short)1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing8();
        [TypeLibFunc((short)1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        /// <summary>
        /// Here CloseDown sits before Init in the vtable, the reverse of _CGLReversalForm, so each
        /// interface's member order has to follow its own COM layout.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
        /// <summary>
        /// oFormToCenterOn is marshalled as IDispatch, so a non-null value must be an object that
        /// exposes that interface.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch), Optional, Out, In] ref object oFormToCenterOn);
    }
}
