/*
 * One read-only indexed property, which IndexerName names Enumerator. It takes an optional VARIANT
 * flags argument and returns an IDispatch object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DSITEMENUMLib
{
	[ComImport, Guid("7D510B58-3E29-11D4-BA77-00104BC6425F")]
	public interface IItemDescriptorArray
	{
		[DispId(3)][IndexerName("Enumerator")]
		object this[[In][MarshalAs(UnmanagedType.Struct), Optional] object flags]
		{
			[DispId(3)][return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
}
