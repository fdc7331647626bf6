namespace PriraTor.Models
{
	public enum NamingConflictActions
	{
		/// <summary>
		/// UndefinedAction is 0 and is the default for an unset field.
		/// </summary>
		UndefinedAction,
		AutoCreateSubVersion,
		Overwrite,
		Prompt,
		Append,
		Prepend,
		SubVersion = AutoCreateSubVersion,
		Version = AutoCreateSubVersion,
		PromptIfExisting = Prompt,
		OverwriteFile = Overwrite,
		// Names that the main application uses for these values.
		UseNextVersion = AutoCreateSubVersion,
		AskForNewName = Prompt,
	}
}
