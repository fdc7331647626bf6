/*
 * Declares a COM dual interface that holds two lock values, a pending flag and a connection ID.
 * Managed code can read and write both.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	/// <summary>
	/// TypeLibType 4816 is 4096 + 512 + 128 + 64 + 16, which is FDispatchable, FRestricted,
	/// FNonExtensible, FDual and FHidden. The interface is therefore kept out of browsers and macro
	/// languages but can still be called from .NET.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("40DC44F1-234A-11D3-BD63-00E0290E1347")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4816)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBLockInfo
	{
		
		/// <summary>
		/// The getter and setter share one DispId, and IDispatch picks the accessor by the
		/// property-get or property-put flag. The value crosses as a VARIANT_BOOL.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
		bool LockPending
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param : global::System.Runtime.InteropServices.In()]
			[param : global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
			set;
		}

		/// <summary>
		/// LockConnectionsID is a plain 32-bit integer in both directions. In on the setter means
		/// the value is only sent and is not read back.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		int LockConnectionsID
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param : global::System.Runtime.InteropServices.In()]
			[param : global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			set;
		}
	}
}
#pragma warning restore 1591
