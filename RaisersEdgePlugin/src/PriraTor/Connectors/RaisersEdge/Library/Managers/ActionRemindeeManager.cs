/*
 * Applies remindee operations to one action's CActionRemindees collection, which the caller
 * supplies; ActionManager passes in the action's Remindees. Add, Update and Delete only change the
 * collection and each remindee's fields. None of them validates or saves, and ActionManager
 * validates and saves the owning action after running this manager. Field access maps the three
 * supported ActionRemindeeFields values to EActionRemindeeFields and throws for any other value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DRAVOLIN;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;


namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    /// <summary>
    /// Carries only the inherited field values, because remindees have no child records.
    /// </summary>
    [Obfuscation(Exclude = true)]
    class ActionRemindeeOperationData : OperationData<ActionRemindeeFields>
    {
    }

    [Obfuscation(Exclude = true)]
    class ActionRemindeeManager : ManagerBase<CActionRemindee, ActionRemindeeOperationData, ActionRemindeeFields>
    {
        private readonly CActionRemindees _remindees;

        public ActionRemindeeManager(IContext context, RESession session, CActionRemindees remindees)
            : base(context, session)
        {
            _remindees = remindees;
        }

        public override CActionRemindee Add(ActionRemindeeOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Adding remindee");

            // The new entry is created through the bound collection before its fields are filled
            // in.
            CActionRemindee remindee = _remindees.Add();
            UpdateFields(remindee, operation.FieldValues);

            return remindee;
        }

        public override CActionRemindee Find(Dictionary<ActionRemindeeFields, object> search_fields)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Searching for remindee");
            return FindMatchIn(_remindees.Cast<CActionRemindee>(), search_fields);
        }

        public override void Update(CActionRemindee item, ActionRemindeeOperationData operation)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Updating remindee");
            UpdateFields(item, operation.FieldValues);
        }

        public override void Delete(CActionRemindee item)
        {
            Context.LogDebugMessage(LogLevel.Debug, "Deleting remindee");
            // Removes the entry straight from the bound collection, whereas ActionManager.Delete
            // refuses.
            _remindees.Remove(item);
        }

        protected override void SetFieldValue(CActionRemindee item, ActionRemindeeFields field, object value)
        {
            Context.LogDebugMessage(LogLevel.Debug, $"Setting remindee field: Name='{field}' Value='{value}'");
            item[ConvertFieldEnum(field)] = value;
        }

        protected override object GetFieldValue(CActionRemindee item, ActionRemindeeFields field)
        {
            Context.LogDebugMessage(LogLevel.Trace, $"Getting remindee field: Name='{field}'");
            return item[ConvertFieldEnum(field)];
        }

        /// <summary>
        /// UserId, Name and OutlookName are the only mapped fields; any other value throws
        /// InvalidEnumArgumentException.
        /// </summary>
        private static EActionRemindeeFields ConvertFieldEnum(ActionRemindeeFields enum_value)
        {
            switch (enum_value) {
                case ActionRemindeeFields.UserId:       return EActionRemindeeFields.ActionRemindee_fld_USER_ID;
                case ActionRemindeeFields.Name:         return EActionRemindeeFields.ActionRemindee_fld_NAME;
                case ActionRemindeeFields.OutlookName:  return EActionRemindeeFields.ActionRemindee_fld_OUTLOOKNAME;
                default:
                    throw new InvalidEnumArgumentException(nameof(enum_value), (int)enum_value, typeof(ActionRemindeeFields));
            }
        }
    }
}
