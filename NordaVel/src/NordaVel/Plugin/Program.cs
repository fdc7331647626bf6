/*
 * Logs on to a TelmeVel server, opens the client search form filtered to one company name, and
 * logs the selected client ID when the user confirms with OK. Any exception from logon or the form
 * is caught and logged, not rethrown.
 */
using System;
using NordaVel.Forms;
using PriraTor.Plugins.Common;

namespace NordaVel.Plugin
{
    class Program
    {
        public static void Main()
        {
            try
            {
                var server = new TelmeVel.Server();
                if (server.Logon("OB", "", "OBNET", "sa", "<password>"))
                {
                    using (var form = new FindClient_Form())
                    {
                        var selected = "";
                        var dr = form.ShowForm(server, "WHERE Company LIKE 'Contoso Ltd'", false, PriraTor.Plugins.Common.SettingStores.PluginGlobal, out selected);
                        if (dr == System.Windows.Forms.DialogResult.OK)
                        {
                            PluginLogger.LogInfoNormal("ClientID = {0}", selected);
                            // Blocks until console input arrives so the logged result can be read.
                            Console.Read();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLogger.LogException(ex);
            }
        }
    }
}
