/*
 * Defines plain data types for ECM server results. An index entry derives its view name, depth and
 * emptiness from a slash-separated Url, and can hold nested sub-entries. Small name and ID records
 * describe members, call sites, call types and tasks. A struct gathers the options for task
 * creation, including an optional fixed deadline and separate time-unit counts.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using PriraTor.PluginUtils.Common;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// A struct, so assigning it copies the property values; SubItems lets entries nest into a
    /// tree.
    /// </summary>
    public struct IndexInfo
    {
        #region Properties
        internal string Description { get; set; }

        internal string Url { get; set; }

        internal string[] DisplayFieldNames { get; set; }

        internal string[] DisplayFieldValues { get; set; }

        internal string[] ShortFieldNames { get; set; }

        internal string[] FieldNames { get; set; }

        internal string[] FieldValues { get; set; }


        internal IndexInfo[] SubItems { get; set; }

        /// <summary>
        /// Takes the text before the first slash, so "Claims/Open/Item" gives "Claims"; a Url
        /// without a slash, or an empty Url, gives "".
        /// </summary>
        internal string ViewName
        {
            get
            {
                if ((string.IsNullOrEmpty(Url) == false) && (Url.Contains('/') == true))
                    return (Url.Substring(0, Url.IndexOf('/')));
                else
                    return "";
            }
        }

        /// <summary>
        /// Counts the slashes, so "Claims/Open/Item" is level 2 and "Claims" is level 0; a null or
        /// empty Url is also 0.
        /// </summary>
        internal int Level
        {
            get
            {
                if (string.IsNullOrEmpty(Url) == false)
                    return Url.Count(c => c == '/');
                else
                    return 0;
            }
        }

        /// <summary>
        /// A default-constructed IndexInfo has a null Url and is therefore empty.
        /// </summary>
        internal bool IsEmpty
        {
            get
            {
                return (string.IsNullOrEmpty(Url));
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Compares Urls ignoring case. A null Url on either side gives false, so two default
        /// entries are never equal, while two entries with "" Urls are.
        /// </summary>
        internal static bool Equals(IndexInfo index1, IndexInfo index2)
        {
            if ((index1.Url == null) || (index2.Url == null))
                return false;
            return (string.Compare(index1.Url, index2.Url, true) == 0);
        }
        #endregion
    }

    // Type for returning member information
    public class MemberInfo
    {
        #region Properties
        public string MemberName { get; internal set; }

        public int MemberID { get; internal set; }
        #endregion
    }

    // Type for returning Call Site information
    public class CallSiteInfo
    {
        #region Properties
        public string SiteName { get; internal set; }

        public int SiteID { get; internal set; }
        #endregion
    }

    // Type for returning Call Type information
    public class CallTypeInfo
    {
        #region Properties
        public string TypeName { get; internal set; }

        public int TypeID { get; internal set; }
        #endregion
    }

    // Type for returning task information
    public class TaskInfo
    {
        #region Properties
        public string TaskName { get; set; }

        public int TaskID { get; set; }
        #endregion
    }

    // Type for populating info into the create task methods
    public struct CreateTaskOptions
    {
        #region Properties
        public string TaskName { get; set; }
        public int TaskId { get; set; }
        public string AssigneeName { get; set; }
        public int AssigneeId { get; set; }

        // Deadline Options
        public DateTime? Deadline { get; set; }
        public int Minutes { get; set; }
        public int Hours { get; set; }
        public int WorkDays { get; set; }
        public int Days { get; set; }
        public int Months { get; set; }
        public int Years { get; set; }
        #endregion
    }
}
