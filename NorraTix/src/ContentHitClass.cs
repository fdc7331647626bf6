/*
 * Wraps one hit held by a COM object so .NET code can read its highlighted matches in a chosen
 * character set, its properties, rendition, version, rank, strings and a dispatch object. The
 * runtime forwards each extern member to the COM object. The explicit interface members let the
 * same hit be passed where only a hit or provider interface is expected.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NorraTix
{
    /// <summary>
    /// The Guid is the class identifier the runtime uses to create the COM object, and the
    /// ComSourceInterfaces string, ended by two null characters, names the event interface behind
    /// the IMitanorEvents_Event members.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("3592B260-EDB6-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ContentHitClass : IContentHit, ContentHit, IMitanorEvents_Event, IHit, IHitHighlightListProvider, IPropertyListProvider, IRenditionProvider, IVersionProvider
    {
        /// <summary>
        /// The charset argument tells the COM side which character set to use for the returned
        /// highlights, and the list comes back as an interface pointer.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern HitHighlightList getHitHighlights([global::System.Runtime.InteropServices.In] KClient_CharSet charset);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PropertyList getProperties();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Rendition getRendition();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Version getVersion();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getRank();
        /// <summary>
        /// Dispatch identifiers go from 5 to 8 here, and late-bound callers reach members by these
        /// numbers, so renumbering them would break calls made through IDispatch.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StringList getStrings();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object getObject();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern KType_ContentHit getType();
        /// <summary>
        /// These explicit implementations reach the COM object just as the public members do when
        /// the hit is held only as IHit or as one of the provider interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IHit.getProperties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern StringList IHit.getStrings();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IHit.getObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern HitHighlightList IHitHighlightListProvider.getHitHighlights([global::System.Runtime.InteropServices.In] KClient_CharSet charset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern PropertyList IPropertyListProvider.getProperties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Rendition IRenditionProvider.getRendition();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern Version IVersionProvider.getVersion();
    }
}
