// Stand-in for the Therefore client COM API's TheServer class (CLSID 53B7FD68-3975-48E6-9447-EB4A6E782238):
// a logon session on the local store (Store.cs) and its category / case definition pickers.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Therefore.API
{
    public class TheServer : ITheServer
    {
        public bool Connected { get; private set; }

        /// <summary>The user this session is logged on as.</summary>
        public string UserName { get; private set; }

        /// <summary>Logs on as the current Windows user, who must be a store user.</summary>
        public void Connect(TheClientType nType)
        {
            Logon(Environment.UserName, null);
        }

        public void Connect(TheClientType nType, string strUser, string strPwd)
        {
            Logon(strUser, strPwd ?? "");
        }

        private void Logon(string user, string password)
        {
            Connected = false;
            UserName = null;
            string users = Path.Combine(Store.Folder, "users.txt");
            foreach (string[] entry in File.ReadAllLines(users).Select(line => line.Split('\t')))
            {
                if (string.Equals(entry[0], user, StringComparison.OrdinalIgnoreCase) &&
                    (password == null || (entry.Length > 1 && entry[1] == password)))
                {
                    UserName = entry[0];
                    Connected = true;
                    return;
                }
            }
            throw new COMException(string.Format("Logon failed for user '{0}'", user));
        }

        public void Disconnect(bool bSuppressException)
        {
            if (!Connected && !bSuppressException)
                throw new COMException("Not connected");
            Connected = false;
            UserName = null;
        }

        /// <summary>Shows the categories; returns the chosen category's number (0 when cancelled).</summary>
        public int ShowCategorySelectionDialog(ThePermissionType nRequiredPermissions, int nInitialSelection, out string pstrSelectedCategoryName)
        {
            CheckConnected();
            var categories = Store.Definitions("Category").Select(element => new Definition(element)).ToList();
            int index = PickerForm.Pick("Select Category", categories.Select(c => c.Name).ToArray(),
                categories.FindIndex(c => c.No == nInitialSelection));
            pstrSelectedCategoryName = index < 0 ? "" : categories[index].Name;
            return index < 0 ? 0 : categories[index].No;
        }

        public TheFolderItemList GetCategories(ThePermissionType nPerm)
        {
            CheckConnected();
            return new TheFolderItemList(Store.Definitions("Category").Select(element => new Definition(element))
                .Select(c => new TheFolderItem(c.No, c.Name)));
        }

        /// <summary>Shows the case definitions; returns the chosen one's number (0 when cancelled).</summary>
        public int ShowCaseDefinitionSelectionDialog()
        {
            CheckConnected();
            var definitions = Store.Definitions("CaseDefinition").Select(element => new Definition(element)).ToList();
            int index = PickerForm.Pick("Select Case Definition", definitions.Select(c => c.Name).ToArray(), -1);
            return index < 0 ? 0 : definitions[index].No;
        }

        internal void CheckConnected()
        {
            if (!Connected)
                throw new COMException("Not connected to the Therefore server");
        }
    }
}
