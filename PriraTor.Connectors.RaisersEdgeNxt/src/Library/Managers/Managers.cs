/*
 * Defines enumerations naming the fields of constituent-related records (addresses, aliases,
 * codes, custom fields, emails, phones, notes, actions), plus manager actions and manager-level
 * fields, with Description attributes giving display text.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
	[Obfuscation(Exclude = true)]
	internal enum ManagerActions
	{
		/// <summary>
		/// None is 0 and, unlike the other actions, carries no Description.
		/// </summary>
		None = 0,
		[Description("Create")]
		Create = 1,
		[Description("Update")]
		Update = 2,
		/// <summary>
		/// CreateOrUpdate is 3, the bitwise OR of Create (1) and Update (2), and its description
		/// lists both names separated by a comma.
		/// </summary>
		[Description("Create,Update")]
		CreateOrUpdate = 3,
		[Description("Delete")]
		Delete = 4,
		/// <summary>
		/// CreateIfNotExists takes the next power of two, 8, so it shares no bit with Create,
		/// Update or Delete.
		/// </summary>
		[Description("CreateIfNotExists")]
		CreateIfNotExists = 8,
	}

	[Obfuscation(Exclude = true)]
	internal enum ManagerFields
	{
		[Description("Object Action")]
		Action = 0,
		/// <summary>
		/// SearchFields is implicitly 1, following Action at 0.
		/// </summary>
		[Description("Search Fields")]
		SearchFields
	}

	[Obfuscation(Exclude = true)]
	internal enum AddressFields
	{
		/// <summary>
		/// Field enums set only Id explicitly, so each member's number is its position counted from
		/// 0; inserting or reordering members shifts every later value.
		/// </summary>
		Id = 0,
		Inactive,
		AddressLines,
		City,
		Country,
		County,
		Start,
		End,
		PostalCode,
		Preferred,
		DoNotMail,
		SeasonalEnd,
		SeasonalStart,
		State,
		Suburb,
		Type
	}

	[Obfuscation(Exclude = true)]
	internal enum AliasFields
	{
		Id = 0,
		Name,
		Type
	}

	[Obfuscation(Exclude = true)]
	internal enum ConstituentCodeFields
	{
		Id = 0,
		Description,
		Start,
		End
	}

	[Obfuscation(Exclude = true)]
	internal enum ConstituentFields
	{
		Id = 0,
		LookupId,
		FirstName,
		MiddleName,
		LastName,
		PreferredName,
		Gender,
		BirthDate,
		MaritalStatus,
		Title,
		Title2,
		Suffix,
		Suffix2,
		Deceased,
		DeceasedDate,
		Type,
		EmailAddress,
		PostalCode
	}

	[Obfuscation(Exclude = true)]
	internal enum CustomFieldFields
	{
		Id = 0,
		Category,
		Comments,
		Date,
		Value
	}

	[Obfuscation(Exclude = true)]
	internal enum EmailAddressFields
	{
		Id = 0,
		DoNotEmail,
		Primary,
		Inactive,
		Address,
		Type
	}

	[Obfuscation(Exclude = true)]
	internal enum PhoneFields
	{
		Id = 0,
		DoNotCall,
		Primary,
		Inactive,
		Number,
		Type
	}

	[Obfuscation(Exclude = true)]
	internal enum NoteFields
	{
		Id = 0,
		Date,
		Summary,
		Type,
		Text
	}

	[Obfuscation(Exclude = true)]
	internal enum ActionFields
	{
		Id = 0,
		Category,
		Completed,
		CompletedDate,
		Date,
		Description,
		Direction,
		EndTime,
		Fundraisers,
		Location,
		OpportunityId,
		Outcome,
		Priority,
		StartTime,
		Status,
		Summary,
		Type
	}

}
