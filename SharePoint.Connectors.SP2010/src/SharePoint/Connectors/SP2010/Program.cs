/*
 * Runs a fixed sequence of calls on one SharePoint proxy against example server URLs, covering
 * content types, sub-nodes, list fields, folders and document sets. Most results are discarded,
 * and some calls rely on items that earlier calls look up or create.
 */
using System.Collections.Generic;
using SharePoint.Interfaces;
using Microsoft.SharePoint.Client;

namespace SharePoint.Connectors.SP2010
{
    class Program
    {
        static void Main(string[] args)
        {          
            ISharePointProxy proxy = new ServicesProxy_Class();
            proxy.GetContentTypes("https://docserver.example/");
            proxy.GetSubNodes("https://docserver.example/PriraTor/A/B/C", false, false);
            proxy.GetSubNodes("https://docserver.example/PriraTor/", false, false);
            proxy.GetSubNodes("https://docserver.example/", false, false);

            // Both lists are passed by ref below, so the call may fill or replace them.
            List<string> fieldNames = new List<string>();
            List<string> fieldValues = new List<string>();

            proxy.GetFieldValuesFromList("http://docserver.example/", "{ABCB10EE-4400-4A19-880D-42CF6FC23300}", "", ref fieldNames, ref fieldValues);
            proxy.DocumentFolderExists("http://docserver.example/PriraTor/Scanned%20Documents");
            // The returned library must be non-null, because its ID is read on the next line.
            SPListBase list = proxy.DocumentLibraryFromURL("http://docserver.example/document_site/DocumentSetLibrary/");
            proxy.GetDocumentInfo(list.ID, "http://docserver.example/document_site/DocumentSetLibrary/Test");
            proxy.CreateDocumentSet("http://docserver.example/document_site/DocumentSetLibrary/ABC", "Document Set");
            // Reads back the document set created just above, so these two calls must stay in this
            // order.
            proxy.GetDocumentMetaInfo("http://docserver.example/document_site/DocumentSetLibrary/ABC");
            proxy.CreateFolders("http://docserver.example/PriraTor/Level 1/Level 2/");
            // Needs the folders from the previous call to exist as its parent path.
            proxy.CreateDocumentSet("http://docserver.example/PriraTor/Level 1/Level 2/ProjectA", "Document Set");
        }
    }
}
