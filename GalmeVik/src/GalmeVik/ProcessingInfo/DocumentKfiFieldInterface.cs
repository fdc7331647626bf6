/*
 * Declares the COM contract for a single KFI field of a document. It covers the field's name and
 * position, a zone rectangle with offsets and resize factors, and its value. It also carries
 * validation, exception and processing flags, recognition confidence, and integer lists that link
 * it to other fields for values, validation and automation. Every bool crosses COM as VARIANT_BOOL
 * and every decimal as CURRENCY, so those attributes must stay on each accessor. Reset is the only
 * method.
 */
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.Legacy;

namespace GalmeVik.ProcessingInfo
{
	/// <summary>
	/// The interface derives from IUnknown only, so compiled COM clients bind through the vtable in
	/// declaration order. Inserting, removing or reordering members, or changing the Guid, breaks
	/// clients already built against it.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("E3D1C883-DA44-4A0A-9C23-E152BC4D0802")]
	public interface DocumentKfiFieldInterface
	{
		string Name { get; set; }
		int Index { get; set; }
		int Number { get; }

		bool OverrideVisibility
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ZoneOffsetIsSet
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ZoneOffsetApplied
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ZoneIsEmpty
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		/// <summary>
		/// The zone is four integer edges, not a position and size. ZoneOffsetX, ZoneOffsetY and
		/// the two double resize factors are held as separate values beside it.
		/// </summary>
		int ZoneLeft { get; set; }
		int ZoneTop { get; set; }
		int ZoneRight { get; set; }
		int ZoneBottom { get; set; }

		int ZoneOffsetX { get; set; }
		int ZoneOffsetY { get; set; }

		double ZoneHRResize { get; set; }
		double ZoneVRResize { get; set; }

		string FieldValue { get; set; }

		bool SpellChecked
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool OperatorClearedField
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool OverrideUseCurrentTime
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool ValidationError
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool IsInitialised
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool NeedsValidation
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool IsProcessed
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		ValueSources ValueSource { get; set; }

		bool HasValue
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		/// <summary>
		/// CURRENCY is a 64-bit integer scaled by 10,000, so a confidence keeps at most four
		/// decimal places. A value such as 87.65432 cannot cross the COM boundary exactly.
		/// </summary>
		decimal RecognitionConfidence
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		string OdbcValidationQuery { get; set; }
		string OdbcValidationQueryResult { get; set; }
		string ErrorMessage { get; set; }

		bool ImportZoneException
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool FieldException
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		decimal ZoneFillPercentage
		{
			[return: MarshalAs(UnmanagedType.Currency)]
			get;
			[param: MarshalAs(UnmanagedType.Currency)]
			set;
		}

		bool HasQuestionableFill
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		int LineMarkCount { get; set; }

		string ZoneFileName { get; set; }

		/// <summary>
		/// Each reference list is an int array paired with its own Count property. The arrays cross
		/// COM as SAFEARRAYs of 32-bit integers and have no setters, so clients cannot replace them
		/// through this interface.
		/// </summary>
		int[] ValueReferences { get; }

		int ValueReferencesCount { get; }

		int[] ValidationReferences { get; }

		int ValidationReferencesCount { get; }

		int[] ValueReferencedBy { get; }

		int ValueReferencedByCount { get; }

		int[] ValidationReferencedBy { get; }

		int ValidationReferencedByCount { get; }

		int[] AutomationReferences { get; }

		int AutomationReferencesCount { get; }

		int[] AutomationReferencedBy { get; }

		int AutomationReferencedByCount { get; }

		bool WasSkipped
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
			[param: MarshalAs(UnmanagedType.VariantBool)]
			set;
		}

		bool HasDiscoveryBrowseWords
		{
			[return: MarshalAs(UnmanagedType.VariantBool)]
			get;
		}

		int SelectedRow { get; set; }

		void Reset();
	}
}
