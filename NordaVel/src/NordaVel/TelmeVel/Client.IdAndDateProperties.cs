/*
 * Three client values are exposed as read-write properties that pass straight through to the
 * shared _dataObject fields, with no checks or conversion in between.
 */
using System;

namespace NordaVel.TelmeVel
{
    partial class Client
    {
        public int Id
        {
            get { return _dataObject.iclientid; }
            set { _dataObject.iclientid = value; }
        }

        public DateTime Date
        {
            get { return _dataObject.dclientdate; }
            set { _dataObject.dclientdate = value; }
        }

        /// <summary>
        /// A null or empty string is stored exactly as given.
        /// </summary>
        public string AddOther
        {
            get { return _dataObject.cclientaddother; }
            set { _dataObject.cclientaddother = value; }
        }

    }
}
