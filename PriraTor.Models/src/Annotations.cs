namespace PriraTor.Models {
	/// <summary>
	/// Enumeration AnnotationBackStyles
	/// </summary>
	public enum AnnotationBackStyles
	{
		/// <summary>
		/// These are the back styles used for annotations.
		/// </summary>
		BackStyleOpaque,
		BackStyleTransparent,
		BackStyleWatermark
	}

	/// <summary>
	/// Enumeration AnnotationFillStyles
	/// </summary>
	public enum AnnotationFillStyles
	{
		PenFillStyleSolid,
		PenFillStyleTransparent,
		PenFillStyleCross
	}

	/// <summary>
	/// Enumeration AnnotationLineStyles
	/// </summary>
	public enum AnnotationLineStyles
	{
		PenStyleSolid,
		PenStyleDash,
		PenStyleDot,
		PenStyleDashDot,
		PenStyleDashDotDot
	}
}
