/*
 * Wraps a COM category object so .NET code can reach it through many narrower interfaces at once.
 * Each method is an extern InternalCall stub with no body, and the class keeps no fields. Every
 * call is handed by the runtime to the underlying COM object, and the result is marshaled back.
 * The public virtual methods and the explicit interface implementations below share names and
 * parameters. Which one runs depends only on the static type the caller holds, and both reach the
 * same COM object. Events raised on the COM side are exposed through IMitanorEvents_Event.
 */
namespace NorraTix {
    /// <summary>
    /// ComImport together with the Guid below makes new CategoryClass() create the COM object
    /// registered under that class id, not a managed instance. FCanCreate marks the class as
    /// creatable in the type library. ClassInterfaceType.None means no extra class interface is
    /// generated, so callers work only through the interfaces listed on the declaration.
    /// ComSourceInterfaces names one event source interface; the trailing null characters end the
    /// list in the form the attribute's string overload expects.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("3592B25C-EDB6-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class CategoryClass : ICategory, Category, IMitanorEvents_Event, IDocumentCategory, ICreatableAccessListProvider, ICreatableDatePropertyDefProvider, ICreatableNumberPropertyDefProvider, ICreatableTextPropertyDefProvider, IPropertyDefListProvider, IPropertyListProvider, IPropertyProvider, ICommittableObject, IAccessListProvider, ICreatableLongTextPropertyDefProvider {
        /// <summary>
        /// The returned COM interface pointer is wrapped as an AccessList reference because of
        /// MarshalAs Interface. DispId 1 is the id that late-bound IDispatch callers use to reach
        /// this same method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.AccessList getAccess();
        /// <summary>
        /// Takes and returns nothing, so a failure shows up only as the exception the interop layer
        /// raises for a failing HRESULT. Any pending state this call acts on is held by the COM
        /// object, because the wrapper itself stores nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        public virtual extern void commit();
        /// <summary>
        /// Like commit it passes no data either way, so its effect can only be seen through later
        /// getter calls such as getProperties or getAccess.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        public virtual extern void refresh();
        /// <summary>
        /// No input is passed, so whatever the new access entry should hold has to be set on the
        /// returned Access object after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.Access addAccess();
        /// <summary>
        /// The DatePropertyDef argument is marshaled In only, as an interface pointer. Nothing is
        /// copied back through the parameter, so the outcome must be read from the returned
        /// DatePropertyDef reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.DatePropertyDef addCustomDatePropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.DatePropertyDef pDatePropertyDef);
        /// <summary>
        /// Same shape as addCustomDatePropertyDef, with NumberPropertyDef in and out. The argument
        /// is marshaled In only and the result comes back through the return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.NumberPropertyDef addCustomNumberPropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.NumberPropertyDef pNumPropDef);
        /// <summary>
        /// Takes no arguments, so it acts on this category object itself. The wrapper does nothing
        /// to order it against commit or cancelRemove; any such rule lies with the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        public virtual extern void remove();
        /// <summary>
        /// Carries the DispId right after remove's and, like it, passes no data. A failing HRESULT
        /// surfaces as an exception rather than a return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        public virtual extern void cancelRemove();
        /// <summary>
        /// Text counterpart of the date and number variants, on DispId 10. It follows the same
        /// rule: the definition goes In only and the result is the returned TextPropertyDef.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.TextPropertyDef addCustomTextPropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.TextPropertyDef pTextPropDef);
        /// <summary>
        /// Returns the definitions list as a PropertyDefList interface reference. Each call yields
        /// a reference obtained afresh from the COM object; the wrapper caches nothing between
        /// calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.PropertyDefList getPropertyDefs();
        /// <summary>
        /// Returns property values as a PropertyList reference, as opposed to the definitions that
        /// getPropertyDefs gives back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.PropertyList getProperties();
        /// <summary>
        /// Takes a KActivityCategory value, marshaled In as its underlying integer, and returns the
        /// COM method's int exactly as produced. No conversion to bool is applied, so callers
        /// interpret the number themselves.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        public virtual extern int canDo([global::System.Runtime.InteropServices.In] global::NorraTix.KActivityCategory Activity);
        /// <summary>
        /// Returns a second AccessList, separate from the one getAccess returns. It is the list
        /// that addDefaultAccess adds to by name, while addAccess pairs with getAccess.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.AccessList getDefaultAccess();
        /// <summary>
        /// Returns a plain int, not a bool, and is the read side of setEnforceDefaultAccess below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        public virtual extern int getEnforceDefaultAccess();
        /// <summary>
        /// The Enforce int is passed In and unchanged; any non-zero or zero meaning is left to the
        /// COM object. Reading it back is done with getEnforceDefaultAccess.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(16)]
        public virtual extern void setEnforceDefaultAccess([global::System.Runtime.InteropServices.In] int Enforce);
        /// <summary>
        /// Creates an entry with no input, like addAccess. Any settings must be applied to the
        /// returned Access reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(17)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.Access addDefaultAccess();
        /// <summary>
        /// The KPropertyIds value selects the property and is marshaled In as its integer value.
        /// The result is an IProperty interface reference, not one of the concrete property types.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(18)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.IProperty getProperty([global::System.Runtime.InteropServices.In] global::NorraTix.KPropertyIds propertyId);
        /// <summary>
        /// Long-text variant of the add pattern on DispId 19. The definition goes In only, and the
        /// returned LongTextPropertyDef carries the result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(19)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.LongTextPropertyDef addCustomLongTextPropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.LongTextPropertyDef pLongTextPropDef);
        /// <summary>
        /// This runs when the caller holds the object as IDocumentCategory. It has no DispId of its
        /// own and is bound through that interface, so the public getAccess above is not involved
        /// on this path. Both still end at the same COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.AccessList NorraTix.IDocumentCategory.getAccess();
        /// <summary>
        /// Reached only through an IDocumentCategory reference. Its behaviour matches the public
        /// commit, since both forward to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorraTix.IDocumentCategory.commit();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorraTix.IDocumentCategory.refresh();
        /// <summary>
        /// The same add pattern as the public addAccess, reached through IDocumentCategory. The
        /// returned Access is wrapped as an interface reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.Access NorraTix.IDocumentCategory.addAccess();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.DatePropertyDef NorraTix.IDocumentCategory.addCustomDatePropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.DatePropertyDef pDatePropertyDef);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.NumberPropertyDef NorraTix.IDocumentCategory.addCustomNumberPropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.NumberPropertyDef pNumPropDef);
        /// <summary>
        /// Through IDocumentCategory, remove and cancelRemove below go to the same COM object as
        /// their public counterparts. Mixing the two call paths therefore acts on one shared state.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorraTix.IDocumentCategory.remove();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorraTix.IDocumentCategory.cancelRemove();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.TextPropertyDef NorraTix.IDocumentCategory.addCustomTextPropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.TextPropertyDef pTextPropDef);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.PropertyDefList NorraTix.IDocumentCategory.getPropertyDefs();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.PropertyList NorraTix.IDocumentCategory.getProperties();
        /// <summary>
        /// Returns the same raw int as the public canDo, with no conversion to bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int NorraTix.IDocumentCategory.canDo([global::System.Runtime.InteropServices.In] global::NorraTix.KActivityCategory Activity);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.AccessList NorraTix.IDocumentCategory.getDefaultAccess();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int NorraTix.IDocumentCategory.getEnforceDefaultAccess();
        /// <summary>
        /// The write half of the enforce flag on the IDocumentCategory path. The int passes through
        /// unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorraTix.IDocumentCategory.setEnforceDefaultAccess([global::System.Runtime.InteropServices.In] int Enforce);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.Access NorraTix.IDocumentCategory.addDefaultAccess();
        /// <summary>
        /// The IDocumentCategory path for property lookup by KPropertyIds. The returned IProperty
        /// is wrapped the same way as on the public method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.IProperty NorraTix.IDocumentCategory.getProperty([global::System.Runtime.InteropServices.In] global::NorraTix.KPropertyIds propertyId);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.LongTextPropertyDef NorraTix.IDocumentCategory.addCustomLongTextPropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.LongTextPropertyDef pLongTextPropDef);
        /// <summary>
        /// Differs from addCustomDatePropertyDef by a leading KObjectType argument. Both arguments
        /// are marshaled In only, the enum as its integer value, and the result comes back as a
        /// DatePropertyDef reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.DatePropertyDef addDocVerCustomDatePropertyDef([global::System.Runtime.InteropServices.In] global::NorraTix.KObjectType propDefType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.DatePropertyDef pDatePropertyDef);
        /// <summary>
        /// Number variant of the KObjectType-keyed add. Same marshaling as
        /// addDocVerCustomDatePropertyDef.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.NumberPropertyDef addDocVerCustomNumberPropertyDef([global::System.Runtime.InteropServices.In] global::NorraTix.KObjectType propDefType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.NumberPropertyDef pNumPropDef);
        /// <summary>
        /// Text variant of the KObjectType-keyed add. Same marshaling as the date and number forms.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.TextPropertyDef addDocVerCustomTextPropertyDef([global::System.Runtime.InteropServices.In] global::NorraTix.KObjectType propDefType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.TextPropertyDef pTextPropDef);
        /// <summary>
        /// Long-text variant of the KObjectType-keyed add. It is the last of the four.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.LongTextPropertyDef addDocVerCustomLongTextPropertyDef([global::System.Runtime.InteropServices.In] global::NorraTix.KObjectType propDefType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.LongTextPropertyDef pLongTextPropDef);
        /// <summary>
        /// Takes a KObjectType, like the addDocVer methods, and returns the matching
        /// PropertyDefList. Passing a different enum value asks the COM object for a different
        /// list; the wrapper does not check the value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::NorraTix.PropertyDefList getDocVerPropertyDefs([global::System.Runtime.InteropServices.In] global::NorraTix.KObjectType propDefsType);
        /// <summary>
        /// Code that only needs to create access entries can accept ICreatableAccessListProvider
        /// and still receive this category. The call is forwarded like addAccess above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.Access NorraTix.ICreatableAccessListProvider.addAccess();
        /// <summary>
        /// This single-method provider interface lets date-definition creation be handed to code
        /// that knows nothing else about categories.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.DatePropertyDef NorraTix.ICreatableDatePropertyDefProvider.addCustomDatePropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.DatePropertyDef pDatePropertyDef);
        /// <summary>
        /// Number-definition provider path; it forwards to the same COM object as the public
        /// addCustomNumberPropertyDef.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.NumberPropertyDef NorraTix.ICreatableNumberPropertyDefProvider.addCustomNumberPropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.NumberPropertyDef pNumPropDef);
        /// <summary>
        /// Text-definition provider path, forwarding to the same COM object as the public method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.TextPropertyDef NorraTix.ICreatableTextPropertyDefProvider.addCustomTextPropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.TextPropertyDef pTextPropDef);
        /// <summary>
        /// Through IPropertyDefListProvider, callers can read definitions without depending on the
        /// category interfaces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.PropertyDefList NorraTix.IPropertyDefListProvider.getPropertyDefs();
        /// <summary>
        /// Through IPropertyListProvider, callers get property values through a provider-only
        /// interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.PropertyList NorraTix.IPropertyListProvider.getProperties();
        /// <summary>
        /// Through IPropertyProvider, lookup by KPropertyIds works on any object implementing that
        /// interface, this category included.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.IProperty NorraTix.IPropertyProvider.getProperty([global::System.Runtime.InteropServices.In] global::NorraTix.KPropertyIds propertyId);
        /// <summary>
        /// ICommittableObject groups commit and refresh, so generic code can commit this category
        /// without knowing its type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorraTix.ICommittableObject.commit();
        /// <summary>
        /// The refresh half of ICommittableObject. It takes no arguments and returns nothing, like
        /// the public refresh.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void NorraTix.ICommittableObject.refresh();
        /// <summary>
        /// The read-only access path. IAccessListProvider offers getAccess without the addAccess
        /// that ICreatableAccessListProvider supplies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.AccessList NorraTix.IAccessListProvider.getAccess();
        /// <summary>
        /// Long-text provider path. It completes the set of four creatable-definition interfaces
        /// this class implements.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern global::NorraTix.LongTextPropertyDef NorraTix.ICreatableLongTextPropertyDefProvider.addCustomLongTextPropertyDef([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::NorraTix.LongTextPropertyDef pLongTextPropDef);
    }
}
