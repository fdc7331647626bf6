/*
 * Holds one file type as a description paired with its filename mask.
 */
using System;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
	public struct FileDialogFileType
	{
		public String Description;
		public String Mask;

		public FileDialogFileType( String description, String mask)
		{
			Description = description;
			Mask = mask;
		}

	};
}
