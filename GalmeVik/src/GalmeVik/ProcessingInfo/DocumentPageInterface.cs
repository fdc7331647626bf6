/*
 * Declares the COM contract for one page in a batch. It holds the page's batch and document page
 * numbers, blank-page and separator thresholds, and the enhancements and rotation already applied.
 * It also carries selection, tag, separator, annotation and branding flags, and links to its scan
 * source, source document and parent PriraTorDocument. Percentages and limits are decimals
 * marshalled as CURRENCY; flags are VARIANT_BOOL.
 */
using System.Runtime.InteropServices;
using GalmeVik.Legacy;

namespace GalmeVik.ProcessingInfo
{
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("5057671F-9A4A-4B11-87EB-D8B9C566D62E")]
	public interface DocumentPageInterface
	{
		int BatchPageNumber { get; set; }
		/// <summary>
		/// Each percentage crosses COM as CURRENCY, a 64-bit integer scaled by 10,000, so only four
		/// decimal places survive: 12.5 arrives unchanged, but a finer fraction does not.
		/// </summary>
		decimal BlankPageSearchHeightPercent
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}
		decimal BlankPageSearchWidthPercent
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}
		decimal BlankPageWhitePercent
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		DocumentPage Clone();
		int DocumentPageNumber { get; set; }
		/// <summary>
		/// ImageEnhancementTypes members are powers of two, so several can be stored together in
		/// this one value; Deskew plus Invert is 1 | 8 = 9.
		/// </summary>
		ImageEnhancementTypes EnhancementsApplied { get; set; }

		bool HasAnnotations
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool BrandingWasApplied
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool IsSelected
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}
		bool IsSeparator
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}
		bool IsTagged
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool Negate();
		ScanSource ScanSource { get; set; }
		SourceDocument SourceDocument { get; set; }
		PriraTorDocument ParentDocument { get; set; }
		decimal PercentBlack
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}
		void Replace([MarshalAs(UnmanagedType.VariantBool)] bool new_page_separator);
		void ResetBlankPageStatus();
		void ResetSeparatorPageStatus();
		decimal RotationApplied
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}
		decimal SeparatorLimit
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}
	}
}
