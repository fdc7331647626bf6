/*
 * Declares the COM contract for per-page KFI data keyed by DocumentPageNumber: integer X and Y
 * offsets with an OffsetsApplied flag, float X and Y scales, a HasRegoException flag, and Clone
 * returning a concrete DocumentKfiPage.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("E98BE9BA-A333-47D3-8F9C-6E6EAAD75CAD")]
	public interface DocumentKfiPageInterface
	{
		int DocumentPageNumber { get; set; }

		bool OffsetsApplied
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		int OffsetX { get; set; }
		int OffsetY { get; set; }

		bool HasRegoException
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		float ScaleX { get; set; }
		float ScaleY { get; set; }

		DocumentKfiPage Clone();
	}
}
