/*
 * Logging contract taken by the Initialise methods of the connection, records and clearance
 * interfaces. Each message method takes text plus a params argument list, and LogException takes
 * an exception.
 */
using System;

namespace LivelinkECM.Interfaces.Classes
{
    public interface IConnectorLogger
    {
        void LogErrorSevere(string text, params object[] args);

        void LogException(Exception ex);

        void LogInfoDetail(string text, params object[] args);

        void LogInfoNormal(string text, params object[] args);

        void LogTodoItem(string text, params object[] args);

        void LogUserErrorMessage(string text, params object[] args);

        void LogWarnNormal(string text, params object[] args);

        void LogWarnSevere(string text, params object[] args);
    }
}
