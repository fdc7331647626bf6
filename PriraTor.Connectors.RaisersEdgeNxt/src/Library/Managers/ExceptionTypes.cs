/*
 * Defines the exceptions the managers raise: one for search criteria too incomplete to locate a
 * record, and two for reflection field mapping, raised when a field key has no registered property
 * name or that name is not a property of the target type.
 */
using System;

namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Managers
{
    internal class InvalidSearchCriteriaException : Exception
    {
        public InvalidSearchCriteriaException(
            string message) : base(message)
        {
        }
    }

    internal class FieldMappingKeyNotFoundException : Exception
    {
        public FieldMappingKeyNotFoundException(
            Type object_type,
            string field_name) : base($"Could not find field mapping key {field_name}, object type = {object_type.Name}")
        {
        }
    }

    internal class ObjectPropertyNotFoundException : Exception
    {
        public ObjectPropertyNotFoundException(
            Type object_type,
            string property_name) : base($"Could not find property {property_name}, object type = {object_type.Name}")
        {
        }
    }
}
