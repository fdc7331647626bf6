/*
 * Copies a client-object-model File into SPFileBase fields, keeping the caller's URL and list id.
 * The file's ETag is stored as its id, and the record is tagged as SharePoint 2010.
 */
using System;
using System.IO;
using SharePoint.Interfaces;
using Microsoft.SharePoint.Client;
using PriraTor.Plugins.Common;

namespace SharePoint.Connectors.SP2010
{
    class SPFile : SPFileBase
    {
        private const string VALUE_SEPARATOR = ";#";
        
        public SPFile(string file_url, string list_id, Microsoft.SharePoint.Client.File file_node)
        {
            fileUrl = file_url;
            listId = list_id;
            
            fileRef = file_node.ServerRelativeUrl;
            id = file_node.ETag;
            title = file_node.Title;  
            fileName = file_node.Name;
            // Any exception from reading the checkout user is caught, which leaves checkoutUser
            // unchanged and lets construction finish.
            try
            {
                checkoutUser = file_node.CheckedOutByUser.LoginName;
            }
            catch (Exception)
            {

            }
            
            this.sharepointVersion = SPHelper.SHAREPOINT_VERSION_2010;
        }


    }
}
