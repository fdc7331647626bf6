/*
 * Gives fifteen names the integers 1 through 15 without gaps under a fixed COM GUID; since no name
 * holds 0, default(ENotepadFields) is unnamed.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[GuidAttribute("AF1E3C65-5942-11D2-BC67-00E0290E133B")]
	public enum ENotepadFields
	{
		NOTEPAD_fld_Id = 1,
		NOTEPAD_fld_NotepadType = 2,
		NOTEPAD_fld_NotepadDate = 3,
		NOTEPAD_fld_Title = 4,
		NOTEPAD_fld_Description = 5,
		NOTEPAD_fld_Author = 6,
		NOTEPAD_fld_Sequence = 7,
		NOTEPAD_fld_ParentId = 8,
		NOTEPAD_fld_Import_Id = 9,
		NOTEPAD_fld_DateAdded = 10,
		NOTEPAD_fld_AddedById = 11,
		NOTEPAD_fld_DateChanged = 12,
		NOTEPAD_fld_LastChangedById = 13,
		NOTEPAD_fld_ActualNotes = 14,
		NOTEPAD_fld_Notes = 15
	}

}
