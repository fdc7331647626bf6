/*
 * Wraps a native progress dialog. Create takes a parent window as an int, and Destroy, Show, Hide,
 * Pause and Continue are passed straight to the COM object. The Clip property reads and writes a
 * VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("31723AD0-2965-11D2-8BC8-00A0C970A730")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ProgressDlgClass : IProgressDlg, ProgressDlg
	{
		/// <summary>
		/// Clip is a VARIANT property whose getter and setter are both external, with both sides
		/// sharing DispId 2.
		/// </summary>
		[DispId(2)]
		public virtual extern object Clip
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[DispId(2)]
			set;
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void Create([In] int ParentWnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void Destroy();

		/// <summary>
		/// Delay is passed as a plain int with no unit stated in this declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void Show([In] int Delay);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void Hide();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void Pause();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void Continue();
	}
}
