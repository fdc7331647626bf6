/*
 * Declares the contract for appending constituent field definitions: one method per kind of record
 * (constituent, preferred address, numbered address, action, alias, appeal, constituent code),
 * each taking the item number and the counts of its child attributes, notes, phones or remindees.
 */
using PriraTor.Connectors.Sdk;
using PriraTor.Connectors.RaisersEdge.Library.Managers;
using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.RaisersEdge.Client.Actions
{
    interface IConstituentFieldsBuilder
    {
        void AppendActionFields(int action_number, int attributes_count, int notes_count, int remindees_count);

        void AppendAddressFields(int address_number, int attributes_count, int phones_count);

        void AppendAliasFields(int alias_number);

        void AppendAppealFields(int appeal_number);

        void AppendConstituentFields(int attributes_count, int notes_count);

        void AppendConstituentCodeFields(int constituent_code_number);

        void AppendPreferredAddressFields(int attributes_count, int phones_count);
    }
}
