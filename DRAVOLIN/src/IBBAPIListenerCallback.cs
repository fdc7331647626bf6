/*
 * Defines a COM callback interface for object and meta-object events. Each call carries an event
 * kind, a type constant, the affected object and bCancel, an in/out flag that the implementer may
 * overwrite for the caller.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("4A0B74BB-66F7-4AFA-8F48-5BB4D6034838"), ComImport, TypeLibType((short) 0x10c0)]
    public interface IBBAPIListenerCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void ObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbDataObjConstants lObjectType, [In, MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, [In, Out] ref bool bCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void MetaObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbMetaObjects lObjectType, [In, MarshalAs(UnmanagedType.Interface)] IBBMetaField oMetaObject, [In, Out] ref bool bCancel);
    }
}
