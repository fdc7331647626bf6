/*
 * Declares a contract for reading a named property's value from a model object, returned either
 * raw or as a string; both methods default throw_if_not_found to true.
 */
using PriraTor.Connectors.RaisersEdgeNxt.Library.Managers;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi;
using PriraTor.Connectors.RaisersEdgeNxt.SkyApi.Virtualisation;


namespace PriraTor.Connectors.RaisersEdgeNxt.Library.Lookups
{
    internal interface IModelDataReader
    {
        object GetPropertyValue(object model, string property_name, bool throw_if_not_found = true);
        string GetPropertyValueAsString(object model, string property_name, bool throw_if_not_found = true);
    }
}
