/*
 * Copies a client-object-model List's Id (as text), title, description and root folder name into
 * SPListBase fields, with the version fixed at 1.
 */
using System.Collections.Generic;
using Microsoft.SharePoint.Client;
using SharePoint.Interfaces;

namespace SharePoint.Connectors.SP2010
{
    class SPList : SPListBase
    {
        public SPList(Microsoft.SharePoint.Client.List list_node)
        {
            _id = list_node.Id.ToString();
			_title = list_node.Title;
			_description = list_node.Description;
            _version = 1;
            // Only the root folder's name is kept, not its full URL.
            _rootFolder = list_node.RootFolder.Name;
        }
		
    }
}
