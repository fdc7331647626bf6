/*
 * Wraps a COM lookup that holds a list of dates. Values are added one DateTime at a time and read
 * back by index next to getCount, and they can be cleared as a whole. The lookup also offers
 * commit, refresh, remove, cancelRemove and canDo, and the COM object carries out each of them.
 * The same operations can be reached through ILookup, IPropertyProvider, IPropertyListProvider and
 * ICommittableObject, which the runtime maps onto the COM object.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NorraTix
{
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("3592B266-EDB6-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DateLookupClass : IDateLookup, DateLookup, IMitanorEvents_Event, ILookup, IPropertyProvider, IPropertyListProvider, ICommittableObject
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void commit();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void refresh();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void cancelRemove();
        /// <summary>
        /// Returns the raw int result from the COM side for the given KActivityLookup value rather
        /// than a bool.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int canDo([global::System.Runtime.InteropServices.In] KActivityLookup Activity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int getCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void removeAllValues();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PropertyList getProperties();
        /// <summary>
        /// DateTime crosses the COM boundary as an OLE Automation DATE by default, so values
        /// outside that type's range or precision may change or fail during conversion.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime getValueAt([global::System.Runtime.InteropServices.In] int index);
        /// <summary>
        /// Adds one date per call, so a set of dates needs one call per value.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void addValue([global::System.Runtime.InteropServices.In] DateTime aDate);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProperty getProperty([global::System.Runtime.InteropServices.In] KPropertyIds propertyId);
        /// <summary>
        /// The explicit ILookup members route to the COM object like the public ones, so code
        /// holding only an ILookup reference works on the same lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILookup.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILookup.refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILookup.remove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILookup.cancelRemove();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILookup.canDo([global::System.Runtime.InteropServices.In] KActivityLookup Activity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ILookup.getCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILookup.removeAllValues();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern PropertyList ILookup.getProperties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IProperty ILookup.getProperty([global::System.Runtime.InteropServices.In] KPropertyIds propertyId);
        /// <summary>
        /// ILookup and IPropertyProvider both declare getProperty, and each has its own explicit
        /// implementation so that a reference of either type resolves to the COM method.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IProperty IPropertyProvider.getProperty([global::System.Runtime.InteropServices.In] KPropertyIds propertyId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IPropertyListProvider.getProperties();
        /// <summary>
        /// ICommittableObject carries only commit and refresh, so code that commits objects in
        /// general can handle this lookup without knowing that it holds dates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.refresh();
    }
}
