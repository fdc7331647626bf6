/*
 * Wraps a COM property whose values are dates. Through it .NET code reads the property's
 * definition, counts values and reads them by index, appends dates and clears them, and the COM
 * object carries out commit and refresh. The explicit IProperty and ICommittableObject members
 * route to the same COM methods, so the property can be handled through those general interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NorraTix
{
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    [global::System.Runtime.InteropServices.Guid("3592B268-EDB6-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DatePropertyClass : IDateProperty, DateProperty, IMitanorEvents_Event, IProperty, ICommittableObject
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void refresh();
        /// <summary>
        /// The definition comes back as an IPropertyDef interface pointer rather than as a dispatch
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertyDef getPropertyDef();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void removeAllValues();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int getValueCount();
        /// <summary>
        /// getValueAt and addValue have no IProperty counterpart here, so code holding only an
        /// IProperty can count and clear values but must go through this class to read or add
        /// dates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern DateTime getValueAt([global::System.Runtime.InteropServices.In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void addValue([global::System.Runtime.InteropServices.In] DateTime aDate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IProperty.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IProperty.refresh();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IPropertyDef IProperty.getPropertyDef();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IProperty.removeAllValues();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IProperty.getValueCount();
        /// <summary>
        /// These members let code that commits or refreshes objects in general work with this
        /// property without using its date-specific members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.commit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommittableObject.refresh();
    }
}
