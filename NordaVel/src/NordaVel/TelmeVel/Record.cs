/*
 * Wraps two late-bound objects created through Server.CreateObject, one holding a record's field
 * values and one that saves them. Callers set the typed properties, which read and write fields of
 * the data object directly, then call Add. Add passes the data object to record_add and turns the
 * integer return code into a success flag and a message.
 */
using System;
using PriraTor.Plugins.Common;



namespace NordaVel.TelmeVel
{
    //This class is a wrapper for the OEX Record object

    public class Record
    {
        //Declare the necessary TelmeVel COM objects
        dynamic _recordAPI;
        /// <summary>
        /// Shared by every property and by Add, so values set through the properties are exactly
        /// what Add submits.
        /// </summary>
        dynamic _dataObject;
                

        //Constructor
        public Record()
        {
            //Create OEX objects
            _recordAPI = Server.CreateObject("obnet.recordoleobject");
            // Both objects are created here, so properties can be set immediately after
            // construction.
            _dataObject = Server.CreateObject("obnet.arecorddataobject");
        }

        public bool Add(out string error_message)
        {
            bool result = true;
            // Stays empty whenever the call reports success.
            error_message = "";


            PluginLogger.LogInfoNormal("Executing record_add");

            // The data object goes by reference, so record_add may swap in another instance, and
            // later property reads then see that instance.
            int retVal = _recordAPI.record_add(ref _dataObject);

            PluginLogger.LogInfoNormal("Return code = {0}", retVal);

            // Only -1 through -4 count as failure; any other code, such as -5 or 0, leaves result
            // true and the message empty.
            switch (retVal)
            {
                case -1:
                    error_message = "Generic method failure";
                    result = false;
                    break;
                case -2:
                    error_message = "File does not exist";
                    result = false;
                    break;
                case -3:
                    error_message = "Cannot copy file to TelmeVel location";
                    result = false;
                    break;
                case -4:
                    error_message = "Save record error";
                    result = false;
                    break;
            }

            return result;
        }

       
        public string Category
        {
            get { return _dataObject.crecordcategory; }
            set { _dataObject.crecordcategory = value; }
        }


        public string ClientID
        {
            get { return _dataObject.crecordclientid; }
            set { _dataObject.crecordclientid = value; }
        }

       
        public string Description
        {
            get { return _dataObject.crecorddescription; }
            set { _dataObject.crecorddescription = value; }
        }

        public string FileName
        {
            get { return _dataObject.crecordfilename; }
            set { _dataObject.crecordfilename = value; }
        }

        public string Index
        {
            get { return _dataObject.crecordindex; }
            set { _dataObject.crecordindex = value; }
        }

        public string Notes
        {
            get { return _dataObject.crecordnote; }
            set { _dataObject.crecordnote = value; }
        }
        
        public string Template
        {
            get { return _dataObject.crecordtemplate; }
            set { _dataObject.crecordtemplate = value; }
        }

        public DateTime Date
        {
            // The dynamic value is converted to DateTime at runtime, so a value that cannot
            // convert throws here.
            get { return _dataObject.drecorddate; }
            set { _dataObject.drecorddate = value; }
        }

        /// <summary>
        /// The field value, such as an integer id, is converted to its string form at runtime.
        /// </summary>
        public string InternalID
        {
            get { return Convert.ToString(_dataObject.irecordID); }
            // Unlike the getter, the string is assigned unconverted.
            set { _dataObject.irecordID = value; }
        }


        public bool Found
        {
            // The runtime value is converted to bool when returned.
            get { return _dataObject.lrecordfound; }
            set { _dataObject.lrecordfound = value; }
        }



    }

}
