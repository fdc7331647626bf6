/*
 * Defines the two upload choices: create a new document or replace an existing one.
 */
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.Microsoft.OneDrive.Common
{
	public enum UploadMode
	{
		[Display(Name = "CreateNew", Description = "Create a new Document")]
		CreateNew = 0,
		[Display(Name = "Replace", Description = "Replace an existing Document")]
		Replace = 1,
	}
}
