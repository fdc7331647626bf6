/*
 * Exposes a native COM string-term list to managed code. The runtime creates the native object
 * from the class GUID and forwards every extern call to it, so no method here has a managed body.
 * Callers read the length with getCount, then fetch entries by index either as a typed StringTerm
 * or as a late-bound IDispatch object. The IList members offer the same count and object access
 * through that interface.
 */
#pragma warning disable 109

using System;


using System.Runtime.InteropServices;

namespace NorraTix {
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.Guid("C3D1A0A4-EDB1-11D1-A525-0060084EE018")]
	[global::System.Runtime.InteropServices.TypeLibType((short)(2))]
	[global::System.Runtime.InteropServices.ClassInterface((short)(0))]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
	public class StringTermListClass : global::System.Object, IStringTermList, StringTermList, IMitanorEvents_Event, IList {
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		public virtual extern int getCount();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern StringTerm getStringTermAt([global::System.Runtime.InteropServices.In] int lIndex);
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		public virtual extern object getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern int IList.getCount();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		extern object IList.getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
	}
}
