/*
 * Carries one manager operation: the action to take plus two dictionaries keyed by field enum, one
 * for search criteria and one for values to write. Both dictionaries start empty and only have
 * getters, so they can be filled but not replaced.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using PriraTor.Connectors.Sdk.Common;

namespace PriraTor.Connectors.RaisersEdge.Library.Managers
{
    [Obfuscation(Exclude=true)]
    internal abstract class OperationData<TField>
    {
        public ManagerActions           Action
        {
            get;
            set;
        }

        public Dictionary<TField, object> SearchFields
        {
            get;
        } = new Dictionary<TField, object>();

        public Dictionary<TField, object> FieldValues
        {
            get;
        } = new Dictionary<TField, object>();

        protected OperationData()
        {
        }
    }
}
