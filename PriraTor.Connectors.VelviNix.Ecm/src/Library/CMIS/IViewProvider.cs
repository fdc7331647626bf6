/*
 * Defines a provider that lists the searchable fields of a named index and runs string queries,
 * each returning an EcmClientResult.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using System.Collections.Generic;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    internal interface IViewProvider
    {
        EcmClientResult<IEnumerable<ViewFieldInfo>> GetSearchableFields(string index_name);
        EcmClientResult<IList<IndexInfo>> SearchView(string query_string);
    }

}
