namespace PriraTor.Models {
	/// <summary>
	/// Enumeration AnnotationBackStyles
	/// </summary>
	public enum AnnotationBackStyles
	{
		/// <summary>
		/// These are the back styles used for annotations.
		/// </summary>
		Opaque,
		Transparent,
		Translucent
	}

	/// <summary>
	/// Enumeration AnnotationFillStyles
	/// </summary>
	public enum AnnotationFillStyles
	{
		Opaque,
		Translucent,
		Invert
	}

	/// <summary>
	/// Enumeration AnnotationLineStyles
	/// </summary>
	public enum AnnotationLineStyles
	{
		Solid,
		Dash,
		Dot,
		DashDot,
		DashDotDot
	}
}
