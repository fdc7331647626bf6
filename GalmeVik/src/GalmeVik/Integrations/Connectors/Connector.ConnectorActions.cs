/*
 * Keeps an in-memory list of action registrations, which connectors fill through RegsiterType and
 * callers later query by action interface type and id. Registration checks the interface against a
 * fixed allow-list and reads the provider's ActionDescriptorAttribute. It stores the id, name,
 * description and factory in an ActionRegistration keyed by the interface type rather than the
 * concrete class. Lookups filter that list in registration order, and CreateInstance runs the
 * stored factory on every call.
 */
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Actions;
using GalmeVik.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.Integrations.Connectors
{
    internal class ConnectorActions : IConnectorActions
    {
        private readonly List<IActionDescriptor> _actionRegister;

        public ConnectorActions()
        {
            _actionRegister = new List<IActionDescriptor>();
        }

        public void RegsiterType<TAction, TProvider>(Func<TProvider> provider_factory) where TAction : IActionProvider where TProvider : class, TAction
        {
            if (provider_factory == null)
            {
                throw new ArgumentNullException(nameof(provider_factory));
            }

            if (!IsValidActionType(typeof(TAction)))
            {
                throw new ArgumentException($"Action type '{typeof(TAction).Name}' is not supported", nameof(provider_factory));
            }

            // The attribute must be on the provider class itself, because inherited attributes are
            // not searched. Only the first matching attribute is used.
            ActionDescriptorAttribute action_descriptor = typeof(TProvider).GetCustomAttributes(typeof(ActionDescriptorAttribute), false).FirstOrDefault() as ActionDescriptorAttribute;

            if (action_descriptor == null)
            {
                throw new ArgumentException("Action provider must be decorated with an ActionDescriptorAttribute.");
            }

            // The Func<TProvider> is accepted as a Func<TAction> through delegate covariance,
            // which the class constraint on TProvider allows. Duplicate ids are not rejected, so
            // in id lookups the first registration shadows any later one with the same id.
            ActionRegistration<TAction> registration = 
                new ActionRegistration<TAction>(
                    action_descriptor, 
                    provider_factory
                );

            _actionRegister.Add(registration);
        }

        /// <summary>
        /// This is an allow-list of action interfaces compared by exact type. Registering any other
        /// interface, including one derived from these, throws.
        /// </summary>
        private static bool IsValidActionType(Type type)
        {
            if (type == typeof(IJobImportDocument)) return true;
            if (type == typeof(IJobImportDocuments)) return true;
            if (type == typeof(IJobOutputDocument)) return true;
            if (type == typeof(IKfiBrowse)) return true;
            if (type == typeof(IRoutingImportDocuments)) return true;
            if (type == typeof(IRoutingOutputDocument)) return true;
            if (type == typeof(ITableQuery)) return true;
            if (type == typeof(IUploadDocument)) return true;
            if (type == typeof(IValidation)) return true;

            return false;
        }

        public bool SupportActionType<T>() where T : class, IActionProvider
        {
            // Matches the exact registered interface type, not any type assignable to it.
            return _actionRegister.Any(i => i.Type == typeof(T));
        }

        private class ActionRegistration<TAction> : IActionDescriptor where TAction : IActionProvider
        {
            public ActionRegistration(ActionDescriptorAttribute action_descriptor, Func<TAction> provider_factory)
            {
                Id = action_descriptor.Id;
                Name = action_descriptor.Name;
                Description = action_descriptor.Description;
                Type = typeof(TAction);

                ActionDescriptor = action_descriptor;
                ProviderFactory = provider_factory;
            }

            public string Id { get; }
            public string Name { get; }
            public string Description { get; }
            public Type Type { get; }

            public ActionDescriptorAttribute ActionDescriptor { get; }
            public Func<TAction> ProviderFactory { get; }


            public T CreateInstance<T>() where T : class, IActionProvider
            {
                // T must be exactly the interface the action was registered under. Asking for the
                // concrete provider class throws, even though the factory builds that class.
                if (typeof(T) != this.Type)
                {
                    throw new Exception($"Unable to create instance of action as type '{typeof(T).Name}', action was registered as '{Type.Name}'");
                }

                return this.ProviderFactory() as T;
            }
        }

        public IEnumerable<IActionDescriptor> GetActionDescriptorsOfType<T>() where T : IActionProvider
        {
            // Returns a deferred query, so if it is enumerated later it also sees registrations
            // added after this call.
            return _actionRegister.Where(i => i.Type == typeof(T));
        }

        public IActionDescriptor GetActionDescriptorOfType<T>(string action_id) where T : IActionProvider
        {
            // The id comparison ignores case, so "luhn" finds the action registered as "Luhn". The
            // first match in registration order wins.
            return _actionRegister.FirstOrDefault(i => 
                i.Type == typeof(T) && 
                string.Equals(i.Id, action_id, StringComparison.InvariantCultureIgnoreCase)
            );
        }

        /// <summary>
        /// A null or empty id falls back to the first registered provider of T and writes that
        /// provider's id back through action_id. For example, with the checksum validators a null
        /// id returns the Abn descriptor and sets action_id to "Abn". A non-empty id that is not
        /// found gets no fallback: a warning is logged and null is returned.
        /// </summary>
        public IActionDescriptor GetActionDescriptorByIdAllowingDefault<T>(ref string action_id) where T : IActionProvider
        {
            // Null becomes an empty string for the lookup, while the original action_id is kept
            // for the emptiness test and for logging.
            var validated_action_id = action_id ?? "";

            MireTo.DebugMessage($"Getting {typeof(T).Name} action provider '{action_id}'", PriraTor.Models.MessageSeverity.InfoDetail);

            IActionDescriptor action_descriptor = GetActionDescriptorOfType<T>(validated_action_id);

            if (action_descriptor == null)
            {
                if (string.IsNullOrEmpty(action_id))
                {
                    action_descriptor = GetActionDescriptorsOfType<T>().FirstOrDefault();

                    if (action_descriptor != null)
                    {
                        MireTo.DebugMessage($"Falling back to first {typeof(T).Name} action provider '{action_descriptor.Id}'", PriraTor.Models.MessageSeverity.InfoDetail);
                        action_id = action_descriptor.Id;
                    }
                }

                if (action_descriptor == null)
                {
                    MireTo.DebugMessage($"Could not find {typeof(T).Name} action provider '{action_id}'", PriraTor.Models.MessageSeverity.WarnNormal);
                }
            }

            return action_descriptor;
        }
    }
}
