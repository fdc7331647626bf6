/*
 * Wraps one Act framework session for the plugin: it checks that a database exists, logs on and
 * off, reads companies, contacts and groups, and files a document as a history record. The
 * constructor creates the framework object and two ActBrowser_Form instances, handing each one a
 * reference to this object so the forms can call back into it. Every data method goes through the
 * shared framework_ field, so they all run against the session that LogOn opens. The full-list
 * getters cache their result in a field and fetch again only when nothing is cached or a refresh
 * is requested; the by-ID getters query on every call. Failures are caught, logged through
 * PluginLog and returned as false or null rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriraTor.Interfaces;
using Microsoft.VisualBasic.CompilerServices;
using MsgBoxStyle = Microsoft.VisualBasic.MsgBoxStyle;

namespace ActBySage
{
    public class ActBySage_Class
    {
        #region Attributes
        /// <summary>
        /// Created once in the constructor and used by every method, so the logon state set by
        /// LogOn is what the list, lookup and upload calls run against.
        /// </summary>
        private Act.Framework.ActFramework framework_;

        /// <summary>
        /// Cached result of GetCompanyList, null until the first successful fetch; contactList_ and
        /// groupList_ follow the same rule for their getters.
        /// </summary>
        private Act.Framework.Companies.CompanyList companyList_;

        private Act.Framework.Contacts.ContactList contactList_;

        private Act.Framework.Groups.GroupList groupList_;

        // Plugin log
        private ILogging pluginLog_;

        // Sage Browser form
        private ActBrowser_Form actBrowserForm_;

        // Output form
        private ActBrowser_Form actOutputForm_;
        #endregion

        #region Properties
        /// <summary>
        /// The form instance the constructor builds with a second argument of 0; ActOutputForm is
        /// the one built with 1.
        /// </summary>
        public ActBrowser_Form ActBrowserForm
        {
            get { return actBrowserForm_; }
        }

        public ActBrowser_Form ActOutputForm
        {
            get { return actOutputForm_; }
        }

        /// <summary>
        /// Set by the constructor; every method logs through it, so replacing it redirects all
        /// later messages.
        /// </summary>
        public ILogging PluginLog
        {
            get { return pluginLog_; }

            set { pluginLog_ = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Asks the framework whether host and database exist and maps its result code to a bool.
        /// Only code 2 (host and database both found) gives true, while 0, 1, any other code or an
        /// exception give false. Both arguments are passed by reference but are only read here.
        /// </summary>
        public bool DoesDatabaseExist(ref string host, ref string database)
        {
            // Resets the Visual Basic Err state so that the Err().Description read in the catch
            // block reflects only the exception raised in this call.
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            try
            {
                short resultCode;

                PluginLog.LogPluginMessage("Searching for " + database + " database.", PluginDebugLevel.Full);

                // Search server for database
                resultCode = framework_.ActDatabase.DoesDatabaseExist(host, database);
                // Only the three known codes are logged; any other value falls through without a
                // message and yields false below.
                switch (resultCode)
                {
                    case 0:
                        // Host not found                
                        PluginLog.LogPluginMessage("Host not found.", PluginDebugLevel.Full);
                        break;

                    case 1:
                        // Host found, database not found
                        PluginLog.LogPluginMessage("Host found, database not found.", PluginDebugLevel.Full);
                        break;

                    case 2:
                        // Host and database found        
                        PluginLog.LogPluginMessage("Host and database found.", PluginDebugLevel.Full);
                        break;
                }

                // Check if database exists
                if (resultCode == 2)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            catch (Exception ex)
            {
                // SetProjectError loads the exception into the Err object, so Err().Description
                // returns its message for the log line.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                // Throw an error and return
                PluginLog.LogPluginMessage(Microsoft.VisualBasic.Information.Err().Description, PluginDebugLevel.Errors);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                return false;
            }
        }

        /// <summary>
        /// Opens the session on framework_. On success it logs the framework's current logon name
        /// and returns true. On any exception it shows the message in an exclamation box, logs it
        /// at Minimal level and returns false.
        /// </summary>
        public bool LogOn(string username, string password, string host, string database)
        {
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            try
            {
                // Log onto database
                framework_.LogOn(username, password, host, database);

                PluginLog.LogPluginMessage("User " + framework_.CurrentUser.UserLogOn + " connected to " + database + " database.", PluginDebugLevel.Actions);

                // Return sucessful code
                return true;
            }

            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                // Throw an error and return
                Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Description, MsgBoxStyle.Exclamation, null);
                PluginLog.LogPluginMessage(Microsoft.VisualBasic.Information.Err().Description, PluginDebugLevel.Minimal);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                return false;
            }
        }

        public bool IsLoggedOn()
        {
            // Return logged on status
            return framework_.IsLoggedOn;
        }

        public void LogOff()
        {
            // Logoff of Sage
            framework_.LogOff();
        }

        /// <summary>
        /// Returns the cached company list, sorted ascending by the TBL_COMPANY.NAME field, and
        /// fetches it only when nothing is cached or refreshList is true. The loop runs
        /// objectErrorCount from 0 through 5, so there are up to six attempts, and the first
        /// success breaks out. After six failures it logs an error and returns null, but the field
        /// keeps whatever list it held before, so a later call without refreshList returns that
        /// older list.
        /// </summary>
        public Act.Framework.Companies.CompanyList GetCompanyList(bool refreshList = false)
        {
            int objectErrorCount = 0;
            bool operationFailure = false;
            if (companyList_ == null ||refreshList == true)
            {
                // Retry 5 times before failing
                for (objectErrorCount = 0; objectErrorCount <= 5; objectErrorCount++)
                {
                    // Cleared at the start of each attempt, so after the loop it reflects only the
                    // last one: a break on success leaves it false, and it is true only if all six
                    // attempts threw.
                    operationFailure = false;
                    try
                    {
                        // Get field descriptors
                        Act.Framework.ComponentModel.DBFieldDescriptor fieldDescriptor;
                        // Inside the try, so a failure to resolve the sort field is retried the
                        // same way as a failed fetch.
                        fieldDescriptor = framework_.Companies.GetCompanyFieldDescriptor("TBL_COMPANY.NAME");

                        companyList_ = framework_.Companies.GetCompanies(new Act.Shared.Collections.SortCriteria[] { new Act.Shared.Collections.SortCriteria(fieldDescriptor, ListSortDirection.Ascending)});
                        break;
                    }

                    catch (Exception ex)
                    {
                        // Each failed attempt is logged only at Full level and numbered from 0;
                        // the Errors-level message is written once, after the loop.
                        Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                        PluginLog.LogPluginMessage("Get Company List Attempt #" + Conversions.ToString(objectErrorCount) + " : " + Microsoft.VisualBasic.Information.Err().Description, PluginDebugLevel.Full);
                        operationFailure = true;
                        Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                    }
                }

                if (operationFailure == true)
                {
                    PluginLog.LogPluginMessage("Failed to return Company list after multiple attempts!", PluginDebugLevel.Errors);
                    return null;
                }
            }
            return companyList_;
        }

        /// <summary>
        /// Fetches the companies whose ID matches companyGuid, sorted by company name, with the
        /// same six-attempt retry as GetCompanyList but no caching, so every call queries again. It
        /// returns null only when every attempt throws; what an unmatched ID returns is decided by
        /// GetCompaniesByID.
        /// </summary>
        public Act.Framework.Companies.CompanyList GetCompanyUsingID(Guid companyGuid)
        {
            Act.Framework.Companies.CompanyList companyByIDList = null;
            // The framework call takes an array of IDs, so the single GUID is wrapped in a
            // one-element array.
            Guid[] companyGuids = { companyGuid };

            int objectErrorCount = 0;
            bool operationFailure = false;

            for (objectErrorCount = 0; objectErrorCount <= 5; objectErrorCount++)
            {
                operationFailure = false;
                try
                {
                    // Get field descriptors
                    Act.Framework.ComponentModel.DBFieldDescriptor fieldDescriptor;
                    fieldDescriptor = framework_.Companies.GetCompanyFieldDescriptor("TBL_COMPANY.NAME");

                    companyByIDList = framework_.Companies.GetCompaniesByID(new Act.Shared.Collections.SortCriteria[] { new Act.Shared.Collections.SortCriteria(fieldDescriptor,
                        ListSortDirection.Ascending) }, companyGuids);

                    break;
                }

                catch (Exception ex)
                {
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                    PluginLog.LogPluginMessage("Get Company By ID List Attempt #" + Conversions.ToString(objectErrorCount) + " : " + Microsoft.VisualBasic.Information.Err().Description, PluginDebugLevel.Full);
                    operationFailure = true;
                    Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                }
            }

            if (operationFailure == true)
            {
                PluginLog.LogPluginMessage("Failed to return CompanyByIDList after multiple attempts!", PluginDebugLevel.Errors);
                return null;
            }
            return companyByIDList;
        }

        /// <summary>
        /// Same cache-and-retry pattern as GetCompanyList, using contactList_ and sorted ascending
        /// by TBL_CONTACT.FIRSTNAME. A failed refresh returns null but leaves the earlier cached
        /// list in place.
        /// </summary>
        public Act.Framework.Contacts.ContactList GetContactList(bool refreshList = false)
        {
            int objectErrorCount = 0;
            bool operationFailure = false;

            if (contactList_ == null || refreshList == true)
            {
                // Retry 5 times before failing
                for (objectErrorCount = 0; objectErrorCount <= 5; objectErrorCount++)
                {
                    operationFailure = false;
                    try
                    {
                        // Get field descriptors
                        Act.Framework.ComponentModel.DBFieldDescriptor fieldDescriptor;
                        fieldDescriptor = framework_.Contacts.GetContactFieldDescriptor("TBL_CONTACT.FIRSTNAME");

                        contactList_ = framework_.Contacts.GetContacts(new Act.Shared.Collections.SortCriteria[] { new Act.Shared.Collections.SortCriteria(fieldDescriptor,
                            ListSortDirection.Ascending) });
                        break;
                    }

                    catch (Exception ex)
                    {
                        Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                        PluginLog.LogPluginMessage("Get Contact List Attempt #" + Conversions.ToString(objectErrorCount) + " : " + Microsoft.VisualBasic.Information.Err().Description, PluginDebugLevel.Full);
                        operationFailure = true;
                        Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                    }
                }

                if (operationFailure == true)
                {
                    PluginLog.LogPluginMessage("Failed to return Contact list after multiple attempts!", PluginDebugLevel.Errors);
                    return null;
                }
            }
            return contactList_;
        }

        /// <summary>
        /// Looks up the contacts matching contactGuid, with up to six attempts and no caching.
        /// Unlike the full contact list, these results are sorted by the composite full-name
        /// descriptor rather than by first name.
        /// </summary>
        public Act.Framework.Contacts.ContactList GetContactUsingID(Guid contactGuid)
        {
            Act.Framework.Contacts.ContactList contactByIDList = null;
            Guid[] contactGuids = { contactGuid };

            int objectErrorCount = 0;
            bool operationFailure = false;

            for (objectErrorCount = 0; objectErrorCount <= 5; objectErrorCount++)
            {
                operationFailure = false;
                try
                {
                    // Get field descriptors
                    Act.Framework.ComponentModel.DBFieldDescriptor fieldDescriptor;
                    fieldDescriptor = framework_.Contacts.GetContactFullNameCompositeFieldDescriptor();

                    contactByIDList = framework_.Contacts.GetContactsByID(new Act.Shared.Collections.SortCriteria[] { new Act.Shared.Collections.SortCriteria(fieldDescriptor,
                        ListSortDirection.Ascending) }, contactGuids);

                    break;
                }

                catch (Exception ex)
                {
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                    PluginLog.LogPluginMessage("Get ContactByIDList Attempt #" + Conversions.ToString(objectErrorCount) + " : " + Microsoft.VisualBasic.Information.Err().Description, PluginDebugLevel.Full);
                    operationFailure = true;
                    Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                }
            }

            if (operationFailure == true)
            {
                PluginLog.LogPluginMessage("Failed to return ContactByIDList after multiple attempts!", PluginDebugLevel.Errors);
                return null;
            }
            return contactByIDList;
        }

        /// <summary>
        /// Same cache-and-retry pattern for groups, sorted ascending by TBL_GROUP.NAME and cached
        /// in groupList_.
        /// </summary>
        public Act.Framework.Groups.GroupList GetGroupList(bool refreshList = false)
        {
            int objectErrorCount = 0;
            bool operationFailure = false;

            if (groupList_ == null || refreshList == true)
            {
                // Retry 5 times before failing
                for (objectErrorCount = 0; objectErrorCount <= 5; objectErrorCount++)
                {
                    operationFailure = false;
                    try
                    {
                        Act.Framework.ComponentModel.DBFieldDescriptor fieldDescriptor;
                        fieldDescriptor = framework_.Groups.GetFieldDescriptor("TBL_GROUP.NAME");

                        groupList_ = framework_.Groups.GetGroups(new Act.Shared.Collections.SortCriteria[] { new Act.Shared.Collections.SortCriteria(fieldDescriptor,
                            ListSortDirection.Ascending) });
                        break;
                    }

                    catch (Exception ex)
                    {
                        // Unlike the other getters, attempts are not logged one by one here; only
                        // the final failure message below is written.
                        Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                        operationFailure = true;
                        Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                    }
                }

                if (operationFailure == true)
                {
                    PluginLog.LogPluginMessage("Failed to return Group list after multiple attempts!", PluginDebugLevel.Errors);
                    return null;
                }
            }
            return groupList_;
        }

        /// <summary>
        /// Looks up the groups matching groupGuid, sorted by group name, with up to six attempts
        /// and no caching; a null result means every attempt threw.
        /// </summary>
        public Act.Framework.Groups.GroupList GetGroupUsingID(Guid groupGuid)
        {
            int objectErrorCount = 0;
            bool operationFailure = false;

            Act.Framework.Groups.GroupList groupByIDList = null;
            Guid[] groupGuids = { groupGuid };

            for (objectErrorCount = 0; objectErrorCount <= 5; objectErrorCount++)
            {
                operationFailure = false;
                try
                {
                    // Get field descriptors
                    Act.Framework.ComponentModel.DBFieldDescriptor fieldDescriptor;
                    fieldDescriptor = framework_.Groups.GetGroupFieldDescriptor("TBL_GROUP.NAME");

                    groupByIDList = framework_.Groups.GetGroupsByID(new Act.Shared.Collections.SortCriteria[] { new Act.Shared.Collections.SortCriteria(fieldDescriptor,
                        ListSortDirection.Ascending) }, groupGuids);
                    break;
                }

                catch (Exception ex)
                {
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                    PluginLog.LogPluginMessage("Get GroupByIDList Attempt #" + Conversions.ToString(objectErrorCount) + " : " + Microsoft.VisualBasic.Information.Err().Description, PluginDebugLevel.Full);
                    operationFailure = true;
                    Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                }
            }

            if (operationFailure == true)
            {
                PluginLog.LogPluginMessage("Failed to return GroupByIDList after multiple attempts!", PluginDebugLevel.Errors);
                return null;
            }
            return groupByIDList;
        }

        /// <summary>
        /// Attaches the file at filePath to a new history record tied to the entity identified by
        /// entityGuid. entityGuid must parse as a Guid. A malformed or null value, a null
        /// attachmentTab, or any framework failure is caught, logged at Errors level, and makes the
        /// method return false. True means the history record was created and Update returned
        /// without throwing.
        /// </summary>
        public bool UploadDocument(string filePath, string entityGuid, string title, string regarding, string details, string attachmentTab)
        {
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            try
            {
                Act.Framework.SupplementalFiles.Attachment attachment_;
                Act.Framework.Companies.CompanyList company_ = null;
                Act.Framework.Contacts.ContactList contact_ = null;
                Act.Framework.Groups.GroupList group_ = null;
                Act.Framework.Histories.HistoryType historyType_;
                Act.Framework.Histories.History history_;
                int guidCount = 0;

                // Create attachment
                attachment_ = framework_.SupplementalFileManager.CreateAttachment(Act.Framework.SupplementalFiles.AttachmentMate.File, filePath, title, false);

                // Determine tab type for document
                switch (attachmentTab.ToLower())
                {
                    // attachmentTab is lower-cased first, so "History" or "HISTORY" also select
                    // the Email history type here.
                    case "history":
                        historyType_ = new Act.Framework.Histories.HistoryType(Act.Framework.Histories.SystemHistoryType.Email);
                        break;

                    // Any other tab name, including an empty one, produces a history of type
                    // Unknown.
                    default:
                        // Unknown - need to search all tabs for Guid
                        historyType_ = new Act.Framework.Histories.HistoryType(Act.Framework.Histories.SystemHistoryType.Unknown);
                        break;
                }

                // Identify object with Guid
                guidCount = 0;
                // Three passes, with guidCount at 0, 1 and 2, look the same GUID up as a company,
                // a contact and a group, in that order. The loop ends when guidCount reaches 3.
                // Each lookup retries up to six times, so a failing connection can cost up to 18
                // attempts before CreateHistory runs. All three results, found or not, are then
                // passed to it.
                do
                {
                    switch (guidCount)
                    {
                        case 0:
                            // Company
                            company_ = GetCompanyUsingID(new Guid(entityGuid));
                            break;

                        case 1:
                            // Contact
                            contact_ = GetContactUsingID(new Guid(entityGuid));
                            break;

                        case 2:
                            // Group
                            group_ = GetGroupUsingID(new Guid(entityGuid));
                            break;

                        default:
                            break;
                    }
                    guidCount += 1;
                } while (guidCount <= 2);

                // Create history
                history_ = framework_.Histories.CreateHistory(contact_, group_, company_, Guid.Empty, historyType_, false, DateTime.Now, DateTime.Now, regarding, details, attachment_);
                // The record is created with no extra ID (Guid.Empty) and the current time as both
                // its start and end. Update is called before success is reported, so an exception
                // from it reaches the catch and the method returns false.
                history_.Update();

                return true;
            }

            catch (Exception ex)
            {
                // Err().Description here carries the message of whatever step failed: attachment
                // creation, GUID parsing, a lookup or the history write.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                // Throw an error and return
                PluginLog.LogPluginMessage(Microsoft.VisualBasic.Information.Err().Description, PluginDebugLevel.Errors);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                return false;
            }
        }
        #endregion

        #region Context
        /// <summary>
        /// Creates the framework, stores the log and builds the browser and output forms. The
        /// framework is constructed outside the try, so a failure there propagates to the caller. A
        /// failure while building either form is shown in an OK-only message box and swallowed,
        /// which can leave one or both form properties null.
        /// </summary>
        public ActBySage_Class(ref PriraTor.Interfaces.ILogging plugin_log)
        {
            framework_ = new Act.Framework.ActFramework();

            try
            {
                // Retrieve plugin log object
                pluginLog_ = plugin_log;

                // The this reference of a class instance cannot be passed by ref, so a local copy
                // of it is what the form constructors receive.
                ActBySage_Class thisClass = this;

                // New instance of Sage Browser
                actBrowserForm_ = new ActBrowser_Form(ref thisClass, 0);

                // New instance of Output form
                thisClass = this;
                // thisClass is reset first because the previous form constructor received it by
                // ref and could have replaced it.
                actOutputForm_ = new ActBrowser_Form(ref thisClass, 1);
            }

            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                // Show error message
                Exception exception = ex;
                // The message is shown rather than rethrown, so the caller still gets an instance,
                // with PluginLog set as long as the failure came after the assignment above.
                Microsoft.VisualBasic.Interaction.MsgBox(exception.Message, MsgBoxStyle.OkOnly, null);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }
        #endregion
    }
}
