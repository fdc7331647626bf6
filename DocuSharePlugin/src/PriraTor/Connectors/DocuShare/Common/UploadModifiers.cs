/*
 * Two-letter codes for the create, append, prepend and replace upload modes, plus an array holding
 * all of them.
 */
namespace PriraTor.Connectors.DocuShare.Common {
	internal static class UploadModifiers {
	#region Constants

		public const string CreateFile = "cf";
		public const string AppendFile = "af";
		public const string PrependFile = "pf";
		public const string ReplaceFile = "rf";

		/// <summary>
		/// Tokens lists the same four codes in the order declared above.
		/// </summary>
		public static readonly string[] Tokens = { CreateFile, AppendFile, PrependFile, ReplaceFile };

	#endregion
	}

}
