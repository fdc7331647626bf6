/*
 * Turns a flat list of field values into an update plan for one constituent record and then
 * applies it. Parse takes the fields whose first key is "Constituent" as this manager's own
 * values. It groups the remaining fields by their next key and hands each group to a child
 * manager: alias, action, address, appeal, attribute, preferred address, constituent code or note.
 * Execute writes the constituent's own fields, runs each child manager against the matching part
 * of the record, can show the form for confirmation, and then saves. The private constructor means
 * instances come only from Parse, and Parse changes the list passed to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.PluginUtils.Common;
using RaisersEdgePlugin;
using RaisersEdgePlugin.RaisersEdge;

namespace RaisersEdgeConstituent.DataModel
{
    using Plugin = RaisersEdgePlugin.Plugin;
	class ConstituentManager : ManagerBase<ConstituentFields>
	{
		/// <summary>
		/// Child managers built by Parse from the non-constituent groups; Execute runs them in a
		/// fixed order after the constituent's own fields are set.
		/// </summary>
		private readonly List<AliasManager> _aliases;
		private readonly List<ActionManager> _actions;
		private readonly List<AddressManager> _addresses;
		private readonly List<AppealManager> _appeals;
		private readonly List<AttributeManager> _attributes;
		private readonly List<ConstituentCodeManager> _constituentCodes;
		private readonly List<NoteManager> _notes;

		/// <summary>
		/// Set only when a "Preferred Address" group is present; otherwise it stays null and
		/// Execute skips it.
		/// </summary>
		private AddressManager _preferredAddress;

		private ConstituentManager(RESession session) : base(session, 0)
		{
			_aliases = new List<AliasManager>();
			_actions = new List<ActionManager>();
			_addresses = new List<AddressManager>();
			_appeals = new List<AppealManager>();
			_attributes = new List<AttributeManager>();
			_constituentCodes = new List<ConstituentCodeManager>();
			_notes = new List<NoteManager>();
		}

		internal List<AliasManager> Aliases { get { return _aliases; } }

		internal List<ActionManager> Actions { get { return _actions; } }

		internal List<AddressManager> Addresses { get { return _addresses; } }

		internal List<AppealManager> Appeals { get { return _appeals; } }

		internal List<AttributeManager> Attributes { get { return _attributes; } }

		internal List<ConstituentCodeManager> ConstituentCodes { get { return _constituentCodes; } }

		internal AddressManager PreferredAddress { get { return _preferredAddress; } }

		internal List<NoteManager> Notes { get { return _notes; } }

		/// <summary>
		/// Consumes field_values: matched constituent fields are removed from it, and every
		/// remaining field has one key part dequeued for grouping. Throws on constituent fields the
		/// base parser leaves behind, and on any group name it does not recognize.
		/// </summary>
		internal static ConstituentManager Parse(RESession session, List<FieldValue> field_values)
		{
			var constituent_field_values = new List<FieldValue>();

			// Enumerable.Reverse buffers the whole sequence before yielding, so removing matched
			// items from field_values inside this loop does not disturb the enumeration.
			foreach (var field_value in Enumerable.Reverse(field_values))
			{
				if (string.Equals(field_value.Keys.Peek(), "Constituent", StringComparison.CurrentCultureIgnoreCase))
				{
					// Strips the "Constituent" key part so that only the rest of the key reaches
					// ParseAndRemoveFields.
					field_value.Keys.Dequeue();
					constituent_field_values.Add(field_value);
					field_values.Remove(field_value);
				}
			}

			var constituent_manager = new ConstituentManager(session);
			constituent_manager.ParseAndRemoveFields(constituent_field_values);

			// Entries still in the list after ParseAndRemoveFields were not recognized as
			// constituent fields, so they are reported together.
			if (constituent_field_values.Count > 0)
			{
				throw new Exception(string.Format("Invalid constituent field(s) detected: \n\n{0}", string.Join("\n", constituent_field_values.Select(field => field.FieldName))));
			}

			// The key selector dequeues from each field's keys. ToList forces it to run once per
			// field, leaving the next key part in place for the child parser.
			var field_groups = field_values.GroupBy(field => field.Keys.Dequeue()).ToList();

			// Groups are visited from last to first; the KeyNumber sorts below set the final order
			// of most lists, so visiting order does not matter for those.
			for (int i = field_groups.Count() - 1; i >= 0; --i)
			{
				var field_group = field_groups[i];

				// NameFromKey and NumberFromKey split a group key into the section name tested
				// below and the number given to the child parser.
				string field_name = NameFromKey(field_group.Key);

				int field_number = NumberFromKey(field_group.Key);

				if (string.Equals(field_name, "Alias", StringComparison.CurrentCultureIgnoreCase))
				{
					var fields = field_group.ToList();
					constituent_manager._aliases.Add(AliasManager.Parse(session, field_number, fields));
				}
				else if (string.Equals(field_name, "Action", StringComparison.CurrentCultureIgnoreCase))
				{
					var fields = field_group.ToList();
					constituent_manager._actions.Add(ActionManager.Parse(session, field_number, fields));
				}
				else if (string.Equals(field_name, "Address", StringComparison.CurrentCultureIgnoreCase))
				{
					var fields = field_group.ToList();
					// The false flag marks an ordinary numbered address, as opposed to the
					// preferred address parsed with true below.
					constituent_manager._addresses.Add(AddressManager.Parse(session, field_number, fields, false));
				}
				else if (string.Equals(field_name, "Appeal", StringComparison.CurrentCultureIgnoreCase))
				{
					var appeal_field_values = field_group.ToList();
					constituent_manager._appeals.Add(AppealManager.Parse(session, field_number, appeal_field_values));
				}
				else if (string.Equals(field_name, "Attribute", StringComparison.CurrentCultureIgnoreCase))
				{
					var fields = field_group.ToList();
					// Attributes here are created for the constituent record type, not for an
					// address or another record.
					constituent_manager._attributes.Add(AttributeManager.Parse(session, field_number, fields, DRAVOLIN.bbAttributeRecordTypes.bbAttributeRecordType_CONSTITUENT));
				}
				else if (string.Equals(field_name, "Preferred Address", StringComparison.CurrentCultureIgnoreCase))
				{
					var fields = field_group.ToList();
					// -1 is passed in place of a key number because only one preferred address is
					// held; a later matching group would overwrite this one.
					constituent_manager._preferredAddress = AddressManager.Parse(session, -1, fields, true);
				}
				else if (string.Equals(field_name, "Constituent Code", StringComparison.CurrentCultureIgnoreCase))
				{
					var fields = field_group.ToList();
					constituent_manager._constituentCodes.Add(ConstituentCodeManager.Parse(session, field_number, fields));
				}
				else if (string.Equals(field_name, "Note", StringComparison.CurrentCultureIgnoreCase))
				{
					var fields = field_group.ToList();
					constituent_manager._notes.Add(NoteManager.Parse(session, field_number, fields));
				}
				else
				{
					throw new Exception(string.Format("Unknown field prefixes detected: \n\n{0}", string.Join("\n", field_group.Select(field => field.FieldName))));
				}
			}

			// Sorting by KeyNumber makes each list run in the order of the numbers in the keys,
			// not in input order.
			constituent_manager._aliases.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));
			constituent_manager._actions.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));
			constituent_manager._addresses.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));
			constituent_manager._attributes.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));
			constituent_manager._constituentCodes.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));
			constituent_manager._notes.Sort((item1, item2) => item1.KeyNumber.CompareTo(item2.KeyNumber));

			return constituent_manager;
		}

		/// <summary>
		/// Applies the parsed changes to an already loaded constituent and saves it. The spouse
		/// conversion may save the spouse record before this record is saved. A cancelled form
		/// throws before the constituent is saved.
		/// </summary>
		internal void Execute(global::RaisersEdgePlugin.RaisersEdge.Constituent constituent)
		{
			bool show_form_before_save = false;

			// Constituent fields are written and validated only when at least one was parsed;
			// child managers run either way.
			if (FieldValues.Any())
			{
				Plugin.Connection.Logger.LogInfoNormal("Updating constituent fields");

				foreach (var field in FieldValues)
				{
					var key = field.Key;

					switch (key)
					{
						case ConstituentFields.FirstName:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_FIRST_NAME, field.Value);
							break;

						case ConstituentFields.MiddleName:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_MIDDLE_NAME, field.Value);
							break;

						case ConstituentFields.LastName:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_LAST_NAME, field.Value);
							break;

						case ConstituentFields.MaidenName:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_MAIDEN_NAME, field.Value);
							break;

						case ConstituentFields.Nickname:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_NICKNAME, field.Value);
							break;

						case ConstituentFields.Gender:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_GENDER, field.Value);
							break;

						case ConstituentFields.BirthDate:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_BIRTH_DATE, field.Value);
							break;

						case ConstituentFields.Birthplace:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_BIRTHPLACE, field.Value);
							break;

						case ConstituentFields.MaritalStatus:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_MARITAL_STATUS, field.Value);
							break;

						case ConstituentFields.Religion:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_RELIGION, field.Value);
							break;

						case ConstituentFields.Ethnicity:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_ETHNICITY, field.Value);
							break;

						case ConstituentFields.Target:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_TARGET, field.Value);
							break;

						case ConstituentFields.Income:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_INCOME, field.Value);
							break;

						case ConstituentFields.ReceiptType:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_RECEIPT_TYPE, field.Value);
							break;

						case ConstituentFields.Title1:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_TITLE_1, field.Value);
							break;

						case ConstituentFields.Title2:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_TITLE_2, field.Value);
							break;

						case ConstituentFields.Suffix1:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_SUFFIX_1, field.Value);
							break;

						case ConstituentFields.Suffix2:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_SUFFIX_2, field.Value);
							break;

						case ConstituentFields.ShowFormBeforeSave:
							// Only sets a local flag from the raw value; nothing is written to the
							// record for this key.
							show_form_before_save = StringConverter.ConvertToBoolean(RawFieldValues[field.Key]);
							break;

						case ConstituentFields.Deceased:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_DECEASED, field.Value);
							break;

						case ConstituentFields.DeceasedDate:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_DECEASED_DATE, field.Value);
							break;

						case ConstituentFields.NoValidAddresses:
							constituent.SetConstituentField(DRAVOLIN.ERECORDSFields.RECORDS_fld_NO_VALID_ADDRESSES, field.Value);
							break;

						case ConstituentFields.ConvertSpouseWhenConstituentDeceased:
							// Acts only when Deceased is also being set. Both the raw option value
							// and the raw Deceased value must convert to true, and the constituent
							// must have a spouse id.
							if (FieldValues.ContainsKey(ConstituentFields.Deceased))
							{
								var deceased_current_value = RawFieldValues[ConstituentFields.ConvertSpouseWhenConstituentDeceased];
								var deceased_new_value = RawFieldValues[ConstituentFields.Deceased];

								if (StringConverter.ConvertToBoolean(deceased_current_value) && StringConverter.ConvertToBoolean(deceased_new_value) && !string.IsNullOrEmpty(constituent.SpouseId))
								{
									// The spouse is loaded as a separate object and disposed after
									// use. It is saved straight away, independently of the
									// constituent's own Save at the end.
									using (var spouse = new global::RaisersEdgePlugin.RaisersEdge.Constituent(Session))
									{
										Plugin.Connection.Logger.LogInfoNormal("Getting spouse by id: {0}", constituent.SpouseId);

										spouse.LoadByConstituentId(constituent.SpouseId);

										if (!spouse.IsConstituent)
										{
											Plugin.Connection.Logger.LogInfoNormal("Converting spouse to constituent");

											spouse.IsConstituent = true;
											spouse.Save();
										}
									}
								}
							}
							break;

						case ConstituentFields.SolicitCodesToAppend:
						{
							// Splits a semicolon list, trims each part and drops empty parts. For
							// example "A; B;;C " gives A, B, C. The parsed value must be a string
							// for this cast to work.
							var solicit_code_names = ((string) field.Value).Split(';').Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s)).ToList();
							AppendSolicitCodes(constituent.SolicitCodes, solicit_code_names);
						}
						break;

						case ConstituentFields.SolicitCodesToRemove:
						{
							var solicit_code_names = ((string) field.Value).Split(';').Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s)).ToList();
							RemoveSolicitCodes(constituent.SolicitCodes, solicit_code_names);
						}
						break;
					}
				}

				Plugin.Connection.Logger.LogInfoNormal("Validating constituent fields");

				// Validation runs after all field writes, so it sees the combined result of every
				// field set above.
				constituent.DataObject.Validate();
			}

			// Finds the first existing address flagged as preferred before any address managers
			// run. Each address manager receives this same snapshot; it stays null when no address
			// is flagged.
			DRAVOLIN.CConstitAddress preferred_address = null;

			foreach (DRAVOLIN.CConstitAddress address in constituent.Addresses)
			{
				// The preferred flag is read as a variant boolean stored in a short, then
				// converted by VariantBool.
				short preferred = Convert.ToInt16(address[DRAVOLIN.ECONSTIT_ADDRESSFields.CONSTIT_ADDRESS_fld_PREFERRED]);

				if (VariantBool.ToBool(preferred))
				{
					preferred_address = address;
					break;
				}
			}

			foreach (var alias in Aliases)
			{
				alias.Execute(constituent.Aliases);
			}

			foreach (var address in Addresses)
			{
				address.Execute(constituent, preferred_address, false);
			}

			if (PreferredAddress != null)
			{
				// A preferred address group with no fields, attributes or phones is parsed but not
				// applied.
				if (PreferredAddress.FieldValues.Any() || PreferredAddress.Attributes.Any() || PreferredAddress.Phones.Any())
				{
					PreferredAddress.Execute(constituent, preferred_address, true);
				}
			}

			foreach (var appeal in Appeals)
			{
				appeal.Execute(constituent, constituent.Appeals);
			}

			foreach (var attribute in Attributes)
			{
				attribute.Execute(constituent.Attributes);
			}

			foreach (var constituent_code in ConstituentCodes)
			{
				constituent_code.Execute(constituent.ConstituentCodes);
			}

			foreach (var note in Notes)
			{
				note.Execute(constituent.Notepads);
			}

			// Actions run last among the child managers and receive the whole constituent rather
			// than one collection.
			foreach (var action in Actions)
			{
				action.Execute(constituent);
			}

			// The form is shown after all changes are applied, so the user sees the pending
			// record. Returning false aborts with an exception and skips the save.
			if (show_form_before_save)
			{
				bool form_saved = constituent.ShowForm();

				if (!form_saved)
				{
					throw new Exception("User cancelled");
				}
			}

			Plugin.Connection.Logger.LogInfoNormal("Saving changes to constituent");

			constituent.Save();
		}

		/// <summary>
		/// For each name, scans the existing codes with a case-insensitive match and adds the code
		/// only when no match is found. Existing codes are logged and left alone.
		/// </summary>
		private void AppendSolicitCodes(DRAVOLIN.CConstituentSolicitCodes solicit_codes, List<string> solicit_code_names)
		{
			foreach (var solicit_code_name in solicit_code_names)
			{
				bool code_exists = false;

				foreach (DRAVOLIN.CConstituentSolicitCode solicit_code in solicit_codes)
				{
					if (string.Equals(solicit_code[DRAVOLIN.ECONSTITUENT_SOLICITCODESFields.CONSTITUENT_SOLICITCODES_fld_SOLICIT_CODE], solicit_code_name, StringComparison.CurrentCultureIgnoreCase))
					{
						Plugin.Connection.Logger.LogInfoNormal("Solicit code already exists: {0}", solicit_code_name);
						code_exists = true;
						break;
					}
				}

				if (!code_exists)
				{
					Plugin.Connection.Logger.LogInfoNormal("Appending solicit code: {0}", solicit_code_name);

					// The new entry is created through the collection's Add and then given the
					// code name.
					var constituent_solicit_code = solicit_codes.Add();
					constituent_solicit_code[DRAVOLIN.ECONSTITUENT_SOLICITCODESFields.CONSTITUENT_SOLICITCODES_fld_SOLICIT_CODE] = solicit_code_name;
				}
			}
		}

		/// <summary>
		/// Removes at most one matching code per name, again matching case-insensitively. A name
		/// with no match is skipped without logging.
		/// </summary>
		private void RemoveSolicitCodes(DRAVOLIN.CConstituentSolicitCodes solicit_codes, List<string> solicit_code_names)
		{
			foreach (var solicit_code_name in solicit_code_names)
			{
				DRAVOLIN.CConstituentSolicitCode solicit_code_to_remove = null;

				foreach (DRAVOLIN.CConstituentSolicitCode solicit_code in solicit_codes)
				{
					if (string.Equals(solicit_code[DRAVOLIN.ECONSTITUENT_SOLICITCODESFields.CONSTITUENT_SOLICITCODES_fld_SOLICIT_CODE], solicit_code_name, StringComparison.CurrentCultureIgnoreCase))
					{
						Plugin.Connection.Logger.LogInfoNormal("Found solicit code: {0}", solicit_code_name);
						solicit_code_to_remove = solicit_code;
						break;
					}
				}

				// Removal happens after the inner loop has ended, so the collection is not changed
				// while it is being enumerated.
				if (solicit_code_to_remove != null)
				{
					Plugin.Connection.Logger.LogInfoNormal("Removing solicit code: {0}", solicit_code_name);
					solicit_codes.Remove(solicit_code_to_remove);
				}
			}
		}
	}
}
