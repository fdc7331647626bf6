/*
 * Declares two COM-imported classes whose method bodies come from the runtime. Creating one with
 * new activates the COM class named by its Guid, and each extern call is forwarded to that COM
 * object. CollectionObjClass exposes property reads, refresh and commit, and raises events through
 * the named source interface. ComponentChangeEventClass reports a source object and an error text.
 */
namespace NorraTix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("7A301FA6-E9CB-11D3-8157-00A024575E9B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    public class CollectionObjClass : ICollection, CollectionObj, IMitanorEvents_Event, ICommittableObject, IPropertyListProvider, IPropertyProvider
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int canDo([In()] KActivityCollection Activity);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        public virtual extern PropertyList getProperties();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        public virtual extern IProperty getProperty([In()] KPropertyIds propertyId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void commit();
        
        /// <summary>
        /// These explicit interface members have no bodies of their own; calls made through the
        /// interface types are sent by the runtime to the same COM object as the public members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.commit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IPropertyListProvider.getProperties();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProperty IPropertyProvider.getProperty([In()] KPropertyIds propertyId);
    }
    
    [ComImport()]
    [Guid("ADC4A187-2DD3-11D2-85B1-0060978464B3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ComponentChangeEventClass : IComponentChangeEvent, ComponentChangeEvent
    {
        
        /// <summary>
        /// The IDispatch result arrives as a plain object, so callers must cast it or use late
        /// binding to reach its members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1)]
        public virtual extern object getSource();
        
        /// <summary>
        /// The marshaller copies the returned BSTR into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        public virtual extern string getErrorDescription();
    }
}
