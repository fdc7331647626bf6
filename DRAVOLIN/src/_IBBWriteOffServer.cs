/*
 * Imported COM interface bound by its GUID; amounts cross as COM currency and installments are
 * named by 32-bit ids, while the three transaction calls are separate methods, leaving their
 * bracketing to the caller.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, TypeLibType((short)0x10D0), Guid("EFE452DA-4B9B-11D4-80B5-00B0D0119B1C")]
	public interface _IBBWriteOffServer
	{
		/// <summary>
		/// oInstallment travels in and out, so the callee may hand back a different installment
		/// reference; the amount is marshalled as CURRENCY, a fixed-point value scaled by 10,000,
		/// so 12.5 crosses as 125000.
		/// </summary>
		[DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void WriteoffInstallment([In, Out, MarshalAs(UnmanagedType.Interface)] ref CInstallment oInstallment, [MarshalAs(UnmanagedType.Currency), In] decimal curAmountToWriteOff);
		
		[DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void WriteoffPledge([MarshalAs(UnmanagedType.Currency), In] decimal curAmountToWriteOff);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
		void RemoveInstallment([In] int lInstallmentId);
		
		[DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool InstallmentIsBeingWrittenOff([In] int lInstallmentId);
		
		/// <summary>
		/// The result comes back as CURRENCY and is converted to decimal, keeping four decimal
		/// places.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal GetAmountWrittenOffToInstallment([In] int lInstallmentId);
		
		[DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Validate();
		
		[DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void BeginTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
		void CommitTransaction();
		
		[DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RollbackTransaction();
	}
}
