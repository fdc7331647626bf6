/*
 * Implements an entity-style browse over Merchant Warrior cards. EvaluateEdit, EvaluateList and
 * EvaluateSave first accept only the Card entity name and build a token payments client through
 * the parent connector. Edit and Save then validate the incoming values against a map of the
 * cardName and cardNumber fields. EvaluateSave reads the card name and number from the browse
 * values, passes them to AddCardAsync with an expiry month and year set in the method, waits for
 * the response, and returns the values resized to two entries. EvaluateCreate and EvaluateRead
 * return success with null output.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PriraTor.Connectors.MerchantWarrior.Library;
using PriraTor.Connectors.MerchantWarrior.Library.Models;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.MerchantWarrior.Client.Actions
{
    internal class AddCardBrowseProvider : IKfiBrowse
    {
        public const String DATABASE_NAME = "MerchantWarrior";
        public const String ENTITY_NAME = "Card";

        /// <summary>
        /// These names are the keys of the field maps below. Their mapped values, such as
        /// "CardName", are the names passed to SupportFunctions when values are read.
        /// </summary>
        public const String CARDNAME_FIELD = "cardName";
        public const String CARDNUMBER_FIELD = "cardNumber";

        private readonly Connector parent;

        public AddCardBrowseProvider(Connector parent)
        {
            this.parent = parent;
        }

        public Boolean SupportsIndependent => false;

        public ActionResult EvaluateCreate(IContext context, ISettings connection_settings, String database_name, String entity_name, Object[] initial_values, out Object[] entity_values)
        {
            // The output is set to null and success is reported without checking the entity or the
            // connection.
            entity_values = null;
            return ActionResult.Success;
        }

        public ActionResult EvaluateEdit(IContext context, ISettings connection_settings, String database_name, String entity_name, Object[] entity_values)
        {
            try
            {
                // The comparison is ordinal and case-insensitive, so "card" and "CARD" both match.
                // Any other entity returns NotAvailableForEntity before a client is created.
                if (!entity_name.Equals(ENTITY_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    context.LogDebugMessage(LogLevel.Trace, $"Edit: Unknown entity {database_name}.{entity_name}");
                    return ActionResult.NotAvailableForEntity;
                }

                // If the client cannot be created, the method ends with Error before any values
                // are checked.
                if (!parent.CreateClient(context, connection_settings, out TokenPaymentsClient client))
                {
                    context.LogDebugMessage(LogLevel.Error, $"Edit: Could not connect");
                    return ActionResult.Error;
                }

                Dictionary<string, string> available_fields = new Dictionary<string, string>
                {
                    { CARDNAME_FIELD, "CardName" },
                    { CARDNUMBER_FIELD, "CardNumber" },
                };

                // Failed validation returns Retryable, while empty values after validation return
                // Failure. Because of this order, a caller sees Retryable when both problems
                // apply.
                if (!SupportFunctions.ValidateEntityAndSaveValues(context, entity_values, available_fields, out _))
                {
                    context.LogDebugMessage(LogLevel.Error, "Invalid values.");
                    return ActionResult.Retryable;
                }

                if (SupportFunctions.IsEmptyValues(entity_values))
                {
                    context.LogDebugMessage(LogLevel.Trace, $"No values for field.");
                    return ActionResult.Failure;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a NullReferenceException from a null entity_name
                // reaching Equals, is logged and turned into Error.
                context.LogException(LogLevel.Error, ex, true);
                return ActionResult.Error;
            }

            return ActionResult.Success;
        }

        public ActionResult EvaluateList(IContext context, ISettings connection_settings, String database_name, String entity_name, Object[] current_values, out Boolean is_terminal, out Object[] new_values)
        {
            // The out parameters are set first, so they hold defined values on every return path,
            // including the catch.
            is_terminal = false;
            new_values = null;

            try
            {
                if (!entity_name.Equals(ENTITY_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    context.LogDebugMessage(LogLevel.Trace, $"List: Unknown entity {database_name}.{entity_name}");
                    return ActionResult.NotAvailableForEntity;
                }

                if (!parent.CreateClient(context, connection_settings, out TokenPaymentsClient client))
                {
                    context.LogDebugMessage(LogLevel.Error, $"List: Could not connect");
                    return ActionResult.Error;
                }

                ActionResult evaluate_result = ActionResult.Failure;

                if (evaluate_result != ActionResult.Success)
                {
                    return evaluate_result;
                }

                is_terminal = true;
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, true);
                return ActionResult.Error;
            }
        }

        public ActionResult EvaluateRead(IContext context, ISettings connection_settings, String database_name, String entity_name, Object[] entity_values, String[] lookup_field_ids, out Object[] new_entity_values)
        {
            new_entity_values = null;
            return ActionResult.Success;
        }

        public ActionResult EvaluateSave(IContext context, ISettings connection_settings, String database_name, String entity_name, Object[] browse_values, out Boolean save_success, out Object[] new_browse_values)
        {
            save_success = false;
            new_browse_values = null;

            try
            {
                if (!entity_name.Equals(ENTITY_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    context.LogDebugMessage(LogLevel.Trace, $"Save: Unknown entity {database_name}.{entity_name}");
                    return ActionResult.NotAvailableForEntity;
                }

                if (!parent.CreateClient(context, connection_settings, out TokenPaymentsClient client))
                {
                    context.LogDebugMessage(LogLevel.Error, $"List: Could not connect");
                    return ActionResult.Error;
                }

                Dictionary<string, string> available_fields = new Dictionary<string, string>
                {
                    { CARDNAME_FIELD, "CardName" },
                    { CARDNUMBER_FIELD, "CardNumber" }
                };

                if (!SupportFunctions.ValidateEntityAndSaveValues(context, browse_values, available_fields, out _))
                {
                    context.LogDebugMessage(LogLevel.Error, "Invalid values.");
                    return ActionResult.Retryable;
                }

                if (SupportFunctions.IsEmptyValues(browse_values))
                {
                    context.LogDebugMessage(LogLevel.Trace, $"No values for field.");
                    return ActionResult.Failure;
                }

                // Values are looked up by the mapped names "CardName" and "CardNumber", not by the
                // field keys.
                String card_name = SupportFunctions.GetFromBrowseValues(available_fields[CARDNAME_FIELD], browse_values);
                String card_number = SupportFunctions.GetFromBrowseValues(available_fields[CARDNUMBER_FIELD], browse_values);
                String expiry_month = "09";
                String expiry_year = "2020";

                // This calls the four-argument AddCardAsync and blocks on Result on the calling
                // thread. A failure arrives wrapped in an AggregateException and is caught below
                // as Error.
                Task<AddCardResponse> add_card_task = client.AddCardAsync(card_name, card_number, expiry_month, expiry_year);
                AddCardResponse response = add_card_task.Result;

                // Array.Resize copies the values into a new array of length 2. Extra values are
                // dropped and missing ones become null, so three values keep the first two and one
                // value gains a null second entry.
                Array.Resize(ref browse_values, 2);
                save_success = true;
                new_browse_values = browse_values;
            }
            catch (Exception ex)
            {
                context.LogException(LogLevel.Error, ex, true);
                return ActionResult.Error;
            }

            return ActionResult.Success;
        }
    }
}
